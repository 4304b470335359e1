using System;
using System.Collections.Generic;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The languages a card reader holds, bindable as a list, and the one it shows. Setting
    /// CurrentLanguage writes it to the reader.
    /// </summary>
    public class CardReaderLanguages : List<CardReaderLanguage>
    {
        private readonly Action<CardReaderLanguage> write;
        private CardReaderLanguage currentLanguage;

        internal CardReaderLanguages(IEnumerable<CardReaderLanguage> languages, string current, Action<CardReaderLanguage> write) : base(languages)
        {
            this.write = write;
            currentLanguage = Find(l => l.Name == current) ?? (Count > 0 ? this[0] : null);
        }

        public CardReaderLanguage CurrentLanguage
        {
            get { return currentLanguage; }
            set
            {
                write(value);
                currentLanguage = value;
            }
        }
    }
}
