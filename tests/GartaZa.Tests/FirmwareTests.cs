using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaZa.Tests
{
    /// <summary>
    /// Firmware updates over DFU, flashed into the DFU bootloader of the pad stand-in.
    /// </summary>
    public class FirmwareTests : IDisposable
    {
        /// <summary>
        /// Vendor 0x0483, product 0x5750, version 0x0300, which is lower than the 0x0310 carried by
        /// the test files.
        /// </summary>
        private const string OldPad = "0483:5750:0300";
        // Two image elements: 5000 bytes (three blocks of at most 2048) and 100 bytes.
        private static readonly KeyValuePair<uint, byte[]>[] Elements =
        {
            new KeyValuePair<uint, byte[]>(0x08004000, DfuSe.Data(5000, 1)),
            new KeyValuePair<uint, byte[]>(0x08010000, DfuSe.Data(100, 2)),
        };
        /// <summary>
        /// Every path written by putFirmware, so Dispose can delete them.
        /// </summary>
        private readonly List<string> firmwareFiles = new List<string>();

        /// <summary>
        /// Puts d.dfu into firmware/ beside the program, where both dialogs look for it.
        /// </summary>
        private void putFirmware(byte[] content)
        {
            // Distinct writes each folder only once when the base directory and the startup path
            // are the same.
            foreach (string dir in new[] { AppDomain.CurrentDomain.BaseDirectory, Application.StartupPath }.Distinct())
            {
                string path = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "firmware")).FullName, "d.dfu");
                File.WriteAllBytes(path, content);
                firmwareFiles.Add(path);
            }
        }

        public void Dispose()
        {
            firmwareFiles.ForEach(File.Delete);
        }

        /// <summary>
        /// Every block of the elements, at its address, in the stand-in's log.
        /// </summary>
        private static void assertFlashed(string[] log)
        {
            List<string> blocks = log.Where(l => l.StartsWith("DFU DNLOAD block") && l.Contains(" at 0x")).ToList();
            List<string> expected = new List<string>();
            foreach (KeyValuePair<uint, byte[]> element in Elements)
            {
                // Block numbers restart at 2 for each element. The 5000 bytes give blocks 2, 3 and
                // 4 at 0x08004000, 0x08004800 and 0x08005000, holding 2048, 2048 and 904 bytes.
                // The 100 bytes give block 2 at 0x08010000.
                for (int offset = 0, block = 2; offset < element.Value.Length; offset += 2048, block++)
                {
                    byte[] data = element.Value.Skip(offset).Take(2048).ToArray();
                    expected.Add(string.Format("DFU DNLOAD block {0} at 0x{1:X8}, {2} bytes: {3}", block, element.Key + offset, data.Length, DfuSe.Hex(data)));
                }
            }
            Assert.Equal(expected, blocks);
            Assert.DoesNotContain(log, l => l.StartsWith("DFU GETSTATUS") && !l.StartsWith("DFU GETSTATUS: status 0,"));
            Assert.Equal("DFU GETSTATUS: status 0, state 7", log.Last());
        }

        [Fact]
        public void The_version_dialog_flashes_the_firmware_file()
        {
            putFirmware(DfuSe.File(0x0483, 0xDF11, 0x0310, Elements));
            List<float> progress = new List<float>();
            int barAtClose = 0;
            DialogResult result = DialogResult.None;
            using (App app = new App(OldPad, startDialogs: f =>
            {
                // The handler subscribes to progress and to FormClosed before pressing the button,
                // so it sees every progress event and the bar's final value.
                Ui.Get<IFirmwareUpdate>(f, "firmwareUpdate").OnFirmwareUpdateProgress += (s, e) => progress.Add(e.Percentage);
                f.FormClosed += (s, e) =>
                {
                    barAtClose = Ui.Get<ProgressBar>(f, "Progress").Value;
                    result = f.DialogResult;
                };
                Dialogs.Press("btn_updateFirmware")(f);
            }))
            {
                Assert.Equal(DialogResult.OK, result);
                Assert.False(app.Get<bool>("lockSync"));
                Assert.Equal(100, barAtClose);
                Assert.Equal(100f, progress.Last());
                // Progress may repeat a value but must never go down.
                Assert.Equal(progress.OrderBy(p => p), progress);
                string[] log = app.Log;
                // The first thing the pad receives is the report with id 4 and command 0x12, which
                // restarts it into its bootloader.
                Assert.Equal("HID 04 12 00 00 00 00 00 00", log[0]);
                assertFlashed(log);
                // The pad runs its new firmware again.
                UsbHandler pad = new UsbHandler();
                pad.OpenDevice();
                Assert.True(pad.connected);
            }
        }

        [Fact]
        public void Without_a_firmware_file_the_version_dialog_says_so_and_gives_the_buttons_back()
        {
            Form popup = null;
            string message = null;
            bool buttonsBack = false;
            // Two handlers in order: the version dialog, then the message box it shows when d.dfu
            // is missing.
            using (App app = new App(OldPad, startDialogs: new Action<Form>[]
            {
                f =>
                {
                    popup = f;
                    Dialogs.Press("btn_updateFirmware")(f);
                },
                box =>
                {
                    message = Dialogs.Text(box);
                    Dialogs.Ok(box);
                    // Once the buttons are back, cancel.
                    Timer timer = new Timer { Interval = 50 };
                    timer.Tick += (s, e) =>
                    {
                        if (Ui.Get<Button>(popup, "btn_cancel").Enabled && Ui.Get<Button>(popup, "btn_updateFirmware").Enabled)
                        {
                            timer.Stop();
                            buttonsBack = true;
                            Dialogs.Press("btn_cancel")(popup);
                        }
                    };
                    timer.Start();
                },
            }))
            {
                Assert.Contains("d.dfu", message);
                Assert.True(buttonsBack);
                // Nothing was flashed, so the bar stays at 0.
                Assert.Equal(0, Ui.Get<ProgressBar>(popup, "Progress").Value);
            }
        }

        [Fact]
        public void A_pad_in_dfu_mode_at_start_opens_the_dfu_dialog_which_flashes_the_file()
        {
            putFirmware(DfuSe.File(0x0483, 0xDF11, 0x0310, Elements));
            bool shown = false;
            // The pad starts in DFU mode, so the first dialog must be frmFoundDfu.
            using (App app = new App(App.Pad310, dfu: true, startDialogs: f =>
            {
                shown = f is frmFoundDfu;
                Dialogs.Press("btnUpdateFirmware")(f);
            }))
            {
                Assert.True(shown);
                assertFlashed(app.Log);
                // After flashing, the main form's usbHandler is connected to the pad again.
                Assert.True(Ui.Get<UsbHandler>(app.Form, "usbHandler").connected);
            }
        }

        [Fact]
        public void ParseDFU_File_reads_the_suffix_and_refuses_broken_files()
        {
            string path = Path.GetTempFileName();
            try
            {
                byte[] file = DfuSe.File(0x0483, 0xDF11, 0x0310, Elements);
                File.WriteAllBytes(path, file);
                ushort vid, pid, version;
                Assert.True(new FirmwareUpdate().ParseDFU_File(path, out vid, out pid, out version));
                Assert.Equal(new ushort[] { 0x0483, 0xDF11, 0x0310 }, new[] { vid, pid, version });

                // Each round changes one bit in a fresh copy at byte 0, file.Length - 6,
                // file.Length - 1 or 300, and every copy must be refused.
                foreach (int broken in new[] { 0, file.Length - 6, file.Length - 1, 300 })
                {
                    byte[] copy = (byte[])file.Clone();
                    copy[broken] ^= 0x20;
                    File.WriteAllBytes(path, copy);
                    Assert.False(new FirmwareUpdate().ParseDFU_File(path, out vid, out pid, out version));
                }
                // A path that does not exist gives false rather than an exception.
                Assert.False(new FirmwareUpdate().ParseDFU_File(path + ".missing", out vid, out pid, out version));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UpdateFirmware_reports_device_errors_and_a_missing_dfu_device()
        {
            string path = Path.GetTempFileName();
            try
            {
                List<FirmwareUpdateProgressEventArgs> events = new List<FirmwareUpdateProgressEventArgs>();
                FirmwareUpdate update = new FirmwareUpdate();
                update.OnFirmwareUpdateProgress += (s, e) => events.Add(e);

                // With no pad, checkForDfu finds nothing and OpenDFU_Device throws IOException.
                App.SetPad(null);
                Assert.False(update.checkForDfu());
                Assert.Throws<IOException>(() => update.OpenDFU_Device());

                // Flash ends at 0x08080000, so the device refuses the element's address.
                File.WriteAllBytes(path, DfuSe.File(0x0483, 0xDF11, 0x0310, new KeyValuePair<uint, byte[]>(0x08080000, DfuSe.Data(16, 3))));
                App.SetPad(App.Pad310, dfu: true);
                Assert.True(update.FindDevice(0x0483, 0xDF11));
                update.UpdateFirmware(path, true);
                Assert.True(events.Last().Failed);
                Assert.Contains("DFU error 8", events.Last().Message);

                // After the error the device takes the next update, here with a mass erase.
                events.Clear();
                File.WriteAllBytes(path, DfuSe.File(0x0483, 0xDF11, 0x0310, Elements));
                update.UpdateFirmware(path, true);
                Assert.DoesNotContain(events, e => e.Failed);
                Assert.Equal(100f, events.Last().Percentage);
                // The successful update ends in dfuMANIFEST, which takes the pad out of DFU mode,
                // so checkForDfu gives false.
                Assert.False(update.checkForDfu());
            }
            finally
            {
                File.Delete(path);
                // Runs even when an assertion fails, so the pad is set to none again by the same
                // call the test began with.
                App.SetPad(null);
            }
        }
    }
}
