// Ersatz für die Hersteller-Bibliothek CM_USB: nur die Teile, die BasicConnect aufruft.
namespace CM_USB.USB
{
    public class USBDeviceInfo
    {
        public USBDeviceInfo(string comPort)
        {
            ComPort = comPort;
        }

        /// <summary>Name des seriellen Ports, z.B. "COM3".</summary>
        public string ComPort { get; private set; }
    }
}
