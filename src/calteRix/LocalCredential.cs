/*
 * Holds a saved login: address, user name and password, all as strings.
 */
namespace calteRix
{
    public class LocalCredential
    {
        public string _ip { get; set; }
        public string _username { get; set; }
        public string _password { get; set; }
    }
}
