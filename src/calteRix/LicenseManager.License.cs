/*
 * Builds the manager by reading license.json from the same folder as the credentials. The file is
 * deserialized only once, here; without it, licenseInfo stays null.
 */
using System.IO;
using Newtonsoft.Json;

namespace calteRix
{
    public partial class LicenseManager
    {
        private LicenseInfo licenseInfo;
        private Properties.Settings settings = Properties.Settings.Default;

        public LicenseManager()
        {
            string licenseFile = Path.Combine(CredentialManager.folder, "license.json");
            if (File.Exists(licenseFile))
            {
                // Malformed JSON makes Json.NET throw out of the constructor.
                licenseInfo = JsonConvert.DeserializeObject<LicenseInfo>(File.ReadAllText(licenseFile));
            }
        }
    }
}
