using System.Linq;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Driver activity data of a card (EF 0504): the pointers to the oldest and newest records
    /// (2 bytes each) and a cyclic buffer of daily records
    /// </summary>
    public class ActivityDailyRecordCollection : DataModel
    {
        private readonly ActivityDailyRecord newest;

        internal ActivityDailyRecordCollection(byte[] data)
        {
            int pointerNewest = (int)ByteArray.ToUInt32(data, 2, 2);
            byte[] buffer = data.Skip(4).ToArray();
            if (buffer.Length < 12 || pointerNewest >= buffer.Length)
            {
                return;
            }

            // The newest record may run past the end of the cyclic buffer into its start.
            byte[] record = buffer.Skip(pointerNewest).Concat(buffer.Take(pointerNewest)).ToArray();
            int length = (int)ByteArray.ToUInt32(record, 2, 2);
            if (length >= 12 && length <= record.Length)
            {
                this.newest = new ActivityDailyRecord(record, length);
            }
        }

        /// <summary>
        /// The newest daily record, or null when the card holds none
        /// </summary>
        public ActivityDailyRecord Newest
        {
            get { return this.newest; }
        }
    }
}
