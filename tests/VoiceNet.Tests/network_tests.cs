using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Voice_Net_windows.app_classes;
using Xunit;

namespace VoiceNet.Tests
{
    /// <summary>
    /// The client's own network classes against the server stand-in; the other party (200) is a
    /// plain TCP peer speaking the protocol.
    /// </summary>
    public class network_tests : test_folder
    {
        private readonly Process server;

        public network_tests()
        {
            File.WriteAllText("users.txt", "100#pw1\n200#pw2\n");
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "voice_net_server.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" users.txt 127.0.0.1 9851 9852 9853") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            server.OutputDataReceived += (s, e) => { };
            server.BeginOutputReadLine();
            global_data.command_port_public = 9851;
            global_data.login_port_public = 9852;
            global_data.message_port_public = 9853;
            global_data.tel_num_public = "100";
            global_data.password_public = "pw1";
            // a failed connect would open a message box: wait until the stand-in listens
            for (int i = 0; i < 100 && !listens(9853); i++) Thread.Sleep(50);
        }

        private static bool listens(int port)
        {
            try { new TcpClient("127.0.0.1", port).Close(); return true; }
            catch (SocketException) { return false; }
        }

        public override void Dispose()
        {
            command_client.close_client();
            message_client.close_client();
            server.Kill();
            server.WaitForExit();
            base.Dispose();
        }

        /// <summary>One request, one answer, as the client speaks it.</summary>
        private static string ask(TcpClient peer, string message)
        {
            byte[] data = Encoding.ASCII.GetBytes(message + "<|!|>");
            peer.GetStream().Write(data, 0, data.Length);
            byte[] buffer = new byte[10000];
            int count = peer.GetStream().Read(buffer, 0, buffer.Length);
            string answer = Encoding.ASCII.GetString(buffer, 0, count);
            return answer.Substring(0, answer.IndexOf("<|!|>"));
        }

        private static string ask_until(TcpClient peer, string message, string wanted)
        {
            for (int i = 0; i < 200; i++)
            {
                string answer = ask(peer, i == 0 ? message : "");
                if (answer.Contains(wanted)) return answer;
                Thread.Sleep(10);
            }
            throw new TimeoutException(wanted);
        }

        private static TcpClient peer_login(string number, string password)
        {
            var account = new TcpClient("127.0.0.1", 9852);
            Assert.Equal("11111", ask(account, number + "#" + password));
            account.Close();
            return new TcpClient("127.0.0.1", 9851);
        }

        private static bool client_login()
        {
            account_client.start_client();
            account_client.send_data();
            account_client.get_data();
            return account_client.account_data_accepted_public;
        }

        /// <summary>The command loop of uc_dial, until the condition holds.</summary>
        private static void run_command_client(Func<bool> done)
        {
            for (int i = 0; i < 300; i++)
            {
                Thread.Sleep(10);
                command_client.send_data();
                command_client.get_data();
                if (done()) break;
            }
            Assert.True(done());
        }

        private static void start_command_client()
        {
            command_client.clientSocket = new TcpClient();
            command_client.start_client();
            functions.write_in_outcomming_cache("ACTIVE_TELNUM_#100");
        }

        [Fact]
        public void login_refused_then_accepted_on_a_second_try()
        {
            global_data.password_public = "wrong";
            Assert.False(client_login());
            Assert.True(account_client.account_data_failed_public);

            global_data.password_public = "pw1";
            Assert.True(client_login());
            Assert.False(account_client.account_data_failed_public);
        }

        [Fact]
        public void outgoing_call_is_answered_and_ended_by_the_other_side()
        {
            Assert.True(client_login());
            start_command_client();
            TcpClient peer = peer_login("200", "pw2");
            ask(peer, "ACTIVE_TELNUM_#200");
            run_command_client(() => true);

            functions.write_in_outcomming_cache("100#_CALLS_TO_#200");
            run_command_client(() => global_data.online_server_command_cache_outcomming_public[0] == "");
            ask_until(peer, "", "INCOMMING_CALL_FROM_#100");

            Assert.Equal("CALL_CREATED", ask_until(peer, "200#_ACCEPT_CALL_#100", "CALL_CREATED"));
            run_command_client(() => optival_data.call_created_public);
            Assert.True(global_data.active_call_public);

            ask(peer, "200#_TERMINATE_CALL_#100");
            run_command_client(() => !global_data.active_call_public);
            Assert.Equal(1, optival_data.active_user_control_public);
        }

        [Fact]
        public void incoming_call_shows_the_call_screen()
        {
            Assert.True(client_login());
            start_command_client();
            run_command_client(() => true);
            TcpClient peer = peer_login("200", "pw2");
            ask(peer, "ACTIVE_TELNUM_#200");

            ask(peer, "200#_CALLS_TO_#100");
            run_command_client(() => optival_data.incomming_call_public);
            Assert.Equal("200", global_data.tel_num_target_public);
            Assert.Equal(2, optival_data.active_user_control_public);
            Assert.Contains("Incomming-Call: 200", global_data.call_chronic_cache_public);
            Assert.Contains("INCOMMING_CALL_FROM_#200", global_data.command_and_event_log_public);
        }

        [Fact]
        public void text_messages_go_both_ways_and_are_archived()
        {
            Assert.True(client_login());
            message_client.clientSocket = new TcpClient();
            // the main form starts the message client and its loop once the login asks for it
            var form = new Voice_Net_windows.forms.main_form();
            global_data.activate_message_client_public = true;
            call(form, "timer_main_Tick");
            Assert.False(global_data.activate_message_client_public);
            for (int i = 0; i < 100 && !message_client.clientSocket.Connected; i++) Thread.Sleep(10);
            var account = new TcpClient("127.0.0.1", 9852);
            ask(account, "200#pw2");
            var peer_messages = new TcpClient("127.0.0.1", 9853);

            functions.write_in_message_outcomming_cache("100#_SEND_TEXT_TO_#200#" + functions.clean_text("Hi # ä", true));
            Assert.Equal("INCOMMING_TEXT_FROM_#100#Hi +~rat%1~+ +~a%2~+", ask_until(peer_messages, "", "INCOMMING_TEXT_FROM_#100"));

            ask(peer_messages, "200#_SEND_TEXT_TO_#100#Gr+~u%2~++~s%1~+e");
            for (int i = 0; i < 100 && global_data.message_counter_public == 0; i++) Thread.Sleep(10);
            Assert.Equal(1, global_data.message_counter_public);
            Assert.True(global_data.new_unread_message_public);
            Assert.True(optival_data.play_message_sound_public);
            Assert.EndsWith("Grüße", functions.load_messages("200"));
        }
    }
}
