using System;

namespace digiConnect
{
    /// <summary>
    /// Carries whether the device also gets the local time offset when its clock is set; it is
    /// fixed at construction.
    /// </summary>
    public class SynchroniseClockEventArgs : EventArgs
    {
        public SynchroniseClockEventArgs(bool setLocalTimeOffset)
        {
            SetLocalTimeOffset = setLocalTimeOffset;
        }

        public bool SetLocalTimeOffset { get; private set; }
    }
}
