using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UsbHidLib;

namespace GartaZa
{
    /// <summary>
    /// Flashes a DfuSe file into the pad through its DFU bootloader (USB DFU 1.1 with the DfuSe
    /// commands: set address pointer 0x21 and erase 0x41 in block 0, data in blocks from 2).
    /// </summary>
    public class FirmwareUpdate : IFirmwareUpdate
    {
        private const byte DFU_DNLOAD = 1;
        private const byte DFU_GETSTATUS = 3;
        private const byte DFU_CLRSTATUS = 4;
        private const byte DFU_ABORT = 6;
        private const byte REQUEST_OUT = 0x21;
        private const byte REQUEST_IN = 0xA1;
        private const byte STATE_IDLE = 2;
        private const byte STATE_DNBUSY = 4;
        private const byte STATE_ERROR = 10;
        private const byte CMD_SET_ADDRESS = 0x21;
        private const byte CMD_ERASE = 0x41;
        /// <summary>
        /// The bootloader's wTransferSize and flash page size.
        /// </summary>
        private const int TransferSize = 2048;
        private const int PageSize = 2048;

        private DeviceInfo dfuDevice;

        public event FirmwareUpdateProgressEventHandler OnFirmwareUpdateProgress;

        /// <summary>
        /// One image element of a DfuSe file: the data and the address it goes to.
        /// </summary>
        private class ImageElement
        {
            public uint Address;
            public byte[] Data;
        }

        public void UpdateFirmware(string DFU_FilePath, bool DoMassErase)
        {
            try
            {
                ushort vid, pid, version;
                List<ImageElement> elements;
                if (!parse(DFU_FilePath, out vid, out pid, out version, out elements))
                {
                    report(0, "The firmware file " + DFU_FilePath + " is missing or is not a DfuSe file.", true);
                    return;
                }
                OpenDFU_Device();
                report(0, "Erasing", false);
                if (DoMassErase)
                {
                    MassErase();
                }
                else
                {
                    SortedSet<uint> pages = new SortedSet<uint>();
                    foreach (ImageElement element in elements)
                    {
                        for (long a = element.Address / PageSize * PageSize; a < element.Address + element.Data.Length; a += PageSize)
                        {
                            pages.Add((uint)a);
                        }
                    }
                    foreach (uint page in pages)
                    {
                        command(CMD_ERASE, page);
                    }
                }
                int total = elements.Sum(e => e.Data.Length);
                int written = 0;
                foreach (ImageElement element in elements)
                {
                    command(CMD_SET_ADDRESS, element.Address);
                    for (int offset = 0; offset < element.Data.Length; offset += TransferSize)
                    {
                        byte[] block = element.Data.Skip(offset).Take(TransferSize).ToArray();
                        download((ushort)(offset / TransferSize + 2), block);
                        written += block.Length;
                        report(10 + 89f * written / total, "Writing", false);
                    }
                }
                // Leaving DFU mode: the address pointer at the start, an empty download, and the
                // status request that starts the new firmware.
                command(CMD_SET_ADDRESS, elements[0].Address);
                transfer(REQUEST_OUT, DFU_DNLOAD, 0, new byte[0], 0);
                getStatus();
                report(100, "Firmware updated", false);
            }
            catch (Exception ex)
            {
                report(0, ex.Message, true);
            }
        }

        /// <summary>
        /// Throws IOException when no device in DFU mode is attached.
        /// </summary>
        public void OpenDFU_Device()
        {
            dfuDevice = UsbBus.GetDevices().FirstOrDefault(d => d.IsDfu);
            if (dfuDevice == null)
            {
                throw new IOException("No device in DFU mode is attached.");
            }
            // Bring the bootloader to dfuIDLE.
            byte[] status = getStatus();
            if (status[4] == STATE_ERROR)
            {
                transfer(REQUEST_OUT, DFU_CLRSTATUS, 0, new byte[0], 0);
            }
            else if (status[4] != STATE_IDLE)
            {
                transfer(REQUEST_OUT, DFU_ABORT, 0, new byte[0], 0);
            }
        }

        public void MassErase()
        {
            download(0, new byte[] { CMD_ERASE });
        }

        public bool FindDevice(ushort nVid, ushort nPid)
        {
            return UsbBus.GetDevices().Any(d => d.VendorId == nVid && d.ProductId == nPid);
        }

        public bool checkForDfu()
        {
            return UsbBus.GetDevices().Any(d => d.IsDfu);
        }

        public bool ParseDFU_File(string Filepath, out ushort VID, out ushort PID, out ushort Version)
        {
            List<ImageElement> elements;
            return parse(Filepath, out VID, out PID, out Version, out elements);
        }

        /// <summary>
        /// Reads a DfuSe file: the "DfuSe" prefix, its targets with their image elements, and the
        /// 16-byte suffix (bcdDevice, idProduct, idVendor, bcdDFU, "UFD", length 16, CRC-32).
        /// False for a file that is missing, broken or holds no image element.
        /// </summary>
        private bool parse(string path, out ushort vid, out ushort pid, out ushort version, out List<ImageElement> elements)
        {
            vid = 0;
            pid = 0;
            version = 0;
            elements = new List<ImageElement>();
            byte[] file;
            try
            {
                file = File.ReadAllBytes(path);
            }
            catch (Exception)
            {
                return false;
            }
            int suffix = file.Length - 16;
            if (suffix < 11 || Encoding.ASCII.GetString(file, 0, 5) != "DfuSe" || Encoding.ASCII.GetString(file, suffix + 8, 3) != "UFD"
                || file[suffix + 11] != 16 || BitConverter.ToUInt32(file, suffix + 12) != crc(file, suffix + 12))
            {
                return false;
            }
            int pos = 11;
            for (int target = 0; target < file[10]; target++)
            {
                if (pos + 274 > suffix || Encoding.ASCII.GetString(file, pos, 6) != "Target")
                {
                    return false;
                }
                uint count = BitConverter.ToUInt32(file, pos + 270);
                pos += 274;
                for (uint i = 0; i < count; i++)
                {
                    if (pos + 8 > suffix)
                    {
                        return false;
                    }
                    ImageElement element = new ImageElement { Address = BitConverter.ToUInt32(file, pos) };
                    uint size = BitConverter.ToUInt32(file, pos + 4);
                    pos += 8;
                    if (size > suffix - pos)
                    {
                        return false;
                    }
                    element.Data = new byte[size];
                    Array.Copy(file, pos, element.Data, 0, size);
                    pos += (int)size;
                    elements.Add(element);
                }
            }
            version = BitConverter.ToUInt16(file, suffix);
            pid = BitConverter.ToUInt16(file, suffix + 2);
            vid = BitConverter.ToUInt16(file, suffix + 4);
            return elements.Count > 0;
        }

        /// <summary>
        /// The CRC-32 of the DFU suffix: initial value 0xFFFFFFFF, no final inversion.
        /// </summary>
        private static uint crc(byte[] data, int length)
        {
            uint value = 0xFFFFFFFF;
            for (int i = 0; i < length; i++)
            {
                value ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    value = (value & 1) != 0 ? (value >> 1) ^ 0xEDB88320 : value >> 1;
                }
            }
            return value;
        }

        /// <summary>
        /// A DfuSe command in block 0: the command byte and a little-endian address.
        /// </summary>
        private void command(byte cmd, uint address)
        {
            byte[] data = new byte[5];
            data[0] = cmd;
            BitConverter.GetBytes(address).CopyTo(data, 1);
            download(0, data);
        }

        /// <summary>
        /// Sends one block and polls the status until the device has carried it out.
        /// </summary>
        private void download(ushort block, byte[] data)
        {
            transfer(REQUEST_OUT, DFU_DNLOAD, block, data, data.Length);
            byte[] status = getStatus();
            while (status[0] == 0 && status[4] == STATE_DNBUSY)
            {
                status = getStatus();
            }
            if (status[0] != 0)
            {
                transfer(REQUEST_OUT, DFU_CLRSTATUS, 0, new byte[0], 0);
                throw new IOException("The device reported DFU error " + status[0] + ".");
            }
        }

        /// <summary>
        /// DFU_GETSTATUS: bStatus, bwPollTimeout (3 bytes), bState, iString. Waits the poll
        /// timeout that the device asks for.
        /// </summary>
        private byte[] getStatus()
        {
            byte[] status = new byte[6];
            transfer(REQUEST_IN, DFU_GETSTATUS, 0, status, status.Length);
            Thread.Sleep(status[1] | status[2] << 8 | status[3] << 16);
            return status;
        }

        private void transfer(byte requestType, byte request, ushort value, byte[] data, int length)
        {
            if (UsbBus.ControlTransfer(dfuDevice, requestType, request, value, 0, data, length) < 0)
            {
                throw new IOException("The DFU device did not take request " + request + ".");
            }
        }

        private void report(float percentage, string message, bool failed)
        {
            FirmwareUpdateProgressEventHandler handler = OnFirmwareUpdateProgress;
            if (handler != null)
            {
                handler(this, new FirmwareUpdateProgressEventArgs(percentage, message, failed));
            }
        }
    }
}
