/*
 * Drives one voice session through the native voice library. start_ts3_client_connection registers
 * the event callbacks, starts the library, creates a server connection handler, opens audio
 * devices, creates an identity and connects to the online server with the phone number as nickname
 * and the network password. Every step logs its error code to
 * global_data.command_and_event_log_public, and apart from the two audio devices a failure skips
 * all later steps. After a successful connect the client is muted, its voice id and MAC id are
 * queued for the command client, and the method blocks its thread until
 * activate_network_communication_public turns false, then stops the connection and destroys the
 * handler. mute_ts3_client, demute_ts3_client and get_online_voice_id act on the handler id kept
 * in global_data.
 */
using System;
using System.Runtime.InteropServices;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.ts3_classes
{
    internal class ts3_client
    {
        // TeamSpeak Library DLL Pfad
        const string VOICE_LIBRARY_DLL_PATH = "voice_manager64.dll";
        // Held here, so the delegates that the library calls stay alive as long as it may call them.
        static callbacks.client_callback_struct callback_functions;
        /// <summary>
        /// Returns only after the session ends or a setup step fails, so the calling thread is held
        /// for the whole session; the handler id it stores in
        /// global_data.ts3_server_handler_id_public is the one the mute and id methods use.
        /// </summary>
        public static void start_ts3_client_connection()
        {
            // Callback Funktionen
            callback_functions = new callbacks.client_callback_struct();
            // No delegate is assigned to this struct, so every field keeps its default value when
            // it is passed by ref to the library.
            callbacks.client_callbackrare_struct callbackrare_functions = new callbacks.client_callbackrare_struct();

            // Eleven events are bound, each to the static handler of the same name in
            // callbacks.callback, and all are set before the struct is handed to
            // ts3client_initClientLib.
            callback_functions.onConnectStatusChangeEvent_delegate = new callbacks.onConnectStatusChangeEvent_type(callbacks.callback.onConnectStatusChangeEvent);
            callback_functions.onServerProtocolVersionEvent_delegate = new callbacks.onServerProtocolVersionEvent_type(callbacks.callback.onServerProtocolVersionEvent);
            callback_functions.onNewChannelEvent_delegate = new callbacks.onNewChannelEvent_type(callbacks.callback.onNewChannelEvent);
            callback_functions.onNewChannelCreatedEvent_delegate = new callbacks.onNewChannelCreatedEvent_type(callbacks.callback.onNewChannelCreatedEvent);
            callback_functions.onDelChannelEvent_delegate = new callbacks.onDelChannelEvent_type(callbacks.callback.onDelChannelEvent);
            callback_functions.onClientMoveEvent_delegate = new callbacks.onClientMoveEvent_type(callbacks.callback.onClientMoveEvent);
            callback_functions.onClientMoveSubscriptionEvent_delegate = new callbacks.onClientMoveSubscriptionEvent_type(callbacks.callback.onClientMoveSubscriptionEvent);
            callback_functions.onClientMoveTimeoutEvent_delegate = new callbacks.onClientMoveTimeoutEvent_type(callbacks.callback.onClientMoveTimeoutEvent);
            callback_functions.onTalkStatusChangeEvent_delegate = new callbacks.onTalkStatusChangeEvent_type(callbacks.callback.onTalkStatusChangeEvent);
            callback_functions.onIgnoredWhisperEvent_delegate = new callbacks.onIgnoredWhisperEvent_type(callbacks.callback.onIgnoredWhisperEvent);
            callback_functions.onServerErrorEvent_delegate = new callbacks.onServerErrorEvent_type(callbacks.callback.onServerErrorEvent);

            string resourcePath = ""; //Path with subfolder plugins to set as the clientlib resource path.
            //This allows you to set a specific path for fetching the plugins.
            //If an empty string it will try to fetch the plugins relative to the clientlib dynamic libraries.
            uint error;

            // The two log types are combined with |; since every later step sits inside the else
            // branch, an init error ends the method after logging it.
            error = ts3client_initClientLib(ref callback_functions, ref callbackrare_functions, public_definitions.LogTypes.LogType_FILE | public_definitions.LogTypes.LogType_USERLOGGING, resourcePath, "");
            if (error != public_definitions.ERROR_ok)
            {
                // Error Code
                global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Failed to init clientlib: " + error + ".\n";
            }
            else
            {
                // Reset to 0 first, so a failed spawn leaves 0 here instead of the handler id of
                // an earlier session.
                global_data.ts3_server_handler_id_public = 0;
                UInt64 result = 0;
                // On success result holds the new handler id, which is stored before any device or
                // connection call uses it.
                error = ts3client_spawnNewServerConnectionHandler(0, out result);
                if (error != public_definitions.ERROR_ok)
                {
                    global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error spawning server connection handler: " + error + "\n";
                }
                else
                {
                    global_data.ts3_server_handler_id_public = result;
                    // Failures opening capture or playback are only logged; the identity and
                    // connection steps below still run.
                    error = ts3client_openCaptureDevice(global_data.ts3_server_handler_id_public, "", "");
                    if (error != public_definitions.ERROR_ok)
                    {
                        global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error opening capture device: " + error + "\n";
                    }
                    error = ts3client_openPlaybackDevice(global_data.ts3_server_handler_id_public, "", "");
                    if (error != public_definitions.ERROR_ok)
                    {
                        global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error opening playback device: " + error + "\n";
                    }


                    IntPtr result_ptr = IntPtr.Zero;
                    // A new identity is created on each call; the library returns a pointer to its
                    // text, and PtrToStringAnsi copies it into a managed string, so freeing
                    // result_ptr after the connect leaves identity usable.
                    error = ts3client_createIdentity(out result_ptr);
                    if (error != public_definitions.ERROR_ok)
                    {
                        global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error creating identity: " + error + "\n";
                    }
                    else
                    {
                        string identity = Marshal.PtrToStringAnsi(result_ptr);

                        string defaultChannelArray = "";
                        // Connects with the phone number as nickname, an empty default channel and
                        // an empty channel password, using the voice port converted to an unsigned
                        // 32-bit number.
                        error = ts3client_startConnection(global_data.ts3_server_handler_id_public, identity, global_data.online_ip_address_public, Convert.ToUInt32(global_data.voice_port_public), global_data.tel_num_public, ref defaultChannelArray, "", global_data.network_password_public);
                        // Clean up, whether the connection started or not
                        ts3client_freeMemory( result_ptr );
                        if (error != public_definitions.ERROR_ok)
                        {
                            // Only this error is logged in hex with at least four digits, for
                            // example code 1797 prints as 0x0705; the other messages print the
                            // code in decimal.
                            global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error connecting to server: 0x" + error.ToString("X4") + "\n";
                        }
                        else
                        {
                            global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Client lib initialized and running\n";

                            IntPtr versionPtr = IntPtr.Zero;
                            error = ts3client_getClientLibVersion(out versionPtr);
                            if (error != public_definitions.ERROR_ok)
                            {
                                global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Failed to get clientlib version: " + error + "\n";
                            }
                            else
                            {
                                string version = Marshal.PtrToStringAnsi(versionPtr);
                                // The version is appended with no newline; the success banner
                                // below begins with one.
                                global_data.command_and_event_log_public = global_data.command_and_event_log_public + version;

                                ts3client_freeMemory(versionPtr);

                                // Voice input starts deactivated, so the client sends no voice
                                // until demute_ts3_client is called.
                                mute_ts3_client();

                                // get_online_voice_id waits 500 ms first; with phone number 123
                                // and voice id 5 the queued line is
                                // 123#_CLIENT_ONLINE_VOICE_ID_#5, for command_client.send_data,
                                // which sends slot 0 of the outgoing cache.
                                functions.write_in_outcomming_cache(global_data.tel_num_public + "#_CLIENT_ONLINE_VOICE_ID_#" + get_online_voice_id());

                                // Store MAC-id into online-server
                                try
                                {
                                    // If get_mac_id throws, the exception is dropped and no MAC
                                    // line is queued; the session goes on.
                                    functions.write_in_outcomming_cache(global_data.tel_num_public + "#_CLIENT_MAC_ID_#" + functions.get_mac_id());
                                }
                                catch
                                {
                                    // Do nothing
                                }

                                global_data.command_and_event_log_public = global_data.command_and_event_log_public + "\n--- Fox-Talk Connections is Successfully created ---\n";

                                // Polls every 100 ms; another thread has to set
                                // activate_network_communication_public to false to end the
                                // session, and the stop follows within about 100 ms of that.
                                while (global_data.activate_network_communication_public)
                                {
                                    System.Threading.Thread.Sleep(100);
                                }

                                // Only a successful stop leads, 200 ms later, to destroying the
                                // handler; on a failed stop the handler is left and only the error
                                // is logged.
                                error = ts3client_stopConnection(global_data.ts3_server_handler_id_public, "leaving");
                                if (error != public_definitions.ERROR_ok)
                                {
                                    global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error stopping connection: " + error + "\n";
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(200);

                                    // Clean up
                                    error = ts3client_destroyServerConnectionHandler(global_data.ts3_server_handler_id_public);
                                    if (error != public_definitions.ERROR_ok)
                                    {
                                        global_data.command_and_event_log_public = global_data.command_and_event_log_public + "Error destroying clientlib: " + error + "\n";
                                    }
                                } // ts3client_stopConnection

                            } // ts3client_getClientLibVersion

                        } // ts3client_startConnection

                    } // ts3client_createIdentity

                } // ts3client_spawnNewServerConnectionHandler

            } // ts3client_initClientLib

        } // start_ts3_client_connection()
		
		
        /// <summary>
        /// Sets CLIENT_INPUT_DEACTIVATED to 1 on the handler stored in global_data, then flushes
        /// self updates with a null return code.
        /// </summary>
        public static void mute_ts3_client()
        {
            ts3client_setClientSelfVariableAsInt(global_data.ts3_server_handler_id_public, Voice_Net_windows.ts3_classes.public_definitions.ClientProperties.CLIENT_INPUT_DEACTIVATED, 1);
		    ts3client_flushClientSelfUpdates(global_data.ts3_server_handler_id_public, null);
        }
		
        /// <summary>
        /// Undoes mute_ts3_client by writing 0 to the same property, followed by the same flush.
        /// </summary>
        public static void demute_ts3_client()
        {
            ts3client_setClientSelfVariableAsInt(global_data.ts3_server_handler_id_public, Voice_Net_windows.ts3_classes.public_definitions.ClientProperties.CLIENT_INPUT_DEACTIVATED, 0);
		    ts3client_flushClientSelfUpdates(global_data.ts3_server_handler_id_public, null);
        }
		
        /// <summary>
        /// Blocks the caller for 500 ms before asking the library for the client id; the 100-slot
        /// buffer is filled by ts3client_getClientID, and if the library writes nothing, slot 0
        /// stays 0 and "0" is returned.
        /// </summary>
        public static string get_online_voice_id()
        {
			System.Threading.Thread.Sleep(500);
            ushort[] res_voice_id = new ushort[100];
		    ts3client_getClientID(global_data.ts3_server_handler_id_public, res_voice_id);
			// The library writes the one client id into the first slot.
			return res_voice_id[0].ToString();
        }


        // Teamspeak DLL-Import Funktionen
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_initClientLib(ref callbacks.client_callback_struct arg0, ref callbacks.client_callbackrare_struct arg1, Voice_Net_windows.ts3_classes.public_definitions.LogTypes arg2, [MarshalAs(UnmanagedType.LPStr)] string arg3, [MarshalAs(UnmanagedType.LPStr)] string arg4);

        /// <summary>
        /// Returns the version text through a pointer that the caller frees with
        /// ts3client_freeMemory, as start_ts3_client_connection does.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_getClientLibVersion(out IntPtr arg0);

        /// <summary>
        /// Releases memory the library handed out; start_ts3_client_connection uses it for the
        /// identity and version pointers.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_freeMemory(IntPtr arg0);

        /// <summary>
        /// Writes the new handler id to the out parameter; start_ts3_client_connection passes 0 as
        /// port.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_spawnNewServerConnectionHandler(int port, out UInt64 arg0);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_openCaptureDevice(UInt64 arg0, [MarshalAs(UnmanagedType.LPStr)] string arg1, [MarshalAs(UnmanagedType.LPStr)] string arg2);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_openPlaybackDevice(UInt64 arg0, [MarshalAs(UnmanagedType.LPStr)] string arg1, [MarshalAs(UnmanagedType.LPStr)] string arg2);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_createIdentity(out IntPtr arg0);

        /// <summary>
        /// CharSet.Ansi marshals the string arguments without an attribute as ANSI, like the LPStr
        /// ip; defaultchannelarray is passed by ref.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH, CharSet = CharSet.Ansi)]
        public static extern uint ts3client_startConnection(UInt64 arg0, string identity, [MarshalAs(UnmanagedType.LPStr)] string ip, uint port, string nick, ref string defaultchannelarray, string defaultchannelpassword, string serverpassword);

        /// <summary>
        /// start_ts3_client_connection passes "leaving" as the second argument.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_stopConnection(UInt64 arg0, [MarshalAs(UnmanagedType.LPStr)] string arg1);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_destroyServerConnectionHandler(UInt64 arg0);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_destroyClientLib();

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_getChannelVariableAsString(UInt64 arg0, UInt64 arg1, Voice_Net_windows.ts3_classes.public_definitions.ChannelProperties arg2, out IntPtr arg3);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_getErrorMessage(uint arg0, IntPtr arg1);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_getClientVariableAsString(UInt64 arg0, UInt16 arg1, Voice_Net_windows.ts3_classes.public_definitions.ClientProperties arg2, out IntPtr arg3);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_setClientSelfVariableAsInt(UInt64 serverConnectionHandlerID, Voice_Net_windows.ts3_classes.public_definitions.ClientProperties flag, int value);

        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_setClientSelfVariableAsString(UInt64 serverConnectionHandlerID, Voice_Net_windows.ts3_classes.public_definitions.ClientProperties flag, char[] value);

        /// <summary>
        /// Takes a char array as return code; mute_ts3_client and demute_ts3_client pass null.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_flushClientSelfUpdates(UInt64 serverConnectionHandlerID, char[] return_code);

        /// <summary>
        /// Fills the caller's UInt16 array; get_online_voice_id reads slot 0.
        /// </summary>
        [DllImport(VOICE_LIBRARY_DLL_PATH)]
        public static extern uint ts3client_getClientID(UInt64 serverConnectionHandlerID, UInt16[] return_code);
        
    } // Class: ts3_client

} // namespace: ts3_classes
