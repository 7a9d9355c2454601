/*
 * Performs the login check against the online server over TCP: start_client opens a fresh
 * connection to the login port, send_data writes the phone number and password, and get_data reads
 * one answer and records the outcome in two static flags. The calls must run in that order on the
 * shared clientSocket, and callers read the result through account_data_accepted_public and
 * account_data_failed_public.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Voice_Net_windows.app_classes
{
    internal class account_client
    {
        /// <summary>
        /// Shared by all three methods; start_client replaces it, so send_data and get_data work on
        /// the connection opened by the latest start_client.
        /// </summary>
        public static TcpClient clientSocket = new TcpClient();
        private NetworkStream serverStream = default(NetworkStream);
        /// <summary>
        /// Both flags start false; get_data sets both on every non-empty answer, so they keep their
        /// last values until the next one.
        /// </summary>
        private static bool account_data_accepted = false;
        private static bool account_data_failed = false;

        public static void start_client()
        {
            try
            {
                // get_data closes the socket after each answer, so every login attempt needs a new one.
                clientSocket = new TcpClient();
                clientSocket.Connect(global_data.online_ip_address_public, global_data.login_port_public);
            }
            catch
            {
                MessageBox.Show("Online Verbindung kann nicht hergestellt werden!");
            }
        }


        public static void send_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            // With phone number 123 and password abc the bytes sent are 123#abc<|!|>; ASCII
            // encoding turns any non-ASCII character into a question mark.
            byte[] outStream = System.Text.Encoding.ASCII.GetBytes(global_data.tel_num_public + "#" + global_data.password_public + "<|!|>");
            serverStream.Write(outStream, 0, outStream.Length);
            serverStream.Flush();
        }


        public static void get_data()
        {
            NetworkStream serverStream = clientSocket.GetStream();

            string result = functions.read_server_answer(serverStream);
            // An empty answer changes neither flag and leaves the socket open; any answer other
            // than exactly 11111 counts as failed.
            if (result != "")
            {
                if (result == "11111")
                {
                    account_data_accepted_public = true;
                    account_data_failed_public = false;
                }
                else
                {
                    account_data_accepted_public = false;
                    account_data_failed_public = true;
                }
                clientSocket.Close(); // Schließt die Verbindung
            }
        }

        // Properties
        public static bool account_data_accepted_public
        {
            get
            {
                return account_data_accepted;
            }
            set
            {
                account_data_accepted = value;
            }
        }


        public static bool account_data_failed_public
        {
            get
            {
                return account_data_failed;
            }
            set
            {
                account_data_failed = value;
            }
        }

    } // class: account_client
}
