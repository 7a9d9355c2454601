/*
 * Strongly typed access to the files in Resources.resx that the installer writes out
 * (functions.copy_out_to): the client and the voice library from their build, the rest blank
 * placeholders.
 */
namespace Installer_MitaTra.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Installer_MitaTra.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static byte[] Fox_Talk_Client_x64_exe
        {
            get { return (byte[])ResourceManager.GetObject("Fox_Talk_Client_x64_exe"); }
        }

        internal static byte[] Fox_Talk_Client_x86_exe
        {
            get { return (byte[])ResourceManager.GetObject("Fox_Talk_Client_x86_exe"); }
        }

        internal static byte[] voice_manager64_dll
        {
            get { return (byte[])ResourceManager.GetObject("voice_manager64_dll"); }
        }

        internal static byte[] voice_manager32_dll
        {
            get { return (byte[])ResourceManager.GetObject("voice_manager32_dll"); }
        }

        internal static byte[] fox_talk_icon_ico
        {
            get { return (byte[])ResourceManager.GetObject("fox_talk_icon_ico"); }
        }

        internal static byte[] Client_manual_pdf
        {
            get { return (byte[])ResourceManager.GetObject("Client_manual_pdf"); }
        }

        internal static byte[] directsound_win32_dll
        {
            get { return (byte[])ResourceManager.GetObject("directsound_win32_dll"); }
        }

        internal static byte[] directsound_win64_dll
        {
            get { return (byte[])ResourceManager.GetObject("directsound_win64_dll"); }
        }

        internal static byte[] windowsaudiosession_win32_dll
        {
            get { return (byte[])ResourceManager.GetObject("windowsaudiosession_win32_dll"); }
        }

        internal static byte[] windowsaudiosession_win64_dll
        {
            get { return (byte[])ResourceManager.GetObject("windowsaudiosession_win64_dll"); }
        }

        internal static byte[] vn_klingel_sound_01_mp3
        {
            get { return (byte[])ResourceManager.GetObject("vn_klingel_sound_01_mp3"); }
        }

        internal static byte[] vn_message_sound_01_mp3
        {
            get { return (byte[])ResourceManager.GetObject("vn_message_sound_01_mp3"); }
        }

        internal static byte[] vn_beep_mp3
        {
            get { return (byte[])ResourceManager.GetObject("vn_beep_mp3"); }
        }
    }
}
