/*
 * Holds the client's process-wide state as static fields. Each field is wrapped by a public
 * property whose getter and setter pass the value straight through with no checks. Every form and
 * helper therefore reads and writes the same single copy, and a value set by one caller is what
 * every other caller sees next. message_client reads the server address and message port here to
 * connect, takes outgoing text from the outgoing message cache, and appends received server text
 * to the event log. The remaining fields are connection switches, phone numbers, caches, and
 * per-screen unread-message flags and counters.
 */
using System;
using System.Collections.Generic;

namespace Voice_Net_windows.app_classes
{
    class global_data
    {
        /// <summary>
        /// message_client.get_data appends each non-empty server message followed by a newline, so
        /// this string holds one received message per line.
        /// </summary>
        private static string command_and_event_log = "";
        public static string command_and_event_log_public
        {
            get { return command_and_event_log; }
            set { command_and_event_log = value; }
        }

        /// <summary>
        /// A separate log string that starts empty. No code in this class copies between it and
        /// command_and_event_log, so any caller using both must keep them in step.
        /// </summary>
        private static string command_and_event_log_cache = "";
        public static string command_and_event_log_cache_public
        {
            get { return command_and_event_log_cache; }
            set { command_and_event_log_cache = value; }
        }

        /// <summary>
        /// Network communication starts switched on, unlike the two client activation flags below,
        /// which start switched off.
        /// </summary>
        private static bool activate_network_communication = true;
        public static bool activate_network_communication_public
        {
            get { return activate_network_communication; }
            set { activate_network_communication = value; }
        }

        /// <summary>
        /// Starts false, so by default the flag reports that no lizenz file is in use.
        /// </summary>
        private static bool use_lizenz_file = false;
        public static bool use_lizenz_file_public
        {
            get { return use_lizenz_file; }
            set { use_lizenz_file = value; }
        }

        /// <summary>
        /// The command-and-voice client and the message client both start inactive.
        /// use_message_client below starts true, so at startup the message client is wanted but not
        /// yet active.
        /// </summary>
        private static bool activate_command_and_voice_client = false;
        public static bool activate_command_and_voice_client_public
        {
            get { return activate_command_and_voice_client; }
            set { activate_command_and_voice_client = value; }
        }

        private static bool activate_message_client = false;
        public static bool activate_message_client_public
        {
            get { return activate_message_client; }
            set { activate_message_client = value; }
        }

        private static bool use_message_client = true;
        public static bool use_message_client_public
        {
            get { return use_message_client; }
            set { use_message_client = value; }
        }


        /// <summary>
        /// The single-call and group-call flags both start false and are independent fields, so
        /// nothing here stops both from being true at once.
        /// </summary>
        private static bool active_call = false;
        public static bool active_call_public
        {
            get { return active_call; }
            set { active_call = value; }
        }

        private static bool active_groupcall = false;
        public static bool active_groupcall_public
        {
            get { return active_groupcall; }
            set { active_groupcall = value; }
        }

        /// <summary>
        /// The default is the loopback address, so unless another value is set,
        /// message_client.start_client connects to the local machine.
        /// </summary>
        private static string online_ip_address = "127.0.0.1";
        public static string online_ip_address_public
        {
            get { return online_ip_address; }
            set { online_ip_address = value; }
        }

        /// <summary>
        /// The four ports default to the consecutive numbers 9550 to 9553 on the same host.
        /// message_client connects only on message_port, not on the voice, command or login port.
        /// </summary>
        private static int voice_port = 9550;
        public static int voice_port_public
        {
            get { return voice_port; }
            set { voice_port = value; }
        }

        /// <summary>
        /// An unsigned 64-bit value that starts at zero.
        /// </summary>
        private static UInt64 ts3_server_handler_id = 0;
        public static UInt64 ts3_server_handler_id_public
        {
            get { return ts3_server_handler_id; }
            set { ts3_server_handler_id = value; }
        }

        private static int command_port = 9551;
        public static int command_port_public
        {
            get { return command_port; }
            set { command_port = value; }
        }

        private static int login_port = 9552;
        public static int login_port_public
        {
            get { return login_port; }
            set { login_port = value; }
        }

        private static int message_port = 9553;
        public static int message_port_public
        {
            get { return message_port; }
            set { message_port = value; }
        }

        /// <summary>
        /// The own number and the target number are kept as strings, so leading zeros, as in the
        /// target default, are preserved.
        /// </summary>
        private static string tel_num = "123456";
        public static string tel_num_public
        {
            get { return tel_num; }
            set { tel_num = value; }
        }

        private static string tel_num_target = "000000";
        public static string tel_num_target_public
        {
            get { return tel_num_target; }
            set { tel_num_target = value; }
        }

        private static string password = "";
        public static string password_public
        {
            get { return password; }
            set { password = value; }
        }

        private static string network_password = "00000";
        public static string network_password_public
        {
            get { return network_password; }
            set { network_password = value; }
        }

        /// <summary>
        /// Each of the four caches holds 30 strings pre-filled with empty strings, so a slot read
        /// before it is written gives an empty string rather than null. The getter returns the
        /// array itself, so writing an element changes the shared cache for every caller. The
        /// setter replaces the whole array and may change its length.
        /// </summary>
        private static string[] online_server_command_cache_incomming = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static string[] online_server_command_cache_incomming_public
        {
            get { return online_server_command_cache_incomming; }
            set { online_server_command_cache_incomming = value; }
        }


        /// <summary>
        /// Outgoing command cache, with the same 30-slot layout as the incoming one.
        /// </summary>
        private static string[] online_server_command_cache_outcomming = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static string[] online_server_command_cache_outcomming_public
        {
            get { return online_server_command_cache_outcomming; }
            set { online_server_command_cache_outcomming = value; }
        }


        /// <summary>
        /// Incoming message cache, with the same 30 empty slots as the command caches.
        /// </summary>
        private static string[] online_server_message_cache_incomming = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static string[] online_server_message_cache_incomming_public
        {
            get { return online_server_message_cache_incomming; }
            set { online_server_message_cache_incomming = value; }
        }


        /// <summary>
        /// message_client.send_data sends only slot 0 of this array, adds the delimiter, and then
        /// calls functions.clear_message_outcomming_cache. A message must therefore be placed in
        /// slot 0 before send_data is called.
        /// </summary>
        private static string[] online_server_message_cache_outcomming = new string[30] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        public static string[] online_server_message_cache_outcomming_public
        {
            get { return online_server_message_cache_outcomming; }
            set { online_server_message_cache_outcomming = value; }
        }


        /// <summary>
        /// The getter returns the live list, so an Add or Remove by any caller changes the one copy
        /// that everyone sees.
        /// </summary>
        private static List<string> call_chronic_cache = new List<string>();
        public static List<string> call_chronic_cache_public
        {
            get { return call_chronic_cache; }
            set { call_chronic_cache = value; }
        }


        /// <summary>
        /// Each contact is stored as a string array. This class does not define what each position
        /// of the array holds.
        /// </summary>
        private static List<string[]> contact_data = new List<string[]>();
        public static List<string[]> contact_data_public
        {
            get { return contact_data; }
            set { contact_data = value; }
        }


        /// <summary>
        /// A shared list of new message entries that starts empty.
        /// </summary>
        private static List<string> new_message_list = new List<string>();
        public static List<string> new_message_list_public
        {
            get { return new_message_list; }
            set { new_message_list = value; }
        }

        /// <summary>
        /// The version is held as a string, so its leading zero stays part of the value.
        /// </summary>
        private static string app_version = "0875";
        public static string app_version_public
        {
            get { return app_version; }
            set { app_version = value; }
        }

        /// <summary>
        /// Number of the current message target. Its property is spelled
        /// current_message_targetn_public, and callers must use that name.
        /// </summary>
        private static string current_message_target = "00000";
        public static string current_message_targetn_public
        {
            get { return current_message_target; }
            set { current_message_target = value; }
        }

        /// <summary>
        /// There is one global unread flag, plus one flag per screen: dial, contacts, favorites,
        /// settings, protocol, converenz and read_message. Each is a separate field, so clearing
        /// one screen's flag leaves the global flag and the other screens' flags unchanged.
        /// </summary>
        private static bool new_unread_message = false;
        public static bool new_unread_message_public
        {
            get { return new_unread_message; }
            set { new_unread_message = value; }
        }

        private static bool new_unread_message_cache_dial = false;
        public static bool new_unread_message_cache_dial_public
        {
            get { return new_unread_message_cache_dial; }
            set { new_unread_message_cache_dial = value; }
        }

        private static bool new_unread_message_cache_contacts = false;
        public static bool new_unread_message_cache_contacts_public
        {
            get { return new_unread_message_cache_contacts; }
            set { new_unread_message_cache_contacts = value; }
        }

        private static bool new_unread_message_cache_favorites = false;
        public static bool new_unread_message_cache_favorites_public
        {
            get { return new_unread_message_cache_favorites; }
            set { new_unread_message_cache_favorites = value; }
        }
        
        private static bool new_unread_message_cache_settings = false;
        public static bool new_unread_message_cache_settings_public
        {
            get { return new_unread_message_cache_settings; }
            set { new_unread_message_cache_settings = value; }
        }

        private static bool new_unread_message_cache_protocol = false;
        public static bool new_unread_message_cache_protocol_public
        {
            get { return new_unread_message_cache_protocol; }
            set { new_unread_message_cache_protocol = value; }
        }

        private static bool new_unread_message_cache_converenz = false;
        public static bool new_unread_message_cache_converenz_public
        {
            get { return new_unread_message_cache_converenz; }
            set { new_unread_message_cache_converenz = value; }
        }

        private static bool new_unread_message_cache_read_message = false;
        public static bool new_unread_message_cache_read_message_public
        {
            get { return new_unread_message_cache_read_message; }
            set { new_unread_message_cache_read_message = value; }
        }

        /// <summary>
        /// message_counter is the global count. The per-screen counters below each start at zero
        /// and are independent ints, so their values need not add up to it.
        /// </summary>
        private static int message_counter = 0;
        public static int message_counter_public
        {
            get { return message_counter; }
            set { message_counter = value; }
        }

        private static int message_counter_cache_dial = 0;
        public static int message_counter_cache_dial_public
        {
            get { return message_counter_cache_dial; }
            set { message_counter_cache_dial = value; }
        }

        private static int message_counter_cache_contacts = 0;
        public static int message_counter_cache_contacts_public
        {
            get { return message_counter_cache_contacts; }
            set { message_counter_cache_contacts = value; }
        }

        private static int message_counter_cache_favorites = 0;
        public static int message_counter_cache_favorites_public
        {
            get { return message_counter_cache_favorites; }
            set { message_counter_cache_favorites = value; }
        }

        private static int message_counter_cache_settings = 0;
        public static int message_counter_cache_settings_public
        {
            get { return message_counter_cache_settings; }
            set { message_counter_cache_settings = value; }
        }

        private static int message_counter_cache_protocol = 0;
        public static int message_counter_cache_protocol_public
        {
            get { return message_counter_cache_protocol; }
            set { message_counter_cache_protocol = value; }
        }

        private static int message_counter_cache_converenz = 0;
        public static int message_counter_cache_converenz_public
        {
            get { return message_counter_cache_converenz; }
            set { message_counter_cache_converenz = value; }
        }

        /// <summary>
        /// The counter and the matching new_unread_message_cache_read_message flag are set
        /// separately. Nothing here keeps the count and the flag consistent.
        /// </summary>
        private static int message_counter_cache_read_message = 0;
        public static int message_counter_cache_read_message_public
        {
            get { return message_counter_cache_read_message; }
            set { message_counter_cache_read_message = value; }
        }

    }
}
