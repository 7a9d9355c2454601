using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Management;
using Voice_Net_windows.app_classes;
using Voice_Net_windows.forms;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_converenz : UserControl
    {
        public uc_converenz()
        {
            InitializeComponent();

            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
            
        }

        private void btn_dial_Click(object sender, EventArgs e)
        {
            optival_data.active_user_control_public = 1;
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

            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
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

        private void button_add_contact_Click(object sender, EventArgs e)
        {
            if (clb_contacts.CheckedItems.Count != 0)
            {
                int counter = 0;
                int counter_max = clb_contacts.Items.Count;

                foreach (string item in clb_contacts.CheckedItems)
                {
                    string t_item = item.Substring(item.IndexOf("/ ") + 2);
                    listBox_target_numbers.Items.Add(t_item);
                }

                while (counter != counter_max)
                {
                    clb_contacts.SetItemChecked(counter, false);
                    counter++;
                }
            }
            else
            {
                listBox_target_numbers.Items.Add(rtb_new_number.Text);

                rtb_new_number.Text = "";
            }

        }

        private void button_call_Click(object sender, EventArgs e)
        {
            if (listBox_target_numbers.Items.Count == 0)
            {
                return;
            }

            optival_data.refesh_call_form_public = true;
            global_data.tel_num_target_public = listBox_target_numbers.Items[0].ToString();
            optival_data.active_user_control_public = 2;

            foreach (string item in listBox_target_numbers.Items)
            {
                functions.write_in_outcomming_cache(global_data.tel_num_public + "#_GROUPCALLS_TO_#" + item);
                global_data.call_chronic_cache_public.Add("Calling: " + item);
            }

            
        }

        private void button_deleate_entry_Click(object sender, EventArgs e)
        {
            if (listBox_target_numbers.SelectedIndex < 0)
            {
                return;
            }

            string t_entry = listBox_target_numbers.Items[listBox_target_numbers.SelectedIndex].ToString();
            listBox_target_numbers.Items.Remove(t_entry);

        }

        private void timer_refresh_converenf_Tick(object sender, EventArgs e)
        {
            if (optival_data.refesh_converenz_form_public)
            {
                optival_data.refesh_converenz_form_public = false;

                list_contacts_list();
            }
        }

        private void list_contacts_list()
        {
            clb_contacts.Items.Clear();

            foreach (string[] t_data in global_data.contact_data_public)
            {
                clb_contacts.Items.Add(t_data[1] + " / " + t_data[0]);
            }
        }

        private void timer_event_Tick(object sender, EventArgs e)
        {
            if (global_data.new_unread_message_public != global_data.new_unread_message_cache_converenz_public)
            {
                //buttons aktualisieren

                if (global_data.new_unread_message_public)
                {
                    btn_converenz.BackgroundImage = Voice_Net_windows.Properties.Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Voice_Net_windows.Properties.Resources.mail_symbohl;
                }

                global_data.new_unread_message_cache_converenz_public = global_data.new_unread_message_public;
            }

            if (global_data.message_counter_cache_converenz_public != global_data.message_counter_public)
            {
                if (global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = global_data.message_counter_public.ToString();
                }

                global_data.message_counter_cache_converenz_public = global_data.message_counter_public;
            }
        }
    }
}
