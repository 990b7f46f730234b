/*
 * Saves and restores an IP address, user name and password as JSON. The password goes through
 * encrypt before it is serialized and through decrypt after it is parsed. loadCredentials fills
 * the three public properties, which callers read afterwards.
 */
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace calteRix
{
    public partial class CredentialManager
    {
        public string _ip { get; set; }
        public string _username { get; set; }
        public string _password { get; set; }

        public bool loadCredentials()
        {
            string jsonString = readCredentialsFile();
            // If parsing or decrypt throws, the exception is swallowed and the properties keep
            // their earlier values. The check below then decides the result.
            try
            {
                LocalCredential credential_from_json = JsonConvert.DeserializeObject<LocalCredential>(jsonString);
                this._ip = credential_from_json._ip;
                this._username = credential_from_json._username;
                this._password = decrypt(credential_from_json._password);
            } catch
            {

            }
            // Returns true only when all three values are non-empty, so a file that lacks any
            // field gives false even if it parsed.
            if (this._ip != null && this._ip != "" &&
                this._username != null && this._username != "" &&
                this._password != null && this._password != ""
                )
            {
                return true;
            }
            return false;
        }

        public object saveCredentials(string ip, string username, string password)
        {
            LocalCredential credentials = new LocalCredential();
            credentials._ip = ip;
            credentials._username = username;
            credentials._password = encrypt(password);
            string credentialsJson = JsonConvert.SerializeObject(credentials);

            // Returns whatever writeCredentialsFile returns. The properties of this instance are
            // not updated.
            return writeCredentialsFile(credentialsJson);
        }
    }
}
