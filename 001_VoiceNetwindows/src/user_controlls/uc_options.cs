/*
 * The options (screen 7): the six values of o_conf.data, filled from global_data when
 * refesh_options_form_public is raised. Saving writes them to global_data and rewrites o_conf.data
 * in the line order functions.load_online_settings reads, then returns to the login screen while
 * no login has been started (options_active_public false) and to the dial screen after.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_options : UserControl
    {
        /// <summary>
        /// The label is filled once at construction, so saving a new server address does not change
        /// the text this instance shows.
        /// </summary>
        public uc_options()
        {
            InitializeComponent();
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // The fields are assigned one by one, so a bad entry stops the save partway: if the
            // voice port reads "abc", Convert.ToInt32 throws a FormatException after the address
            // is already stored, and the other fields and o_conf.data stay as they were; an empty
            // box throws the same way.
            global_data.online_ip_address_public = rtb_server_address.Text;
            global_data.voice_port_public = Convert.ToInt32(rtb_voice_port.Text);
            global_data.command_port_public = Convert.ToInt32(rtb_command_port.Text);
            global_data.login_port_public = Convert.ToInt32(rtb_login_port.Text);
            global_data.network_password_public = rtb_network_password.Text;
            global_data.message_port_public = Convert.ToInt32(rtb_message_port.Text);

            // File.Delete does nothing when the file is missing. Close releases the stream that
            // File.Create leaves open, so the file is left empty and free before the numbered
            // lines are written into it.
            System.IO.File.Delete("./o_conf.data");
            System.IO.FileStream set_file_designer = System.IO.File.Create("./o_conf.data");
            set_file_designer.Close();
            text_data.WriteLine("./o_conf.data", 1, global_data.online_ip_address_public, true);
            // Ports are written from the parsed integers, not from the box text, so an entry of
            // "0080" is stored as "80".
            text_data.WriteLine("./o_conf.data", 2, global_data.voice_port_public.ToString(), true);
            text_data.WriteLine("./o_conf.data", 3, global_data.command_port_public.ToString(), true);
            text_data.WriteLine("./o_conf.data", 4, global_data.login_port_public.ToString(), true);
            text_data.WriteLine("./o_conf.data", 5, global_data.network_password_public, true);
            text_data.WriteLine("./o_conf.data", 6, global_data.message_port_public.ToString(), true);

            // A successful save always leaves this screen, so the fields are only refilled when
            // refesh_options_form_public is raised again.
            if (optival_data.options_active_public == false)
            {
                optival_data.active_user_control_public = 0;
            }
            else
            {
                optival_data.active_user_control_public = 1;
            }
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            optival_data.active_user_control_public = 1;
        }

        private void btn_protokoll_Click(object sender, EventArgs e)
        {
            optival_data.refesh_protokoll_form_public = true;
            optival_data.active_user_control_public = 3;
        }

        private void btn_contacts_Click(object sender, EventArgs e)
        {
            optival_data.refesh_contacts_form_public = true;
            optival_data.active_user_control_public = 4;
        }

        private void btn_favorite_Click(object sender, EventArgs e)
        {
            optival_data.refesh_favorite_form_public = true;
            optival_data.active_user_control_public = 5;
        }

        /// <summary>
        /// This clears the unread counter and flag, which this control's own events timer then
        /// shows by resetting the mail button.
        /// </summary>
        private void btn_converenz_Click(object sender, EventArgs e)
        {
            optival_data.refesh_overview_message_form_public = true;
            optival_data.active_user_control_public = 9;

            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            // The timer ticks at its default interval, since none is set; clearing the flag first
            // means later ticks do not overwrite what the user is typing.
            if (optival_data.refesh_options_form_public)
            {
                optival_data.refesh_options_form_public = false;
                rtb_server_address.Text = global_data.online_ip_address_public;
                rtb_voice_port.Text = global_data.voice_port_public.ToString();
                rtb_command_port.Text = global_data.command_port_public.ToString();
                rtb_login_port.Text = global_data.login_port_public.ToString();
                rtb_network_password.Text = global_data.network_password_public;
                rtb_message_port.Text = global_data.message_port_public.ToString();
            }
        }

        /// <summary>
        /// The events timer ticks every 1000 ms and compares the live values with the cached
        /// copies, so the button is changed only when a value has changed.
        /// </summary>
        private void timer_events_Tick(object sender, EventArgs e)
        {
            if (global_data.new_unread_message_public != global_data.new_unread_message_cache_settings_public)
            {
                if (global_data.new_unread_message_public == true)
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl;
                }
                global_data.new_unread_message_cache_settings_public = global_data.new_unread_message_public;
            }

            // For example, if the counter goes from 0 to 3, the cache still holds 0, so the text
            // becomes "3" and the cache becomes 3; the next tick finds no difference and does
            // nothing.
            if (global_data.message_counter_cache_settings_public != global_data.message_counter_public)
            {
                if (global_data.message_counter_public == 0)
                {
                    // A count of zero clears the text, leaving only the icon.
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = global_data.message_counter_public.ToString();
                }
                global_data.message_counter_cache_settings_public = global_data.message_counter_public;
            }
        }
    }
}
