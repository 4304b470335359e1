using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The idle times of a digidleex: byte 72 of its block, as IdleTimes.
    /// </summary>
    public class IdleTimesEX : IdleTimes
    {
        internal IdleTimesEX(ref byte[] data) : base(ref data)
        {
        }
    }
}
