/*
 * Lists every Plug and Play device through WMI and prints the COM port name of a device whose Name
 * contains "Prolific", taken from its Caption. A later match overwrites an earlier one, and
 * printing happens only after the loop, so only the last match is shown. With no match an empty
 * string is printed.
 */
using System;
using System.Management;

namespace ConsoleApplication1
{
    class Program
    {
        static void Main(string[] args)
        {
            String comport = "";
            UInt32 ConfigManagerErrorCode;

            ManagementClass my_ports_class = new ManagementClass("Win32_PnPEntity");

            try
            {
                // All PNP devices
                foreach (ManagementObject port in my_ports_class.GetInstances())
                {
                    string PNPDeviceID = (string)port.GetPropertyValue("DeviceID");
                    String Name = (string)port.GetPropertyValue("Name");

                    // The null checks come first so IndexOf never runs on a missing Name; the
                    // match is case-sensitive.
                    if (PNPDeviceID != null && Name != null && Name.IndexOf("Prolific") != -1)
                    {
                        // COM port with prolific
                        String Caption = (string)port.GetPropertyValue("Caption");

                        int st = Caption.IndexOf("COM");
                        if (st != -1)
                        {
                            int en = Caption.IndexOf(")");
                            // The result runs from "COM" up to the first ")", so "Device (COM3)"
                            // gives "COM3".
                            comport = Caption.Substring(st, en - st);

                            ConfigManagerErrorCode = (UInt32)port.GetPropertyValue("ConfigManagerErrorCode");
                            // A nonzero code means the device reports a problem, so the port name
                            // is replaced.
                            if (ConfigManagerErrorCode != 0)
                            {
                                comport = "ERROR_6";
                            }
                        }
                    }
                }
            }
            catch (ManagementException)
            {
                // A WMI failure prints the exception name instead of a port.
                comport = "ManagementException";
            }
            catch (UnauthorizedAccessException)
            {
                comport = "UnauthorizedAccessException";
            }

            Console.Write(comport);
        }
    }
}
