// Stand-in for Windows' WMI (System.Management), which Mono does not implement.
// It answers Win32_PnPEntity from a plain device list: the file named by the environment
// variable PNP_DEVICES, one device a line, tab-separated:
//   DeviceID <tab> Name <tab> Caption <tab> ConfigManagerErrorCode <tab> Service
// Without the variable or the file it throws ManagementException, as WMI does when it can't be
// reached. Only the members the suite calls are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message) { }
    }

    public class ManagementBaseObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            object value;
            if (!properties.TryGetValue(propertyName, out value))
                throw new ManagementException("Not found: " + propertyName);
            return value;
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> properties) : base(properties) { }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    static class PnPDeviceList
    {
        public const string Variable = "PNP_DEVICES";

        public static List<ManagementObject> Read(string className, string service)
        {
            if (className != "Win32_PnPEntity")
                throw new ManagementException("Invalid class: " + className);
            string path = Environment.GetEnvironmentVariable(Variable);
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                throw new ManagementException("WMI is not available");

            List<ManagementObject> result = new List<ManagementObject>();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0) continue;
                string[] cols = line.Split('\t');
                if (cols.Length < 5)
                    throw new ManagementException("Bad device line: " + line);
                if (service != null && !string.Equals(cols[4], service, StringComparison.OrdinalIgnoreCase))
                    continue;
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["DeviceID"] = cols[0];
                p["Name"] = cols[1];
                p["Caption"] = cols[2];
                p["ConfigManagerErrorCode"] = UInt32.Parse(cols[3]);
                p["Service"] = cols[4];
                result.Add(new ManagementObject(p));
            }
            return result;
        }
    }

    public class ManagementClass
    {
        readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            // This stub gives instances of Win32_PnPEntity only, read from the device list, and
            // throws for any other class, where System.Management's ManagementClass reads whatever
            // class its path names.
            return new ManagementObjectCollection(PnPDeviceList.Read(className, null));
        }
    }

    public class ManagementObjectSearcher
    {
        /// <summary>
        /// Only SELECT * FROM one class with an optional single Service = '...' filter is
        /// understood, and any other text throws ManagementException here, while System.Management
        /// accepts general WQL such as other WHERE conditions.
        /// </summary>
        static readonly Regex Query = new Regex(
            @"^\s*SELECT\s+\*\s+FROM\s+(\w+)(?:\s+WHERE\s+Service\s*=\s*'([^']*)')?\s*$", RegexOptions.IgnoreCase);
        readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            Match m = Query.Match(queryString);
            if (!m.Success)
                throw new ManagementException("Invalid query: " + queryString);
            string service = m.Groups[2].Success ? m.Groups[2].Value : null;
            return new ManagementObjectCollection(PnPDeviceList.Read(m.Groups[1].Value, service));
        }
    }
}
