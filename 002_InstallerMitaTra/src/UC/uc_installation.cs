/*
 * Installation page. The install button copies the checkbox choices into global_data and starts a
 * background worker. The worker creates the app folders, extracts embedded files through
 * functions.copy_out_to and makes a desktop shortcut, and it writes its progress, log text and
 * result flags only into global_data. A UI timer polls those fields and mirrors them into the
 * progress bar and log box. When the run ends, the timer either sets active_user_control_public to
 * 3 or offers a retry. A path must be chosen with the folder button before installing, because an
 * empty path is refused.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using IWshRuntimeLibrary;
using Installer_MitaTra.app_data;

namespace Installer_MitaTra.UC
{
    public partial class uc_installation : UserControl
    {
        #region "---- Var ----"
        /// <summary>
        /// Holds the last log text shown in richTextBox_log. The timer compares against it so the
        /// controls are rewritten only when the shared log has changed.
        /// </summary>
        string log_cache = "";
        #endregion

        #region "--- Init ----"
        public uc_installation()
        {
            InitializeComponent();

            // Any exception here is swallowed and leaves the designer defaults, with all three
            // boxes checked and enabled.
            try
            {
                //Set chkBox
                get_system_informations.get_system_architektur();

                // The flag is read after get_system_architektur runs. On a non-x64 system the x64
                // box is unchecked and disabled and install_mitatra_public is cleared, so neither
                // x64 file is extracted and the shortcut falls back to the x86 target.
                if (global_data.system_is_x64_public)
                {
                    checkBox_mitatra.Checked = true;
                }
                else
                {
                    checkBox_mitatra.Checked = false;
                    checkBox_mitatra.Enabled = false;
                    global_data.install_mitatra_public = false;
                }


            }
            catch { 
            
            
            }

            

        }
        #endregion


       #region "--- TImer ---"
        /// <summary>
        /// Runs on the UI thread on each tick of timer_current_state, which the designer enables
        /// with the default interval. It is the only place where shared state from the worker
        /// reaches the controls.
        /// </summary>
        private void timer_current_state_Tick(object sender, EventArgs e)
        {
            // While accept_agb_public is false, the install button is disabled again on every
            // tick.
            if (global_data.accept_agb_public == true)
            {
                // The progress value comes from the worker's fixed steps 0, 10, 50, 75, 82, 90 and
                // 100, which stay within the ProgressBar's default 0 to 100 range.
                if (global_data.active_work_protocoll_public != log_cache)
                {
                    //Maintain progressbar and RihTextBox
                    progressBar_state.Value = global_data.progress_count_public;
                    this.richTextBox_log.Text = global_data.active_work_protocoll_public;

                    // Reached only on a tick where the log also changed, because this block sits
                    // inside the log-change check.
                    if (global_data.everything_is_ready_public == true)
                    {
                        button_install.Text = "Installation finished.";
                    }

                    //Scroll Goto Last Line
                    richTextBox_log.SelectionStart = richTextBox_log.Text.Length;
                    richTextBox_log.ScrollToCaret();

                    // Cached so that later ticks skip the update until the worker appends more
                    // text.
                    log_cache = global_data.active_work_protocoll_public;
                }
            }
            else {
                button_install.Enabled = false;
            }

            //Check Installation Finished
            if (global_data.everything_is_ready_public == true)
            {
                // Cleared first so the finish handling runs once per installation run.
                global_data.everything_is_ready_public = false;

                //Go to finished screen if install was Successful
                if (global_data.installation_failed_public == false)
                {
                    // A successful run only sets the shared page index to 3; nothing here switches
                    // the page itself.
                    global_data.active_user_control_public = 3;
                }
                else
                {
                    // On failure the flag is reset for the next attempt and an error line is
                    // appended to the shared log, so the next tick shows it. The install button
                    // stays disabled until a folder is chosen again, which re-enables it.
                    global_data.installation_failed_public = false;
                    button_install.Text = "Retry Installation";
                    global_data.active_work_protocoll_public += "\nERROR: The Installation has failed and need to be redone. Check the Installation-Log for error's or the installation-path.";
                }


            }

        }
        #endregion

        #region "---- Buttons ----"
        /// <summary>
        /// Runs on the BackgroundWorker's thread and touches no control; everything it reports goes
        /// through global_data for the timer. Each folder step has its own try, so one failure logs
        /// an error and sets installation_failed_public but does not stop the later steps.
        /// </summary>
        private void backgroundWorker_installation_DoWork(object sender, DoWorkEventArgs e)
        {
            global_data.progress_count_public = 0;

            //Create App-Dir
            try
            {
                // CreateDirectory does nothing when the folder already exists, so a retry into the
                // same path passes these steps again.
                Directory.CreateDirectory(global_data.install_path_public + "\\Fox-Talk");
                global_data.active_work_protocoll_public += "\nApp-Folder created.";
            }
            catch
            {
                global_data.active_work_protocoll_public += "\nERROR: App-Folder creation failed!";
                global_data.installation_failed_public = true;
            }

            //Create Drivers-Dir
            try
            {
                Directory.CreateDirectory(global_data.install_path_public + "\\Fox-Talk\\soundbackends");
                global_data.active_work_protocoll_public += "\nSys-File-Folder created";
            }
            catch
            {
                global_data.active_work_protocoll_public += "\nERROR: Sys-File-Folder creation failed!";
                global_data.installation_failed_public = true;
            }

            //Create Sound-Dir
            try
            {
                Directory.CreateDirectory(global_data.install_path_public + "\\Fox-Talk\\sounds");
                global_data.active_work_protocoll_public += "\nSound-File-Folder created";
            }
            catch
            {
                global_data.active_work_protocoll_public += "\nERROR: Sound-File-Folder creation failed!";
                global_data.installation_failed_public = true;
            }

            //Create SMS-Dir
            try
            {
                Directory.CreateDirectory(global_data.install_path_public + "\\Fox-Talk\\SMS_ARCHIV");
                global_data.active_work_protocoll_public += "\nSMS-File-Folder created";
            }
            catch
            {
                global_data.active_work_protocoll_public += "\nERROR: SMS-File-Folder creation failed!";
                global_data.installation_failed_public = true;
            }

            global_data.progress_count_public = 10;

            //Exctract Files
            try
            {


                //extract silent-client x64
                if (global_data.install_mitatra_public == true)
                {
                    // Ids 1 and 2 write the x64 exe and its dll; ids 3 and 4 below write the x86
                    // pair.
                    functions.copy_out_to(1);
                    global_data.active_work_protocoll_public += "\nStart-Exe created (x64).";
                    functions.copy_out_to(2);
                    global_data.active_work_protocoll_public += "\nBase-File created.";

                }

                global_data.progress_count_public = 50;

                //extract silent-client
                if (global_data.install_cmd_client_public == true)
                {
                    functions.copy_out_to(3);

                    global_data.active_work_protocoll_public += "\nStart-Exe created (x86).";
                    functions.copy_out_to(4);
                    global_data.active_work_protocoll_public += "\nBase-File created.";

                }

                global_data.progress_count_public = 75;

                //extract manual
                if (global_data.install_smb_public == true)
                {
                    // Id 6 writes the PDF manual; its checkbox is the one labelled Manual.
                    functions.copy_out_to(6);
                    global_data.active_work_protocoll_public += "\nManual created.";
                }

                // From here the icon (5), the four sound backend dlls (7 to 10) and the three
                // sounds (11 to 13) are written whichever boxes are checked. The icon written here
                // is the one the shortcut points to.
                global_data.progress_count_public = 82;

                //extract other files
                functions.copy_out_to(5);
                functions.copy_out_to(7);
                functions.copy_out_to(8);
                functions.copy_out_to(9);
                functions.copy_out_to(10);
                functions.copy_out_to(11);
                functions.copy_out_to(12);
                functions.copy_out_to(13);
                global_data.active_work_protocoll_public += "\nDLL's created";

                global_data.progress_count_public = 90;
            }
            catch {
                global_data.active_work_protocoll_public += "\nERROR: File extraction failed!";
                global_data.installation_failed_public = true;
            }



            //Create Shortcut on desktop
            if (!global_data.portable_mode_public)
            {
                // Skipped entirely in portable mode. The shortcut is a .lnk file on the current
                // user's desktop, made through the Windows Script Host COM library.
                try
                {
                    string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    WshShell wsh = new WshShellClass();
                    IWshShortcut shortcut = (IWshShortcut)wsh.CreateShortcut(desktopPath + "\\Fox-Talk.lnk");
                    shortcut.IconLocation = global_data.install_path_public + "\\Fox-Talk\\fox_talk_icon.ico";

                    // The architecture is queried again here. The x64 exe is the target when the
                    // system is x64 and that client was selected; otherwise the x86 exe is used if
                    // it was selected. With neither, nothing is saved and no failure is flagged.
                    get_system_informations.get_system_architektur();

                    if (global_data.system_is_x64_public == true && global_data.install_mitatra_public == true)
                    {
                        shortcut.TargetPath = global_data.install_path_public + "\\Fox-Talk\\Fox_Talk_Client_x64.exe";
                        shortcut.Save();
                        global_data.active_work_protocoll_public += "\nShortcut created.";
                    }
                    else
                    {
                        if (global_data.install_cmd_client_public == true)
                        {
                            shortcut.TargetPath = global_data.install_path_public + "\\Fox-Talk\\Fox_Talk_Client_x86.exe";
                            shortcut.Save();
                            global_data.active_work_protocoll_public += "\nShortcut created.";
                        }
                    }

                }
                catch
                {
                    global_data.active_work_protocoll_public += "\nERROR: nShortcut creation failed!";
                    global_data.installation_failed_public = true;
                }
            }


            // Set last, even when earlier steps failed: 100 fills the bar, and the ready flag
            // hands control back to the timer. installation_failed_public tells the two outcomes
            // apart.
            global_data.progress_count_public = 100;
            global_data.everything_is_ready_public = true;

        }

        /// <summary>
        /// Opens a folder picker starting at C:\. The chosen folder is the parent under which the
        /// app folder is created.
        /// </summary>
        private void button_slect_path_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "Please select the installation folder for the Fox-Talk-Client.";
            folder.SelectedPath = @"C:\";

            DialogResult result = folder.ShowDialog(this);

            // Cancel keeps any earlier path and leaves the install button as it was; so does a
            // folder chosen while the installation runs, whose worker reads the path.
            if (result == DialogResult.OK && !backgroundWorker_installation.IsBusy)
            {
                //Set install path
                global_data.install_path_public = folder.SelectedPath;

                // Choosing a folder is what enables the install button, including after a failed
                // run.
                button_install.Enabled = true;

                // The text box only mirrors the path; the install reads
                // global_data.install_path_public.
                textBox1.Text = global_data.install_path_public;

            }


        }

        private void button_install_Click(object sender, EventArgs e)
        {
            // An empty path is refused with a message, and nothing is started.
            if (global_data.install_path_public == "")
            {
                MessageBox.Show("You can't start the installation without a Installation-Path.");
            }
            else
            {

                // The worker reads only global_data, so the checkbox choices are copied before it
                // starts. A disabled x64 box copies as false.
                global_data.install_mitatra_public = checkBox_mitatra.Checked;
                global_data.install_cmd_client_public = checkBox_silent_client.Checked;
                global_data.install_smb_public = checkBox_system_meeter_bar.Checked;

                // Disabled before RunWorkerAsync, because starting a BackgroundWorker that is
                // already busy throws InvalidOperationException. After that the timer changes the
                // button text.
                this.button_install.Enabled = false;

                global_data.active_work_protocoll_public += "\nSetup started";
                this.progressBar_state.Visible = true;
                this.backgroundWorker_installation.RunWorkerAsync();
                button_install.Text = "Installation running...";
            }
        }
        #endregion

    }
}
