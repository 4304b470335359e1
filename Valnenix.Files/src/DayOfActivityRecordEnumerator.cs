/*
 * Wraps the untyped enumerator of a DayOfActivityRecordCollection and casts each Current to
 * DayOfActivityRecord. As with any IEnumerator, MoveNext must return true before Current is read.
 */
using System.Collections;

namespace Valnenix.Files
{
    /// <summary>
    /// Enumerates a <see cref="DayOfActivityRecordCollection"/> with a typed Current
    /// </summary>
    public class DayOfActivityRecordEnumerator
    {
        private readonly IEnumerator inner;

        internal DayOfActivityRecordEnumerator(DayOfActivityRecordCollection collection)
        {
            this.inner = ((IEnumerable)collection).GetEnumerator();
        }

        public DayOfActivityRecord Current
        {
            // A reference cast, so an item of another type throws InvalidCastException.
            get { return (DayOfActivityRecord)this.inner.Current; }
        }

        public bool MoveNext()
        {
            return this.inner.MoveNext();
        }
    }
}
