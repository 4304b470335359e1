namespace Valnenix.digiDevice
{
    /// <summary>
    /// A language a card reader can show.
    /// </summary>
    public class CardReaderLanguage
    {
        internal CardReaderLanguage(string name, string nativeName)
        {
            Name = name;
            NativeName = nativeName;
        }

        public string Name { get; private set; }

        public string NativeName { get; private set; }
    }
}
