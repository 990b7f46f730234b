/*
 * Starts the Windows Forms app, opening the main form when the licence or demo time allows and the
 * registration form otherwise.
 */
using System;
using System.Windows.Forms;

namespace calteRix
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            LicenseManager licenseManager = new LicenseManager();
            // Because || short-circuits, checkDemoTime runs only when checkLicense returns false.
            if (licenseManager.checkLicense() || licenseManager.checkDemoTime())
            {
                Application.Run(new frmMainform());
            }
            else
            {
                Application.Run(new frmRegister());
            }
        }
    }
}
