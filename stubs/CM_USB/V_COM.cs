// Ersatz für die Hersteller-Bibliothek CM_USB: nur die Teile, die BasicConnect aufruft.
// Sucht die seriellen Ports der angeschlossenen USB-Geräte über WMI (Win32_PnPEntity).
using System.Collections.Generic;
using System.Management;
using System.Text.RegularExpressions;
using CM_USB.USB;

namespace CM_USB
{
    public static class V_COM
    {
        /// <summary>
        /// Liefert die COM-Ports aller vorhandenen Geräte, deren Hardware-ID "id" enthält (z.B. "VID_04D8&amp;PID_F1A7").
        /// </summary>
        public static List<USBDeviceInfo> Get_COM_Device_By_ID(string id)
        {
            List<USBDeviceInfo> devices = new List<USBDeviceInfo>();

            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                "SELECT Name, DeviceID FROM Win32_PnPEntity WHERE Name LIKE '%(COM%)'"))
            {
                foreach (ManagementBaseObject device in searcher.Get())
                {
                    string deviceId = (device["DeviceID"] as string) ?? string.Empty;
                    string name = (device["Name"] as string) ?? string.Empty;

                    if (deviceId.ToUpperInvariant().Contains(id.ToUpperInvariant()))
                    {
                        Match port = Regex.Match(name, @"\((COM\d+)\)");

                        if (port.Success)
                            devices.Add(new USBDeviceInfo(port.Groups[1].Value));
                    }
                }
            }

            return devices;
        }
    }
}
