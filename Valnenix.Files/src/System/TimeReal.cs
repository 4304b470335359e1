using System;

namespace Valnenix.System
{
    /// <summary>
    /// Tachograph TimeReal: the number of seconds since 1970-01-01 00:00 UTC, held in 32 bits.
    /// A DateTime of kind Local or Unspecified is taken as local time; the DateTime made from a
    /// TimeReal is in local time.
    /// </summary>
    [Serializable]
    public struct TimeReal : IComparable<TimeReal>
    {
        private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private readonly uint seconds;

        /// <summary>
        /// 1970-01-01 00:00 UTC.
        /// </summary>
        public static readonly TimeReal MinValue = new TimeReal(uint.MinValue);

        /// <summary>
        /// 2106-02-07 06:28:15 UTC.
        /// </summary>
        public static readonly TimeReal MaxValue = new TimeReal(uint.MaxValue);

        /// <summary>
        /// Creates a TimeReal from seconds since 1970-01-01 UTC.
        /// </summary>
        public TimeReal(uint seconds)
        {
            this.seconds = seconds;
        }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        public uint Seconds
        {
            get { return this.seconds; }
        }

        /// <summary>
        /// Midnight, local time, of the day this time falls on.
        /// </summary>
        public TimeReal Date
        {
            get { return ((DateTime)this).Date; }
        }

        public int CompareTo(TimeReal other)
        {
            return this.seconds.CompareTo(other.seconds);
        }

        public static implicit operator TimeReal(DateTime value)
        {
            return new TimeReal((uint)(value.ToUniversalTime() - epoch).TotalSeconds);
        }

        public static explicit operator DateTime(TimeReal value)
        {
            return epoch.AddSeconds(value.seconds).ToLocalTime();
        }

        public static bool operator ==(TimeReal a, TimeReal b)
        {
            return a.seconds == b.seconds;
        }

        public static bool operator !=(TimeReal a, TimeReal b)
        {
            return a.seconds != b.seconds;
        }

        public static bool operator <(TimeReal a, TimeReal b)
        {
            return a.seconds < b.seconds;
        }

        public static bool operator >(TimeReal a, TimeReal b)
        {
            return a.seconds > b.seconds;
        }

        public override bool Equals(object obj)
        {
            return obj is TimeReal && ((TimeReal)obj).seconds == this.seconds;
        }

        public override int GetHashCode()
        {
            return this.seconds.GetHashCode();
        }

        /// <summary>
        /// The time in local time, in the current culture's general format.
        /// </summary>
        public string ToLocalString()
        {
            return ((DateTime)this).ToString();
        }

        /// <summary>
        /// The time in UTC, as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public override string ToString()
        {
            return epoch.AddSeconds(this.seconds).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
