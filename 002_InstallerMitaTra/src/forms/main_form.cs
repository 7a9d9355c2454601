/*
 * The installer's window: holds the intro (0), the installation screen (1) and the finished
 * screen (3). timer_main polls global_data.active_user_control_public and shows that screen; before
 * the installation screen opens the user has to accept the terms.
 */
using System;
using System.Windows.Forms;
using Installer_MitaTra.app_data;

namespace Installer_MitaTra.forms
{
    public partial class main_form : Form
    {
        public main_form()
        {
            InitializeComponent();
            show_active_user_control();
        }

        private void show_active_user_control()
        {
            int active = global_data.active_user_control_public;
            global_data.active_user_control_cache_public = active;

            uc_intro_main.Visible = active == 0;
            uc_installation_main.Visible = active == 1;
            uc_finished_main.Visible = active == 3;
        }

        private void timer_main_Tick(object sender, EventArgs e)
        {
            if (global_data.active_user_control_public != global_data.active_user_control_cache_public)
            {
                if (global_data.active_user_control_public == 1 && global_data.accept_agb_public == false)
                {
                    // Stopped while the question is open, so no second tick asks again.
                    timer_main.Enabled = false;
                    DialogResult answer = MessageBox.Show(this, "The client may only be installed and used under its terms of use.\n\nDo you accept the terms of use?", "Terms of use", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    timer_main.Enabled = true;
                    answer_terms(answer);
                }

                show_active_user_control();
            }
        }

        /// <summary>
        /// Yes accepts the terms, which uc_installation needs to enable its install button; any
        /// other answer goes back to the intro.
        /// </summary>
        private void answer_terms(DialogResult answer)
        {
            if (answer == DialogResult.Yes)
            {
                global_data.accept_agb_public = true;
            }
            else
            {
                global_data.active_user_control_public = 0;
            }
        }
    }
}
