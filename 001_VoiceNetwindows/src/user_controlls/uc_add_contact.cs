/*
 * Add contact (screen 8, opened from uc_contacts): number, name and a favourite mark. Saving adds
 * {number, name, "1" or "0"} to global_data.contact_data_public, saves the contacts file, raises
 * refesh_contacts_form_public and returns to the contacts screen; cancel returns without adding.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_add_contact : UserControl
    {
        public uc_add_contact()
        {
            InitializeComponent();
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            string[] contact = { rtb_number.Text, rtb_name.Text, checkBox_favorite.Checked ? "1" : "0" };
            global_data.contact_data_public.Add(contact);
            functions.save_user_contacts();
            back_to_contacts();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            back_to_contacts();
        }

        // The fields are emptied for the next contact, as this screen is opened without a refresh flag.
        private void back_to_contacts()
        {
            rtb_number.Text = "";
            rtb_name.Text = "";
            checkBox_favorite.Checked = false;
            optival_data.refesh_contacts_form_public = true;
            optival_data.active_user_control_public = 4;
        }
    }
}
