/*
 * Starts the built port-finder program under mono, hands it a device list through a temporary file
 * named in the PNP_DEVICES variable, and returns its standard output. Each line of that list holds
 * five tab-separated fields. The three facts compare that output exactly, for a matching port, a
 * matching device with a nonzero fourth field, and no list at all.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // The serial-port finder, run as the real program against the WMI stand-in's device list.
    public class PortFinderTests
    {
        static string Run(string deviceList)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ConsoleApplication1.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            // Removing any inherited value means a null list really starts the program without
            // PNP_DEVICES, which the last fact depends on.
            psi.EnvironmentVariables.Remove("PNP_DEVICES");
            if (deviceList != null)
            {
                string path = Path.GetTempFileName();
                File.WriteAllText(path, deviceList);
                psi.EnvironmentVariables["PNP_DEVICES"] = path;
            }
            using (Process p = Process.Start(psi))
            {
                // Output is read to the end before WaitForExit so a full redirected pipe cannot
                // stall the child; it is not trimmed.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// A serial port without the VID_067B&amp;PID_2303 hardware ID, listed first so the finder
        /// has to pass over it to reach COM7.
        /// </summary>
        const string Other = "ACPI\\PNP0501\\1\tCommunications Port (COM1)\tCommunications Port (COM1)\t0\tSerial\n";

        [Fact]
        public void FindsTheProlificPort()
        {
            Assert.Equal("COM7", Run(Other + "USB\\VID_067B&PID_2303\\5\tProlific USB-to-Serial Comm Port (COM7)\tProlific USB-to-Serial Comm Port (COM7)\t0\tSer2pl\n"));
        }

        [Fact]
        public void DriverErrorGivesErrorMarker()
        {
            // The same device line as in the first fact, except that its fourth field is 10
            // instead of 0.
            Assert.Equal("ERROR_6", Run("USB\\VID_067B&PID_2303\\5\tProlific USB-to-Serial Comm Port (COM7)\tProlific USB-to-Serial Comm Port (COM7)\t10\tSer2pl\n"));
        }

        [Fact]
        public void NoDeviceListGivesManagementException()
        {
            Assert.Equal("ManagementException", Run(null));
        }
    }
}
