// Stand-in for the outside HID library that the program talks to the pad through, which no
// package registry serves. It offers only what UsbHandler and FirmwareUpdate call, and the pad
// behind it is simulated by Pad.cs. Settings (environment variables, read on first use):
//   USBHIDLIB_PAD      "vid:pid:version" in hex, e.g. "0483:5750:0310": a pad is attached;
//                      unset or empty: no pad.
//   USBHIDLIB_PAD_DFU  "1": the pad starts in DFU (firmware update) mode.
//   USBHIDLIB_LOG      a file that gets one line for every report written and every DFU request.
namespace UsbHidLib
{
    /// <summary>
    /// One attached USB device, as the bus lists it.
    /// </summary>
    public class DeviceInfo
    {
        public ushort VendorId { get; private set; }
        public ushort ProductId { get; private set; }
        /// <summary>bcdDevice: the firmware version.</summary>
        public ushort Version { get; private set; }
        /// <summary>True for a device in DFU mode, which takes DFU class requests.</summary>
        public bool IsDfu { get; private set; }

        internal DeviceInfo(ushort vendorId, ushort productId, ushort version, bool isDfu)
        {
            VendorId = vendorId;
            ProductId = productId;
            Version = version;
            IsDfu = isDfu;
        }
    }

    public static class UsbBus
    {
        /// <summary>
        /// The devices attached now.
        /// </summary>
        public static DeviceInfo[] GetDevices()
        {
            return Pad.Current.List();
        }

        /// <summary>
        /// Sends one output report (report id first) to a HID device. False when the device is
        /// no longer attached as such.
        /// </summary>
        public static bool WriteReport(DeviceInfo device, byte[] report)
        {
            return Pad.Current.WriteReport(device, report);
        }

        /// <summary>
        /// A control transfer on endpoint 0. requestType bit 7 set is device-to-host: data
        /// receives up to length bytes; otherwise length bytes of data are sent. Returns the
        /// bytes transferred, or -1 when the device stalls the request or is gone.
        /// </summary>
        public static int ControlTransfer(DeviceInfo device, byte requestType, byte request, ushort value, ushort index, byte[] data, int length)
        {
            return Pad.Current.ControlTransfer(device, requestType, request, value, index, data, length);
        }
    }
}
