/*
 * STAND-IN for the licence-file decryptor dark_fog_crypt, which is not part of these sources.
 * It decodes nothing: every licence file is refused with an exception, so the client never enters
 * licence-file mode here (functions.load_lizenz_file_and_log_in stops before it sets the flag).
 */
using System;

namespace Voice_Net_windows.app_classes
{
    class dark_fog_crypt
    {
        public static void de_crypt_file(string file_name)
        {
            throw new InvalidOperationException("Licence file refused: " + file_name + " cannot be decrypted by this build (licence stand-in).");
        }
    }
}
