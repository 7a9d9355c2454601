/*
 * The window that holds every screen. timer_main polls optival_data.active_user_control_public and
 * shows the screen with that index.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.forms
{
    public partial class main_form : Form
    {
        public main_form()
        {
            InitializeComponent();
            show_active_user_control();
        }

        /// <summary>
        /// Makes at most one screen visible. Each screen is matched against its own index from 0 to
        /// 10, so an index outside that range hides every screen.
        /// </summary>
        private void show_active_user_control()
        {
            int active = optival_data.active_user_control_public;
            // Records the index that is now shown, so that timer_main_Tick calls this again only
            // when the index changes. For example, uc_add_contact sets the index to 4 while the
            // record still holds 8, so the next tick switches to the contacts screen.
            optival_data.active_user_control_cache_public = active;

            uc_login_main.Visible = active == 0;
            uc_dial_main.Visible = active == 1;
            uc_call_controll_main.Visible = active == 2;
            uc_protokoll_main.Visible = active == 3;
            uc_contacts_main.Visible = active == 4;
            uc_favorites_main.Visible = active == 5;
            uc_converenz_main.Visible = active == 6;
            uc_options_main.Visible = active == 7;
            uc_add_contact_main.Visible = active == 8;
            uc_message_overview_main.Visible = active == 9;
            uc_read_messages_main.Visible = active == 10;
        }

        /// <summary>
        /// Runs on the UI thread, so it can change Visible on the screens directly. The timer's
        /// Interval is not set, so it uses the WinForms default of 100 ms.
        /// </summary>
        private void timer_main_Tick(object sender, EventArgs e)
        {
            if (optival_data.active_user_control_public != optival_data.active_user_control_cache_public)
            {
                show_active_user_control();
            }

            // Started once after a login was accepted, like the command client in uc_dial.
            if (global_data.activate_message_client_public)
            {
                // The flag is cleared before the worker starts, so the next tick does not call
                // RunWorkerAsync again. Calling it while the worker is still busy throws an
                // InvalidOperationException.
                global_data.activate_message_client_public = false;
                backgroundWorker_message_client.RunWorkerAsync();
            }

            play_requested_sounds();
        }

        /// <summary>
        /// Each sound flag is cleared before its sound plays, so each request plays once. If a flag
        /// is set twice between two ticks, the sound plays only once. Several different sounds can
        /// play on the same tick, in the order written here.
        /// </summary>
        private void play_requested_sounds()
        {
            if (optival_data.start_call_sound_public)
            {
                optival_data.start_call_sound_public = false;
                functions.start_call_sound();
            }
            if (optival_data.end_call_sound_public)
            {
                optival_data.end_call_sound_public = false;
                functions.end_call_sound();
            }
            if (optival_data.start_beeb_sound_public)
            {
                optival_data.start_beeb_sound_public = false;
                functions.start_beeb_sound();
            }
            if (optival_data.end_beeb_sound_public)
            {
                optival_data.end_beeb_sound_public = false;
                functions.end_beeb_sound();
            }
            if (optival_data.play_message_sound_public)
            {
                optival_data.play_message_sound_public = false;
                functions.play_message_sound();
            }
        }

        /// <summary>
        /// Runs on a worker thread: connects, then sends and receives every 10 ms until
        /// activate_network_communication_public turns false.
        /// </summary>
        private void backgroundWorker_message_client_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Connects once before the loop starts. send_data and get_data then rely on this
            // connection for every pass.
            message_client.start_client();

            while (global_data.activate_network_communication_public)
            {
                // The 10 ms pause keeps the loop from using a whole CPU core. It also sets the
                // fastest rate at which messages are exchanged.
                System.Threading.Thread.Sleep(10);
                message_client.send_data();
                message_client.get_data();
            }
        }

        private void main_form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only tells the worker loop to end after its current pass. Closing the window does
            // not wait for the loop to finish.
            global_data.activate_network_communication_public = false;
        }
    }
}
