using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_contacts : UserControl
    {
        public uc_contacts()
        {
            InitializeComponent();

            label_connection_info.Text = "CONNECTED TO SERVER " + app_classes.global_data.online_ip_address_public;
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            app_classes.optival_data.active_user_control_public = 1;
        }

        private void btn_favorite_Click(object sender, EventArgs e)
        {
            app_classes.optival_data.refesh_favorite_form_public = true;
            app_classes.optival_data.active_user_control_public = 5;
        }

        private void btn_converenz_Click(object sender, EventArgs e)
        {
            app_classes.optival_data.refesh_overview_message_form_public = true;
            app_classes.optival_data.active_user_control_public = 9;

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
            app_classes.optival_data.refesh_options_form_public = true;
            app_classes.optival_data.active_user_control_public = 7;
        }

        private void button_add_contact_Click(object sender, EventArgs e)
        {
            app_classes.optival_data.active_user_control_public = 8;
        }

        private void button_call_Click(object sender, EventArgs e)
        {
            if (listBox_contacts.SelectedIndex < 0)
            {
                return;
            }

            app_classes.optival_data.refesh_call_form_public = true;

            string[] selected_contact = app_classes.global_data.contact_data_public[listBox_contacts.SelectedIndex];

            app_classes.global_data.tel_num_target_public = selected_contact[0];
            app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_CALLS_TO_#" + app_classes.global_data.tel_num_target_public);
            app_classes.optival_data.active_user_control_public = 2;
            app_classes.global_data.call_chronic_cache_public.Add("Calling: " + selected_contact[0]);
            app_classes.optival_data.start_beeb_sound_public = true;
        }

        private void button_deleate_entry_Click(object sender, EventArgs e)
        {
            int temp_entry_id = listBox_contacts.SelectedIndex;
            if (temp_entry_id < 0)
            {
                return;
            }
            app_classes.global_data.contact_data_public.Remove(app_classes.global_data.contact_data_public[temp_entry_id]);
            list_contacts_list();
            app_classes.functions.save_user_contacts();
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            if(app_classes.optival_data.refesh_contacts_form_public == true)
            {
                app_classes.optival_data.refesh_contacts_form_public = false;
                list_contacts_list();
            }
        }
        private void list_contacts_list()
        {
            listBox_contacts.Items.Clear();
            foreach(string[] entry in app_classes.global_data.contact_data_public)
            {
                listBox_contacts.Items.Add(entry[1]);
            }
        }

        private void button_message_Click(object sender, EventArgs e)
        {
            if (listBox_contacts.SelectedIndex < 0)
            {
                return;
            }
            string[] selected_contact = app_classes.global_data.contact_data_public[listBox_contacts.SelectedIndex];
            app_classes.optival_data.active_message_id_public = selected_contact[0];
            app_classes.optival_data.active_user_control_public = 10;
        }

        private void timer_events_Tick(object sender, EventArgs e)
        {
            if (app_classes.global_data.new_unread_message_public != app_classes.global_data.new_unread_message_cache_contacts_public)
            {
                if (app_classes.global_data.new_unread_message_public == true)
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Properties.Resources.mail_symbohl;
                }
                app_classes.global_data.new_unread_message_cache_contacts_public = app_classes.global_data.new_unread_message_public;
            }

            if (app_classes.global_data.message_counter_cache_contacts_public != app_classes.global_data.message_counter_public)
            {
                if (app_classes.global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = app_classes.global_data.message_counter_public.ToString();
                }
                app_classes.global_data.message_counter_cache_contacts_public = app_classes.global_data.message_counter_public;
            }
        }
    }
}
