/*
 * Start of the installer: the main form shows the screen that global_data.active_user_control_public
 * names, starting with the intro.
 */
using System;
using System.Windows.Forms;

namespace Installer_MitaTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new forms.main_form());
        }
    }
}
