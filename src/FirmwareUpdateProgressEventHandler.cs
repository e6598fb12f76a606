namespace GartaZa
{
    /// <summary>
    /// Notify the update progress in a Firmware Update Operation
    /// </summary>
    /// <param name="sender">FirmwareUpdateUSB</param>
    /// <param name="e">OnFirmwareUpdateProgressEventArgs</param>
    public delegate void FirmwareUpdateProgressEventHandler(object sender, FirmwareUpdateProgressEventArgs e);
}
