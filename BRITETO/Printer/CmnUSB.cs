using System.Collections.Generic;
using System.Management;

namespace BRITETO.Printer
{
    /// <summary>
    /// One USB hub entry of Windows Management Instrumentation (Win32_USBHub).
    /// </summary>
    public class USBHubEntityInfo
    {
        public string PNPDeviceID = "";
    }

    public static class CmnUSB
    {
        /// <summary>
        /// The USB hubs and devices that WMI lists, with their PNP device IDs (VID and PID).
        /// </summary>
        public static USBHubEntityInfo[] GetUSBHubs()
        {
            List<USBHubEntityInfo> list = new List<USBHubEntityInfo>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT PNPDeviceID FROM Win32_USBHub"))
            {
                foreach (ManagementObject obj in searcher.Get())
                {
                    USBHubEntityInfo info = new USBHubEntityInfo();
                    info.PNPDeviceID = (obj["PNPDeviceID"] ?? "").ToString();
                    list.Add(info);
                }
            }
            return list.ToArray();
        }
    }
}
