namespace ObveRix.Utilities
{
    /// <summary>
    /// A value and its description, for binding a list to a combo box through ValueMember
    /// "Index" and DisplayMember "Description".
    /// </summary>
    public class Pair<TIndex, TDesc>
    {
        public Pair(TIndex index, TDesc description)
        {
            Index = index;
            Description = description;
        }

        public TIndex Index { get; private set; }
        public TDesc Description { get; private set; }
    }
}
