/*
 * The call log (screen 3): lists global_data.call_chronic_cache_public ("Calling: ..." and
 * "Incomming-Call: ..." lines) and rebuilds the list when refesh_protokoll_form_public is raised.
 * Its own bar button (btn_protokoll) opens the options, like the own-screen button of the other bars.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_protokoll : UserControl
    {
        public uc_protokoll()
        {
            InitializeComponent();
            // The server address is read only here, when the control is built, so a later change
            // to global_data.online_ip_address_public does not update this label.
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            // Unlike the other bar buttons here, this one sets no refresh flag before it changes
            // the active screen index.
            optival_data.active_user_control_public = 1;
        }

        private void btn_protokoll_Click(object sender, EventArgs e)
        {
            optival_data.refesh_options_form_public = true;
            optival_data.active_user_control_public = 7;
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

        private void btn_converenz_Click(object sender, EventArgs e)
        {
            optival_data.refesh_overview_message_form_public = true;
            optival_data.active_user_control_public = 9;

            // The unread counter and flag are cleared here, so on its next tick timer_events_Tick
            // finds them different from its cached copies and resets the button to the plain icon
            // with no number.
            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            if (optival_data.refesh_protokoll_form_public)
            {
                // The flag is cleared before the rebuild, so each raise of the flag gives exactly
                // one rebuild.
                optival_data.refesh_protokoll_form_public = false;
                // The list is cleared and refilled from the whole cache, so entries never repeat,
                // and an empty cache leaves an empty list.
                listBox_protokoll.Items.Clear();
                foreach (string entry in global_data.call_chronic_cache_public)
                {
                    listBox_protokoll.Items.Add(entry);
                }
            }
        }

        private void timer_events_Tick(object sender, EventArgs e)
        {
            // The image is set only when the flag differs from this screen's own cached copy, so
            // an unchanged flag causes no work on later ticks.
            if (global_data.new_unread_message_public != global_data.new_unread_message_cache_protocol_public)
            {
                if (global_data.new_unread_message_public == true)
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl;
                }
                global_data.new_unread_message_cache_protocol_public = global_data.new_unread_message_public;
            }

            // The counter uses the same change check. For example, when the counter goes from 0 to
            // 3, the cache still holds 0, so the text becomes "3" and the cache becomes 3. A
            // counter of 0 shows empty text rather than "0".
            if (global_data.message_counter_cache_protocol_public != global_data.message_counter_public)
            {
                if (global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = global_data.message_counter_public.ToString();
                }
                global_data.message_counter_cache_protocol_public = global_data.message_counter_public;
            }
        }
    }
}
