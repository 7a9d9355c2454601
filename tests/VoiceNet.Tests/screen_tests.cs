/*
 * Drives four screens by calling their private timer and click handlers through reflection and
 * reading their private controls. The tests check how each screen reacts to the refresh flags in
 * optival_data and what it writes to global_data and to files. A screen acts on its flag only when
 * its tick handler is called, so each test sets a flag, calls the tick and then checks that the
 * flag was reset. Screens made with open are disposed after each test, before the base class
 * restores the working folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;
using Voice_Net_windows.user_controlls;
using Xunit;

namespace VoiceNet.Tests
{
    /// <summary>The call log, options, add contact and message overview screens, driven through their handlers.</summary>
    public class screen_tests : test_folder
    {
        /// <summary>
        /// Holds every screen opened in the current test until Dispose.
        /// </summary>
        private readonly List<Control> screens = new List<Control>();

        /// <summary>A screen that is disposed with the test, so its timers take no later test's flags.</summary>
        private T open<T>() where T : Control, new()
        {
            var screen = new T();
            screens.Add(screen);
            return screen;
        }

        public override void Dispose()
        {
            // The screens are disposed before the base resets the folder, so their timers stop
            // while this test's state is still in place.
            screens.ForEach(s => s.Dispose());
            base.Dispose();
        }

        [Fact]
        public void call_log_lists_the_calls_on_its_refresh_flag_and_keeps_its_badge()
        {
            var screen = open<uc_protokoll>();
            global_data.call_chronic_cache_public.Add("Calling: 200");
            global_data.call_chronic_cache_public.Add("Incomming-Call: 300");
            // The log list is filled only while this flag is set, and the tick clears it.
            optival_data.refesh_protokoll_form_public = true;
            call(screen, "timer_refresh_Tick");
            Assert.False(optival_data.refesh_protokoll_form_public);
            Assert.Equal(new[] { "Calling: 200", "Incomming-Call: 300" }, field<ListBox>(screen, "listBox_protokoll").Items.Cast<string>());

            // Two unread messages and the new-message flag make the next tick show "2" on the
            // badge.
            global_data.message_counter_public = 2;
            global_data.new_unread_message_public = true;
            call(screen, "timer_events_Tick");
            Assert.Equal("2", field<Button>(screen, "btn_converenz").Text);

            // The click switches to screen 9, asks the overview to refresh and sets the counter to
            // 0, so the next tick leaves the badge empty.
            call(screen, "btn_converenz_Click");
            Assert.Equal(9, optival_data.active_user_control_public);
            Assert.True(optival_data.refesh_overview_message_form_public);
            Assert.Equal(0, global_data.message_counter_public);
            call(screen, "timer_events_Tick");
            Assert.Equal("", field<Button>(screen, "btn_converenz").Text);
        }

        [Fact]
        public void options_show_the_settings_and_save_them_to_globals_and_file()
        {
            var screen = open<uc_options>();
            // With no settings file, the tick fills the fields from the defaults, which give
            // message port 9553.
            optival_data.refesh_options_form_public = true;
            call(screen, "timer_refresh_Tick");
            Assert.False(optival_data.refesh_options_form_public);
            Assert.Equal("9553", field<RichTextBox>(screen, "rtb_message_port").Text);

            field<RichTextBox>(screen, "rtb_server_address").Text = "10.0.0.5";
            field<RichTextBox>(screen, "rtb_message_port").Text = "9600";
            // When options_active is not set, saving from screen 7 goes back to screen 0; when it
            // is set, saving goes to screen 1.
            optival_data.active_user_control_public = 7;
            call(screen, "button_save_Click");
            Assert.Equal(0, optival_data.active_user_control_public);
            Assert.Equal(9600, global_data.message_port_public);
            // Only the edited address and message port differ from the default lines.
            Assert.Equal(new[] { "10.0.0.5", "9550", "9551", "9552", "00000", "9600" }, File.ReadAllLines("o_conf.data"));

            // Reloading must bring back 9600, which shows that the value came from the file and
            // not from memory.
            global_data.message_port_public = 1;
            functions.load_online_settings();
            Assert.Equal(9600, global_data.message_port_public);

            optival_data.options_active_public = true;
            call(screen, "button_save_Click");
            Assert.Equal(1, optival_data.active_user_control_public);
        }

        [Fact]
        public void add_contact_saves_number_name_and_mark_and_cancel_adds_nothing()
        {
            var screen = open<uc_add_contact>();
            field<RichTextBox>(screen, "rtb_number").Text = "200";
            field<RichTextBox>(screen, "rtb_name").Text = "Bob";
            // The box is not touched before Carl is saved, yet Carl gets mark 0, so each save is
            // expected to clear it.
            field<CheckBox>(screen, "checkBox_favorite").Checked = true;
            call(screen, "button_save_Click");
            field<RichTextBox>(screen, "rtb_number").Text = "300";
            field<RichTextBox>(screen, "rtb_name").Text = "Carl";
            call(screen, "button_save_Click");

            Assert.Equal(4, optival_data.active_user_control_public);
            Assert.True(optival_data.refesh_contacts_form_public);
            // The file ends with an END-LINE line after the contacts.
            Assert.Equal(new[] { "200|Bob|1", "300|Carl|0", "END-LINE" }, File.ReadAllLines("user_data.contacts"));
            functions.load_user_contacts();
            Assert.Equal(new[] { "300", "Carl", "0" }, global_data.contact_data_public[1]);

            // Cancel returns to screen 4 from any screen and leaves both the list and the file
            // unchanged, even with a number typed in.
            optival_data.active_user_control_public = 8;
            field<RichTextBox>(screen, "rtb_number").Text = "400";
            call(screen, "button_cancel_Click");
            Assert.Equal(4, optival_data.active_user_control_public);
            Assert.Equal(2, global_data.contact_data_public.Count);
            Assert.Equal(new[] { "200|Bob|1", "300|Carl|0", "END-LINE" }, File.ReadAllLines("user_data.contacts"));
        }

        [Fact]
        public void message_overview_lists_only_new_message_without_archive_then_conversations_and_opens_one()
        {
            var screen = open<uc_message_overview>();
            var list = field<ListBox>(screen, "listBox_messages");
            // Without an archive folder, the overview lists only the "-New Message-" entry.
            optival_data.refesh_overview_message_form_public = true;
            call(screen, "timer_refresh_Tick");
            Assert.False(optival_data.refesh_overview_message_form_public);
            Assert.Equal(new[] { "-New Message-" }, list.Items.Cast<string>());

            functions.save_message("200", "hello", true);
            optival_data.refesh_overview_message_form_public = true;
            call(screen, "timer_refresh_Tick");
            Assert.Equal(new[] { "-New Message-", "200" }, list.Items.Cast<string>());

            // Index 1 is the conversation "200"; index 0 is the new-message entry.
            list.SelectedIndex = 1;
            call(screen, "button_open_Click");
            Assert.Equal("200", optival_data.active_message_id_public);
            Assert.True(optival_data.refesh_messages_form_public);
            Assert.Equal(10, optival_data.active_user_control_public);
            // The reading screen loads the conversation named by active_message_id_public, which
            // the open click set.
            var read = open<uc_read_messages>();
            call(read, "timer_refresh_content_Tick");
            Assert.Contains("hello", field<RichTextBox>(read, "rtb_protokoll").Text);

            // The dial button switches to screen 1.
            call(screen, "btn_dial_Click");
            Assert.Equal(1, optival_data.active_user_control_public);
        }
    }
}
