/*
 * Welcome page. Next only writes 1 into global_data.active_user_control_public, and whatever reads
 * that value does the page switch. Exit ends the application, and the question mark opens a help
 * page in the default browser.
 */
using System;
using System.Windows.Forms;
using Installer_MitaTra.app_data;

namespace Installer_MitaTra.UC
{
    public partial class uc_intro : UserControl
    {
        public uc_intro()
        {
            InitializeComponent();
        }

        #region "---- Buttons ----"

        private void label_how_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.voice-client-help.example/index.html");
        }

        private void button_next_Click(object sender, EventArgs e)
        {
            global_data.active_user_control_public = 1;
        }

        private void button_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion
    }
}
