/*
 * Carries one firmware update report to event handlers: how far the update has got, a message, and
 * whether it failed.
 */
using System;

namespace GartaZa
{
    public class FirmwareUpdateProgressEventArgs : EventArgs
    {
        public float Percentage;
        public string Message;
        public bool Failed;

        public FirmwareUpdateProgressEventArgs(float Percentage, string Message, bool Failed)
        {
            this.Percentage = Percentage;
            this.Message = Message;

            this.Failed = Failed;
        }
    }
}
