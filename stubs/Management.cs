// Stand-in for System.Management (WMI): Win32_PnPEntity lists one device, the COM port where the
// stand-in unit sits.
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var objects = new List<ManagementObject>();
            if (path == "Win32_PnPEntity")
                objects.Add(new ManagementObject("Communications Port (" + SerialPort.UnitPort + ")"));
            return new ManagementObjectCollection(objects);
        }

        // Nothing is held outside this object.
        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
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

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        private readonly string name;

        internal ManagementObject(string name)
        {
            this.name = name;
        }

        public object GetPropertyValue(string propertyName)
        {
            // A property other than Name gives null in this stub, unlike System.Management, which
            // throws a ManagementException.
            return propertyName == "Name" ? name : null;
        }
    }
}
