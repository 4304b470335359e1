namespace Valnenix.System
{
    /// <summary>
    /// One tachograph code page: its code page byte and a display name.
    /// </summary>
    public class Codepage
    {
        internal Codepage(int id, string name)
        {
            this.ID = id;
            this.Name = name;
        }

        /// <summary>
        /// Tachograph code page byte
        /// </summary>
        public int ID { get; private set; }

        /// <summary>
        /// Display name
        /// </summary>
        public string Name { get; private set; }
    }
}
