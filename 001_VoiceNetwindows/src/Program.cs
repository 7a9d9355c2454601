/*
 * Start of the client: version file, licence file (when present), settings and contacts are read
 * from the working folder before the main form builds its screens, which read them.
 */
using System;
using System.Windows.Forms;
using Voice_Net_windows.app_classes;

namespace Voice_Net_windows
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            load_start_data();
            Application.Run(new forms.main_form());
        }

        public static void load_start_data()
        {
            functions.create_version_file();

            if (System.IO.File.Exists(".\\VN_LIZENS.VNLZ"))
            {
                // A licence file that cannot be loaded leaves the client in manual login mode.
                try
                {
                    functions.load_lizenz_file_and_log_in();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Licence file");
                }
            }

            functions.load_online_settings();
            functions.load_user_contacts();
        }
    }
}
