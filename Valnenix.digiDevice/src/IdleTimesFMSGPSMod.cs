using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The idle times of a FMSGPSMod: byte 72 of its block, as IdleTimes.
    /// </summary>
    public class IdleTimesFMSGPSMod : IdleTimes
    {
        internal IdleTimesFMSGPSMod(ref byte[] data) : base(ref data)
        {
        }
    }
}
