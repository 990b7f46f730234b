/*
 * Keeps the credential data as one JSON text in a calteRix folder under the roaming
 * application-data folder. Strings are protected with Windows DPAPI for the current user and
 * stored as base64, so the ciphertext can sit inside JSON. Reading a missing file gives an empty
 * string, and writing creates the folder first.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace calteRix
{
    public partial class CredentialManager
    {
        internal static readonly string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "calteRix");
        private static readonly string credentialsFile = Path.Combine(folder, "credentials.json");

        private string readCredentialsFile()
        {
            return File.Exists(credentialsFile) ? File.ReadAllText(credentialsFile) : "";
        }

        private bool writeCredentialsFile(string json)
        {
            // Needed on the first save, when the folder does not exist yet, or WriteAllText
            // throws.
            Directory.CreateDirectory(folder);
            File.WriteAllText(credentialsFile, json);
            return true;
        }

        private string encrypt(string plainText)
        {
            // CurrentUser scope means only the same Windows account can unprotect the value.
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(plainText), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        private string decrypt(string cipherText)
        {
            // Throws on malformed base64 or on data protected under another account.
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(cipherText), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
