// Stands in for the board maker's component library (namespace dnc.common), which is not to be had.
using System;

namespace dnc.common
{
    /// <summary>What kind of fault an error event reports.</summary>
    public enum DncErrorType
    {
        /// <summary>A reading of the device's input could not be read as a number.</summary>
        InputData
    }

    public delegate void DncDaqErrorEventHandler(object sender, short DeviceNo, DncErrorEventArgs e);

    public class DncErrorEventArgs : EventArgs
    {
        public DncErrorEventArgs(DncErrorType errorType, int error, int param)
        {
            ErrorType = errorType;
            Error = error;
            Param = param;
        }

        public DncErrorType ErrorType { get; private set; }

        /// <summary>A code that DncDaq.DaqErrorString turns into text.</summary>
        public int Error { get; private set; }

        public int Param { get; private set; }
    }
}
