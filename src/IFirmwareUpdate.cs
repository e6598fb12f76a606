namespace GartaZa
{
    /// <summary>
    /// Generic interface for Firmware Updates
    /// </summary>
    public interface IFirmwareUpdate
    {
        /// <summary>
        /// Update firmware providing the path to the dfu file and if intended to have a mass erase of memory before update
        /// </summary>
        /// <param name="DFU_FilePath">complete filename of dfu file</param>
        /// <param name="DoMassErase">true if required to cleanning memory before writing</param>
        void UpdateFirmware(string DFU_FilePath, bool DoMassErase);

        /// <summary>
        /// It enters in DFU mode and open it to be ready for receiving dfu commands
        /// </summary>
        void OpenDFU_Device();

        /// <summary>
        /// Mass erase of device memory
        /// </summary>
        void MassErase();

        /// <summary>
        /// Find device providing vid and pid
        /// </summary>
        /// <param name="nVid">vendor id</param>
        /// <param name="nPid">product id</param>
        /// <returns>true if device found</returns>
        bool FindDevice(ushort nVid, ushort nPid);

        /// <summary>
        /// Search dfu running device
        /// </summary>
        /// <returns>True if dfu device found</returns>
        bool checkForDfu();

        /// <summary>
        /// Parses a dfu file and populates the providing information
        /// </summary>
        /// <param name="Filepath">dfu filename</param>
        /// <param name="VID">vendor id</param>
        /// <param name="PID">product id</param>
        /// <param name="Version">version</param>
        /// <returns>True if parsing has success</returns>
        bool ParseDFU_File(string Filepath, out ushort VID, out ushort PID, out ushort Version);

        /// <summary>
        /// Event to notify update progress
        /// </summary>
        event FirmwareUpdateProgressEventHandler OnFirmwareUpdateProgress;
    }
}
