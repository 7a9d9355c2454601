/*
 * The message overview (screen 9): lists functions.get_all_message_communication() ("-New Message-"
 * first, then one entry per archived conversation) when refesh_overview_message_form_public is
 * raised. Opening an entry hands it to uc_read_messages (screen 10) as active_message_id_public.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_message_overview : UserControl
    {
        /// <summary>
        /// The label text is built once, here, from global_data.online_ip_address_public, so a
        /// later change of the address shows only on a newly created control.
        /// </summary>
        public uc_message_overview()
        {
            InitializeComponent();
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
        }

        private void button_open_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and returning then keeps
            // SelectedItem.ToString from being called on null.
            if (listBox_messages.SelectedIndex < 0)
            {
                return;
            }
            // The listed text itself becomes the id, so no separate id list has to be kept in step
            // with the list box.
            optival_data.active_message_id_public = listBox_messages.SelectedItem.ToString();
            // uc_read_messages reloads on a changed id; the flag reloads it when the same one is opened again.
            optival_data.refesh_messages_form_public = true;
            // This control only sets the screen number; it does not show screen 10 itself.
            optival_data.active_user_control_public = 10;
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            // Unlike the other buttons, the dial button raises no refresh flag before switching.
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

        private void btn_converenz_Click(object sender, EventArgs e)
        {
            // Raising this screen's own flag makes the list reload even though the same screen
            // stays active.
            optival_data.refesh_overview_message_form_public = true;
            optival_data.active_user_control_public = 9;

            // Clearing the counter and unread flag makes the event timers on the screens reset the
            // mail button's text and icon on their next tick.
            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            if (optival_data.refesh_overview_message_form_public)
            {
                // The flag is cleared first, so one raise gives exactly one reload; Clear before
                // refilling keeps repeated reloads from stacking duplicate entries.
                optival_data.refesh_overview_message_form_public = false;
                listBox_messages.Items.Clear();
                foreach (string entry in functions.get_all_message_communication())
                {
                    listBox_messages.Items.Add(entry);
                }
            }
        }
    }
}
