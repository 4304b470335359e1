using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Which optional download choices the device offers.
    /// </summary>
    [Flags]
    public enum ShowOptions : byte
    {
        TREP06 = 0x01,
        VDOAdditional = 0x02
    }
}
