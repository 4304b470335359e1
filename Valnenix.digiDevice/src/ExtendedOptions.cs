using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Option flags of a download device.
    /// </summary>
    [Flags]
    public enum ExtendedOptions : byte
    {
        DownloadSpeed = 0x01,
        AnalysisNeverEnable = 0x02,
        TREP06 = 0x04,
        VDOAdditional = 0x08
    }
}
