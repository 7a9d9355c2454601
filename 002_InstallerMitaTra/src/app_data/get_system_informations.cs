/*
 * Queries the local machine through WMI (System.Management), environment variables and DriveInfo,
 * and stores several of the results in the static properties of global_data so other code can read
 * them without querying again. The methods are independent static calls with no required order.
 * Each one that writes to global_data overwrites the earlier value, except get_gpu_name, whose
 * VRAM value only ever rises. The WMI lookups index properties directly, so a missing or null
 * property throws; only get_gpu_name catches failures.
 */
using System;
using System.Management;
using System.IO;
using System.Windows.Forms;

namespace Installer_MitaTra.app_data
{
    class get_system_informations
    {
        public static void get_CPU_informations()
        {

            string cpu_captions = "";
            ManagementObjectSearcher mgmtObjSrch = new ManagementObjectSearcher("SELECT * FROM Win32_processor");
            ManagementObjectCollection mgmtObjCollection = mgmtObjSrch.Get();
            foreach (ManagementObject item in mgmtObjCollection)
            {
                // Captions of every processor instance are joined back to back with no separator,
                // so a two-socket machine yields both captions in one run of text.
                cpu_captions = cpu_captions + item["caption"].ToString();
            
            }
        
        }

        public static void get_system_architektur()
        {
            string strrCPUVal = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // Only the exact value "AMD64" counts as 64-bit; any other value, or a missing
            // variable (null), gives false. A 32-bit process on 64-bit Windows sees "x86" here, so
            // the flag follows the process's bitness.
            if (strrCPUVal == "AMD64")
            {
                strrCPUVal = "x64";
                global_data.system_is_x64_public = true;
            }
            else
            {
                global_data.system_is_x64_public = false;
            }
        }

        public static void get_cpu_name()
        {

            string CPUName = string.Empty;
            string CPUSpeed = string.Empty;
            ManagementClass mc = new ManagementClass("Win32_Processor");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // The empty check keeps only the first processor's Name; later instances are
                // skipped.
                if (CPUName == string.Empty) { CPUName = mo.Properties["Name"].Value.ToString(); }
            }
        }

        public static void get_cpu_core_number()
        {
            // ProcessorCount counts logical processors, so a 4-core CPU with two hardware threads
            // per core stores 8.
            global_data.system_core_number_public = Environment.ProcessorCount;
        }

        public static uint get_cpu_tackt()
        {
           
            // Only the processor with DeviceID CPU0 is read, so any further sockets are not looked
            // at.
            ManagementObject mo = new ManagementObject("Win32_Processor.DeviceID='CPU0'");
            // The unboxing cast requires the WMI value to be a uint; a null value throws. The
            // value is in MHz, e.g. 3600 for 3.6 GHz.
            uint mhz = (uint)mo["CurrentClockSpeed"];
            mo.Dispose();
            // The same MHz value is both stored in global_data and returned to the caller.
            global_data.system_cpu_speed_public = Convert.ToInt32(mhz);
            return mhz;
        }

        public static void get_device_hdd_number()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            int i = 0;
            foreach (DriveInfo drive in drives)
            {
                // After the loop, i equals drives.Length.
                i++;
            }
        
        }

        public static void get_ram_data() {

            ManagementScope oMs = new ManagementScope();
            ObjectQuery oQuery = new ObjectQuery("SELECT Capacity FROM Win32_PhysicalMemory");
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
            ManagementObjectCollection oCollection = oSearcher.Get();

            long MemSize = 0;
            long mCap = 0;

            // In case more than one Memory sticks are installed
            foreach (ManagementObject obj in oCollection)
            {
                // Capacity is the size of one memory module in bytes; the loop sums all modules.
                mCap = Convert.ToInt64(obj["Capacity"]);
                MemSize += mCap;
                
            }
            // Integer division turns bytes into MiB and truncates: two 8 GiB modules give
            // 17179869184 / 1024 / 1024 = 16384.
            MemSize = (MemSize / 1024) / 1024;
            global_data.system_ram_size_public = Convert.ToInt32(MemSize);
        
        }

        public static void get_device_hdd_information()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            string s = "";
            foreach (DriveInfo drive in drives)
            {

                s = s + "\r\n----------------------";
                s = s + "\r\nFestplattenType: " + drive.DriveType.ToString();
                s = s + "\r\nName: " + drive.Name;
                // Label, format and sizes are read only for ready drives, because those DriveInfo
                // properties throw on a drive that is not ready, such as an empty optical drive.
                if (drive.IsReady == true)
                {
                    s = s + "\r\nBezeichnung: " + drive.VolumeLabel;
                    s = s + "\r\nFormat: " + drive.DriveFormat;
                    // Sizes are raw byte counts with no unit conversion.
                    s = s + "\r\nKapazität: " + drive.TotalSize.ToString();
                    s = s + "\r\nFreier Speicher: " + drive.AvailableFreeSpace.ToString();
                    s = s + "\r\nStammverzeichnis: " + drive.RootDirectory.ToString();
                }
            }
           
        }

        public static void get_os_Informations()
        {

            string os_version = "";
            ManagementObjectSearcher mgmtObjSrch = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
            ManagementObjectCollection mgmtObjCollection = mgmtObjSrch.Get();
            foreach (ManagementObject item in mgmtObjCollection)
            {
                // Each instance overwrites os_version, so the last one's version string is kept;
                // with no instances an empty string is stored.
                os_version = item["version"].ToString();

            }
            global_data.system_os_vers_public = os_version;
        }

        /// <summary>
        /// The flag chooses the output: true lists adapter names, false lists each adapter's VRAM
        /// in MiB, one entry per line ending in "\n".
        /// </summary>
        public static string get_gpu_name(Boolean short_display_name)
        {
            string gpu_information = "";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\CIMV2", "SELECT * FROM Win32_VideoController");

                foreach (ManagementObject mo in searcher.Get())
                {
                    if (short_display_name)
                    { gpu_information = gpu_information + mo["Name"].ToString() + "\n";
                    // The running list is stored after each adapter, so global_data ends up
                    // holding every name gathered before any failure.
                    global_data.system_gpu_name_public = gpu_information;
                    }
                    else { gpu_information = gpu_information + (Convert.ToInt64(mo["AdapterRAM"]) / 1024 / 1024).ToString() + " MB\n";
                     // Only a larger value replaces the stored size, so global_data keeps the
                     // largest adapter's VRAM across calls; e.g. adapters of 128 MiB and 4096 MiB
                     // leave 4096.
                     if ((Convert.ToInt64(mo["AdapterRAM"]) / 1024 / 1024) > global_data.system_gpu_size_public)
                        { global_data.system_gpu_size_public = Convert.ToInt64(mo["AdapterRAM"]) / 1024 / 1024; }
                    }

                }
            }
            catch
            {

            }

            // Any exception in the loop is caught, so the caller gets whatever text was gathered
            // up to that point, or "" if nothing was.
            return gpu_information;
        }
    }
}
