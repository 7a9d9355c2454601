/*
 * Keeps one static TcpClient for the message server, which start_client makes and connects using
 * the address and message port from global_data. send_data and get_data then use that same
 * connection, and close_client ends it.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Voice_Net_windows.app_classes
{
    class message_client 
    {
        public static TcpClient clientSocket = new System.Net.Sockets.TcpClient();
        NetworkStream serverStream = default(NetworkStream);

        public static void start_client()
        {
            try
            {
                // close_client disposes the socket, so going online again needs a new one.
                clientSocket = new System.Net.Sockets.TcpClient();
                clientSocket.Connect(global_data.online_ip_address_public, global_data.message_port_public);
            }
            catch
            {
                MessageBox.Show("Online Verbindung kann nicht hergestellt werden!");
            }
        }

        public static void send_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            byte[] outStream;

            // Sent and dropped under the lock of functions.write_in_message_outcomming_cache, so a
            // message queued in between is not lost.
            lock (typeof(functions))
            {
                // Each message is framed by the <|!|> marker and ASCII-encoded, so characters
                // outside ASCII are sent as '?'.
                outStream = System.Text.Encoding.ASCII.GetBytes(global_data.online_server_message_cache_outcomming_public[0] + "<|!|>");
                serverStream.Write(outStream, 0, outStream.Length);
                serverStream.Flush();

                functions.clear_message_outcomming_cache();
            }
        }

        public static void get_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            string returndata = functions.read_server_answer(serverStream);

            // Every message, even an empty one, is passed to execute_message_from_server, but only
            // non-empty messages are added to the log.
            functions.execute_message_from_server(returndata);

            if (returndata != "")
            {
                global_data.command_and_event_log_public = global_data.command_and_event_log_public + returndata + "\n";
            }
        }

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
    }
}
