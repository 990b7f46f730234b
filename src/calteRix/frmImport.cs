/*
 * Defines frmImport as a Windows Forms form adding no members.
 */
using System.Windows.Forms;

namespace calteRix
{
    public class frmImport : Form
    {

    }
}
