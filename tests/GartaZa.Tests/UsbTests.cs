/*
 * Checks the USB side of the main window against the pad that UsbHidLib builds from its
 * environment variables: the Sync button follows attach and detach, a sync writes a fixed sequence
 * of HID reports to the log, and a pad with another firmware version keeps sync locked after the
 * update prompt is cancelled. Waits of several seconds leave room for the window's connection
 * check to notice each change.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GartaZa.Tests
{
    /// <summary>
    /// The connection check, Sync and the version check, against the pad stand-in in stubs/UsbHidLib.
    /// </summary>
    public class UsbTests
    {
        [Fact]
        public void Sync_is_greyed_without_a_pad_and_enabled_when_one_is_attached()
        {
            using (App app = new App())
            {
                Button sync = app.Get<Button>("btnSync");
                // Without a pad, Sync turns grey (200, 200, 200) and disabled.
                Assert.True(Ui.WaitFor(() => !sync.Enabled, 4000));
                Assert.Equal(Color.FromArgb(255, 200, 200, 200), sync.BackColor);
                // SetPad only changes the variables and resets the pad; the window has to notice
                // the change by itself.
                App.SetPad(App.Pad310);
                Assert.True(Ui.WaitFor(() => sync.Enabled, 4000));
                App.SetPad(null);
                Assert.True(Ui.WaitFor(() => !sync.Enabled, 4000));
            }
        }

        [Fact]
        public void Sync_sends_the_current_profile_and_finishes()
        {
            using (App app = new App(App.Pad310))
            {
                // Edits go to a new profile, since the standard one refuses them; values are set
                // directly on ProfileData, bypassing the UI, and some differ from the defaults
                // (LeftClick 1 instead of 8) so that they show in the reports.
                app.AddProfile("Work");
                ProfileData pd = app.Current;
                pd.LeftClick = 1;
                pd.ScrollDown = 34;
                pd.MouseButtons[2] = 0;
                pd.Softkey2 = 17;
                pd.Softkeys[3] = 0;
                pd.Gestures[5] = 0;
                pd.Text1Keys.AddRange(new byte[] { 0, 0x04, 0, 0x05, 2, 0x06, 0, 0x28 });
                // Three keys fill one report exactly.
                pd.Text2Keys.AddRange(new byte[] { 0, 0x04, 0, 0x05, 0, 0x06 });
                pd.KeyCombination6 = "CTRL + X";
                pd.KeyCombinationKey6 = 0x1b;
                pd.KeyCombinationModifier6 = 0x01;
                pd.InvertScroll = 1;
                pd.ScrollVelocity = 3;
                pd.BackLightTimer = 300;

                Button sync = app.Get<Button>("btnSync");
                Assert.True(Ui.WaitFor(() => sync.Enabled, 4000));
                app.Click("btnSync");
                // Sync locks itself as soon as it starts.
                Assert.False(sync.Enabled);
                // Waits for the report that ends the sequence, then requires the whole log to
                // match line by line and in order, so a missing, extra or reordered report fails.
                Assert.True(Ui.WaitFor(() => app.Log.Contains("HID 04 44 08 00 00 00 00 00"), 3000));
                Assert.Equal(new[]
                {
                    "HID 04 01 08 01 09 22 0A 00",
                    "HID 04 02 08 01 01 01 00 00",
                    "HID 04 03 08 00 11 02 03 00",
                    "HID 04 04 08 01 01 00 01 00",
                    "HID 04 0A 01 01 01 01 01 00",
                    "HID 04 07 00 00 04 00 00 00",
                    "HID 04 08 00 04 00 05 02 06",
                    "HID 04 08 00 28 00 00 00 00",
                    "HID 04 09 00 00 00 00 00 00",
                    "HID 04 07 01 00 03 00 00 00",
                    "HID 04 08 00 04 00 05 00 06",
                    "HID 04 09 00 00 00 00 00 00",
                    "HID 04 07 08 00 01 00 00 00",
                    "HID 04 08 01 1B 00 00 00 00",
                    "HID 04 09 00 00 00 00 00 00",
                    "HID 04 0B 0A 0A 0A 0A 0A 0A",
                    "HID 04 0C 00 0A 00 05 00 01",
                    "HID 04 0D FD 02 01 00 00 00",
                    "HID 04 0E 01 2C 32 00 00 00",
                    "HID 04 0F 00 0A 00 0A 00 0A",
                    "HID 04 10 00 C8 01 2C 00 C8",
                    "HID 04 11 00 00 05 00 0A 01",
                    "HID 04 44 08 00 00 00 00 00",
                }, app.Log);
                // Still locked right after the last report, and it must unlock within 4 s.
                Assert.False(sync.Enabled);
                Assert.True(Ui.WaitFor(() => sync.Enabled, 4000));
            }
        }

        [Fact]
        public void A_pad_with_other_firmware_asks_for_an_update_and_cancel_keeps_sync_locked()
        {
            bool asked = false;
            // Version 0300 differs from Pad310's 0310; the popup opens during construction and is
            // answered with its Cancel button.
            using (App app = new App("0483:5750:0300", startDialogs: f =>
            {
                asked = f is FirmwareMismatchPopup;
                Dialogs.Press("btn_cancel")(f);
            }))
            {
                Assert.True(asked);
                // lockSync is the form's private flag; while it is set, Sync stays disabled with
                // the pad attached and nothing is sent.
                Assert.True(app.Get<bool>("lockSync"));
                // Waits 3.5 s, so a later enabling of Sync or a report sent late would still show.
                Ui.Pump(3500);
                Assert.False(app.Get<Button>("btnSync").Enabled);
                Assert.Empty(app.Log);
            }
        }
    }
}
