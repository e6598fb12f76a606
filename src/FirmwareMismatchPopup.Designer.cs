namespace GartaZa
{
    partial class FirmwareMismatchPopup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btn_updateFirmware = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.lblInfoText = new System.Windows.Forms.Label();
            this.Progress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // btn_updateFirmware
            // 
            this.btn_updateFirmware.Location = new System.Drawing.Point(200, 124);
            this.btn_updateFirmware.Name = "btn_updateFirmware";
            this.btn_updateFirmware.Size = new System.Drawing.Size(145, 23);
            this.btn_updateFirmware.TabIndex = 0;
            this.btn_updateFirmware.Text = "Uppgradera firmware";
            this.btn_updateFirmware.UseVisualStyleBackColor = true;
            this.btn_updateFirmware.Click += new System.EventHandler(this.btn_updateFirmware_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(123, 124);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(76, 23);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "Avbryt";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // lblInfoText
            // 
            this.lblInfoText.Location = new System.Drawing.Point(12, 9);
            this.lblInfoText.Name = "lblInfoText";
            this.lblInfoText.Size = new System.Drawing.Size(229, 90);
            this.lblInfoText.TabIndex = 2;
            this.lblInfoText.Text = "Din enhet innehåller en gammal firmware och behöver uppdateras. Om du inte uppdaterar kan du inte överföra nya inställningar till enheten. Vill du göra det nu?";
            // 
            // Progress
            // 
            this.Progress.Location = new System.Drawing.Point(40, 81);
            this.Progress.Name = "Progress";
            this.Progress.Size = new System.Drawing.Size(267, 23);
            this.Progress.TabIndex = 3;
            // 
            // FirmwareMismatchPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(348, 150);
            this.Controls.Add(this.Progress);
            this.Controls.Add(this.lblInfoText);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_updateFirmware);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FirmwareMismatchPopup";
            this.Text = "Firmware uppdatering";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblInfoText;
        private System.Windows.Forms.ProgressBar Progress;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_updateFirmware;
    }
}
