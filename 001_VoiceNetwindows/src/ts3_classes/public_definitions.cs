/*
 * The values of the voice library's interface that ts3_client passes to it: the log types for
 * initClientLib, the success code every call is checked against, and the client and channel
 * property ids.
 */
using System;

namespace Voice_Net_windows.ts3_classes
{
    internal class public_definitions
    {
        // Every library call returns this value when it succeeded.
        public const uint ERROR_ok = 0;

        [Flags]
        public enum LogTypes
        {
            LogType_FILE = 0x01,
            LogType_USERLOGGING = 0x02
        }

        public enum ClientProperties
        {
            // 1 = microphone off (muted), 0 = microphone on.
            CLIENT_INPUT_DEACTIVATED = 0
        }

        public enum ChannelProperties
        {
        }
    }
}
