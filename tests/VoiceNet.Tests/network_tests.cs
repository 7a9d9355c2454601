/*
 * Starts the server program under mono with a users file, a loopback address and three ports, and
 * writes the client's config and contacts files. It then builds the client's main form the way
 * Program does, on the test thread. Tests press the client's private button handlers and wait on
 * its screens, its event log and the server's printed lines. The other side is played by plain
 * TcpClient peers that send "<|!|>"-terminated requests. The server's standard input carries
 * "number command" lines to the client. Dispose switches the network off, lets every form worker
 * finish, closes the peers and kills the server.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Voice_Net_windows;
using Voice_Net_windows.app_classes;
using Voice_Net_windows.user_controlls;
using Xunit;

namespace VoiceNet.Tests
{
    /// <summary>
    /// The client started as Program starts it, against the server stand-in, and driven through
    /// its screens while the form's own timers and workers run. The other party (200) is a plain
    /// TCP peer speaking the protocol.
    /// </summary>
    public class network_tests : test_folder
    {
        private readonly Process server;
        /// <summary>
        /// Filled from the server's output thread and read by the test thread, hence the concurrent
        /// queue.
        /// </summary>
        private readonly ConcurrentQueue<string> server_log = new ConcurrentQueue<string>();
        private Voice_Net_windows.forms.main_form form;
        /// <summary>
        /// Every peer is closed in Dispose.
        /// </summary>
        private readonly List<TcpClient> peers = new List<TcpClient>();

        public network_tests()
        {
            // Accounts as number#password; peer_login sends the same number#password form.
            File.WriteAllText("users.txt", "100#pw1\n200#pw2\n300#pw3\n");
            File.WriteAllText("o_conf.data", "127.0.0.1\n9850\n9851\n9852\n00000\n9853\n");
            // Contacts as number|name|flag ending with END-LINE; the favourites test lists only
            // Bob, so the flag 1 marks a favourite.
            File.WriteAllText("user_data.contacts", "200|Bob|1\r\n300|Carl|0\r\nEND-LINE\r\n");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "voice_net_server.exe");
            // Standard input is redirected so operator_sends can write to the server; standard
            // output feeds server_log.
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" users.txt 127.0.0.1 9851 9852 9853") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // Data is null when the output stream ends, and that is stored as an empty line.
            server.OutputDataReceived += (s, e) => server_log.Enqueue(e.Data ?? "");
            server.BeginOutputReadLine();
            // a failed connect would open a message box: wait until the stand-in listens
            for (int i = 0; i < 100 && !listens(9853); i++) Thread.Sleep(50);
        }

        /// <summary>
        /// Starts the client as Program does, on the test's own thread: the form's timers tick only
        /// on the thread that runs them, and xunit may construct the test on another.
        /// </summary>
        private void start()
        {
            // As under Application.Run: the form's workers report to this thread, not to xunit's
            // context, which would wait for the network workers to end before disposing the test.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Load the start data first, as Program does; the form's constructor runs after it.
            Program.load_start_data();
            form = new Voice_Net_windows.forms.main_form();
            form.Show();
        }

        private static bool listens(int port)
        {
            // A successful connect proves the port listens and is closed at once; a refused one
            // throws SocketException.
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { return false; }
        }

        public override void Dispose()
        {
            // the form's workers end once the network is switched off, as on closing the window
            global_data.activate_network_communication_public = false;
            // A test that never called start has no form, and then only the peers and the server
            // remain to clean up.
            if (form != null)
            {
                // Reflection collects each BackgroundWorker field of the form and of its direct
                // child controls.
                var workers = form.Controls.Cast<Control>().Concat(new[] { form }).SelectMany(c => c.GetType()
                    .GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(BackgroundWorker))
                    .Select(f => (BackgroundWorker)f.GetValue(c))).ToList();
                // A worker only stops being busy once its completion runs on this thread's
                // context, so the form has to be pumped while the test waits.
                pump(() => workers.All(w => !w.IsBusy));
                form.Dispose();
            }
            peers.ForEach(p => p.Close());
            // Killing the server also drops the client's remaining connections before the base
            // class cleans the folder.
            server.Kill();
            server.WaitForExit();
            base.Dispose();
        }

        private T screen<T>(string name)
        {
            return field<T>(form, name);
        }

        private bool shows(string name)
        {
            return screen<Control>(name).Visible;
        }

        /// <summary>Waits until the server stand-in has printed this message (or one starting so) as received, so often.</summary>
        private void server_got(string message, int times = 1)
        {
            // The server prints each received request after "] <- ", so counting those lines tells
            // whether the nth copy has arrived; for example, the second BLOCK_CALL check passes
            // only with two such lines.
            wait(() => server_log.Count(l => l.Contains("] <- " + message)) >= times);
        }

        private void operator_sends(string line)
        {
            // The server forwards each "number text" line to that client; "100 GET_APP_VERSION"
            // makes client 100 answer with its version.
            server.StandardInput.WriteLine(line);
            server.StandardInput.Flush();
        }

        private void log_in(string password)
        {
            // log_in works whether or not the test has started the client, so a refused login can
            // be followed by logged_in on the same form.
            if (form == null) start();
            var login = screen<uc_login>("uc_login_main");
            field<RichTextBox>(login, "rtb_tel_number").Text = "100";
            field<TextBox>(login, "rtb_password").Text = password;
            call(login, "button_join_Click");
        }

        /// <summary>Logged in as 100, with the command, message and voice clients running.</summary>
        private void logged_in()
        {
            log_in("pw1");
            // Each wait covers one connection: the command login reaching the server, the message
            // connection bound to 100, and the client's own event log reporting that creation
            // succeeded.
            server_got("ACTIVE_TELNUM_#100");
            wait(() => server_log.Any(l => l.EndsWith("message connection bound to 100")));
            wait(() => global_data.command_and_event_log_public.Contains("Successfully created"));
        }

        private bool event_log_has(string text)
        {
            return global_data.command_and_event_log_public.Contains(text);
        }

        /// <summary>Presses the dial pad's digit keys.</summary>
        private void press_keys(string digits)
        {
            // The handler name is built per digit, so '2' calls btn_num_02_Click.
            foreach (char digit in digits) call(screen<uc_dial>("uc_dial_main"), "btn_num_0" + digit + "_Click");
        }

        /// <summary>One request, one answer, as the client speaks it.</summary>
        private static string ask(TcpClient peer, string message)
        {
            // Every request ends with the "<|!|>" terminator; an empty message sends just the
            // terminator, which ask_until uses to poll.
            byte[] data = Encoding.ASCII.GetBytes(message + "<|!|>");
            peer.GetStream().Write(data, 0, data.Length);
            byte[] buffer = new byte[10000];
            // A single read of up to 10000 bytes is taken as the whole answer.
            int count = peer.GetStream().Read(buffer, 0, buffer.Length);
            string answer = Encoding.ASCII.GetString(buffer, 0, count);
            // Only the text before the first terminator is returned; anything after it in the same
            // read is dropped.
            return answer.Substring(0, answer.IndexOf("<|!|>"));
        }

        /// <summary>Asks until the wanted answer comes, running the client's form meanwhile.</summary>
        private static string ask_until(TcpClient peer, string message, string wanted)
        {
            string answer = ask(peer, message);
            // Each round polls with an empty request until an answer contains the wanted text,
            // while the pump keeps the client's form running.
            pump(() => (answer = answer.Contains(wanted) ? answer : ask(peer, "")).Contains(wanted));
            Assert.Contains(wanted, answer);
            return answer;
        }

        /// <summary>A peer logged in on the command port (or, with the message port, on that one).</summary>
        private TcpClient peer_login(string number, string password, int port = 9851)
        {
            // The account port checks number#password and must answer "11111" before the peer
            // connects to the real port.
            var account = new TcpClient("127.0.0.1", 9852);
            Assert.Equal("11111", ask(account, number + "#" + password));
            account.Close();
            var peer = new TcpClient("127.0.0.1", port);
            peers.Add(peer);
            // Only the command port needs the ACTIVE_TELNUM_ registration; a peer on the message
            // port is just connected.
            if (port == 9851) ask(peer, "ACTIVE_TELNUM_#" + number);
            return peer;
        }

        [Fact]
        public void login_refused_shows_the_warning_and_a_second_try_opens_the_dial_pad_with_all_clients()
        {
            start();
            var login = screen<uc_login>("uc_login_main");
            var password = field<TextBox>(login, "rtb_password");
            // The password box masks its input and starts empty.
            Assert.True(password.UseSystemPasswordChar);
            Assert.Equal("", password.Text);
            log_in("wrong");
            // A refused password shows the warning and leaves the login usable.
            wait(() => field<Label>(login, "label_warning").Visible);
            Assert.True(field<Button>(login, "button_join").Enabled);
            Assert.True(field<Button>(login, "btn_favorite").Enabled);
            Assert.True(login.Visible);

            logged_in();
            wait(() => shows("uc_dial_main"));
            Assert.False(login.Visible);
            Assert.True(event_log_has("Client lib initialized and running"));
            // The client sends its identifiers once the login succeeds.
            server_got("100#_CLIENT_MAC_ID_#");
            // the voice library's one client id, a number below 65536
            Assert.Matches("(?m)<- 100#_CLIENT_ONLINE_VOICE_ID_#[1-9][0-9]{0,4}$", string.Join("\n", server_log));
        }

        [Fact]
        public void keypad_digits_backspace_and_call_open_the_call_screen_log_the_call_and_send_it()
        {
            logged_in();
            peer_login("200", "pw2");
            var dial = screen<uc_dial>("uc_dial_main");
            // With "2009" entered, the red button removes the last digit, leaving "200" in the log
            // box.
            press_keys("2009");
            call(dial, "button_red_call_Click");
            Assert.Equal("200", field<RichTextBox>(dial, "rtb_log").Text);
            call(dial, "button_green_call_Click");

            var call_screen = screen<uc_call_controll>("uc_call_controll_main");
            wait(() => call_screen.Visible && field<Label>(call_screen, "label_calling_number_value").Text == "200");
            Assert.Equal("Calling to ", field<Label>(call_screen, "label_calling_titel").Text);
            // The dialled number is also appended to the call chronicle as "Calling: 200".
            Assert.Equal("Calling: 200", global_data.call_chronic_cache_public.Last());
            server_got("100#_CALLS_TO_#200");
        }

        [Fact]
        public void incoming_call_accepted_on_the_call_screen_runs_the_timer_and_hanging_up_here_ends_it_on_both_sides()
        {
            logged_in();
            TcpClient peer = peer_login("200", "pw2");
            // A CALLS_TO from the peer opens the call screen on the client as an incoming call.
            ask(peer, "200#_CALLS_TO_#100");
            var call_screen = screen<uc_call_controll>("uc_call_controll_main");
            var title = field<Label>(call_screen, "label_calling_titel");
            wait(() => call_screen.Visible && title.Text == "Incomming Call from");
            Assert.Equal("200", field<Label>(call_screen, "label_calling_number_value").Text);

            call(call_screen, "button_green_call_Click");
            server_got("100#_ACCEPT_CALL_#200");
            // The server reports the created call to the peer after the client's accept, and the
            // call screen's title then becomes a running timer.
            ask_until(peer, "", "CALL_CREATED");
            wait(() => title.Text.StartsWith("CALL-Time: 0 h 0 min "));

            call(call_screen, "button_red_call_Click");
            ask_until(peer, "", "TERMINATED_CALL");
            // only the server's TERMINATED_CALL ends the call on this side too
            wait(() => shows("uc_dial_main") && !optival_data.call_created_public);
        }

        [Fact]
        public void rejecting_or_giving_up_a_call_sends_block_and_a_call_rejected_there_returns_to_the_dial_pad()
        {
            logged_in();
            TcpClient peer = peer_login("200", "pw2");
            var dial = screen<uc_dial>("uc_dial_main");
            var call_screen = screen<uc_call_controll>("uc_call_controll_main");

            // First case: the client rejects an incoming call, which is sent as BLOCK_CALL.
            ask(peer, "200#_CALLS_TO_#100");
            wait(() => call_screen.Visible);
            call(call_screen, "button_red_call_Click");
            server_got("100#_BLOCK_CALL_#200");
            ask_until(peer, "", "CALL_BLOCKED");

            wait(() => dial.Visible);
            // Second case: the client calls and gives up before the peer answers, which also sends
            // BLOCK_CALL.
            press_keys("200");
            call(dial, "button_green_call_Click");
            ask_until(peer, "", "INCOMMING_CALL_FROM_#100");
            wait(() => call_screen.Visible);
            call(call_screen, "button_red_call_Click");
            server_got("100#_BLOCK_CALL_#200", 2);
            ask_until(peer, "", "CALL_BLOCKED");

            wait(() => dial.Visible);
            press_keys("200");
            call(dial, "button_green_call_Click");
            ask_until(peer, "", "INCOMMING_CALL_FROM_#100");
            wait(() => call_screen.Visible);
            // Third case: the peer blocks the client's call, and the client logs CALL_BLOCKED and
            // goes back to the dial pad.
            ask(peer, "200#_BLOCK_CALL_#100");
            wait(() => event_log_has("CALL_BLOCKED") && dial.Visible);
        }

        [Fact]
        public void calls_to_an_unknown_an_offline_or_a_busy_number_return_to_the_dial_pad()
        {
            logged_in();
            var dial = screen<uc_dial>("uc_dial_main");
            // 999 is not in users.txt; 300 is an account that is not logged in yet.
            press_keys("999");
            call(dial, "button_green_call_Click");
            wait(() => event_log_has("CALLED_NUMBER_NO_EXIST") && optival_data.active_user_control_public == 1 && dial.Visible);

            press_keys("300");
            call(dial, "button_green_call_Click");
            wait(() => event_log_has("CALLED_NUMBER_NO_ONLINE") && optival_data.active_user_control_public == 1 && dial.Visible);

            peer_login("200", "pw2");
            // 300 calls 200 first, so the client's call to 200 finds it already in a call.
            ask(peer_login("300", "pw3"), "300#_CALLS_TO_#200");
            press_keys("200");
            call(dial, "button_green_call_Click");
            wait(() => event_log_has("CALLED_NUMBER_ALREADY_IN_CALL") && optival_data.active_user_control_public == 1 && dial.Visible);
        }

        [Fact]
        public void conference_calls_ticked_and_typed_numbers_and_an_incoming_group_call_is_accepted()
        {
            logged_in();
            TcpClient peer = peer_login("200", "pw2");
            var dial = screen<uc_dial>("uc_dial_main");
            // The server's "+++" line must reach the dial pad's log before the plus key is
            // pressed.
            operator_sends("100 +++");
            wait(() => field<RichTextBox>(dial, "rtb_log").Text.Contains("+++"));
            call(dial, "btn_num_plus_Click");

            var conference = screen<uc_converenz>("uc_converenz_main");
            var contacts = field<CheckedListBox>(conference, "clb_contacts");
            // Two entries, as in user_data.contacts; index 0 is 200.
            wait(() => conference.Visible && contacts.Items.Count == 2);
            contacts.SetItemChecked(0, true);
            call(conference, "button_add_contact_Click");
            field<RichTextBox>(conference, "rtb_new_number").Text = "300";
            call(conference, "button_add_contact_Click");
            // The ticked contact comes first and the typed number after it.
            Assert.Equal(new[] { "200", "300" }, field<ListBox>(conference, "listBox_target_numbers").Items.Cast<string>());
            call(conference, "button_call_Click");
            // A group call sends one GROUPCALLS_TO request per target.
            server_got("100#_GROUPCALLS_TO_#200");
            server_got("100#_GROUPCALLS_TO_#300");
            ask_until(peer, "", "INCOMMING_GROUPCALL_FROM_#100");

            // The peer blocks the outgoing group call, and then starts its own group call to the
            // client.
            ask(peer, "200#_BLOCK_CALL_#100");
            wait(() => event_log_has("CALL_BLOCKED"));
            ask(peer, "200#_GROUPCALLS_TO_#100");
            var call_screen = screen<uc_call_controll>("uc_call_controll_main");
            wait(() => call_screen.Visible && field<Label>(call_screen, "label_calling_titel").Text == "Incomming Group-Call from");
            call(call_screen, "button_green_call_Click");
            server_got("100#_ACCEPT_GROUPCALL_#200");
        }

        [Fact]
        public void contacts_are_listed_called_written_to_and_deleted()
        {
            logged_in();
            var dial = screen<uc_dial>("uc_dial_main");
            var contacts = screen<uc_contacts>("uc_contacts_main");
            var list = field<ListBox>(contacts, "listBox_contacts");
            call(dial, "btn_contacts_Click");
            wait(() => contacts.Visible && list.Items.Count == 2);
            Assert.Equal(new[] { "Bob", "Carl" }, list.Items.Cast<string>());

            // Index 1 is Carl (300), who is not logged in, so the call ends as not online.
            list.SelectedIndex = 1;
            call(contacts, "button_call_Click");
            server_got("100#_CALLS_TO_#300");
            wait(() => event_log_has("CALLED_NUMBER_NO_ONLINE") && dial.Visible);

            call(dial, "btn_contacts_Click");
            wait(() => contacts.Visible);
            list.SelectedIndex = 0;
            call(contacts, "button_message_Click");
            wait(() => shows("uc_read_messages_main"));
            // Writing to a contact makes that contact's number the active message partner.
            Assert.Equal("200", optival_data.active_message_id_public);

            call(screen<uc_read_messages>("uc_read_messages_main"), "btn_contacts_Click");
            wait(() => contacts.Visible);
            list.SelectedIndex = 0;
            call(contacts, "button_deleate_entry_Click");
            Assert.Equal(new[] { "Carl" }, list.Items.Cast<string>());
            // Deleting rewrites the contacts file with the remaining lines and the END-LINE
            // marker.
            Assert.Equal(new[] { "300|Carl|0", "END-LINE" }, File.ReadAllLines("user_data.contacts"));
        }

        [Fact]
        public void favourites_list_only_marked_contacts_call_one_and_unmark_it()
        {
            logged_in();
            var dial = screen<uc_dial>("uc_dial_main");
            var favourites = screen<uc_favorites>("uc_favorites_main");
            var list = field<ListBox>(favourites, "listBox_contacts");
            call(dial, "btn_favorite_Click");
            wait(() => favourites.Visible && list.Items.Count == 1);
            // Only Bob has the favourite flag, shown as "name / number".
            Assert.Equal("Bob / 200", list.Items[0]);

            list.SelectedIndex = 0;
            call(favourites, "button_call_Click");
            server_got("100#_CALLS_TO_#200");
            wait(() => event_log_has("CALLED_NUMBER_NO_ONLINE") && dial.Visible);

            call(dial, "btn_favorite_Click");
            wait(() => favourites.Visible);
            list.SelectedIndex = 0;
            call(favourites, "button_deleate_entry_Click");
            // Unmarking removes the entry from the favourites list.
            Assert.Empty(list.Items);
        }

        /// <summary>The colour of every character of the text's first such line, or Color.Empty when they differ.</summary>
        private static Color colour_of(RichTextBox box, string line)
        {
            int start = box.Text.IndexOf(line);
            // Each character is selected in turn to read its colour, so the box's selection
            // changes as a side effect.
            var colours = Enumerable.Range(start, line.Length).Select(i => { box.Select(i, 1); return box.SelectionColor.ToArgb(); }).Distinct().ToList();
            // One distinct ARGB value is returned as a colour; mixed colours give Color.Empty.
            return colours.Count == 1 ? Color.FromArgb(colours[0]) : Color.Empty;
        }

        [Fact]
        public void messages_are_written_from_the_contacts_received_coloured_by_sender_archived_and_counted()
        {
            logged_in();
            // The peer sits on the message port, where text from the client arrives.
            TcpClient peer = peer_login("200", "pw2", 9853);
            var dial = screen<uc_dial>("uc_dial_main");
            var contacts = screen<uc_contacts>("uc_contacts_main");
            call(dial, "btn_contacts_Click");
            wait(() => contacts.Visible && field<ListBox>(contacts, "listBox_contacts").Items.Count == 2);
            field<ListBox>(contacts, "listBox_contacts").SelectedIndex = 0;
            call(contacts, "button_message_Click");
            var read = screen<uc_read_messages>("uc_read_messages_main");
            wait(() => read.Visible);

            field<RichTextBox>(read, "richTextBox_send_text").Text = "Hi # ä";
            call(read, "button_add_contact_Click");
            // Characters in the sent text are escaped as the expected line shows before they leave
            // the client.
            Assert.Equal("INCOMMING_TEXT_FROM_#100#Hi +~rat%1~+ +~a%2~+", ask_until(peer, "", "INCOMMING_TEXT_FROM_#100"));
            var conversation = field<RichTextBox>(read, "rtb_protokoll");
            Assert.Contains("Hi # ä", conversation.Text);
            // Sent messages are archived in a file named after the partner's number.
            Assert.True(File.Exists(Path.Combine("SMS_ARCHIV", "200.mes")));

            // The peer's escaped text must appear in the conversation as "Grüße".
            ask(peer, "200#_SEND_TEXT_TO_#100#Gr+~u%2~++~s%1~+e");
            wait(() => conversation.Text.Contains("Grüße") && colour_of(conversation, "Grüße").ToArgb() == Color.Orange.ToArgb());
            string[] own = { conversation.Lines.First(l => l.StartsWith("100 - ")), "Hi # ä" };
            // The client's own header and text are SkyBlue and the partner's are Orange.
            Assert.All(own, l => Assert.Equal(Color.SkyBlue.ToArgb(), colour_of(conversation, l).ToArgb()));
            Assert.Equal(Color.Orange.ToArgb(), colour_of(conversation, conversation.Lines.First(l => l.StartsWith("200 - "))).ToArgb());
            // Messages that arrive while their conversation is open are not counted.
            Assert.Equal(0, global_data.message_counter_public);

            call(read, "btn_dial_Click");
            wait(() => dial.Visible);
            ask(peer, "200#_SEND_TEXT_TO_#100#again");
            // On the dial pad an incoming message raises the counter shown on the conference
            // button and is appended to the archive.
            wait(() => field<Button>(dial, "btn_converenz").Text == "1");
            Assert.EndsWith("again", File.ReadAllText(Path.Combine("SMS_ARCHIV", "200.mes")));
        }

        [Fact]
        public void server_requests_are_answered_and_a_forced_disconnect_shows_the_login()
        {
            logged_in();
            operator_sends("100 GET_APP_VERSION");
            // Each operator request gets one answer from the client; the MAC and voice id counts
            // are 2 because the login already sent one of each.
            server_got("100#_CLIENT_APP_VERSION_#0875");
            operator_sends("100 GET_MAC_ID");
            server_got("100#_CLIENT_MAC_ID_#", 2);
            operator_sends("100 GET_VOICE_SERVER_ID");
            server_got("100#_CLIENT_ONLINE_VOICE_ID_#", 2);

            // A forced disconnect brings back the login screen and switches the network off.
            operator_sends("100 FORCEDDISCONNECT_BY_SERVER");
            wait(() => shows("uc_login_main"));
            Assert.False(global_data.activate_network_communication_public);
        }

        [Fact]
        public void lines_from_the_server_show_in_the_dial_pads_event_log()
        {
            logged_in();
            operator_sends("100 Hello from the operator");
            // Any other operator line shows up as it is in the dial pad's log.
            wait(() => field<RichTextBox>(screen<uc_dial>("uc_dial_main"), "rtb_log").Text.Contains("Hello from the operator"));
        }
    }
}
