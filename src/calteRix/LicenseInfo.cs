/*
 * Holds the fields of license.json, which Json.NET maps onto these properties by name.
 */
using System;

namespace calteRix
{
    public class LicenseInfo
    {
        public string licenseType { get; set; }
        public string licenseKey { get; set; }
        public DateTime activationDate { get; set; }
        public DateTime expirationDate { get; set; }
    }
}
