/*
 * Decides whether the product is licensed. The decrypted key must equal the current machine's
 * fingerprint, the type must be "advanced", and the current time must lie strictly between the
 * activation and expiration dates.
 */
using System;
using System.Security.Cryptography;
using secureblackPOPIMAP;

namespace calteRix
{
    public partial class LicenseManager
    {
        public bool checkLicense()
        {
            // Any exception, such as a failing decrypt or absent license data, returns false
            // instead of propagating.
            try
            {
                string licenseType = licenseInfo.licenseType;
                string licensekey = Crypt.DecryptString(licenseInfo.licenseKey);

                if (licensekey == settings.licensebymac && licenseType == "advanced" && DateTime.Now > licenseInfo.activationDate && DateTime.Now < licenseInfo.expirationDate)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public bool checkDemoTime()
        {
            return false;
        }
        public bool doRegister(string company, string license)
        {
            return false;
        }
    }
}
