/*
 * The event callbacks that ts3_client hands to the voice library in initClientLib. The library
 * calls them through the function pointers of client_callback_struct (in the order of its fields);
 * each handler appends one line about its event to the event log that the dial screen shows.
 */
using System;
using System.Runtime.InteropServices;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows.ts3_classes
{
    /// <summary>
    /// Groups three things: the delegate types that match the library's native callback signatures,
    /// the struct that carries them to the library, and the handlers that log each event.
    /// </summary>
    internal class callbacks
    {
        /// <summary>
        /// Each delegate uses the cdecl calling convention, and its parameter list must match the
        /// native callback exactly. If the types or the order of the parameters differ, the
        /// arguments are read wrongly when the library calls back.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onConnectStatusChangeEvent_type(UInt64 serverConnectionHandlerID, int newStatus, uint errorNumber);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onServerProtocolVersionEvent_type(UInt64 serverConnectionHandlerID, int protocolVersion);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onNewChannelEvent_type(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt64 channelParentID);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onNewChannelCreatedEvent_type(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt64 channelParentID, UInt16 invokerID, string invokerName);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onDelChannelEvent_type(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt16 invokerID, string invokerName);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onClientMoveEvent_type(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility, string moveMessage);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onClientMoveSubscriptionEvent_type(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onClientMoveTimeoutEvent_type(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility, string timeoutMessage);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onTalkStatusChangeEvent_type(UInt64 serverConnectionHandlerID, int status, int isReceivedWhisper, UInt16 clientID);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onIgnoredWhisperEvent_type(UInt64 serverConnectionHandlerID, UInt16 clientID);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void onServerErrorEvent_type(UInt64 serverConnectionHandlerID, string errorMessage, uint error, string returnCode);

        // Field order is the order of the function pointers the library reads.
        [StructLayout(LayoutKind.Sequential)]
        public struct client_callback_struct
        {
            /// <summary>
            /// The delegates placed in this struct must stay referenced for as long as the library
            /// can call them. Otherwise the garbage collector may collect a delegate whose only
            /// other user is the native function pointer.
            /// </summary>
            public onConnectStatusChangeEvent_type onConnectStatusChangeEvent_delegate;
            public onServerProtocolVersionEvent_type onServerProtocolVersionEvent_delegate;
            public onNewChannelEvent_type onNewChannelEvent_delegate;
            public onNewChannelCreatedEvent_type onNewChannelCreatedEvent_delegate;
            public onDelChannelEvent_type onDelChannelEvent_delegate;
            public onClientMoveEvent_type onClientMoveEvent_delegate;
            public onClientMoveSubscriptionEvent_type onClientMoveSubscriptionEvent_delegate;
            public onClientMoveTimeoutEvent_type onClientMoveTimeoutEvent_delegate;
            public onTalkStatusChangeEvent_type onTalkStatusChangeEvent_delegate;
            public onIgnoredWhisperEvent_type onIgnoredWhisperEvent_delegate;
            public onServerErrorEvent_type onServerErrorEvent_delegate;
        }

        // The rarely used callbacks: ts3_client sets none of them.
        [StructLayout(LayoutKind.Sequential)]
        public struct client_callbackrare_struct
        {
        }

        /// <summary>
        /// The handlers are static, so they can be wrapped in the delegate types above without an
        /// instance of this class.
        /// </summary>
        public class callback
        {
            /// <summary>
            /// Each event adds one line ending in "\n" to the shared log string. Nothing here ever
            /// shortens the log, so it grows with every event.
            /// </summary>
            private static void log_event(string line)
            {
                global_data.command_and_event_log_public = global_data.command_and_event_log_public + line + "\n";
            }

            public static void onConnectStatusChangeEvent(UInt64 serverConnectionHandlerID, int newStatus, uint errorNumber)
            {
                // The status and error are written as the library's raw numbers, with no text for
                // them. For example, handler 1, status 2, error 0 gives "Connect status changed:
                // handler 1, status 2, error 0".
                log_event("Connect status changed: handler " + serverConnectionHandlerID + ", status " + newStatus + ", error " + errorNumber);
            }

            public static void onServerProtocolVersionEvent(UInt64 serverConnectionHandlerID, int protocolVersion)
            {
                log_event("Server protocol version: " + protocolVersion);
            }

            public static void onNewChannelEvent(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt64 channelParentID)
            {
                // Logs the ids of the channel and its parent. The connection handler id is not
                // logged.
                log_event("New channel: " + channelID + " (parent " + channelParentID + ")");
            }

            public static void onNewChannelCreatedEvent(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt64 channelParentID, UInt16 invokerID, string invokerName)
            {
                // Logs the invoker's name but not the invoker's id.
                log_event("Channel created: " + channelID + " by " + invokerName);
            }

            public static void onDelChannelEvent(UInt64 serverConnectionHandlerID, UInt64 channelID, UInt16 invokerID, string invokerName)
            {
                log_event("Channel deleted: " + channelID + " by " + invokerName);
            }

            public static void onClientMoveEvent(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility, string moveMessage)
            {
                // The move message is added after a space. An empty message leaves the line ending
                // in a space.
                log_event("Client " + clientID + " moved from channel " + oldChannelID + " to " + newChannelID + " " + moveMessage);
            }

            public static void onClientMoveSubscriptionEvent(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility)
            {
                // Logs only the channel that the client appeared in. The old channel and the
                // visibility value are not used.
                log_event("Client " + clientID + " appeared in channel " + newChannelID);
            }

            public static void onClientMoveTimeoutEvent(UInt64 serverConnectionHandlerID, UInt16 clientID, UInt64 oldChannelID, UInt64 newChannelID, int visibility, string timeoutMessage)
            {
                // Logs the timeout message but not the channels the client left.
                log_event("Client " + clientID + " timed out: " + timeoutMessage);
            }

            public static void onTalkStatusChangeEvent(UInt64 serverConnectionHandlerID, int status, int isReceivedWhisper, UInt16 clientID)
            {
                // Only a status of 1 logs "starts"; any other value logs "stops". For example,
                // status 0 from client 5 gives "Client 5 stops talking". isReceivedWhisper is not
                // used.
                log_event("Client " + clientID + (status == 1 ? " starts" : " stops") + " talking");
            }

            public static void onIgnoredWhisperEvent(UInt64 serverConnectionHandlerID, UInt16 clientID)
            {
                // Logs only the client id of the ignored whisper.
                log_event("Ignored whisper from client " + clientID);
            }

            public static void onServerErrorEvent(UInt64 serverConnectionHandlerID, string errorMessage, uint error, string returnCode)
            {
                // The error number comes before the message, and returnCode is not logged. For
                // example, error 7 with message "x" gives "Server error 7: x".
                log_event("Server error " + error + ": " + errorMessage);
            }
        }
    }
}
