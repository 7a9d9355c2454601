using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_call_controll : UserControl
    {
        int houer = 0;
        int minute = 0;
        int secound = 0;

        public uc_call_controll()
        {
            InitializeComponent();

            label_connection_info.Text = "CONNECTED TO SERVER " + app_classes.global_data.online_ip_address_public;
        }

        private void button_green_call_Click(object sender, EventArgs e)
        {
            if(app_classes.global_data.active_call_public == false)
            {
                if (app_classes.global_data.active_groupcall_public == false)
                {
                    app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_ACCEPT_CALL_#" + app_classes.global_data.tel_num_target_public);
                    app_classes.global_data.active_call_public = true;
                    app_classes.optival_data.end_call_sound_public = true;
                }
                else
                {
                    app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_ACCEPT_GROUPCALL_#" + app_classes.global_data.tel_num_target_public);
                    app_classes.global_data.active_call_public = true;
                    app_classes.optival_data.end_call_sound_public = true;
                }
            }
        }

        private void button_red_call_Click(object sender, EventArgs e)
        {
            if (app_classes.global_data.active_call_public == true)
            {
                if (app_classes.global_data.active_groupcall_public == false)
                {
                    app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_TERMINATE_CALL_#" + app_classes.global_data.tel_num_target_public);
                    app_classes.optival_data.active_user_control_public = 1;
                    app_classes.global_data.active_call_public = false;
                    app_classes.global_data.active_groupcall_public = false;
                    app_classes.optival_data.end_call_sound_public = true;
                }
                else
                {
                    app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_TERMINATE_GROUPCALL_#" + app_classes.global_data.tel_num_target_public);
                    app_classes.optival_data.active_user_control_public = 1;
                    app_classes.global_data.active_call_public = false;
                    app_classes.global_data.active_groupcall_public = false;
                    app_classes.optival_data.end_call_sound_public = true;
                }
            }
            else
            {
                app_classes.functions.write_in_outcomming_cache(app_classes.global_data.tel_num_public + "#_BLOCK_CALL_#" + app_classes.global_data.tel_num_target_public);
                app_classes.optival_data.active_user_control_public = 1;
                app_classes.optival_data.end_call_sound_public = true;
                app_classes.optival_data.end_beeb_sound_public = true;
                app_classes.global_data.active_groupcall_public = false;
            }
        }

        private void timer_design_refresh_Tick(object sender, EventArgs e)
        {
            if (app_classes.optival_data.refesh_call_form_public == true)
            {
                app_classes.optival_data.refesh_call_form_public = false;

                if (app_classes.optival_data.incomming_call_public == true)
                {
                   
                    app_classes.optival_data.incomming_call_public = false;

                    button_green_call.Visible = true;
                    button_red_call.Location = new Point(168, 447);
                    if (app_classes.global_data.active_groupcall_public == false)
                    {
                        label_calling_titel.Text = "Incomming Call from";
                    }
                    else
                    {
                        label_calling_titel.Text = "Incomming Group-Call from";
                    }
                    label_calling_number_value.Text = app_classes.global_data.tel_num_target_public;
                }
                else
                {
                    button_green_call.Visible = false;
                    button_red_call.Location = new Point(90, 447);
                    label_calling_titel.Text = "Calling to ";
                    label_calling_number_value.Text = app_classes.global_data.tel_num_target_public;
                }

            }
        }

        private void timer_clock_Tick(object sender, EventArgs e)
        {
            if (app_classes.optival_data.call_created_public == true)
            {
                app_classes.optival_data.time_counter_public++;

                houer = app_classes.optival_data.time_counter_public / 60 / 60;
                minute = app_classes.optival_data.time_counter_public / 60 % 60;
                secound = app_classes.optival_data.time_counter_public - ((houer * 60 * 60) + (minute * 60));

                label_calling_titel.Text = "CALL-Time: " + houer + " h " + minute.ToString() + " min " + secound.ToString() + " s";
                label_calling_number_value.Text = app_classes.global_data.tel_num_target_public;

            }
            else
            {
                app_classes.optival_data.time_counter_public = 0;
            }
        }
    }
}
