/*
 * Writes one embedded resource, picked by a numeric id, to a fixed path inside the app folder
 * under global_data.install_path_public. Ids 1 to 13 map to the client exes and dlls, the icon,
 * the manual, the sound backend dlls and the sounds. Id 100 creates an empty marker file, and any
 * other id writes nothing. The target folders must already exist; the install worker creates them
 * before extracting.
 */
using System.IO;

namespace Installer_MitaTra.app_data
{
    class functions
    {
        //Extract files
        public static void copy_out_to(int file_id)
        {
            //Silent-Client (x64)
            if (file_id == 1)
            {
                // WriteAllBytes creates or overwrites the file, so a retry replaces earlier
                // copies. A missing folder or locked file throws to the caller, which logs the
                // extraction failure.
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\Fox_Talk_Client_x64.exe", Properties.Resources.Fox_Talk_Client_x64_exe);
            }

            // The ifs are separate but test distinct ids, so each call writes at most one file.
            if (file_id == 2)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\voice_manager64.dll", Properties.Resources.voice_manager64_dll);
            }

            //Silent-Client (x86)
            if (file_id == 3)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\Fox_Talk_Client_x86.exe", Properties.Resources.Fox_Talk_Client_x86_exe);
            }

            if (file_id == 4)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\voice_manager32.dll", Properties.Resources.voice_manager32_dll);
            }

            //Icon
            if (file_id == 5)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\fox_talk_icon.ico", Properties.Resources.fox_talk_icon_ico);
            }

            //Manual
            if (file_id == 6)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\Client_manual.pdf", Properties.Resources.Client_manual_pdf);
            }

            //drivers
            if (file_id == 7)
            {
                // Ids 7 to 10 go into the soundbackends subfolder, so that folder must exist
                // first.
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\soundbackends\directsound_win32.dll", Properties.Resources.directsound_win32_dll);
            }
            if (file_id == 8)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\soundbackends\directsound_win64.dll", Properties.Resources.directsound_win64_dll);
            }
            if (file_id == 9)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\soundbackends\windowsaudiosession_win32.dll", Properties.Resources.windowsaudiosession_win32_dll);
            }
            if (file_id == 10)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\soundbackends\windowsaudiosession_win64.dll", Properties.Resources.windowsaudiosession_win64_dll);
            }


            //soundvn
            if (file_id == 11)
            {
                // Ids 11 to 13 go into the sounds subfolder.
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\sounds\vn_klingel_sound_01.mp3", Properties.Resources.vn_klingel_sound_01_mp3);
            }
            if (file_id == 12)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\sounds\vn_message_sound_01.mp3", Properties.Resources.vn_message_sound_01_mp3);
            }
            if (file_id == 13)
            {
                File.WriteAllBytes(global_data.install_path_public + @"\Fox-Talk\sounds\vn_beep.mp3", Properties.Resources.vn_beep_mp3);
            }

            //create portable
            if (file_id == 100)
            {
                // File.Create returns an open stream; Close releases it at once and leaves a
                // zero-byte file.
                File.Create(global_data.install_path_public + @"\Fox-Talk\portable.mode").Close();
            }

        }

    }
}
