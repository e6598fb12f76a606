using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GartaZa.LanguageResources;

namespace GartaZa
{
    /// <summary>
    /// Shown at start when a pad is found in firmware update (DFU) mode: flashes firmware/d.dfu
    /// beside the program, or cancels. The pad is already in DFU mode, so no enter-DFU report is
    /// sent.
    /// </summary>
    public partial class frmFoundDfu : Form
    {
        private IFirmwareUpdate firmwareUpdate = new FirmwareUpdate();
        private UsbHandler usbHandler;

        public frmFoundDfu()
        {
            InitializeComponent();

            this.Text = Strings.dfu;
            lblInfo.Text = Strings.firmwareUpdateNeeded;
            btnUpdateFirmware.Text = Strings.updateFirmware;
            btnCancel.Text = Strings.cancel;

            firmwareUpdate.OnFirmwareUpdateProgress += FirmwareUpdateProgressHandler;
        }

        public void setUsbhandler(UsbHandler handler)
        {
            usbHandler = handler;
        }

        private void btnUpdateFirmware_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            btnUpdateFirmware.Enabled = false;
            string path = Path.Combine(Application.StartupPath, "firmware", "d.dfu");
            new Thread(delegate ()
            {
                Thread.CurrentThread.IsBackground = true;
                firmwareUpdate.UpdateFirmware(path, false);
            }).Start();
        }

        /// <summary>
        /// Runs on the UI thread. A failure shows its message and gives the buttons back; 100 means
        /// the pad runs its new firmware, so it is looked for again and the dialog closes.
        /// </summary>
        private void FirmwareUpdateProgressHandler(object sender, FirmwareUpdateProgressEventArgs e)
        {
            if (prgUpdate.InvokeRequired)
            {
                Invoke(new FirmwareUpdateProgressEventHandler(FirmwareUpdateProgressHandler), new object[] { sender, e });
                return;
            }
            prgUpdate.Value = (int)e.Percentage;
            if (e.Failed)
            {
                MessageBox.Show(e.Message);
                prgUpdate.Value = 0;
                btnCancel.Enabled = true;
                btnUpdateFirmware.Enabled = true;
            }
            else if (e.Percentage == 100)
            {
                usbHandler.OpenDevice();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
