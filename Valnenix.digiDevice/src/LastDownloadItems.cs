/*
 * Keeps a unit's last-download history in a text file on the unit, with no items held in memory.
 * Read parses the file afresh on every Add and every enumeration; Add updates or appends one entry
 * and then rewrites the whole file; Clear deletes it. Every file access goes through
 * UnitAccess.Call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using HardwareStandIn;
using Valnenix.System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device's last-download history, read from and written to the device on every call.
    /// </summary>
    /// <remarks>
    /// The unit keeps it in lastdownloads.txt, one "id;registration;yyyy-MM-dd" entry a line (local dates).
    /// </remarks>
    public class LastDownloadItems : IEnumerable<LastDownloadItem>
    {
        private const string HistoryFile = "lastdownloads.txt";
        private readonly Unit unit;

        internal LastDownloadItems(Unit unit)
        {
            this.unit = unit;
        }

        /// <summary>
        /// Records a download date for a registration, replacing its earlier entry.
        /// </summary>
        public void Add(string registration, TimeReal lastDownload)
        {
            List<LastDownloadItem> items = Read();
            // The match uses string ==, which is ordinal and case-sensitive, so registrations
            // differing only in case make separate entries.
            LastDownloadItem item = items.Find(i => i.Registration == registration);
            if (item == null)
            {
                // The new ID is one more than the highest ID present, or 1 for an empty list; IDs
                // 1, 4 and 2 give 5.
                int id = 1;
                foreach (LastDownloadItem existing in items)
                    id = Math.Max(id, existing.ID + 1);
                item = new LastDownloadItem { ID = id, Registration = registration };
                items.Add(item);
            }
            // An existing entry keeps its ID and its place in the list; only its date changes.
            item.LastDownload = lastDownload;
            StringBuilder text = new StringBuilder();
            // Each line is written with invariant formatting and ended by \n, and the time of day
            // is dropped.
            foreach (LastDownloadItem i in items)
                text.Append(i.ID.ToString(CultureInfo.InvariantCulture)).Append(';').Append(i.Registration).Append(';').Append(((DateTime)i.LastDownload).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)).Append('\n');
            UnitAccess.Call(unit, () => unit.WriteText(HistoryFile, text.ToString()));
        }

        public void Clear()
        {
            UnitAccess.Call(unit, () => unit.Delete(HistoryFile));
        }

        private List<LastDownloadItem> Read()
        {
            List<LastDownloadItem> items = new List<LastDownloadItem>();
            // A null reply is read as an empty file, giving no items.
            string text = UnitAccess.Call(unit, () => unit.ReadText(HistoryFile)) ?? "";
            // Removing \r lets CRLF files parse too; a line without exactly three parts, such as
            // the empty one after the final \n, is skipped.
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                string[] parts = line.Split(';');
                if (parts.Length != 3)
                    continue;
                // Dates come back with Local kind; an ID or date that does not parse throws rather
                // than being skipped.
                items.Add(new LastDownloadItem
                {
                    ID = int.Parse(parts[0], CultureInfo.InvariantCulture),
                    Registration = parts[1],
                    LastDownload = DateTime.SpecifyKind(DateTime.ParseExact(parts[2].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture), DateTimeKind.Local)
                });
            }
            return items;
        }

        public IEnumerator<LastDownloadItem> GetEnumerator()
        {
            // Every enumeration reads the file again and walks a fresh list, so it shows the
            // unit's current content.
            return Read().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
