using System.Linq;
using UsbHidLib;

namespace GartaZa
{
    /// <summary>
    /// Finds the pad on the USB bus and sends it the program's 8-byte reports.
    /// </summary>
    public class UsbHandler
    {
        private const ushort VendorId = 0x0483;
        private const ushort ProductId = 0x5750;

        public bool connected = false;
        /// <summary>
        /// The pad found by the last OpenDevice, or null.
        /// </summary>
        public DeviceInfo devInfo;

        public void OpenDevice()
        {
            devInfo = UsbBus.GetDevices().FirstOrDefault(d => !d.IsDfu && d.VendorId == VendorId && d.ProductId == ProductId);
            connected = devInfo != null;
        }

        /// <summary>
        /// Sends one output report, report id first. With no pad nothing is sent.
        /// </summary>
        public void Write(byte[] report)
        {
            if (devInfo != null)
            {
                UsbBus.WriteReport(devInfo, report);
            }
        }
    }
}
