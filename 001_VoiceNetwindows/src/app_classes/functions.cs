/*
 * Fills the shared connection profile in global_data, either from the decrypted license lines or
 * from the settings file o_conf.data, and rewrites o_conf.data from the current globals when it is
 * missing or unreadable. Outgoing commands and messages sit in two thirty-slot string arrays in
 * global_data. The write methods fill the first empty slot and the clear methods drop slot 0 and
 * shift the rest down, so slot 0 holds the oldest entry. Server notices are turned into flags on
 * global_data and optival_data, and some requests are answered by queuing a reply command.
 * Contacts, the version file and per-number message archives are kept as text files read and
 * written through text_data, with clean_text encoding special characters on the way in and
 * decoding them on the way out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Management;

namespace Voice_Net_windows.app_classes
{
    /// <summary>
    /// Static helpers only; every method reads or writes the shared state in global_data and
    /// optival_data rather than keeping state of its own.
    /// </summary>
    class functions
    {
        //**** load online profile ****
        public static void load_lizenz_file_and_log_in()
        {
            //**** decrypt lizenz file ****
            dark_fog_crypt.de_crypt_file(".\\VN_LIZENS.VNLZ");

            //**** load network settings ****
            global_data.online_ip_address_public = text_data.ReadLine(".\\VN_LIZENS.temp", 1);
            // The lines read here come from VN_LIZENS.temp, which the call above is relied on to
            // leave behind. The order is 1 IP, 2 voice port, 3 command port, 4 login port, 5
            // network password, 6 password, 7 own number, 8 message port. If a port line is not a
            // whole number, Convert.ToInt32 throws and the method stops before the flag below is
            // set.
            global_data.voice_port_public = Convert.ToInt32(text_data.ReadLine(".\\VN_LIZENS.temp", 2));
            global_data.command_port_public = Convert.ToInt32(text_data.ReadLine(".\\VN_LIZENS.temp", 3));
            global_data.login_port_public = Convert.ToInt32(text_data.ReadLine(".\\VN_LIZENS.temp", 4));
            global_data.network_password_public = text_data.ReadLine(".\\VN_LIZENS.temp", 5);
            global_data.password_public = text_data.ReadLine(".\\VN_LIZENS.temp", 6);
            global_data.tel_num_public = text_data.ReadLine(".\\VN_LIZENS.temp", 7);
            global_data.message_port_public = Convert.ToInt32(text_data.ReadLine(".\\VN_LIZENS.temp", 8));

            //**** delete no longer needed files ****
            System.IO.File.Delete(".\\VN_LIZENS.temp");

            // While this flag is true, load_online_settings does nothing, so the license must be
            // loaded before the settings file for the license values to stay in place.
            global_data.use_lizenz_file_public = true;
        }

        //**** get mac id ****
        public static string get_mac_id()
        {
            // Stays empty when no adapter reports an address, so callers can get an empty string
            // back.
            string function_result = string.Empty;

            // Runs a synchronous WMI query over every network adapter instance each time this
            // method is called.
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapter");
            ManagementObjectCollection moc = mc.GetInstances();

            // Adapters are visited in the order WMI returns them, and the first one with a
            // non-empty address wins.
            foreach (ManagementObject mo in moc)
            {
                if (mo != null)
                {
                    // Adapters without a MacAddress value report null here and are skipped.
                    if (mo["MacAddress"] != null)
                    {
                        function_result = mo["MacAddress"].ToString();
                        // Stops at the first non-empty address; an empty one lets the loop keep
                        // looking.
                        if (function_result != string.Empty)
                        {
                            break;
                        }
                    }
                }
            }

            return function_result;
        }

        //**** load online profile  ****
        public static void load_online_settings()
        {
            // Only runs when no license was loaded, so license values are never overwritten by the
            // settings file.
            if (global_data.use_lizenz_file_public == false)
            {
                if (System.IO.File.Exists("./o_conf.data") == true)
                {
                    // The settings file has six lines: IP, voice port, command port, login port,
                    // network password and message port. It has no password or own-number lines,
                    // unlike the license.
                    try
                    {
                        global_data.online_ip_address_public = text_data.ReadLine("./o_conf.data", 1);
                        global_data.voice_port_public = Convert.ToInt32(text_data.ReadLine("./o_conf.data", 2));
                        global_data.command_port_public = Convert.ToInt32(text_data.ReadLine("./o_conf.data", 3));
                        global_data.login_port_public = Convert.ToInt32(text_data.ReadLine("./o_conf.data", 4));
                        global_data.network_password_public = text_data.ReadLine("./o_conf.data", 5);
                        global_data.message_port_public = Convert.ToInt32(text_data.ReadLine("./o_conf.data", 6));
                    }
                    catch
                    {
                        // Any read or parse error lands here, and the file is rebuilt from
                        // whatever the globals hold at this point.
                        System.IO.File.Delete("./o_conf.data");
                        System.IO.FileStream set_file_designer = null;
                        // Create and Close leave an empty file on disk before the six lines are
                        // written into it one at a time.
                        set_file_designer = System.IO.File.Create("./o_conf.data");
                        set_file_designer.Close();
                        text_data.WriteLine("./o_conf.data", 1, global_data.online_ip_address_public, true);
                        text_data.WriteLine("./o_conf.data", 2, global_data.voice_port_public.ToString(), true);
                        text_data.WriteLine("./o_conf.data", 3, global_data.command_port_public.ToString(), true);
                        text_data.WriteLine("./o_conf.data", 4, global_data.login_port_public.ToString(), true);
                        text_data.WriteLine("./o_conf.data", 5, global_data.network_password_public, true);
                        text_data.WriteLine("./o_conf.data", 6, global_data.message_port_public.ToString(), true);
                    }
                }
                else
                {
                    // File.Delete raises no error for a file that does not exist, so this runs
                    // harmlessly before the file is created fresh.
                    System.IO.File.Delete("./o_conf.data");
                    System.IO.FileStream set_file_designer = null;
                    set_file_designer = System.IO.File.Create("./o_conf.data");
                    set_file_designer.Close();
                    // Writes the current globals as defaults, so the next start finds a complete
                    // six-line file.
                    text_data.WriteLine("./o_conf.data", 1, global_data.online_ip_address_public, true);
                    text_data.WriteLine("./o_conf.data", 2, global_data.voice_port_public.ToString(), true);
                    text_data.WriteLine("./o_conf.data", 3, global_data.command_port_public.ToString(), true);
                    text_data.WriteLine("./o_conf.data", 4, global_data.login_port_public.ToString(), true);
                    text_data.WriteLine("./o_conf.data", 5, global_data.network_password_public, true);
                    text_data.WriteLine("./o_conf.data", 6, global_data.message_port_public.ToString(), true);
                }
            }
        }

        //**** save message to outgoing cache ****
        // Synchronized, so it locks typeof(functions), as message_client.send_data does while it
        // sends and drops slot 0: an entry written meanwhile is not shifted away.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void write_in_message_outcomming_cache(string message)
        {
            // A slot counts as free only if it equals the empty string. A null slot counts as
            // taken, so the array must start filled with "". For example, with A and B in slots 0
            // and 1, the message goes into slot 2.
            if (global_data.online_server_message_cache_outcomming_public[0] == "")
            {
                global_data.online_server_message_cache_outcomming_public[0] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[1] == "")
            {
                global_data.online_server_message_cache_outcomming_public[1] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[2] == "")
            {
                global_data.online_server_message_cache_outcomming_public[2] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[3] == "")
            {
                global_data.online_server_message_cache_outcomming_public[3] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[4] == "")
            {
                global_data.online_server_message_cache_outcomming_public[4] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[5] == "")
            {
                global_data.online_server_message_cache_outcomming_public[5] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[6] == "")
            {
                global_data.online_server_message_cache_outcomming_public[6] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[7] == "")
            {
                global_data.online_server_message_cache_outcomming_public[7] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[8] == "")
            {
                global_data.online_server_message_cache_outcomming_public[8] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[9] == "")
            {
                global_data.online_server_message_cache_outcomming_public[9] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[10] == "")
            {
                global_data.online_server_message_cache_outcomming_public[10] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[11] == "")
            {
                global_data.online_server_message_cache_outcomming_public[11] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[12] == "")
            {
                global_data.online_server_message_cache_outcomming_public[12] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[13] == "")
            {
                global_data.online_server_message_cache_outcomming_public[13] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[14] == "")
            {
                global_data.online_server_message_cache_outcomming_public[14] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[15] == "")
            {
                global_data.online_server_message_cache_outcomming_public[15] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[16] == "")
            {
                global_data.online_server_message_cache_outcomming_public[16] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[17] == "")
            {
                global_data.online_server_message_cache_outcomming_public[17] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[18] == "")
            {
                global_data.online_server_message_cache_outcomming_public[18] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[19] == "")
            {
                global_data.online_server_message_cache_outcomming_public[19] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[20] == "")
            {
                global_data.online_server_message_cache_outcomming_public[20] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[21] == "")
            {
                global_data.online_server_message_cache_outcomming_public[21] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[22] == "")
            {
                global_data.online_server_message_cache_outcomming_public[22] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[23] == "")
            {
                global_data.online_server_message_cache_outcomming_public[23] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[24] == "")
            {
                global_data.online_server_message_cache_outcomming_public[24] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[25] == "")
            {
                global_data.online_server_message_cache_outcomming_public[25] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[26] == "")
            {
                global_data.online_server_message_cache_outcomming_public[26] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[27] == "")
            {
                global_data.online_server_message_cache_outcomming_public[27] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[28] == "")
            {
                global_data.online_server_message_cache_outcomming_public[28] = message;
            }
            else if (global_data.online_server_message_cache_outcomming_public[29] == "")
            {
                // If all thirty slots are taken, no branch matches and the message is not stored.
                // An empty message is written as "" and so leaves its slot looking free.
                global_data.online_server_message_cache_outcomming_public[29] = message;
            }
        }

        //**** remove first message from outgoing cache ****
        public static void clear_message_outcomming_cache()
        {
            // Drops slot 0 by moving every later entry down one place. For example, [A, B, C, "",
            // ...] becomes [B, C, "", ...]. On an empty queue all slots simply stay "".
            global_data.online_server_message_cache_outcomming_public[0] = global_data.online_server_message_cache_outcomming_public[1];
            global_data.online_server_message_cache_outcomming_public[1] = global_data.online_server_message_cache_outcomming_public[2];
            global_data.online_server_message_cache_outcomming_public[2] = global_data.online_server_message_cache_outcomming_public[3];
            global_data.online_server_message_cache_outcomming_public[3] = global_data.online_server_message_cache_outcomming_public[4];
            global_data.online_server_message_cache_outcomming_public[4] = global_data.online_server_message_cache_outcomming_public[5];
            global_data.online_server_message_cache_outcomming_public[5] = global_data.online_server_message_cache_outcomming_public[6];
            global_data.online_server_message_cache_outcomming_public[6] = global_data.online_server_message_cache_outcomming_public[7];
            global_data.online_server_message_cache_outcomming_public[7] = global_data.online_server_message_cache_outcomming_public[8];
            global_data.online_server_message_cache_outcomming_public[8] = global_data.online_server_message_cache_outcomming_public[9];
            global_data.online_server_message_cache_outcomming_public[9] = global_data.online_server_message_cache_outcomming_public[10];
            global_data.online_server_message_cache_outcomming_public[10] = global_data.online_server_message_cache_outcomming_public[11];
            global_data.online_server_message_cache_outcomming_public[11] = global_data.online_server_message_cache_outcomming_public[12];
            global_data.online_server_message_cache_outcomming_public[12] = global_data.online_server_message_cache_outcomming_public[13];
            global_data.online_server_message_cache_outcomming_public[13] = global_data.online_server_message_cache_outcomming_public[14];
            global_data.online_server_message_cache_outcomming_public[14] = global_data.online_server_message_cache_outcomming_public[15];
            global_data.online_server_message_cache_outcomming_public[15] = global_data.online_server_message_cache_outcomming_public[16];
            global_data.online_server_message_cache_outcomming_public[16] = global_data.online_server_message_cache_outcomming_public[17];
            global_data.online_server_message_cache_outcomming_public[17] = global_data.online_server_message_cache_outcomming_public[18];
            global_data.online_server_message_cache_outcomming_public[18] = global_data.online_server_message_cache_outcomming_public[19];
            global_data.online_server_message_cache_outcomming_public[19] = global_data.online_server_message_cache_outcomming_public[20];
            global_data.online_server_message_cache_outcomming_public[20] = global_data.online_server_message_cache_outcomming_public[21];
            global_data.online_server_message_cache_outcomming_public[21] = global_data.online_server_message_cache_outcomming_public[22];
            global_data.online_server_message_cache_outcomming_public[22] = global_data.online_server_message_cache_outcomming_public[23];
            global_data.online_server_message_cache_outcomming_public[23] = global_data.online_server_message_cache_outcomming_public[24];
            global_data.online_server_message_cache_outcomming_public[24] = global_data.online_server_message_cache_outcomming_public[25];
            global_data.online_server_message_cache_outcomming_public[25] = global_data.online_server_message_cache_outcomming_public[26];
            global_data.online_server_message_cache_outcomming_public[26] = global_data.online_server_message_cache_outcomming_public[27];
            global_data.online_server_message_cache_outcomming_public[27] = global_data.online_server_message_cache_outcomming_public[28];
            global_data.online_server_message_cache_outcomming_public[28] = global_data.online_server_message_cache_outcomming_public[29];
            // The last slot is cleared by hand because nothing moves into it, which keeps the
            // free-slot search in the write method working.
            global_data.online_server_message_cache_outcomming_public[29] = "";
        }

        //**** read one answer of a server ****
        /// <summary>
        /// Returns the text of one answer before its end marker. An answer can arrive in several
        /// pieces, so reading goes on until the marker has come, or until the server closes the
        /// connection, whose unfinished text is then returned as it is.
        /// </summary>
        public static string read_server_answer(NetworkStream serverStream)
        {
            byte[] inStream = new byte[100000];
            string returndata = "";
            int count;
            do
            {
                count = serverStream.Read(inStream, 0, inStream.Length);
                returndata = returndata + System.Text.Encoding.ASCII.GetString(inStream, 0, count);
            }
            while (count > 0 && returndata.IndexOf("<|!|>") < 0);

            return returndata.Substring(0, (returndata + "<|!|>").IndexOf("<|!|>"));
        }

        //**** save command to outgoing cache ****
        // Locks typeof(functions) like the message queue's write, against command_client.send_data.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void write_in_outcomming_cache(string command)
        {
            // Same first-free-slot rule as the message queue, using the command array. Server
            // replies built in execute_command_from_server also go through here.
            if (global_data.online_server_command_cache_outcomming_public[0] == "")
            {
                global_data.online_server_command_cache_outcomming_public[0] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[1] == "")
            {
                global_data.online_server_command_cache_outcomming_public[1] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[2] == "")
            {
                global_data.online_server_command_cache_outcomming_public[2] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[3] == "")
            {
                global_data.online_server_command_cache_outcomming_public[3] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[4] == "")
            {
                global_data.online_server_command_cache_outcomming_public[4] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[5] == "")
            {
                global_data.online_server_command_cache_outcomming_public[5] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[6] == "")
            {
                global_data.online_server_command_cache_outcomming_public[6] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[7] == "")
            {
                global_data.online_server_command_cache_outcomming_public[7] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[8] == "")
            {
                global_data.online_server_command_cache_outcomming_public[8] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[9] == "")
            {
                global_data.online_server_command_cache_outcomming_public[9] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[10] == "")
            {
                global_data.online_server_command_cache_outcomming_public[10] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[11] == "")
            {
                global_data.online_server_command_cache_outcomming_public[11] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[12] == "")
            {
                global_data.online_server_command_cache_outcomming_public[12] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[13] == "")
            {
                global_data.online_server_command_cache_outcomming_public[13] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[14] == "")
            {
                global_data.online_server_command_cache_outcomming_public[14] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[15] == "")
            {
                global_data.online_server_command_cache_outcomming_public[15] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[16] == "")
            {
                global_data.online_server_command_cache_outcomming_public[16] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[17] == "")
            {
                global_data.online_server_command_cache_outcomming_public[17] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[18] == "")
            {
                global_data.online_server_command_cache_outcomming_public[18] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[19] == "")
            {
                global_data.online_server_command_cache_outcomming_public[19] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[20] == "")
            {
                global_data.online_server_command_cache_outcomming_public[20] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[21] == "")
            {
                global_data.online_server_command_cache_outcomming_public[21] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[22] == "")
            {
                global_data.online_server_command_cache_outcomming_public[22] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[23] == "")
            {
                global_data.online_server_command_cache_outcomming_public[23] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[24] == "")
            {
                global_data.online_server_command_cache_outcomming_public[24] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[25] == "")
            {
                global_data.online_server_command_cache_outcomming_public[25] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[26] == "")
            {
                global_data.online_server_command_cache_outcomming_public[26] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[27] == "")
            {
                global_data.online_server_command_cache_outcomming_public[27] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[28] == "")
            {
                global_data.online_server_command_cache_outcomming_public[28] = command;
            }
            else if (global_data.online_server_command_cache_outcomming_public[29] == "")
            {
                // A full command queue leaves the command unstored, and that includes automatic
                // replies to server requests.
                global_data.online_server_command_cache_outcomming_public[29] = command;
            }
        }

        //**** remove first command from outgoing cache ****
        public static void clear_outcomming_cache()
        {
            // Removes the oldest command by shifting everything down one slot and blanking slot
            // 29, the same way as the message queue.
            global_data.online_server_command_cache_outcomming_public[0] = global_data.online_server_command_cache_outcomming_public[1];
            global_data.online_server_command_cache_outcomming_public[1] = global_data.online_server_command_cache_outcomming_public[2];
            global_data.online_server_command_cache_outcomming_public[2] = global_data.online_server_command_cache_outcomming_public[3];
            global_data.online_server_command_cache_outcomming_public[3] = global_data.online_server_command_cache_outcomming_public[4];
            global_data.online_server_command_cache_outcomming_public[4] = global_data.online_server_command_cache_outcomming_public[5];
            global_data.online_server_command_cache_outcomming_public[5] = global_data.online_server_command_cache_outcomming_public[6];
            global_data.online_server_command_cache_outcomming_public[6] = global_data.online_server_command_cache_outcomming_public[7];
            global_data.online_server_command_cache_outcomming_public[7] = global_data.online_server_command_cache_outcomming_public[8];
            global_data.online_server_command_cache_outcomming_public[8] = global_data.online_server_command_cache_outcomming_public[9];
            global_data.online_server_command_cache_outcomming_public[9] = global_data.online_server_command_cache_outcomming_public[10];
            global_data.online_server_command_cache_outcomming_public[10] = global_data.online_server_command_cache_outcomming_public[11];
            global_data.online_server_command_cache_outcomming_public[11] = global_data.online_server_command_cache_outcomming_public[12];
            global_data.online_server_command_cache_outcomming_public[12] = global_data.online_server_command_cache_outcomming_public[13];
            global_data.online_server_command_cache_outcomming_public[13] = global_data.online_server_command_cache_outcomming_public[14];
            global_data.online_server_command_cache_outcomming_public[14] = global_data.online_server_command_cache_outcomming_public[15];
            global_data.online_server_command_cache_outcomming_public[15] = global_data.online_server_command_cache_outcomming_public[16];
            global_data.online_server_command_cache_outcomming_public[16] = global_data.online_server_command_cache_outcomming_public[17];
            global_data.online_server_command_cache_outcomming_public[17] = global_data.online_server_command_cache_outcomming_public[18];
            global_data.online_server_command_cache_outcomming_public[18] = global_data.online_server_command_cache_outcomming_public[19];
            global_data.online_server_command_cache_outcomming_public[19] = global_data.online_server_command_cache_outcomming_public[20];
            global_data.online_server_command_cache_outcomming_public[20] = global_data.online_server_command_cache_outcomming_public[21];
            global_data.online_server_command_cache_outcomming_public[21] = global_data.online_server_command_cache_outcomming_public[22];
            global_data.online_server_command_cache_outcomming_public[22] = global_data.online_server_command_cache_outcomming_public[23];
            global_data.online_server_command_cache_outcomming_public[23] = global_data.online_server_command_cache_outcomming_public[24];
            global_data.online_server_command_cache_outcomming_public[24] = global_data.online_server_command_cache_outcomming_public[25];
            global_data.online_server_command_cache_outcomming_public[25] = global_data.online_server_command_cache_outcomming_public[26];
            global_data.online_server_command_cache_outcomming_public[26] = global_data.online_server_command_cache_outcomming_public[27];
            global_data.online_server_command_cache_outcomming_public[27] = global_data.online_server_command_cache_outcomming_public[28];
            global_data.online_server_command_cache_outcomming_public[28] = global_data.online_server_command_cache_outcomming_public[29];
            global_data.online_server_command_cache_outcomming_public[29] = "";
        }

        //**** execute incomming messages from server ****
        public static void execute_message_from_server(string command)
        {
            ///**** incomming text from server message/user id ****
            if (command.Contains("INCOMMING_TEXT_FROM_#") == true)
            {
                //**** find marker points ****
                int from_m_01 = command.IndexOf('#') + 1;
                // Expects "INCOMMING_TEXT_FROM_#<number>#<text>". For
                // "INCOMMING_TEXT_FROM_#123#Hi", the first '#' is at 20, so from_m_01 is 21. The
                // second is at 24, so from_m_02 is 25, the number is Substring(21, 3), which is
                // "123", and the text is "Hi". Without a second '#', from_m_02 becomes 0 and
                // Substring throws.
                int from_m_02 = command.IndexOf('#', from_m_01) + 1;

                //**** load data ****
                string from_num = command.Substring(from_m_01, from_m_02 - from_m_01 - 1);
                // Everything after the second '#' is the text, so any later '#' stays inside the
                // message.
                string from_text = command.Substring(from_m_02);

                //**** save in archiv ****
                save_message(from_num, from_text, false);

                //*** set active display ****
                if (from_num == optival_data.active_message_id_public)
                {
                    // When the sender's conversation is the one open, only a refresh is requested
                    // and the unread counter is left alone.
                    optival_data.refesh_messages_form_public = true;
                }
                else
                {
                    // A message for any other conversation counts as unread.
                    global_data.message_counter_public++;
                    global_data.new_unread_message_public = true;

                    // The number is added once per message, so the list can hold the same number
                    // several times.
                    global_data.new_message_list_public.Add(from_num);
                }

                //*** ring message sound ****
                optival_data.play_message_sound_public = true;
            }
        }

        //**** execute incomming commands from server ****
        public static void execute_command_from_server(string command)
        {
            // The three failure replies get the same reaction: stop the beep flag and switch the
            // active view value to 1.
            if (command == "CALLED_NUMBER_NO_EXIST")
            {
                optival_data.end_beeb_sound_public = true;
                optival_data.active_user_control_public = 1;
            }
            else if (command == "CALLED_NUMBER_NO_ONLINE")
            {
                optival_data.end_beeb_sound_public = true;
                optival_data.active_user_control_public = 1;
            }
            else if (command == "CALLED_NUMBER_ALREADY_IN_CALL")
            {
                optival_data.end_beeb_sound_public = true;
                optival_data.active_user_control_public = 1;
            }
            else if (command.Contains("INCOMMING_CALL_FROM_#") == true)
            {
                // The caller's number is everything after the first '#'.
                // "INCOMMING_GROUPCALL_FROM_#" does not contain this marker, so group calls never
                // land in this branch.
                string from_num = command.Substring(command.IndexOf('#') + 1);
                global_data.call_chronic_cache_public.Add("Incomming-Call: " + from_num);
                global_data.tel_num_target_public = from_num;
                optival_data.refesh_call_form_public = true;
                optival_data.active_user_control_public = 2;
                optival_data.incomming_call_public = true;
                optival_data.start_call_sound_public = true;
            }
            else if (command.Contains("INCOMMING_GROUPCALL_FROM_#") == true)
            {
                // Same as a single incoming call, and it also marks the call as a group call so
                // the blocked and terminated branches know to reset that flag.
                string from_num = command.Substring(command.IndexOf('#') + 1);
                global_data.call_chronic_cache_public.Add("Incomming-Group-Call: " + from_num);
                global_data.tel_num_target_public = from_num;
                optival_data.refesh_call_form_public = true;
                optival_data.active_user_control_public = 2;
                global_data.active_groupcall_public = true;
                optival_data.incomming_call_public = true;
                optival_data.start_call_sound_public = true;
            }
            else if (command == "CALL_CREATED")
            {
                // The call only counts as active once the server confirms it, and
                // demute_ts3_client is called at that point.
                global_data.active_call_public = true;
                optival_data.call_created_public = true;
                optival_data.end_beeb_sound_public = true;
                ts3_classes.ts3_client.demute_ts3_client();
            }
            else if (command == "CALL_BLOCKED")
            {
                // Resets the target number and call flags and asks for both the end-call sound and
                // the end of the beep.
                global_data.tel_num_target_public = "";
                optival_data.active_user_control_public = 1;
                optival_data.call_created_public = false;
                optival_data.end_call_sound_public = true;
                optival_data.end_beeb_sound_public = true;
                global_data.active_groupcall_public = false;
            }
            else if (command == "TERMINATED_CALL")
            {
                // Undoes what CALL_CREATED set up, including the call to mute_ts3_client, and
                // returns to view 1.
                global_data.tel_num_target_public = "";
                optival_data.active_user_control_public = 1;
                global_data.active_call_public = false;
                optival_data.call_created_public = false;
                global_data.active_groupcall_public = false;
                ts3_classes.ts3_client.mute_ts3_client();
            }
            else if (command == "GET_VOICE_SERVER_ID")
            {
                // Replies take the form "<own number>#_CLIENT_..._#<value>" and are queued, not
                // sent directly, so they go out in turn with the other commands.
                write_in_outcomming_cache(global_data.tel_num_public + "#_CLIENT_ONLINE_VOICE_ID_#" + ts3_classes.ts3_client.get_online_voice_id());
            }
            else if (command == "GET_APP_VERSION")
            {
                write_in_outcomming_cache(global_data.tel_num_public + "#_CLIENT_APP_VERSION_#" + global_data.app_version_public);
            }
            else if (command == "GET_MAC_ID")
            {
                // Each GET_MAC_ID request runs a fresh WMI query through get_mac_id on the calling
                // thread.
                write_in_outcomming_cache(global_data.tel_num_public + "#_CLIENT_MAC_ID_#" + functions.get_mac_id());
            }
            else if (command == "FORCEDDISCONNECT_BY_SERVER")
            {
                // Network activity is switched off before both clients are closed.
                global_data.activate_network_communication_public = false;
                command_client.close_client();
                message_client.close_client();
                optival_data.active_user_control_public = 0;    //error
            }
        }

        //**** start call sound ****
        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "mciSendString")]
        private static extern long mciSendString(string strCommand, System.Text.StringBuilder strReturn, int iReturnLength, IntPtr hwndCallback);

        public string befehl;
        /// <summary>
        /// Uses MCI string commands through winmm under the shared alias MediaFile, which
        /// end_call_sound also closes. The return values of mciSendString are not checked.
        /// </summary>
        public static void start_call_sound()
        {
            // Closes any earlier use of the alias first, so starting the tone twice does not try
            // to open an alias that is already open.
            string strCommand = "close MediaFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            // The path is relative, so the sound file is looked up under the process's current
            // working directory.
            strCommand = "open \".\\sounds\\vn_klingel_sound_01.mp3\" type MPEGVideo alias MediaFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            // REPEAT keeps the tone looping until end_call_sound closes the alias.
            strCommand = "play MediaFile from 0 REPEAT";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            // The number is joined into the command text, which gives "setaudio MediaFile volume
            // to 100".
            mciSendString("setaudio MediaFile volume to " + 100, null, 0, IntPtr.Zero);
        }

        //**** end call sound ****
        public static void end_call_sound()
        {
            // Closing the alias stops playback and frees it for the next start_call_sound.
            string strCommand = "close MediaFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);
        }

        //**** start calling beep ****
        public static void start_beeb_sound()
        {
            // Same steps as start_call_sound under its own alias, so beep and ring never close
            // each other.
            string strCommand = "close BeebFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            strCommand = "open \".\\sounds\\vn_beep.mp3\" type MPEGVideo alias BeebFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            strCommand = "play BeebFile from 0 REPEAT";
            mciSendString(strCommand, null, 0, IntPtr.Zero);
        }

        //**** end calling beep ****
        public static void end_beeb_sound()
        {
            string strCommand = "close BeebFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);
        }

        //**** play message sound ****
        public static void play_message_sound()
        {
            // Played once, without REPEAT.
            string strCommand = "close MessageFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            strCommand = "open \".\\sounds\\vn_message_sound_01.mp3\" type MPEGVideo alias MessageFile";
            mciSendString(strCommand, null, 0, IntPtr.Zero);

            strCommand = "play MessageFile from 0";
            mciSendString(strCommand, null, 0, IntPtr.Zero);
        }

        //**** laod contacts ****
        public static void load_user_contacts()
        {
            // The list is cleared first, so a read error part way leaves only the contacts read
            // before it.
            global_data.contact_data_public.Clear();

            string output = "";

            int line_counter = 1;
            int m_pos_01 = 0;
            int m_pos_02 = 0;

            try
            {
                // Reads numbered lines until one equals "END-LINE", the terminator written by
                // save_user_contacts. Each line is read twice, once for this test and once below.
                while (text_data.ReadLine(".\\user_data.contacts", line_counter) != "END-LINE")
                {
                    string[] contact = new string[3];

                    output = text_data.ReadLine(".\\user_data.contacts", line_counter);

                    // A line without a '|' gives IndexOf -1, and Substring then throws. The empty
                    // catch ends loading there and keeps the contacts already added.
                    m_pos_01 = output.IndexOf('|');
                    m_pos_02 = output.IndexOf('|', m_pos_01 + 1);

                    // Splits on the first two '|'. For example, "a|42|b" becomes ["a", "42", "b"],
                    // and any further '|' stays in the third field.
                    contact[0] = output.Substring(0, m_pos_01);
                    contact[1] = output.Substring(m_pos_01 + 1, m_pos_02 - m_pos_01 - 1);
                    contact[2] = output.Substring(m_pos_02 + 1);

                    line_counter++;

                    global_data.contact_data_public.Add(contact);
                }
            }
            catch
            { }
        }

        //**** save contacts to contacts file ****
        public static void save_user_contacts()
        {
            string file_name = ".\\user_data.contacts";
            int line_counter = 1;

            // File.Create truncates an existing file, so the whole list is rewritten from
            // global_data each time.
            System.IO.FileStream set_file_designer = System.IO.File.Create(file_name);
            set_file_designer.Close();

            foreach (var contact in global_data.contact_data_public)
            {
                // A '|' inside the first two fields would move the split points when the file is
                // loaded again.
                string temp_write_data = contact[0] + "|" + contact[1] + "|" + contact[2];

                text_data.WriteLine(file_name, line_counter, temp_write_data, true);
                line_counter++;
            }

            // The terminator goes on the line after the last contact. An empty list gives a file
            // whose first line is "END-LINE".
            text_data.WriteLine(file_name, line_counter, "END-LINE", true);
        }

        //**** create version.file ****
        public static void create_version_file()
        {
            string file_name = ".\\app_info.data";
            string version_txt = "";

            if (System.IO.File.Exists(file_name) == true)
            {
                version_txt = text_data.ReadLine(file_name, 1);

                // Both values must parse as whole numbers or Convert.ToInt32 throws. For example,
                // a stored "3" with app version "5" is rewritten to "5", while a stored version
                // equal to or above the app's is kept.
                if (Convert.ToInt32(version_txt) < Convert.ToInt32(global_data.app_version_public))
                {
                    System.IO.File.Delete(file_name);

                    System.IO.FileStream set_file_designer = null;
                    set_file_designer = System.IO.File.Create(file_name);
                    set_file_designer.Close();

                    text_data.WriteFile(file_name, global_data.app_version_public);
                }
            }
            else
            {
                // With no file yet, it is created and the current version written into it.
                System.IO.FileStream set_file_designer = null;
                set_file_designer = System.IO.File.Create(file_name);
                set_file_designer.Close();

                text_data.WriteFile(file_name, global_data.app_version_public);
            }
        }

        //**** save message into arhiv ****
        public static void save_message(string target_num, string text, bool selftext)
        {
            // The archive folder is created on the first save; get_all_message_communication lists
            // its files.
            if (System.IO.Directory.Exists(".\\SMS_ARCHIV") == false)
            {
                System.IO.Directory.CreateDirectory(".\\SMS_ARCHIV");
            }

            // Throws ArgumentException for a number that would not resolve to a file directly
            // inside the archive folder, before anything is written.
            string archiv_file = get_archiv_file_path(target_num);

            if (System.IO.File.Exists(archiv_file) == false)
            {
                System.IO.FileStream set_file_designer = null;
                set_file_designer = System.IO.File.Create(archiv_file);
                set_file_designer.Close();
            }

            string final_text = "";
            // The whole archive is read and written back with the new entry appended, so each save
            // costs time in proportion to the file's size.
            final_text = text_data.ReadFile(archiv_file);

            if (selftext == true)
            {
                // Each entry is a blank line, then "<number> - <local time>", then a
                // "+----------+" line, then the text. Own messages carry the user's own number,
                // and their text is encoded by clean_text, which load_messages later decodes.
                final_text = final_text + "\r\n\r\n" + global_data.tel_num_public + " - " + System.DateTime.Now.ToString() + "\r\n+----------+\r\n" + clean_text(text, true);
            }
            else
            {
                // Incoming entries carry the sender's number and store the text as received. Any
                // encoded tokens it contains are still decoded on display.
                final_text = final_text + "\r\n\r\n" + target_num + " - " + System.DateTime.Now.ToString() + "\r\n+----------+\r\n" + text;
            }
            

            text_data.WriteFile(archiv_file, final_text);
        }

        //**** build archiv file path inside the archiv folder ****
        private static string get_archiv_file_path(string target_num)
        {
            // GetFullPath resolves against the current directory, and the trailing separator gives
            // a folder prefix to compare against.
            string archiv_dir = System.IO.Path.GetFullPath(".\\SMS_ARCHIV\\");
            // Combining and then resolving folds segments such as "..". A rooted number replaces
            // the folder altogether, and that also fails the checks below.
            string file_path = System.IO.Path.GetFullPath(System.IO.Path.Combine(archiv_dir, target_num + ".mes"));

            // The first check keeps the path under the folder, and the second rejects subfolders.
            // For example, "..\\x" resolves outside and "a\\b" resolves into a subfolder, so both
            // are rejected. GetFullPath itself throws on characters that are invalid in paths.
            if (!file_path.StartsWith(archiv_dir, StringComparison.OrdinalIgnoreCase) ||
                !string.Equals(System.IO.Path.GetDirectoryName(file_path) + System.IO.Path.DirectorySeparatorChar, archiv_dir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid message number.", "target_num");
            }

            return file_path;
        }

        //**** open messages file ****
        public static string load_messages(string target_num)
        {
            string output = "";

            string archiv_file = get_archiv_file_path(target_num);

            if (System.IO.File.Exists(archiv_file) == false)
            {
                // "-New Message-" is the pseudo entry that get_all_message_communication puts
                // first. With no archive behind it, it returns a single space instead of the error
                // text.
                if (target_num == "-New Message-")
                {
                    return " ";
                }
                else
                {
                    return "ERROR! FILE NOT FOUND!";
                }
            }
            else
            {
                output = text_data.ReadFile(archiv_file);

                // Turns the stored tokens back into their characters before display.
                return functions.clean_text(output, false);
            }
        }

        //**** get all message communications ****
        public static List<string> get_all_message_communication()
        {
            List<string> output = new List<string>();
            // The pseudo entry always comes first, so the list is never empty.
            output.Add("-New Message-");

            // Until save_message has created the archive folder there are no conversations to list.
            System.IO.DirectoryInfo root_info = new System.IO.DirectoryInfo(".\\SMS_ARCHIV\\");
            System.IO.FileInfo[] file_list = root_info.Exists ? root_info.GetFiles("*.mes") : new System.IO.FileInfo[0];

            foreach (System.IO.FileInfo file in file_list)
            {
                string temp_file_name = file.Name;
                // Cuts the four characters of ".mes" off the end, so "123.mes" becomes "123", the
                // form that load_messages and save_message take.
                temp_file_name = temp_file_name.Substring(0, temp_file_name.Length - 4);
                output.Add(temp_file_name);
            }

            return output;
        }

        //**** convert table characters ****
        public static string clean_text(string text_input, bool convert_to_numbers)
        {
            string function_result = "";

            if (convert_to_numbers == true)
            {
                // Encoding swaps each listed character for a token with no '#' or '|' in it. For
                // example, "a#b" becomes "a+~rat%1~+b", so the result holds neither separator.
                text_input = text_input.Replace("Ä", "+~a%1~+");
                text_input = text_input.Replace("ä", "+~a%2~+");
                text_input = text_input.Replace("Ü", "+~u%1~+");
                text_input = text_input.Replace("ü", "+~u%2~+");
                text_input = text_input.Replace("Ö", "+~o%1~+");
                text_input = text_input.Replace("ö", "+~o%2~+");
                text_input = text_input.Replace("ß", "+~s%1~+");
                text_input = text_input.Replace("#", "+~rat%1~+");
                text_input = text_input.Replace("|", "+~i%1~+");
                function_result = text_input;
            }
            else
            {
                // Decoding reverses the same table. Text that already contains a token such as
                // "+~i%1~+" comes back as the character, even if it was typed literally.
                text_input = text_input.Replace("+~a%1~+", "Ä");
                text_input = text_input.Replace("+~a%2~+", "ä");
                text_input = text_input.Replace("+~u%1~+", "Ü");
                text_input = text_input.Replace("+~u%2~+", "ü");
                text_input = text_input.Replace("+~o%1~+", "Ö");
                text_input = text_input.Replace("+~o%2~+", "ö");
                text_input = text_input.Replace("+~s%1~+", "ß");
                text_input = text_input.Replace("+~rat%1~+", "#");
                text_input = text_input.Replace("+~i%1~+", "|");
                function_result = text_input;
            }

            return function_result;
        }
    }
}
