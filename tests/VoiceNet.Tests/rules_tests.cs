/*
 * Checks the client's static rules against files in a fresh working folder. Settings and version
 * files are rebuilt or kept, contacts survive a save and load, and server commands and messages
 * change the shared flags in global_data and optival_data. The outgoing queues shift, the three
 * TCP clients read answers that end in the <|!|> marker, and the message archive keeps to its
 * folder. Each test calls functions or a client and then reads the static state or files those
 * calls left behind. Within a test the order matters, because each step reads what the one before
 * it wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Voice_Net_windows.app_classes;
using Xunit;

namespace VoiceNet.Tests
{
    /// <summary>The rules that start, calls, messages and the voice library rest on.</summary>
    public class rules_tests : test_folder
    {
        [Fact]
        public void broken_settings_file_is_rebuilt_from_the_defaults()
        {
            // The second line is not a number, so loading cannot use the file as it stands; the
            // assertions expect the first line's address to be kept and every other line rewritten
            // to its default.
            File.WriteAllText("o_conf.data", "10.1.2.3\nnot a port\n");
            functions.load_online_settings();
            Assert.Equal(new[] { "10.1.2.3", "9550", "9551", "9552", "00000", "9553" }, File.ReadAllLines("o_conf.data"));
            Assert.Equal("10.1.2.3", global_data.online_ip_address_public);
        }

        [Fact]
        public void version_file_is_raised_when_older_and_kept_when_newer()
        {
            // 0700 is below the client's own 0875, so the file is overwritten; 0900 is above it
            // and is left alone.
            File.WriteAllText("app_info.data", "0700");
            functions.create_version_file();
            Assert.Equal("0875", File.ReadAllText("app_info.data"));

            File.WriteAllText("app_info.data", "0900");
            functions.create_version_file();
            Assert.Equal("0900", File.ReadAllText("app_info.data"));
        }

        [Fact]
        public void contacts_survive_a_save_and_load_and_a_bad_line_ends_loading()
        {
            // Contacts are held as number, name and mark arrays, and the save writes them as lines
            // joined with '|'.
            global_data.contact_data_public.Add(new[] { "100", "Alice", "1" });
            global_data.contact_data_public.Add(new[] { "200", "Bob", "0" });
            functions.save_user_contacts();
            functions.load_user_contacts();
            Assert.Equal(new[] { "100|Alice|1", "200|Bob|0" }, global_data.contact_data_public.Select(c => string.Join("|", c)));

            // The "broken" line has no '|' separators, so loading stops there; only the Alice line
            // before it is kept, and Bob is never read.
            File.WriteAllText("user_data.contacts", "100|Alice|1\nbroken\n200|Bob|0\nEND-LINE\n");
            functions.load_user_contacts();
            Assert.Single(global_data.contact_data_public);
        }

        [Fact]
        public void licence_file_is_refused_and_no_licence_mode_starts()
        {
            // Whatever the licence file holds, loading it throws, and the licence-mode flag stays
            // false.
            File.WriteAllText("VN_LIZENS.VNLZ", "anything");
            Assert.ThrowsAny<Exception>(() => functions.load_lizenz_file_and_log_in());
            Assert.False(global_data.use_lizenz_file_public);
        }

        [Fact]
        public void incoming_group_call_is_marked_and_a_block_clears_the_mark()
        {
            // The number after '#' becomes the call target and is written into the call log as
            // "Incomming-Group-Call: 300".
            functions.execute_command_from_server("INCOMMING_GROUPCALL_FROM_#300");
            Assert.True(global_data.active_groupcall_public);
            Assert.Equal("300", global_data.tel_num_target_public);
            Assert.Equal("Incomming-Group-Call: 300", global_data.call_chronic_cache_public.Single());
            Assert.True(optival_data.start_call_sound_public);

            // A block clears the group-call flag, switches to screen 1 and asks for the
            // end-of-call sound.
            functions.execute_command_from_server("CALL_BLOCKED");
            Assert.False(global_data.active_groupcall_public);
            Assert.Equal(1, optival_data.active_user_control_public);
            Assert.True(optival_data.end_call_sound_public);
        }

        [Fact]
        public void queues_are_first_in_first_out_and_drop_past_thirty()
        {
            // Thirty-one writes go into queues of thirty slots, so slot 29 holds the thirtieth
            // entry and the thirty-first has no slot.
            for (int i = 0; i < 31; i++)
            {
                functions.write_in_outcomming_cache("c" + i);
                functions.write_in_message_outcomming_cache("m" + i);
            }
            Assert.Equal("c29", global_data.online_server_command_cache_outcomming_public[29]);
            // Clearing drops slot 0 and moves every entry one slot forward, so c1 lands in slot 0
            // and the last slot is left empty.
            functions.clear_outcomming_cache();
            functions.clear_message_outcomming_cache();
            Assert.Equal("c1", global_data.online_server_command_cache_outcomming_public[0]);
            Assert.Equal("m1", global_data.online_server_message_cache_outcomming_public[0]);
            Assert.Equal("", global_data.online_server_command_cache_outcomming_public[29]);
            Assert.Equal("", global_data.online_server_message_cache_outcomming_public[29]);
        }

        [Fact]
        public void message_text_keeps_later_separators_and_one_without_text_is_refused()
        {
            // Everything after the second '#' is the message text, so a later '#' stays in it; the
            // first assertion expects the encoded token between a and b to be stored as '#'.
            functions.execute_message_from_server("INCOMMING_TEXT_FROM_#200#a+~rat%1~+b");
            functions.execute_message_from_server("INCOMMING_TEXT_FROM_#300#x#y");
            Assert.Equal(new[] { "200", "300" }, global_data.new_message_list_public);
            Assert.EndsWith("a#b", functions.load_messages("200"));
            Assert.EndsWith("x#y", functions.load_messages("300"));
            // The list starts with "-New Message-", and the archived numbers follow in no fixed
            // order, which is why they are sorted before comparing.
            var conversations = functions.get_all_message_communication();
            Assert.Equal("-New Message-", conversations[0]);
            Assert.Equal(new[] { "200", "300" }, conversations.Skip(1).OrderBy(n => n));

            // A message with a number but no text part is refused with an ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => functions.execute_message_from_server("INCOMMING_TEXT_FROM_#300"));
        }

        [Fact]
        public void clean_text_round_trips_the_table_characters()
        {
            // Umlauts, ß and both separators go in; encoding must remove '#' and '|', and decoding
            // must give back the whole string.
            string text = "ÄäÜüÖöß #|";
            string encoded = functions.clean_text(text, true);
            Assert.DoesNotContain("#", encoded);
            Assert.DoesNotContain("|", encoded);
            Assert.Equal(text, functions.clean_text(encoded, false));
        }

        /// <summary>Accepts the client's connection and answers in two pieces, the second a moment later.</summary>
        private static TcpClient answer_in_two_pieces(TcpListener listener, string first, string second)
        {
            // The first piece goes out at once and the second after 300 ms on another thread, so
            // the client's first read gets only part of the answer. The server side is returned so
            // the connection stays open.
            TcpClient server_side = listener.AcceptTcpClient();
            NetworkStream stream = server_side.GetStream();
            stream.Write(Encoding.ASCII.GetBytes(first), 0, first.Length);
            new Thread(() => { Thread.Sleep(300); stream.Write(Encoding.ASCII.GetBytes(second), 0, second.Length); }).Start();
            return server_side;
        }

        [Fact]
        public void answers_split_over_several_reads_are_read_whole_and_closed_clients_connect_again()
        {
            // Port 0 lets the system pick a free port, and all three clients are pointed at it, so
            // this one listener serves each connection in turn.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            global_data.online_ip_address_public = "127.0.0.1";
            global_data.login_port_public = global_data.command_port_public = global_data.message_port_public = port;

            account_client.start_client();
            // The answer is accepted only if "111" and "11<|!|>" are joined into one read that
            // ends at the marker.
            answer_in_two_pieces(listener, "111", "11<|!|>");
            account_client.get_data();
            Assert.True(account_client.account_data_accepted_public);

            // a login connection closed before the end marker is a refused login
            account_client.start_client();
            // "000" is sent and the socket is closed at once, with no marker.
            using (TcpClient server_side = listener.AcceptTcpClient()) server_side.GetStream().Write(Encoding.ASCII.GetBytes("000"), 0, 3);
            account_client.get_data();
            Assert.True(account_client.account_data_failed_public);

            command_client.start_client();
            // The split GET_APP_VERSION command must be read whole and answered by queuing the
            // version reply in slot 0.
            answer_in_two_pieces(listener, "GET_APP_", "VERSION<|!|>");
            command_client.get_data();
            Assert.Equal("123456#_CLIENT_APP_VERSION_#0875", global_data.online_server_command_cache_outcomming_public[0]);

            message_client.start_client();
            // The split falls inside the word, so the archive must hold "hello" whole.
            answer_in_two_pieces(listener, "INCOMMING_TEXT_FROM_#200#hel", "lo<|!|>");
            message_client.get_data();
            Assert.EndsWith("hello", functions.load_messages("200"));

            command_client.close_client();
            message_client.close_client();
            // a failed connect would wait in a message box
            var reconnect = new Thread(() => { command_client.start_client(); message_client.start_client(); }) { IsBackground = true };
            reconnect.Start();
            Assert.True(reconnect.Join(5000));
            Assert.True(command_client.clientSocket.Connected && message_client.clientSocket.Connected);
            listener.Stop();
        }

        [Fact]
        public void archive_accepts_a_number_and_rejects_paths_out_of_its_folder()
        {
            // A saved message goes to SMS_ARCHIV/<number>.mes in the working folder.
            functions.save_message("123", "hi", false);
            Assert.True(File.Exists(Path.Combine("SMS_ARCHIV", "123.mes")));
            // The "-New Message-" entry loads as a single space, and an unknown number gives an
            // error text instead of throwing.
            Assert.Equal(" ", functions.load_messages("-New Message-"));
            Assert.Equal("ERROR! FILE NOT FOUND!", functions.load_messages("999"));
            // A number that holds path parts, such as ".." or "/", throws for both saving and
            // loading.
            Assert.Throws<ArgumentException>(() => functions.save_message("../x", "hi", false));
            Assert.Throws<ArgumentException>(() => functions.load_messages("a/b"));
        }
    }
}
