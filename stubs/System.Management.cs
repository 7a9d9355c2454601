/*
 * STAND-IN for the System.Management (WMI) classes that functions.get_mac_id uses; Mono's own
 * assembly throws NotImplementedException. Only "Win32_NetworkAdapter" is answered, one object per
 * network interface of this machine, with "MacAddress" as AA:BB:CC:DD:EE:FF or null when the
 * interface has no hardware address. Compiled into the client instead of the framework assembly.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    internal class ManagementClass
    {
        private readonly string class_name;

        public ManagementClass(string path)
        {
            class_name = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var objects = new List<ManagementObject>();
            if (class_name == "Win32_NetworkAdapter")
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    byte[] bytes = adapter.GetPhysicalAddress().GetAddressBytes();
                    string mac = bytes.Length == 0 || bytes.All(b => b == 0) ? null : string.Join(":", bytes.Select(b => b.ToString("X2")));
                    objects.Add(new ManagementObject(mac));
                }
            }
            return new ManagementObjectCollection(objects);
        }
    }

    internal class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        public ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    internal class ManagementObject
    {
        private readonly string mac_address;

        public ManagementObject(string mac_address)
        {
            this.mac_address = mac_address;
        }

        public object this[string property_name]
        {
            get { return property_name == "MacAddress" ? mac_address : null; }
        }
    }
}
