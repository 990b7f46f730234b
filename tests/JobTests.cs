/*
 * Tests credential and licence storage against the real roaming application-data folder, so they
 * touch the app's own files and delete them afterwards. One test saves a login, reloads it through
 * a fresh manager and checks that the file holds neither the password nor its plain base64. The
 * other checks that a licence is refused.
 */
using System;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Xunit;

namespace calteRix.Tests
{
    public class JobTests
    {
        /// <summary>
        /// Must match CredentialManager.folder, because the tests read and delete files there
        /// directly.
        /// </summary>
        private static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "calteRix");

        [Fact]
        public void savedLoginLoadsBackEncryptedAndAnEmptyOrMissingOneIsRefused()
        {
            string credentialsFile = Path.Combine(folder, "credentials.json");
            try
            {
                new CredentialManager().saveCredentials("127.0.0.1", "admin", "s3cret-pass");
                // A fresh instance shows the values come from the file, not from the object that
                // saved them.
                CredentialManager loaded = new CredentialManager();
                Assert.True(loaded.loadCredentials());
                Assert.Equal(new[] { "127.0.0.1", "admin", "s3cret-pass" }, new[] { loaded._ip, loaded._username, loaded._password });
                string stored = File.ReadAllText(credentialsFile);
                Assert.DoesNotContain("s3cret-pass", stored);
                // Excluding plain base64 shows the password was encrypted, not just encoded.
                Assert.DoesNotContain(Convert.ToBase64String(Encoding.UTF8.GetBytes("s3cret-pass")), stored);

                new CredentialManager().saveCredentials("127.0.0.1", "", "s3cret-pass");
                // An empty user name must make loading fail even though the file exists.
                Assert.False(new CredentialManager().loadCredentials());
            }
            finally
            {
                File.Delete(credentialsFile);
            }
            // Runs after finally has deleted the file, so it covers the missing-file case.
            Assert.False(new CredentialManager().loadCredentials());
        }

        [Fact]
        public void licenceWithAnotherMachinesKeyOrNoLicenceIsRefused()
        {
            string licenseFile = Path.Combine(folder, "license.json");
            // Assumes no license.json exists beforehand, since a leftover file would change this
            // result.
            Assert.False(new LicenseManager().checkLicense());
            Directory.CreateDirectory(folder);
            // The key is well-formed base64 and the dates are valid, so a refusal must come from
            // the key itself, not from parsing or expiry.
            LicenseInfo licenseInfo = new LicenseInfo
            {
                licenseType = "advanced",
                licenseKey = Convert.ToBase64String(new byte[48]),
                activationDate = DateTime.Now.AddDays(-1),
                expirationDate = DateTime.Now.AddYears(1)
            };
            try
            {
                File.WriteAllText(licenseFile, JsonConvert.SerializeObject(licenseInfo));
                Assert.False(new LicenseManager().checkLicense());
            }
            finally
            {
                // Runs even when an assertion fails, so later runs start without a licence.
                File.Delete(licenseFile);
            }
        }
    }
}
