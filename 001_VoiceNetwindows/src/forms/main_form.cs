/*
 * The window that holds every screen. timer_main polls optival_data.active_user_control_public and
 * shows the screen with that index.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.forms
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
            int active = optival_data.active_user_control_public;
            optival_data.active_user_control_cache_public = active;

            uc_login_main.Visible = active == 0;
            uc_dial_main.Visible = active == 1;
            uc_call_controll_main.Visible = active == 2;
            uc_contacts_main.Visible = active == 4;
            uc_favorites_main.Visible = active == 5;
            uc_converenz_main.Visible = active == 6;
            uc_read_messages_main.Visible = active == 10;
        }

        private void timer_main_Tick(object sender, EventArgs e)
        {
            if (optival_data.active_user_control_public != optival_data.active_user_control_cache_public)
            {
                show_active_user_control();
            }
        }

        private void main_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            global_data.activate_network_communication_public = false;
        }
    }
}
