using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// One change of activity within a day
    /// </summary>
    public class ActivityChangeInfo
    {
        /// <summary>
        /// Time of the change: the day's date plus the minutes in the low 11 bits of the two bytes
        /// </summary>
        internal TimeReal time;

        internal ActivityChangeInfo(TimeReal day, byte[] data, int offset)
        {
            this.time = new TimeReal(day.Seconds + (ByteArray.ToUInt32(data, offset, 2) & 0x07FF) * 60);
        }
    }
}
