/*
 * STAND-IN for the network's server, which cannot be had here. It answers only the protocol that
 * the client speaks in 001_VoiceNetwindows/src/app_classes/*_client.cs and
 * functions.execute_command_from_server (account, command and message ports, plus an operator
 * console on stdin) so the client can be run and tried; it is not the real server and adds
 * nothing to the protocol.
 *
 * mono voice_net_server.exe <user list file> [ip] [command_port login_port message_port]
 * User list file: one "number#password" per line. Defaults: 127.0.0.1, 9551, 9552, 9553.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace voice_net_server
{
    internal class connection
    {
        public TcpClient client;
        public string kind;     // "command" or "message"
        public string number = "";
    }

    internal static class server
    {
        const string marker = "<|!|>";

        static readonly object state_lock = new object();
        static Dictionary<string, string> users = new Dictionary<string, string>();
        static List<string> pending_logins = new List<string>();        // accepted, no message connection yet
        static Dictionary<string, connection> command_conns = new Dictionary<string, connection>();
        static Dictionary<string, connection> message_conns = new Dictionary<string, connection>();
        static Dictionary<string, Queue<string>> command_queues = new Dictionary<string, Queue<string>>();
        static Dictionary<string, Queue<string>> message_queues = new Dictionary<string, Queue<string>>();
        static Dictionary<string, string> call_state = new Dictionary<string, string>();    // "ringing" / "in_call"; absent = free
        static Dictionary<string, List<string>> conferences = new Dictionary<string, List<string>>(); // caller -> members
        static Dictionary<string, string> client_info = new Dictionary<string, string>();   // "number/field" -> value

        static int Main(string[] args)
        {
            if (args.Length != 1 && args.Length != 2 && args.Length != 5)
            {
                Console.Error.WriteLine("usage: mono voice_net_server.exe <user list file> [ip] [command_port login_port message_port]");
                return 2;
            }
            foreach (string raw_line in File.ReadAllLines(args[0]))
            {
                string line = raw_line.Trim();
                int pos = line.IndexOf('#');
                if (pos > 0) users[line.Substring(0, pos)] = line.Substring(pos + 1);
            }
            IPAddress ip = IPAddress.Parse(args.Length >= 2 ? args[1] : "127.0.0.1");
            int command_port = args.Length == 5 ? int.Parse(args[2]) : 9551;
            int login_port = args.Length == 5 ? int.Parse(args[3]) : 9552;
            int message_port = args.Length == 5 ? int.Parse(args[4]) : 9553;

            start_listener(ip, login_port, "account");
            start_listener(ip, command_port, "command");
            start_listener(ip, message_port, "message");
            print("voice_net_server STAND-IN: " + users.Count + " users; " + ip + " command " + command_port
                + ", login " + login_port + ", message " + message_port);

            // Operator console; stdin ending (EOF) only ends this thread, not the server.
            var console_thread = new Thread(operator_console);
            console_thread.IsBackground = true;
            console_thread.Start();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void print(string text)
        {
            lock (Console.Out)
            {
                Console.WriteLine(text);
                Console.Out.Flush();
            }
        }

        static void start_listener(IPAddress ip, int port, string kind)
        {
            var listener = new TcpListener(ip, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            var thread = new Thread(() =>
            {
                while (true)
                {
                    // Bound here, in the order the connections came in, not by the racing workers.
                    var conn = new connection { client = listener.AcceptTcpClient(), kind = kind };
                    if (kind == "message") bind_message_connection(conn);
                    var worker = new Thread(() => serve(conn));
                    worker.IsBackground = true;
                    worker.Start();
                }
            });
            thread.Start();
        }

        static void operator_console()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                int pos = line.IndexOf(' ');
                if (pos <= 0) { print("[operator] expected: <number> <text>"); continue; }
                string number = line.Substring(0, pos);
                string text = line.Substring(pos + 1);
                lock (state_lock) queue_for(command_queues, number, text);
                print("[operator] queued for " + number + ": " + text);
            }
            print("[operator] stdin closed; server keeps running");
        }

        static void queue_for(Dictionary<string, Queue<string>> queues, string number, string text)
        {
            if (!queues.ContainsKey(number)) queues[number] = new Queue<string>();
            queues[number].Enqueue(text);
        }

        static void send(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text + marker);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }

        // Reads framed messages, buffering partial reads and several messages in one read.
        static void bind_message_connection(connection conn)
        {
            lock (state_lock)
            {
                if (pending_logins.Count > 0)
                {
                    conn.number = pending_logins[0];
                    pending_logins.RemoveAt(0);
                    message_conns[conn.number] = conn;
                }
            }
            print("[message " + ((IPEndPoint)conn.client.Client.RemoteEndPoint).Port + "] message connection bound to " + (conn.number == "" ? "(none)" : conn.number));
        }

        static void serve(connection conn)
        {
            TcpClient client = conn.client;
            string kind = conn.kind;
            string port_name = kind + " " + ((IPEndPoint)client.Client.RemoteEndPoint).Port;
            var buffer = new StringBuilder();
            var chunk = new byte[65536];
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    int count = stream.Read(chunk, 0, chunk.Length);
                    if (count <= 0) break;
                    buffer.Append(Encoding.ASCII.GetString(chunk, 0, count));
                    int pos;
                    while ((pos = buffer.ToString().IndexOf(marker, StringComparison.Ordinal)) >= 0)
                    {
                        string text = buffer.ToString(0, pos);
                        buffer.Remove(0, pos + marker.Length);
                        if (text != "") print("[" + name_of(conn, port_name) + "] <- " + text);
                        if (kind == "account")
                        {
                            string answer = check_login(text);
                            print("[" + port_name + "] -> " + answer);
                            send(stream, answer);
                            return;
                        }
                        string reply;
                        lock (state_lock)
                        {
                            if (kind == "command") handle_command(conn, text);
                            else handle_message(conn, text);
                            var queues = kind == "command" ? command_queues : message_queues;
                            reply = conn.number != "" && queues.ContainsKey(conn.number) && queues[conn.number].Count > 0
                                ? queues[conn.number].Dequeue() : "";
                        }
                        if (reply != "") print("[" + name_of(conn, port_name) + "] -> " + reply);
                        send(stream, reply);
                    }
                }
            }
            catch (Exception ex)
            {
                if (!(ex is IOException || ex is SocketException || ex is ObjectDisposedException)) print("[" + port_name + "] error: " + ex);
            }
            finally
            {
                client.Close();
                if (kind != "account") closed(conn, port_name);
            }
        }

        static string name_of(connection conn, string port_name)
        {
            return conn.number == "" ? port_name : port_name + " " + conn.number;
        }

        static string check_login(string text)
        {
            int pos = text.IndexOf('#');
            string number = pos > 0 ? text.Substring(0, pos) : "";
            string password = pos > 0 ? text.Substring(pos + 1) : "";
            lock (state_lock)
            {
                if (number == "" || !users.ContainsKey(number) || users[number] != password) return "00000";
                if (!pending_logins.Contains(number)) pending_logins.Add(number);
                return "11111";
            }
        }

        static void closed(connection conn, string port_name)
        {
            lock (state_lock)
            {
                if (conn.number != "")
                {
                    var conns = conn.kind == "command" ? command_conns : message_conns;
                    if (conns.ContainsKey(conn.number) && conns[conn.number] == conn)
                    {
                        conns.Remove(conn.number);
                        if (conn.kind == "command")
                        {
                            free(conn.number);
                            command_queues.Remove(conn.number);
                            pending_logins.Remove(conn.number);
                        }
                    }
                }
            }
            print("[" + name_of(conn, port_name) + "] closed");
        }

        // Frees a number: no longer ringing or in a call, not a conference member, its own
        // conference (if it called one) dropped.
        static void free(string number)
        {
            call_state.Remove(number);
            conferences.Remove(number);
            foreach (var members in conferences.Values) members.Remove(number);
        }

        static void handle_command(connection conn, string text)
        {
            if (text == "") return;
            if (text.StartsWith("ACTIVE_TELNUM_#", StringComparison.Ordinal))
            {
                conn.number = text.Substring("ACTIVE_TELNUM_#".Length);
                command_conns[conn.number] = conn;
                return;
            }
            int pos = text.IndexOf('#');
            string own = pos > 0 ? text.Substring(0, pos) : "";
            string rest = pos > 0 ? text.Substring(pos + 1) : "";
            string arg;
            if (starts(rest, "_CALLS_TO_#", out arg)) call(own, arg, false);
            else if (starts(rest, "_GROUPCALLS_TO_#", out arg)) call(own, arg, true);
            else if (starts(rest, "_ACCEPT_CALL_#", out arg) || starts(rest, "_ACCEPT_GROUPCALL_#", out arg))
            {
                queue_for(command_queues, own, "CALL_CREATED");
                queue_for(command_queues, arg, "CALL_CREATED");
                call_state[own] = "in_call";
                call_state[arg] = "in_call";
            }
            else if (starts(rest, "_BLOCK_CALL_#", out arg))
            {
                queue_for(command_queues, arg, "CALL_BLOCKED");
                free(own);
                free(arg);
            }
            else if (starts(rest, "_TERMINATE_CALL_#", out arg))
            {
                queue_for(command_queues, arg, "TERMINATED_CALL");
                queue_for(command_queues, own, "TERMINATED_CALL");
                free(own);
                free(arg);
            }
            else if (starts(rest, "_TERMINATE_GROUPCALL_#", out arg))
            {
                if (conferences.ContainsKey(own))
                {
                    // The conference's caller ends it: every member hears of it.
                    foreach (string member in new List<string>(conferences[own]))
                    {
                        queue_for(command_queues, member, "TERMINATED_CALL");
                        free(member);
                    }
                }
                else queue_for(command_queues, arg, "TERMINATED_CALL");
                queue_for(command_queues, own, "TERMINATED_CALL");
                free(own);
                free(arg);
            }
            else if (starts(rest, "_CLIENT_ONLINE_VOICE_ID_#", out arg)) store_info(own, "voice_id", arg);
            else if (starts(rest, "_CLIENT_APP_VERSION_#", out arg)) store_info(own, "app_version", arg);
            else if (starts(rest, "_CLIENT_MAC_ID_#", out arg)) store_info(own, "mac_id", arg);
            else print("[command] unknown: " + text);
        }

        static bool starts(string text, string prefix, out string arg)
        {
            arg = text.StartsWith(prefix, StringComparison.Ordinal) ? text.Substring(prefix.Length) : null;
            return arg != null;
        }

        static void store_info(string number, string field, string value)
        {
            client_info[number + "/" + field] = value;
            print("[info] " + number + " " + field + " = " + value);
        }

        static void call(string own, string target, bool group)
        {
            if (!users.ContainsKey(target)) queue_for(command_queues, own, "CALLED_NUMBER_NO_EXIST");
            else if (!command_conns.ContainsKey(target)) queue_for(command_queues, own, "CALLED_NUMBER_NO_ONLINE");
            else if (call_state.ContainsKey(target)) queue_for(command_queues, own, "CALLED_NUMBER_ALREADY_IN_CALL");
            else
            {
                queue_for(command_queues, target, (group ? "INCOMMING_GROUPCALL_FROM_#" : "INCOMMING_CALL_FROM_#") + own);
                if (!call_state.ContainsKey(own)) call_state[own] = "ringing";
                call_state[target] = "ringing";
                if (group)
                {
                    if (!conferences.ContainsKey(own)) conferences[own] = new List<string>();
                    conferences[own].Add(target);
                }
            }
        }

        static void handle_message(connection conn, string text)
        {
            if (text == "") return;
            int pos = text.IndexOf("#_SEND_TEXT_TO_#", StringComparison.Ordinal);
            if (pos > 0)
            {
                string own = text.Substring(0, pos);
                string rest = text.Substring(pos + "#_SEND_TEXT_TO_#".Length);
                int pos2 = rest.IndexOf('#');
                if (pos2 > 0)
                {
                    queue_for(message_queues, rest.Substring(0, pos2), "INCOMMING_TEXT_FROM_#" + own + "#" + rest.Substring(pos2 + 1));
                    return;
                }
            }
            print("[message] unknown: " + text);
        }
    }
}
