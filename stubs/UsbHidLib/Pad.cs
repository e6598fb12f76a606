// Part of the UsbHidLib stand-in (see UsbBus.cs): the simulated pad. It takes the program's
// 8-byte reports and logs them, and the enter-DFU report (report id 4, command 0x12) turns it into
// its DFU bootloader, which runs the DfuSe download protocol on a simulated flash and returns to
// the pad when the host leaves DFU mode. Its state is shared within the process.
using System;
using System.Globalization;
using System.IO;

namespace UsbHidLib
{
    /// <summary>
    /// Simulates, within the process, the pad behind UsbBus and its bootloader. One instance is
    /// created on first use, and every call on it is guarded by the same lock.
    /// </summary>
    internal class Pad
    {
        // The bootloader's own ids and version, and its flash.
        private const ushort BootloaderVendorId = 0x0483;
        private const ushort BootloaderProductId = 0xDF11;
        private const ushort BootloaderVersion = 0x2200;
        private const uint FlashStart = 0x08000000;
        private const int FlashSize = 0x80000;
        private const int PageSize = 0x800;
        private const int TransferSize = 0x800;

        // DFU 1.1 requests, states and status codes.
        private const byte DFU_DNLOAD = 1;
        private const byte DFU_GETSTATUS = 3;
        private const byte DFU_CLRSTATUS = 4;
        private const byte DFU_GETSTATE = 5;
        private const byte DFU_ABORT = 6;
        private const byte dfuIDLE = 2;
        private const byte dfuDNLOAD_SYNC = 3;
        private const byte dfuDNBUSY = 4;
        private const byte dfuDNLOAD_IDLE = 5;
        private const byte dfuMANIFEST_SYNC = 6;
        private const byte dfuMANIFEST = 7;
        private const byte dfuERROR = 10;
        private const byte OK = 0x00;
        private const byte errPROG = 0x06;
        private const byte errADDRESS = 0x08;
        private const byte errSTALLEDPKT = 0x0F;

        private static readonly object sync = new object();
        private static Pad current;

        internal static Pad Current
        {
            get
            {
                lock (sync)
                {
                    if (current == null)
                    {
                        current = new Pad();
                    }
                    return current;
                }
            }
        }

        private readonly bool attached;
        private readonly ushort vendorId;
        private readonly ushort productId;
        private readonly ushort version;
        private readonly string logPath;
        private bool dfuMode;
        private readonly byte[] flash = new byte[FlashSize];
        private uint addressPointer = FlashStart;
        private byte state = dfuIDLE;
        private byte status = OK;
        private ushort pendingBlock;
        private byte[] pendingData;

        private Pad()
        {
            string pad = Environment.GetEnvironmentVariable("USBHIDLIB_PAD");
            if (!string.IsNullOrEmpty(pad))
            {
                string[] ids = pad.Split(':');
                vendorId = ushort.Parse(ids[0], NumberStyles.HexNumber);
                productId = ushort.Parse(ids[1], NumberStyles.HexNumber);
                version = ushort.Parse(ids[2], NumberStyles.HexNumber);
                attached = true;
            }
            dfuMode = attached && Environment.GetEnvironmentVariable("USBHIDLIB_PAD_DFU") == "1";
            logPath = Environment.GetEnvironmentVariable("USBHIDLIB_LOG");
            for (int i = 0; i < flash.Length; i++)
            {
                flash[i] = 0xFF;
            }
        }

        internal DeviceInfo[] List()
        {
            lock (sync)
            {
                if (!attached)
                {
                    return new DeviceInfo[0];
                }
                if (dfuMode)
                {
                    return new[] { new DeviceInfo(BootloaderVendorId, BootloaderProductId, BootloaderVersion, true) };
                }
                return new[] { new DeviceInfo(vendorId, productId, version, false) };
            }
        }

        internal bool WriteReport(DeviceInfo device, byte[] report)
        {
            lock (sync)
            {
                if (!attached || dfuMode || device == null || device.IsDfu || device.VendorId != vendorId || device.ProductId != productId)
                {
                    return false;
                }
                Log("HID " + Hex(report, report.Length));
                if (report.Length > 1 && report[0] == 0x04 && report[1] == 0x12)
                {
                    // The pad restarts into its bootloader.
                    dfuMode = true;
                    state = dfuIDLE;
                    status = OK;
                }
                return true;
            }
        }

        internal int ControlTransfer(DeviceInfo device, byte requestType, byte request, ushort value, ushort index, byte[] data, int length)
        {
            lock (sync)
            {
                if (!attached || !dfuMode || device == null || !device.IsDfu)
                {
                    return -1;
                }
                switch (request)
                {
                    case DFU_DNLOAD:
                        return Download(value, data, length);
                    case DFU_GETSTATUS:
                        return GetStatus(data);
                    case DFU_CLRSTATUS:
                        Log("DFU CLRSTATUS");
                        // CLRSTATUS returns 0 here in every state and only has an effect in
                        // dfuERROR. Under DFU 1.1, a device stalls CLRSTATUS outside dfuERROR.
                        if (state == dfuERROR)
                        {
                            state = dfuIDLE;
                            status = OK;
                        }
                        return 0;
                    case DFU_GETSTATE:
                        Log("DFU GETSTATE: state " + state);
                        data[0] = state;
                        return 1;
                    case DFU_ABORT:
                        Log("DFU ABORT");
                        // ABORT in dfuERROR returns 0 here and keeps the error. Under DFU 1.1,
                        // dfuERROR accepts only GETSTATUS, CLRSTATUS and GETSTATE, so ABORT there
                        // would be stalled.
                        if (state != dfuERROR)
                        {
                            state = dfuIDLE;
                        }
                        return 0;
                }
                Log("DFU request " + request + " stalled");
                return Stall();
            }
        }

        private int Download(ushort block, byte[] data, int length)
        {
            if (state != dfuIDLE && state != dfuDNLOAD_IDLE)
            {
                Log("DFU DNLOAD block " + block + " stalled in state " + state);
                return Stall();
            }
            if (length == 0)
            {
                Log("DFU DNLOAD block " + block + ": leave DFU mode");
                state = dfuMANIFEST_SYNC;
                return 0;
            }
            if (block < 2)
            {
                Log("DFU DNLOAD block " + block + ": " + Hex(data, length));
            }
            else
            {
                Log(string.Format("DFU DNLOAD block {0} at 0x{1:X8}, {2} bytes: {3}", block, BlockAddress(block), length, Hex(data, length)));
            }
            pendingBlock = block;
            pendingData = new byte[length];
            Array.Copy(data, pendingData, length);
            state = dfuDNLOAD_SYNC;
            return length;
        }

        private int GetStatus(byte[] data)
        {
            if (state == dfuDNLOAD_SYNC)
            {
                status = Execute();
                state = status == OK ? dfuDNBUSY : dfuERROR;
            }
            else if (state == dfuDNBUSY)
            {
                state = dfuDNLOAD_IDLE;
            }
            else if (state == dfuMANIFEST_SYNC)
            {
                state = dfuMANIFEST;
            }
            data[0] = status;
            // bwPollTimeout: 1 ms.
            data[1] = 1;
            data[2] = 0;
            data[3] = 0;
            data[4] = state;
            data[5] = 0;
            Log("DFU GETSTATUS: status " + status + ", state " + state);
            if (state == dfuMANIFEST)
            {
                // The new firmware starts: the pad is back.
                dfuMode = false;
            }
            return 6;
        }

        /// <summary>
        /// Carries out the DfuSe download that GETSTATUS was asked after: block 0 holds a command
        /// (0x21 set address pointer, 0x41 erase page or, alone, mass erase), blocks from 2 hold
        /// data for the address pointer plus (block - 2) transfer sizes.
        /// </summary>
        private byte Execute()
        {
            byte[] d = pendingData;
            if (pendingBlock == 0)
            {
                if (d[0] == 0x21 && d.Length == 5)
                {
                    addressPointer = BitConverter.ToUInt32(d, 1);
                    return OK;
                }
                if (d[0] == 0x41 && d.Length == 1)
                {
                    Fill(0, FlashSize);
                    return OK;
                }
                if (d[0] == 0x41 && d.Length == 5)
                {
                    uint page = BitConverter.ToUInt32(d, 1);
                    if (!InFlash(page, 1))
                    {
                        return errADDRESS;
                    }
                    Fill((int)(page - FlashStart) / PageSize * PageSize, PageSize);
                    return OK;
                }
                return errSTALLEDPKT;
            }
            if (pendingBlock == 1 || d.Length > TransferSize)
            {
                return errSTALLEDPKT;
            }
            uint address = BlockAddress(pendingBlock);
            if (!InFlash(address, d.Length))
            {
                return errADDRESS;
            }
            int offset = (int)(address - FlashStart);
            for (int i = 0; i < d.Length; i++)
            {
                // Flash takes data only where it was erased.
                if (flash[offset + i] != 0xFF)
                {
                    return errPROG;
                }
            }
            Array.Copy(d, 0, flash, offset, d.Length);
            return OK;
        }

        private uint BlockAddress(ushort block)
        {
            return addressPointer + (uint)((block - 2) * TransferSize);
        }

        private static bool InFlash(uint address, int length)
        {
            return address >= FlashStart && address + (ulong)length <= FlashStart + (ulong)FlashSize;
        }

        private void Fill(int offset, int length)
        {
            for (int i = offset; i < offset + length; i++)
            {
                flash[i] = 0xFF;
            }
        }

        private int Stall()
        {
            status = errSTALLEDPKT;
            state = dfuERROR;
            return -1;
        }

        private static string Hex(byte[] data, int length)
        {
            return BitConverter.ToString(data, 0, length).Replace('-', ' ');
        }

        private void Log(string line)
        {
            if (!string.IsNullOrEmpty(logPath))
            {
                File.AppendAllText(logPath, line + Environment.NewLine);
            }
        }
    }
}
