/*
 * Carries one progress step of a card read; CardReader sets Status to "EF" and the file id in four
 * hex digits, with Value counting from 1 to Maximum.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Progress of a tachograph card read.
    /// </summary>
    public class CardReadProgressEventArgs : EventArgs
    {
        public CardReadProgressEventArgs(string status, int value, int maximum)
        {
            Status = status;
            Value = value;
            Maximum = maximum;
        }

        public string Status { get; private set; }

        public int Value { get; private set; }

        public int Maximum { get; private set; }
    }
}
