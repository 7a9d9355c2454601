/*
 * Carries commands between this program and the online server on the command port over one static
 * TcpClient. start_client connects, send_data pushes the first queued outgoing command and removes
 * it from the cache, and get_data reads one server answer, hands it to
 * functions.execute_command_from_server and appends non-empty answers to the shared event log.
 * close_client ends the connection.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using Voice_Net_windows.ts3_classes;

namespace Voice_Net_windows.app_classes
{
    internal class command_client
    {
        /// <summary>
        /// Static and shared by all methods; each start_client replaces it and close_client closes
        /// it.
        /// </summary>
        public static TcpClient clientSocket = new TcpClient();
        private NetworkStream serverStream = default(NetworkStream);

        public static void start_client()
        {
            try
            {
                // close_client disposes the socket, so going online again needs a new one.
                clientSocket = new TcpClient();
                clientSocket.Connect(global_data.online_ip_address_public, global_data.command_port_public);
            }
            catch
            {
                MessageBox.Show("Online Verbindung kann nicht hergestellt werden!");
            }
        }

        public static void send_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            // Slot 0 is sent and dropped under the lock of functions.write_in_outcomming_cache, so
            // a command queued by another thread in between is not lost.
            lock (typeof(functions))
            {
                // Only slot 0 is sent per call, followed by the end marker <|!|>, so n queued
                // commands take n calls.
                byte[] outStream = System.Text.Encoding.ASCII.GetBytes(global_data.online_server_command_cache_outcomming_public[0] + "<|!|>");
                serverStream.Write(outStream, 0, outStream.Length);
                serverStream.Flush();

                // Outcomming-Cache leeren
                functions.clear_outcomming_cache();
            }
        }

        public static void get_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            // The answer goes to execute_command_from_server even when empty; only a non-empty
            // answer is added to the log, with a newline after it.
            string returndata = functions.read_server_answer(serverStream);
            
            // Inkomming Server Befehle
            functions.execute_command_from_server( returndata );

            if (returndata != "")
            {
                global_data.command_and_event_log_public = global_data.command_and_event_log_public + returndata + "\n";
            }

        }

        /// <summary>
        /// Errors while closing are reported in a message box instead of being thrown to the
        /// caller.
        /// </summary>
        public static void close_client()
        {
            try
            {
                clientSocket.Close();
            }
            catch
            {
                MessageBox.Show("Online Verbindung kann nicht getrennt werden!");
            }
        }
    } // class: command_client

}
