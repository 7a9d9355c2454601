/*
 * Runs the start-up load in an empty folder that holds only a contacts file. It then checks the
 * settings and version files the load created and the contacts it read. Last, it checks that the
 * main form opens on the login screen and switches to the dial screen when its timer sees screen
 * 1.
 */
using System.IO;
using System.Windows.Forms;
using Voice_Net_windows;
using Voice_Net_windows.app_classes;
using Xunit;

namespace VoiceNet.Tests
{
    public class start_tests : test_folder
    {
        [Fact]
        public void start_creates_settings_and_version_loads_contacts_and_shows_login()
        {
            // The contact lines end in CRLF and are closed by END-LINE, as the save writes them.
            File.WriteAllText("user_data.contacts", "100|Alice|1\r\n200|Bob|0\r\nEND-LINE\r\n");

            Program.load_start_data();

            // With no settings file present, every line is written from the defaults, including
            // the loopback address.
            Assert.Equal(new[] { "127.0.0.1", "9550", "9551", "9552", "00000", "9553" }, File.ReadAllLines("o_conf.data"));
            Assert.Equal("0875", File.ReadAllText("app_info.data"));
            Assert.Equal(2, global_data.contact_data_public.Count);
            Assert.Equal(new[] { "200", "Bob", "0" }, global_data.contact_data_public[1]);

            using (var form = new Voice_Net_windows.forms.main_form())
            {
                form.Show();
                var login = field<Control>(form, "uc_login_main");
                Assert.True(login.Visible);
                Assert.False(field<Control>(form, "uc_dial_main").Visible);
                // The login label shows the default address loaded from the new settings file.
                Assert.Equal("CONNECTED TO SERVER 127.0.0.1", field<Label>(login, "label_connection_info").Text);

                // The main timer reads the active screen number, hides the login screen and shows
                // the dial screen.
                optival_data.active_user_control_public = 1;
                call(form, "timer_main_Tick");
                Assert.False(login.Visible);
                Assert.True(field<Control>(form, "uc_dial_main").Visible);
            }
        }
    }
}
