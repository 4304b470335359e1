using System.Collections;

namespace Valnenix.Files
{
    #region Valnenix.Files.DayOfActivityRecordCollection

	/// <summary>
	/// A strongly-typed collection of <see cref="Valnenix.Files.DayOfActivityRecord">DayOfActivityRecord</see> objects.
	/// </summary>
	public class DayOfActivityRecordCollection : global::System.Collections.CollectionBase
	{
		/// <summary>
		/// Internal, so only this assembly can add records.
		/// </summary>
		internal void Add(global::Valnenix.Files.DayOfActivityRecord item)
		{
			this.InnerList.Add(item);
		}

		/// <summary>
		/// foreach binds to this public method rather than the inherited untyped one.
		/// </summary>
		public DayOfActivityRecordEnumerator GetEnumerator()
		{
			return new DayOfActivityRecordEnumerator(this);
		}

		/// <summary>
		/// Gets the <see cref="Valnenix.Files.DayOfActivityRecord">DayOfActivityRecord</see> at the specified index.
		/// </summary>
		public global::Valnenix.Files.DayOfActivityRecord this[int index]
		{
			// Read-only; an index outside 0 to Count-1 throws ArgumentOutOfRangeException.
			get { return ((global::Valnenix.Files.DayOfActivityRecord)(this.InnerList[index])); }
		}

	} // End DayOfActivityRecordCollection

    #endregion Valnenix.Files.DayOfActivityRecordCollection

}
