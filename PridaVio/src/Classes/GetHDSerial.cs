/*
 * On Windows NT it asks WMI for physical media and returns the first non-null serial, trimmed.
 * Elsewhere it walks /sys/block for a serial file. If neither finds one, it throws
 * InvalidOperationException rather than returning an empty string.
 */
using System;
using System.IO;
using System.Management;

namespace PridaVio.Classes
{
    /// <summary>The serial number of the PC's first hard disk, which marks the admin's PC.</summary>
    public static class GetHDSerial
    {
        public static string GetHDDSerial()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_PhysicalMedia"))
                {
                    foreach (ManagementBaseObject disk in searcher.Get())
                    {
                        if (disk["SerialNumber"] != null)
                            return disk["SerialNumber"].ToString().Trim();
                    }
                }
            }
            else if (Directory.Exists("/sys/block"))
            {
                foreach (string disk in Directory.GetDirectories("/sys/block"))
                {
                    // The first file that exists wins, even when its text trims to empty.
                    foreach (string file in new[] { "serial", "device/serial" })
                    {
                        if (File.Exists(Path.Combine(disk, file)))
                            return File.ReadAllText(Path.Combine(disk, file)).Trim();
                    }
                }
            }
            throw new InvalidOperationException("The hard disk's serial number could not be read.");
        }
    }
}
