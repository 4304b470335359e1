using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Status flags of a file on a device.
    /// </summary>
    [Flags]
    public enum Status
    {
        Archived = 0x01,
        Analysed = 0x02,
        RemoteArchived = 0x04,
        DriverCardAnalysisAvailable = 0x08
    }
}
