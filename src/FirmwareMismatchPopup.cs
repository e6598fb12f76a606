using System;
using System.Windows.Forms;
using GartaZa.LanguageResources;
using System.Timers;

namespace GartaZa
{
    public partial class FirmwareMismatchPopup : Form
    {
        private IFirmwareUpdate firmwareUpdate = new FirmwareUpdate();
        private UsbHandler usbHandler;
        public bool lockSync = false;
        /// <summary>
        /// These are only defaults. ParseDFU_File overwrites all three before the update starts.
        /// </summary>
        private ushort VID = 0x483;
        private ushort PID = 0xDF11;
        private ushort Version = 0x200;

        private System.Timers.Timer updateTimer;
        private string path;

        public FirmwareMismatchPopup()
        {
            InitializeComponent();

            this.Text = Strings.updateFirmware;
            btn_updateFirmware.Text = Strings.updateFirmware;
            btn_cancel.Text = Strings.cancel;
            
            lblInfoText.Text = Strings.firmwareUpdateNeeded;

            firmwareUpdate.OnFirmwareUpdateProgress += FirmwareUpdateProgressHandler;

        }

        /// <summary>
        /// Raised once on a thread-pool thread, because the timer has no SynchronizingObject and
        /// does not reset itself. An exception is reported as a failed update, on the UI thread.
        /// </summary>
        private void OnTimedEvent(System.Object source, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                firmwareUpdate.UpdateFirmware(path, false);
            }
            catch (Exception ex)
            {
                FirmwareUpdateProgressHandler(this, new FirmwareUpdateProgressEventArgs(0, ex.Message, true));
            }
            updateTimer.Enabled = false;
        }
        private void btn_updateFirmware_Click(object sender, EventArgs e)
        {
            usbHandler = new UsbHandler();
            usbHandler.OpenDevice();
            // Both buttons stay disabled until the update reports failure or throws. This stops a
            // second update or a cancel while flashing.
            btn_cancel.Enabled = false;
            btn_updateFirmware.Enabled = false;
            // Tell the device to enter firmware update mode
            new System.Threading.Thread(delegate ()
            {
                System.Threading.Thread.CurrentThread.IsBackground = true;
                // An 8-byte report: report id, command, then zero padding.
                byte[] command = {Configuration.Instance.report_id, Configuration.Instance.cmd_config_enter_dfu, 0x00,
                    0, 0, 0, 0, 0};
                usbHandler.Write(command);
            }).Start();
            
            path = AppDomain.CurrentDomain.BaseDirectory + "/firmware/";
            // Read extended header to get the VID,PID and Version number
            firmwareUpdate.ParseDFU_File(path + "d.dfu", out VID, out PID, out Version);
            // Enable file path for updating the firmware
            path = Application.StartupPath + "\\firmware\\d.dfu";

            // The update is started after a delay, giving the device time to
            // reset and go into a firmware update state

            updateTimer = new System.Timers.Timer();
            // Wait 7000 ms so the pad can reset into update mode before the file is flashed.
            updateTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            updateTimer.AutoReset = false;

            // Set the Interval to 7 seconds.
            updateTimer.Interval = 7000;
            updateTimer.Enabled = true;
        }

        /// <summary>
        /// Progress can arrive from the timer thread, so it is re-invoked on the UI thread.
        /// Reaching 100 closes the dialog with OK. A failure resets the bar and re-enables both
        /// buttons so the user can retry.
        /// </summary>
        private void FirmwareUpdateProgressHandler(object sender, FirmwareUpdateProgressEventArgs e)
        {
            if (Progress.InvokeRequired)
            {
                Invoke(new EventHandler<FirmwareUpdateProgressEventArgs>(FirmwareUpdateProgressHandler), new object[] { sender, e });
                
                return;
            }
            Progress.Value = (int)e.Percentage;
            
            if (e.Failed)
            {
                MessageBox.Show(e.Message);
                Progress.Value = 0;
                e.Percentage = 0;
                // Enable cancel button when firmware update fails
                btn_cancel.Enabled = true;
                btn_updateFirmware.Enabled = true;
            }

            if (e.Percentage == 100)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // Lock Sync disables the autoupdate function trigger in the MainForm OnEnter() method.
            lockSync = true;
            // Closing with Cancel also sets lockSync, which the caller can read after the dialog
            // returns.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
