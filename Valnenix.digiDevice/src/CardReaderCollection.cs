/*
 * Keeps the set of connected card readers in a UnitTracker and reports changes found by polling:
 * Poll compares the present card-reader hardware with the tracked set, using the factory to create
 * a CardReader for a new unit. Lookups and enumeration both work over readers.Snapshot.
 */
using System.Collections;
using System.Collections.Generic;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The connected card readers. Enumeration is safe from any thread.
    /// </summary>
    public class CardReaderCollection : IEnumerable<CardReader>
    {
        private readonly UnitTracker<CardReader> readers = new UnitTracker<CardReader>();

        internal CardReaderCollection()
        {
        }

        /// <summary>Raised off the UI thread.</summary>
        public event CardReaderConnectionEventHandler CardReaderConnected;

        /// <summary>Raised off the UI thread.</summary>
        public event CardReaderConnectionEventHandler CardReaderDisconnected;

        /// <summary>
        /// The connected reader of that name, or null.
        /// </summary>
        public CardReader FindReader(string name)
        {
            // Linear search with an exact, case-sensitive name match; the first match wins.
            foreach (CardReader reader in readers.Snapshot())
            {
                if (reader.Name == name)
                    return reader;
            }
            return null;
        }

        internal void Poll()
        {
            List<CardReader> added = new List<CardReader>();
            List<CardReader> removed = new List<CardReader>();
            readers.Update(Hardware.Present(Hardware.CardReaders), unit => new CardReader(unit), added, removed);
            // Removals are reported before additions; events have a null sender, and DeviceManager
            // is told of each change one by one, a disconnect after its event, a connect before
            // its event.
            foreach (CardReader reader in removed)
            {
                DeviceManager.Raise(CardReaderDisconnected, h => h(null, new CardReaderConnectionEventArgs(reader)));
                DeviceManager.OnDisconnected(true);
            }
            foreach (CardReader reader in added)
            {
                DeviceManager.OnConnected(true);
                DeviceManager.Raise(CardReaderConnected, h => h(null, new CardReaderConnectionEventArgs(reader)));
            }
        }

        public IEnumerator<CardReader> GetEnumerator()
        {
            // Enumerates what Snapshot returns, not the tracker itself.
            return ((IEnumerable<CardReader>)readers.Snapshot()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
