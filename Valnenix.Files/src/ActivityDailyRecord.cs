using System.Collections.Generic;
using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// The activities of one day on a card
    /// </summary>
    public class ActivityDailyRecord
    {
        /// <summary>
        /// Date of the day
        /// </summary>
        internal TimeReal activityRecordDate;

        private readonly List<ActivityChangeInfo> activityChangeInfos = new List<ActivityChangeInfo>();

        /// <summary>
        /// Reads a record of the given length: previous length (2), current length (2), date
        /// (4), presence counter (2), distance (2) and then two bytes per activity change.
        /// </summary>
        internal ActivityDailyRecord(byte[] data, int length)
        {
            this.activityRecordDate = ByteArray.ToTimeReal(data, 4);
            for (int offset = 12; offset + 2 <= length; offset += 2)
            {
                this.activityChangeInfos.Add(new ActivityChangeInfo(this.activityRecordDate, data, offset));
            }
        }

        /// <summary>
        /// The activity changes of the day, in order
        /// </summary>
        public List<ActivityChangeInfo> ActivityChangeInfos
        {
            get { return this.activityChangeInfos; }
        }
    }
}
