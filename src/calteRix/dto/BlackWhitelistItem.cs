/*
 * Holds one list entry: an id, an email address and a flag marking it for deletion.
 */
using System.Windows.Forms;

namespace calteRix.dto
{
    public class BlackWhitelistItem
    {
        public string id { get; set; }
        public string email { get; set; }
        public bool toDelete { get; set; }
    }
    
}
