/*
 * Drives the installer's installation screen and main form through reflection, calling their
 * private handlers and reading their private controls. Every test starts from reset static state
 * in global_data, with the architecture variable set to AMD64 and the desktop variable pointing
 * into the test folder. Install runs either call the worker's DoWork handler directly on the test
 * thread or click install and wait for the worker. A timer tick then applies the result to the
 * screen. Dispose puts both environment variables back before the base class cleans up.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Installer_MitaTra.app_data;
using Installer_MitaTra.UC;
using Xunit;

namespace VoiceNet.Tests
{
    /// <summary>
    /// Installer tests: the installer's static state as at start, its desktop in the test folder,
    /// the install folder "install" below it.
    /// </summary>
    public class installer_tests : test_folder
    {
        /// <summary>
        /// Saved at construction so Dispose can restore both variables; a test that changes them,
        /// as the x86 test does, leaves nothing behind.
        /// </summary>
        private readonly string old_architecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
        private readonly string old_desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
        /// <summary>
        /// Folder the desktop variable points at; shortcut() reads the link file from here.
        /// </summary>
        private readonly string desktop;
        /// <summary>
        /// The client folder the installer is expected to create, "Fox-Talk" below the "install"
        /// folder that the tests set as install path.
        /// </summary>
        private readonly string client;

        public installer_tests()
        {
            // Invoking the type initializer runs global_data's static initialisation again, so
            // values an earlier test set, such as accept_agb_public or progress_count_public,
            // start over for each test.
            typeof(global_data).TypeInitializer.Invoke(null, null);
            desktop = Path.Combine(folder, "Desktop");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // The x86 test changes this value between two screens and gets a different checkbox
            // state, so each uc_installation reads the architecture when it is constructed.
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "AMD64");
            client = Path.Combine(folder, "install", "Fox-Talk");
        }

        public override void Dispose()
        {
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", old_architecture);
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", old_desktop);
            base.Dispose();
        }

        private static void run_worker(uc_installation screen)
        {
            // Calling the DoWork handler directly runs the whole installation on the test thread
            // and returns only when it is done. No background thread starts and no completed event
            // is raised.
            screen.GetType().GetMethod("backgroundWorker_installation_DoWork", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { screen, new DoWorkEventArgs(null) });
        }

        /// <summary>Clicks install and waits for the worker, as the screen's timer would.</summary>
        private static void install_and_wait(uc_installation screen)
        {
            // The click starts the real BackgroundWorker, so the test must wait for IsBusy to
            // clear before looking at any results.
            call(screen, "button_install_Click");
            var worker = field<BackgroundWorker>(screen, "backgroundWorker_installation");
            wait(() => !worker.IsBusy);
            // One tick copies the finished worker's state into the screen, which moves on to the
            // next control or offers a retry.
            call(screen, "timer_current_state_Tick");
        }

        private string shortcut()
        {
            // Read as text because the asserts look for "TargetPath=" and "IconLocation=" entries
            // in the link file.
            return File.ReadAllText(Path.Combine(desktop, "Fox-Talk.lnk"));
        }

        [Fact]
        public void worker_writes_every_file_and_the_desktop_shortcut()
        {
            // Terms accepted and install path set, as the main form would leave them before
            // showing this screen.
            global_data.accept_agb_public = true;
            global_data.install_path_public = Path.Combine(folder, "install");
            using (var screen = new uc_installation())
            {
                run_worker(screen);
                Assert.False(global_data.installation_failed_public);
                Assert.Equal(100, global_data.progress_count_public);

                // Only file names are compared, so the absolute test folder path stays out of the
                // expected list.
                string[] files = Array.ConvertAll(Directory.GetFiles(client), f => Path.GetFileName(f));
                // Ordinal sort puts capitals first, so "Fox_Talk_Client_x86.exe" ('F' is 70) comes
                // before "fox_talk_icon.ico" ('f' is 102) in the expected array.
                Array.Sort(files, StringComparer.Ordinal);
                Assert.Equal(new[] { "Client_manual.pdf", "Fox_Talk_Client_x64.exe", "Fox_Talk_Client_x86.exe", "fox_talk_icon.ico", "voice_manager32.dll", "voice_manager64.dll" }, files);
                // Both installed client executables must be byte for byte the client assembly that
                // the test project references.
                byte[] client_exe = File.ReadAllBytes(typeof(Voice_Net_windows.Program).Assembly.Location);
                Assert.Equal(client_exe, File.ReadAllBytes(Path.Combine(client, "Fox_Talk_Client_x64.exe")));
                Assert.Equal(client_exe, File.ReadAllBytes(Path.Combine(client, "Fox_Talk_Client_x86.exe")));
                // The 32-bit library is expected to begin with the four ELF magic bytes.
                Assert.Equal("\u007fELF", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(Path.Combine(client, "voice_manager32.dll")), 0, 4));
                Assert.Equal(4, Directory.GetFiles(Path.Combine(client, "soundbackends")).Length);
                Assert.Equal(3, Directory.GetFiles(Path.Combine(client, "sounds")).Length);
                Assert.True(Directory.Exists(Path.Combine(client, "SMS_ARCHIV")));
                // The link targets are built with backslashes after the install path, whatever the
                // platform's separator is.
                Assert.Contains("TargetPath=" + global_data.install_path_public + "\\Fox-Talk\\Fox_Talk_Client_x64.exe", shortcut());
                Assert.Contains("IconLocation=" + global_data.install_path_public + "\\Fox-Talk\\fox_talk_icon.ico", shortcut());

                // DoWork ran outside the timer, so one tick is needed before the screen reports
                // that it is done (active_user_control_public 3).
                call(screen, "timer_current_state_Tick");
                Assert.Equal(3, global_data.active_user_control_public);
            }
        }

        [Fact]
        public void failing_install_offers_retry_and_the_retry_succeeds()
        {
            global_data.accept_agb_public = true;
            // The install path below points at no_folder, which the log asserts expect the
            // installer to fail to create.
            File.WriteAllText("no_folder", "");
            global_data.install_path_public = Path.Combine(folder, "no_folder");
            using (var screen = new uc_installation())
            {
                install_and_wait(screen);
                var button = field<Button>(screen, "button_install");
                // After a failure the install button becomes a retry button, and it stays disabled
                // at this point.
                Assert.Equal("Retry Installation", button.Text);
                Assert.False(button.Enabled);
                Assert.Equal(0, global_data.active_user_control_public);
                // The error lines only reach the log box on this second tick.
                call(screen, "timer_current_state_Tick");
                Assert.Contains("ERROR: App-Folder creation failed!", field<RichTextBox>(screen, "richTextBox_log").Text);
                Assert.Contains("ERROR: The Installation has failed", field<RichTextBox>(screen, "richTextBox_log").Text);

                // The same screen retries with a valid path; the retry is expected to reach
                // control 3 and write the client.
                global_data.install_path_public = Path.Combine(folder, "install");
                install_and_wait(screen);
                Assert.Equal(3, global_data.active_user_control_public);
                Assert.True(File.Exists(Path.Combine(client, "Fox_Talk_Client_x64.exe")));
            }
        }

        /// <summary>Holds what the worker posts back at its end, as a UI thread that is still busy would.</summary>
        private class held_back : SynchronizationContext
        {
            /// <summary>
            /// Callbacks are kept in the order they were posted, so posted[0] is the first one the
            /// worker sent.
            /// </summary>
            public readonly List<Action> posted = new List<Action>();

            public override void Post(SendOrPostCallback callback, object state)
            {
                // Queuing instead of running keeps the worker's completion from taking effect, and
                // the worker stays busy until the test runs the callback.
                posted.Add(() => callback(state));
            }
        }

        [Fact]
        public void a_folder_chosen_while_the_installation_runs_leaves_path_and_button_alone()
        {
            global_data.accept_agb_public = true;
            string path = global_data.install_path_public = Path.Combine(folder, "install");
            var context = new held_back();
            using (var screen = new uc_installation())
            using (var answer_ok = new System.Windows.Forms.Timer { Interval = 1, Enabled = true })
            {
                // Set before the click, so the worker started by the click posts its completion to
                // this context.
                SynchronizationContext.SetSynchronizationContext(context);
                call(screen, "button_install_Click");
                var worker = field<BackgroundWorker>(screen, "backgroundWorker_installation");
                // Any form the folder button opens modally closes with OK on the next tick,
                // because this timer keeps ticking inside that form's message loop.
                answer_ok.Tick += (s, e) => { if (Application.OpenForms.Count > 0) Application.OpenForms[0].DialogResult = DialogResult.OK; };
                call(screen, "button_slect_path_Click");
                // The worker is still busy, yet the chosen folder must neither replace the install
                // path nor enable the install button.
                Assert.True(worker.IsBusy);
                Assert.False(field<Button>(screen, "button_install").Enabled);
                Assert.Equal(path, global_data.install_path_public);

                wait(() => context.posted.Count > 0);
                // Running the held completion is what clears IsBusy.
                context.posted[0]();
                Assert.False(worker.IsBusy);
            }
            // The context was set on the test thread itself, so it is cleared after the screen is
            // disposed.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        [Fact]
        public void without_amd64_only_the_x86_client_is_installed()
        {
            using (var screen = new uc_installation())
            {
                // Under the constructor's AMD64 the x64 checkbox is available.
                Assert.True(field<CheckBox>(screen, "checkBox_mitatra").Enabled);
                Assert.True(global_data.system_is_x64_public);
            }

            // With "x86" the next screen disables and unticks the x64 checkbox, so the worker
            // writes only the x86 client, and the shortcut points to it.
            Environment.SetEnvironmentVariable("PROCESSOR_ARCHITECTURE", "x86");
            global_data.install_path_public = Path.Combine(folder, "install");
            using (var screen = new uc_installation())
            {
                var x64 = field<CheckBox>(screen, "checkBox_mitatra");
                Assert.False(x64.Enabled);
                Assert.False(x64.Checked);
                run_worker(screen);
                Assert.False(File.Exists(Path.Combine(client, "Fox_Talk_Client_x64.exe")));
                Assert.True(File.Exists(Path.Combine(client, "Fox_Talk_Client_x86.exe")));
                Assert.Contains("Fox_Talk_Client_x86.exe", shortcut());
            }
        }

        [Fact]
        public void installation_screen_opens_only_with_the_terms_accepted()
        {
            using (var form = new Installer_MitaTra.forms.main_form())
            {
                form.Show();
                // Private handler for the terms dialog's answer; invoking it supplies the answer
                // without showing a dialog.
                var answer_terms = form.GetType().GetMethod("answer_terms", BindingFlags.NonPublic | BindingFlags.Instance);
                Assert.True(field<Control>(form, "uc_intro_main").Visible);

                call(field<Control>(form, "uc_intro_main"), "button_next_Click");
                // With No, the next tick leaves the terms unaccepted and the intro screen showing.
                answer_terms.Invoke(form, new object[] { DialogResult.No });
                call(form, "timer_main_Tick");
                Assert.False(global_data.accept_agb_public);
                Assert.True(field<Control>(form, "uc_intro_main").Visible);
                Assert.False(field<Control>(form, "uc_installation_main").Visible);

                call(field<Control>(form, "uc_intro_main"), "button_next_Click");
                answer_terms.Invoke(form, new object[] { DialogResult.Yes });
                call(form, "timer_main_Tick");
                Assert.True(global_data.accept_agb_public);
                Assert.True(field<Control>(form, "uc_installation_main").Visible);

                // Setting the shared state directly shows that the main timer alone switches to
                // the finished screen when the value is 3.
                global_data.active_user_control_public = 3;
                call(form, "timer_main_Tick");
                Assert.True(field<Control>(form, "uc_finished_main").Visible);
            }
        }
    }
}
