/*
 * Takes the phone number and password, starts the account client and a login handshake on two
 * background workers, and reports the result only through shared flags. button_join_Click stores
 * the inputs and the active-number command, then starts both workers. The handshake worker waits,
 * sends, and reads the answer. If the answer is accepted, it raises the flags that switch to the
 * dial screen and turn on the command, voice and optional message clients. A failure is picked up
 * by timer_design, which shows the warning and enables the buttons again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Voice_Net_windows.user_controlls
{
    //this is the login to your severs
    public partial class uc_login : UserControl
    {
        public uc_login()
        {
            InitializeComponent();
            label_connection_info.Text = "CONNECTED TO SERVER " + app_classes.global_data.online_ip_address_public;
            // In licence-file mode both boxes are locked and the password box shows only a mask,
            // so its text is never used as the password.
            if (app_classes.global_data.use_lizenz_file_public)
            {
                //Lizenz File in use
                rtb_password.Text = "******";
                rtb_password.Enabled = false;
                rtb_tel_number.Text = app_classes.global_data.tel_num_public;
                rtb_tel_number.Enabled = false;
            }
            else
            {
                //no lizenz file
                rtb_password.Text = app_classes.global_data.password_public;
                rtb_tel_number.Text = app_classes.global_data.tel_num_public;
            }

        }
        #region First_Login_handshake
        //to account Server
        private void backgroundWorker_acc_server_DoWork(object sender, DoWorkEventArgs e)
        {
            app_classes.account_client.start_client();
        }

        
        private void button_join_Click(object sender, EventArgs e)
        {

            //send Login-Data
            app_classes.global_data.tel_num_public = rtb_tel_number.Text;
            app_classes.optival_data.options_active_public = true;
           

            //choose between licence file or manual input
            if (app_classes.global_data.use_lizenz_file_public)
            {
                //licence file
            }
            else
            {
                //manual
                app_classes.global_data.password_public = rtb_password.Text;
            }

            //active Telnumber
            app_classes.global_data.online_server_command_cache_outcomming_public[0] = "ACTIVE_TELNUM_#" + app_classes.global_data.tel_num_public;

            //start handshake for login
            backgroundWorker_acc_server.RunWorkerAsync();

            //warning off
            label_warning.Visible = false;
            //disable login button
            button_join.Enabled = false;
            // Both buttons stay disabled until timer_design sees a failure, which also keeps the
            // two workers from being started again while still busy, since BackgroundWorker
            // rejects that.
            btn_favorite.Enabled = false;
            //Waiting for recive
            backgroundWorker_login_handshake.RunWorkerAsync();

        }

        /// <summary>
        /// Runs on a worker thread and touches only shared fields, never controls; the one-second
        /// sleep gives start_client, started on the other worker just before, time to connect
        /// before send_data.
        /// </summary>
        private void backgroundWorker_login_handshake_DoWork(object sender, DoWorkEventArgs e)
        {
            //send login dates to Account-Server
            
            //wait for connecton to Account Server  // this wait is importend do nat delete this wait
            System.Threading.Thread.Sleep(1000);
            //send data
            app_classes.account_client.send_data();
            //wait for answer
            app_classes.account_client.get_data();
            //if account true then activate clients command , voice and messages
            if(app_classes.account_client.account_data_accepted_public == true)
            {
                //switch to dial keypad
                app_classes.optival_data.active_user_control_public = 1;
                //login is accepted
                app_classes.global_data.activate_command_and_voice_client_public = true;
                // The message client is turned on only when use_message_client_public is set;
                // after acceptance the login buttons stay disabled.
                if (app_classes.global_data.use_message_client_public)
                {
                    //aktive message client
                    app_classes.global_data.activate_message_client_public = true;
                }
            }
        }
        #endregion
        private void btn_favorite_Click(object sender, EventArgs e)
        {
            app_classes.optival_data.refesh_options_form_public = true;
            app_classes.optival_data.active_user_control_public = 7;
            // Besides opening the options screen, this clears active_message_id_public.
            app_classes.optival_data.active_message_id_public = "";
        }

        private void timer_design_Tick(object sender, EventArgs e)
        {
            //login to network failed
            if(app_classes.account_client.account_data_failed_public == true)
            {
                // Resetting the flag first means each failure shows the warning and enables the
                // buttons once; the timer checks at the default 100 ms.
                app_classes.account_client.account_data_failed_public = false;
                button_join.Enabled = true;
                btn_favorite.Enabled = true;
                label_warning.Visible = true;
            }
        }
    }
}
