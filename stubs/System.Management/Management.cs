// Stand-in for System.Management (WMI), which Mono does not implement: only the members that FormUSB calls.
// It answers FormUSB's Win32_LogicalDisk query from System.IO.DriveInfo: each drive's Name and DriveType
// (DriveInfo's DriveType numbers are Win32's: 2 removable, 3 fixed, 4 network, 5 CD, 6 RAM disk).
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (queryString.IndexOf("Win32_LogicalDisk", StringComparison.OrdinalIgnoreCase) < 0)
            {
                throw new NotSupportedException(queryString);
            }
            List<ManagementObject> disks = new List<ManagementObject>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                ManagementObject disk = new ManagementObject();
                // Win32 names a disk "C:", without the separator that DriveInfo ends it with.
                disk.properties["Name"] = drive.Name.TrimEnd('\\');
                disk.properties["DriveType"] = (uint)drive.DriveType;
                disks.Add(disk);
            }
            return new ManagementObjectCollection(disks);
        }

        /// <summary>
        /// Nothing is held here, unlike WMI's searcher.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }

        /// <summary>
        /// Nothing is held here, unlike WMI's collection.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
