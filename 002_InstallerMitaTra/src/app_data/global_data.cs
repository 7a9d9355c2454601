/*
 * Holds the installer's shared state as static fields behind public static properties, so code
 * anywhere in the assembly reads and writes the same values without passing them around. Each
 * property is a plain get/set pair with no validation, locking or change notification, so a reader
 * sees whatever the last writer stored. The fields fall into application control, setup choices
 * with progress, and system data. Most of the system values are filled in by
 * get_system_informations.
 */
namespace Installer_MitaTra.app_data
{
    class global_data
    {

        // applikation_control
        static private bool accept_agb = false;
        /// <summary>
        /// Starts false; this class never changes it, so it stays false until a caller assigns
        /// true.
        /// </summary>
        static public bool accept_agb_public
        {
            get { return accept_agb; }
            set { accept_agb = value; }
        }

        static private bool load_screen = true;
        /// <summary>
        /// The only flag in the application-control group that starts true.
        /// </summary>
        static public bool load_screen_public
        {
            get { return load_screen; }
            set { load_screen = value; }
        }

        static private string install_path = "";
        /// <summary>
        /// Starts as an empty string, not null, so callers can test its length without a null
        /// check.
        /// </summary>
        static public string install_path_public
        {
            get { return install_path; }
            set { install_path = value; }
        }

        static private bool everything_is_ready = false;
        static public bool everything_is_ready_public
        {
            get { return everything_is_ready; }
            set { everything_is_ready = value; }
        }

        static private int m_active_user_control = 0;
        /// <summary>
        /// An int index with no range check; any value a caller sets is kept as is.
        /// </summary>
        static public int active_user_control_public
        {
            get { return m_active_user_control; }
            set { m_active_user_control = value; }
        }

        static private int m_active_user_control_cache = 0;
        /// <summary>
        /// A separate field from active_user_control: setting one never changes the other, so a
        /// caller must copy the value across itself.
        /// </summary>
        static public int active_user_control_cache_public
        {
            get { return m_active_user_control_cache; }
            set { m_active_user_control_cache = value; }
        }

        // setup
        static private bool install_mitatra = true;
        /// <summary>
        /// This flag and the next two start true, so all three parts are selected unless a caller
        /// clears them.
        /// </summary>
        static public bool install_mitatra_public
        {
            get { return install_mitatra; }
            set { install_mitatra = value; }
        }

        static private bool install_cmd_client = true;
        static public bool install_cmd_client_public
        {
            get { return install_cmd_client; }
            set { install_cmd_client = value; }
        }

        static private bool install_smb = true;
        static public bool install_smb_public
        {
            get { return install_smb; }
            set { install_smb = value; }
        }

        static private bool portable_mode = false;
        /// <summary>
        /// Starts false, unlike the three selection flags above it.
        /// </summary>
        static public bool portable_mode_public
        {
            get { return portable_mode; }
            set { portable_mode = value; }
        }


        static private bool installation_failed = false;
        static public bool installation_failed_public
        {
            get { return installation_failed; }
            set { installation_failed = value; }
        }

        static private int progress_count = 0;
        /// <summary>
        /// A plain int with no bounds, so any counting scheme or limit lies with the callers.
        /// </summary>
        static public int progress_count_public
        {
            get { return progress_count; }
            set { progress_count = value; }
        }


        static private string active_work_protocoll = "";
        static public string active_work_protocoll_public
        {
            get { return active_work_protocoll; }
            set { active_work_protocoll = value; }
        }

        // system 
        static private bool system_is_x64 = false;
        /// <summary>
        /// Stays false, and so reads as 32-bit, until get_system_architektur runs.
        /// </summary>
        static public bool system_is_x64_public
        {
            get { return system_is_x64; }
            set { system_is_x64 = value; }
        }

        static private int system_core_number = 0;
        static public int system_core_number_public
        {
            get { return system_core_number; }
            set { system_core_number = value; }
        }

        static private int system_cpu_speed = 0;
        /// <summary>
        /// CPU clock in MHz as read by get_cpu_tackt for CPU0; 0 until then.
        /// </summary>
        static public int system_cpu_speed_public
        {
            get { return system_cpu_speed; }
            set { system_cpu_speed = value; }
        }

        static private int system_ram_size = 0;
        /// <summary>
        /// Total installed RAM in MiB, e.g. 16384 for two 8 GiB modules; 0 until get_ram_data runs.
        /// </summary>
        static public int system_ram_size_public
        {
            get { return system_ram_size; }
            set { system_ram_size = value; }
        }

        static private string system_os_vers = "";
        /// <summary>
        /// The WMI Version string of the operating system; empty until get_os_Informations runs.
        /// </summary>
        static public string system_os_vers_public
        {
            get { return system_os_vers; }
            set { system_os_vers = value; }
        }

        static private string system_gpu_name = "";
        /// <summary>
        /// Newline-separated adapter names, each ending in "\n".
        /// </summary>
        static public string system_gpu_name_public
        {
            get { return system_gpu_name; }
            set { system_gpu_name = value; }
        }

        static private long system_gpu_size = 0;
        /// <summary>
        /// Largest adapter VRAM in MiB; get_gpu_name only ever raises it, so set it back to 0
        /// before measuring again.
        /// </summary>
        static public long system_gpu_size_public
        {
            get { return system_gpu_size; }
            set { system_gpu_size = value; }
        }


        static private bool system_ckecked = false;
        /// <summary>
        /// Starts false; none of the query methods in get_system_informations sets it.
        /// </summary>
        static public bool system_ckecked_public
        {
            get { return system_ckecked; }
            set { system_ckecked = value; }
        }

        static private bool refresh_system_data = false;
        static public bool refresh_system_data_public
        {
            get { return refresh_system_data; }
            set { refresh_system_data = value; }
        }
    }
}
