/*
 * A dial-pad control that builds a pending number from key presses, shows it in the read-only box
 * and, on the call button, passes it to shared global state. Navigation never swaps controls
 * directly: each button sets a refresh flag and a screen index in optival_data. Two timers poll
 * shared static fields. One starts the command, handshake and voice workers once when global_data
 * asks for it and mirrors the event log. The other keeps the message badge current. Each poll
 * compares a value with a cache field in global_data and rewrites the UI only when the two differ.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;
using Voice_Net_windows.ts3_classes;
using Voice_Net_windows.Properties;

namespace Voice_Net_windows.user_controlls
{
    public partial class uc_dial : UserControl
    {

        /// <summary>
        /// Recomputed on every tick of timer_start_clients from whether rtb_log contains "+++"; it
        /// decides whether the plus key types a character or opens screen 6.
        /// </summary>
        bool activate_conferenz = false;

        /// <summary>
        /// The number being typed: emptied after a call is placed, shortened by one character per
        /// red-button press.
        /// </summary>
        string to_call_num = "";

        public uc_dial()
        {
            InitializeComponent();
            // Built once at construction, so a later change of online_ip_address_public is not
            // shown.
            label_connection_info.Text = "CONNECTED TO SERVER " + global_data.online_ip_address_public;
            // The call buttons share the bottom strip with the five menu buttons (y 439 versus
            // 443), so only one set is visible at a time; enable_menue switches between them.
            button_green_call.Visible = false;
            button_red_call.Visible = false;
        }


        /// <summary>
        /// true hides the menu and shows call and cancel; false does the reverse.
        /// </summary>
        private void enable_menue(bool block_menue)
        {
         
            if (block_menue)
            {
                btn_protokoll.Visible = false;
                btn_contacts.Visible = false;
                btn_converenz.Visible = false;
                btn_dial.Visible = false;
                btn_favorite.Visible = false;
                button_green_call.Visible = true;
                button_red_call.Visible = true;
            }
            else
            {
                btn_protokoll.Visible = true;
                btn_contacts.Visible = true;
                btn_converenz.Visible = true;
                btn_dial.Visible = true;
                btn_favorite.Visible = true;
                button_green_call.Visible = false;
                button_red_call.Visible = false;
            }
        }




        private void backgroundWorker_voice_server_DoWork(object sender, DoWorkEventArgs e)
        {
            ts3_client.start_ts3_client_connection();
        }

        private void backgroundWorker_command_server_DoWork(object sender, DoWorkEventArgs e)
        {
            command_client.start_client();


        }

        private void backgroundWorker_account_server_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Runs on a worker thread: every 10 ms it sends, then receives, until
        /// activate_network_communication_public turns false, after which the worker ends.
        /// </summary>
        private void backgroundWorker_login_handshake_DoWork(object sender, DoWorkEventArgs e)
        {

            while (global_data.activate_network_communication_public)
            {
                System.Threading.Thread.Sleep(10);
                command_client.send_data();
                command_client.get_data();
                
            }
        }

        /// <summary>
        /// No interval is set for this timer, so it ticks at the Windows Forms default of 100 ms on
        /// the UI thread.
        /// </summary>
        private void timer_start_clients_Tick(object sender, EventArgs e)
        {
            if (global_data.activate_command_and_voice_client_public)
            {
                // The flag is cleared before the workers start, so later ticks skip this block; a
                // second RunWorkerAsync on a busy BackgroundWorker throws
                // InvalidOperationException.
                global_data.activate_command_and_voice_client_public = false;
                backgroundWorker_command_server.RunWorkerAsync();
                // Blocks the UI thread for one second, so the handshake loop starts at least that
                // long after the command worker was launched.
                System.Threading.Thread.Sleep(1000);
                backgroundWorker_login_handshake.RunWorkerAsync();
                backgroundWorker_voice_server.RunWorkerAsync();
            }
            


            // Copies the log only when it changed; this replaces any typed number shown in
            // rtb_log, while to_call_num keeps its value. The cache is taken first, so a line that
            // a worker adds while the box is filled differs from it and shows on the next tick.
            if (global_data.command_and_event_log_public != global_data.command_and_event_log_cache_public)
            {
                global_data.command_and_event_log_cache_public = global_data.command_and_event_log_public;
                rtb_log.Text = global_data.command_and_event_log_cache_public;
            }

            // The box can also hold the typed number, so typing three plus signs in a row also
            // meets this test.
            if (rtb_log.Text.Contains("+++"))
            {
                btn_num_plus.Text = "";
                btn_num_plus.BackgroundImage = Properties.Resources.converenz_logo;
                activate_conferenz = true;
            }
            else
            {
                btn_num_plus.Text = "+";
                btn_num_plus.BackgroundImage = null;
                activate_conferenz = false;            }
            
        }

        /// <summary>
        /// Every key handler follows the same three steps: show the call buttons, append one
        /// character, redraw the whole number.
        /// </summary>
        private void btn_num_01_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "1";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_02_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "2";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_03_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "3";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_04_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "4";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_05_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "5";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_06_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "6";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_07_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "7";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_08_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "8";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_09_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "9";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_00_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "0";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_raute_Click(object sender, EventArgs e)
        {
            enable_menue(true);
            to_call_num += "#";
            rtb_log.Text = to_call_num;
        }

        private void btn_num_plus_Click(object sender, EventArgs e)
        {
            // Outside conference mode this acts as a normal key; otherwise it opens screen 6 and
            // types nothing.
            if (!activate_conferenz)
            {
                enable_menue(true);
                to_call_num += "+";
                rtb_log.Text = to_call_num;
            }
            else
            {
                optival_data.refesh_converenz_form_public = true;
                optival_data.active_user_control_public = 6;
            }
            
        }



        /// <summary>
        /// Stores the target before building the outgoing line, which takes the form own number,
        /// marker, target; for example own "100" and typed "205" give "100#_CALLS_TO_#205". With no
        /// number typed nothing is called.
        /// </summary>
        private void button_green_call_Click(object sender, EventArgs e)
        {
            if (to_call_num == "")
            {
                return;
            }
            optival_data.refesh_call_form_public = true;
            global_data.tel_num_target_public = to_call_num;
            functions.write_in_outcomming_cache(global_data.tel_num_public+ "#_CALLS_TO_#" + global_data.tel_num_target_public);
            optival_data.active_user_control_public = 2;
            global_data.call_chronic_cache_public.Add("Calling: " + to_call_num);
            optival_data.start_beeb_sound_public = true;
            // Cleared last, because the lines above read it. The menu stays hidden and rtb_log
            // still shows the old number.
            to_call_num = "";
        }

        private void button_red_call_Click(object sender, EventArgs e)
        {
            // Backspacing works like this: "12" becomes "1", then "", and only the next press on
            // the empty number restores the menu.
            if (to_call_num == "")
            {
                enable_menue(false);
            }
            else
            {
                enable_menue(true);
                to_call_num = to_call_num.Substring(0, to_call_num.Length - 1);
                rtb_log.Text = to_call_num;
            }
        }

        /// <summary>
        /// Screen indices set by the navigation buttons: 7 options, 3 call log, 4 contacts, 5
        /// favourites, 9 message overview.
        /// </summary>
        private void btn_dial_Click(object sender, EventArgs e)
        {
            optival_data.refesh_options_form_public = true;
            optival_data.active_user_control_public = 7;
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
            optival_data.refesh_overview_message_form_public = true;
            optival_data.active_user_control_public = 9;
            // Clearing the counter and the unread flag here lets the next timer_events tick see a
            // change and reset the badge.
            global_data.message_counter_public = 0;
            global_data.new_unread_message_public = false;
        }

        /// <summary>
        /// Ticks every 1000 ms. The dial-specific cache fields keep this screen's badge state apart
        /// from other caches in global_data.
        /// </summary>
        private void timer_events_Tick(object sender, EventArgs e)
        {
          
            if (global_data.new_unread_message_public != global_data.new_unread_message_cache_dial_public)
            {
                if (global_data.new_unread_message_public)
                {
                    btn_converenz.BackgroundImage = Resources.mail_symbohl_message;
                }
                else
                {
                    btn_converenz.BackgroundImage = Resources.mail_symbohl;
                }
                global_data.new_unread_message_cache_dial_public = global_data.new_unread_message_public;
            }
             

            if (global_data.message_counter_cache_dial_public != global_data.message_counter_public)
            {
                // A count of zero shows no text rather than "0".
                if (global_data.message_counter_public == 0)
                {
                    btn_converenz.Text = "";
                }
                else
                {
                    btn_converenz.Text = global_data.message_counter_public.ToString();
                }
                global_data.message_counter_cache_dial_public = global_data.message_counter_public;

            }
        }


    }
}
