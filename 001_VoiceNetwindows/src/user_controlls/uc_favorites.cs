/*
 * Lists the favourite contacts as "name / number" lines and lets the user call one or unmark it.
 * Its buttons switch screens by writing shared values in app_classes. Nothing is passed to another
 * screen directly: handlers raise refresh flags and set active_user_control_public, and two timers
 * poll shared state. One timer rebuilds the list when refesh_favorite_form_public is raised, and
 * the other redraws the message button when the unread flag or the counter changes. Unmarking a
 * contact rewrites the shared contact list, and the list box is then rebuilt from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_favorites : UserControl
    {
        //constructor
        public uc_favorites()
        {
            InitializeComponent();
            // The address is read once, at construction, so a later change to
            // online_ip_address_public does not show on this screen.
            label_connection_info.Text = "CONNECTED TO SERVER " + app_classes.global_data.online_ip_address_public;
        }

            //button dial start
            private void btn_dial_Click(object sender, EventArgs e)
            {
                app_classes.optival_data.active_user_control_public = 1;
            }

            private void btn_favorite_Click(object sender, EventArgs e)
            {
                // The refresh flag is raised before the screen value changes, so the target screen
                // reloads its data when it becomes active.
                app_classes.optival_data.refesh_options_form_public = true;
                app_classes.optival_data.active_user_control_public = 7;
            }

            private void btn_converenz_Click(object sender, EventArgs e)
            {
                //Convoreinz Button
                app_classes.optival_data.refesh_overview_message_form_public = true;
                app_classes.optival_data.active_user_control_public = 9;
                // Opening the messages counts as reading them: the counter and unread flag are
                // cleared here, and timer_events then blanks the button text and restores the
                // plain icon.
                app_classes.global_data.message_counter_public = 0;
                app_classes.global_data.new_unread_message_public = false;
            }

            private void btn_protokoll_Click(object sender, EventArgs e)
            {
                app_classes.optival_data.refesh_protokoll_form_public = true;
                app_classes.optival_data.active_user_control_public = 3;

            }

            private void btn_contacts_Click(object sender, EventArgs e)
            {
                app_classes.optival_data.refesh_contacts_form_public = true;
                app_classes.optival_data.active_user_control_public = 4;
            }

        //button dial end

        private void button_call_Click(object sender, EventArgs e)
        {
            if (listBox_contacts.SelectedIndex < 0)
            {
                return;
            }

            //when favorites are in use
            app_classes.optival_data.refesh_call_form_public = true;
            // Items have the form "name / number", so the text from two characters after the last
            // slash is the number, even when the name holds a slash; for "Home / 4711" the slash is
            // at index 5 and the result starts at index 7, giving "4711".
            string contact = listBox_contacts.Items[listBox_contacts.SelectedIndex].ToString().Substring(listBox_contacts.Items[listBox_contacts.SelectedIndex].ToString().LastIndexOf("/") + 2);
            app_classes.global_data.tel_num_target_public = contact;
            // The outgoing line is the user's own number, then "#_CALLS_TO_#", then the target,
            // e.g. "1000#_CALLS_TO_#4711".
            app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_CALLS_TO_#" + app_classes.global_data.tel_num_target_public);
            app_classes.optival_data.active_user_control_public = 2;
            app_classes.global_data.call_chronic_cache_public.Add("Calling: " + contact);
            app_classes.optival_data.start_beeb_sound_public = true;
        }

        private void button_deleate_entry_Click(object sender, EventArgs e)
        {
            if (listBox_contacts.SelectedIndex < 0)
            {
                return;
            }

            //deleate an entry
            string[] contact_entry_cache = { "","",""};
            foreach (string[] entry in app_classes.global_data.contact_data_public)
            {
                // The selected item is matched on entry[0], the number part, so the displayed name
                // plays no part in the match.
                if (entry[0] == listBox_contacts.Items[listBox_contacts.SelectedIndex].ToString().Substring(listBox_contacts.Items[listBox_contacts.SelectedIndex].ToString().LastIndexOf("/") + 2))
                {
                    contact_entry_cache[0] = entry[0];
                    contact_entry_cache[1] = entry[1];
                    // A new three-field array is built with the flag set to "0". The contact stays
                    // in contact_data_public but leaves the favourites, and it moves to the end of
                    // the list.
                    contact_entry_cache[2] = "0";
                    app_classes.global_data.contact_data_public.Remove(entry);
                    app_classes.global_data.contact_data_public.Add(contact_entry_cache);
                    // Leaving the loop right after Remove and Add stops the enumeration from going
                    // on over the collection it just changed, so only the first matching entry is
                    // rewritten.
                    break;
                }
            }

            list_contacts_list();
        }

        private void timer_refresh_favorites_Tick(object sender, EventArgs e)
        {
            if (app_classes.optival_data.refesh_favorite_form_public )
            {
                // Clearing the flag before the rebuild means one request gives one rebuild; with
                // no Interval set, this timer checks at the default 100 ms.
                app_classes.optival_data.refesh_favorite_form_public = false;
                list_contacts_list();
            }

               
        }
        private void list_contacts_list()
        {
            listBox_contacts.Items.Clear();
            foreach (string[] entry in app_classes.global_data.contact_data_public)
            {
                // Only entries whose third field is exactly "1" are listed, with the name from
                // entry[1] and the number from entry[0].
                if (entry[2] == "1")
                {
                    listBox_contacts.Items.Add(entry[1] +  " / " + entry[0]);
                }
            }
        }

        private void timer_events_Tick(object sender, EventArgs e)
        {
            //is there a new messa arivevd
            if(app_classes.global_data.new_unread_message_public != app_classes.global_data.new_unread_message_cache_favorites_public)
            {
                //check if there a new messages in the incomming message variable
                if (app_classes.global_data.new_unread_message_public)
                {
                    btn_converenz.BackgroundImage = global::Voice_Net_windows.Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = global::Voice_Net_windows.Properties.Resources.mail_symbohl;
                }
               
                app_classes.global_data.new_unread_message_cache_favorites_public = app_classes.global_data.new_unread_message_public;
            }
            //message counter
            if(app_classes.global_data.message_counter_cache_favorites_public != app_classes.global_data.message_counter_public)
            {
                if (app_classes.global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = app_classes.global_data.message_counter_public.ToString();
                }

                app_classes.global_data.message_counter_cache_favorites_public = app_classes.global_data.message_counter_public;
            }
        }
    }
}
