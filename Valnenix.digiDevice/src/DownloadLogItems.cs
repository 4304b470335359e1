/*
 * Parses the unit's download log into DownloadLogItem entries on every enumeration, so the result
 * is the file as it reads at that moment. Each line is split on ';' into at most four fields, and
 * lines with fewer than three fields are skipped. A Success line opens the named file under the
 * unit folder and takes the identification, TREPs, days of activity and size from it. A Fail line
 * takes the identification and error text straight from its fields. Clear deletes the log file on
 * the unit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using HardwareStandIn;
using Valnenix.digiDevice.Files;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device's download log, read from the device each time it is enumerated.
    /// </summary>
    /// <remarks>
    /// The unit keeps it in downloadlog.txt, one entry a line:
    /// "yyyy-MM-ddTHH:mm:ssZ;Success;&lt;downloaded file, relative to the unit folder&gt;" or
    /// "yyyy-MM-ddTHH:mm:ssZ;Fail;&lt;identification&gt;;&lt;error text&gt;".
    /// </remarks>
    public class DownloadLogItems : IEnumerable<DownloadLogItem>
    {
        private const string LogFile = "downloadlog.txt";
        private readonly Unit unit;

        internal DownloadLogItems(Unit unit)
        {
            this.unit = unit;
        }

        public void Clear()
        {
            UnitAccess.Call(unit, () => unit.Delete(LogFile));
        }

        public IEnumerator<DownloadLogItem> GetEnumerator()
        {
            List<DownloadLogItem> items = new List<DownloadLogItem>();
            // A null read becomes an empty string, whose single empty line is skipped below.
            string text = UnitAccess.Call(unit, () => unit.ReadText(LogFile)) ?? "";
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                // A limit of 4 keeps any ';' inside the error text in the last field.
                string[] parts = line.Split(new char[] { ';' }, 4);
                if (parts.Length < 3)
                    continue;
                DownloadLogItem item = new DownloadLogItem();
                // A malformed date or an unknown status throws here and ends the whole
                // enumeration. The status text is matched without regard to case.
                item.LogDate = DateTime.Parse(parts[0], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                item.Status = (DownloadLogStatus)Enum.Parse(typeof(DownloadLogStatus), parts[1].Trim(), true);
                item.Error = "";
                if (item.Status == DownloadLogStatus.Success)
                {
                    string path = unit.PathOf(parts[2].Trim());
                    FileMetadata metadata = FileMetadata.Read(path);
                    // For a vehicle unit the identification is its registration (metadata Name),
                    // and for other files it is the card number. A null value becomes empty.
                    item.Identification = (metadata.Type == Types.VehicleUnit ? metadata.Name : metadata.Identification) ?? "";
                    item.TREPs = metadata.TREPs;
                    item.DaysOfActivity = metadata.DaysOfActivity;
                    // A logged file that no longer exists gives size 0.
                    item.Size = File.Exists(path) ? (int)new FileInfo(path).Length : 0;
                }
                else
                {
                    item.Identification = parts[2].Trim();
                    item.Error = parts.Length > 3 ? parts[3].Trim() : "";
                }
                items.Add(item);
            }
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
