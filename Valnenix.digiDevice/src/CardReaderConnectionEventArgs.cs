using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Raised when a card reader connects or disconnects.
    /// </summary>
    public class CardReaderConnectionEventArgs : EventArgs
    {
        public CardReaderConnectionEventArgs(CardReader cardReader)
        {
            CardReader = cardReader;
        }

        public CardReader CardReader { get; private set; }
    }
}
