/*
 * Wraps one Bluetooth LE unit. The constructor tries to read the unit's identity once.
 * StaticKLineInfo and PollKLineInfo re-read and parse kline.txt on every access, with nothing
 * cached. Downloads run on their own background thread: each reads one named file, reports
 * progress and then raises DownloadComplete with either the data or the error. The collection's
 * poll calls Poll, which compares kline.txt's last write time with the one it saw before and
 * raises StateChanged when the two differ.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using HardwareStandIn;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A Bluetooth LE adapter on a tachograph's K-line, keyed by its BLE device id.
    /// </summary>
    /// <remarks>
    /// The unit's kline.txt holds what the K-line reports, as Key=Value lines:
    /// vuManufacturerName, vuPartNumber, vuSoftwareNumber, VRN, VIN, NextDownloadDate,
    /// NextCalibrationDate (yyyy-MM-dd), ManufacturerCode, TachographVersion (e.g. 7.3),
    /// TachographGen2 (true/false), and for each slot N (1, 2): SlotN.CardPresent,
    /// SlotN.DriverSurname, SlotN.DriverFirstNames, SlotN.CardNumber, SlotN.DriverNextDownloadDue,
    /// SlotN.DriverCardExpiryDate. Without kline.txt no tachograph is connected. Downloads return
    /// vu.ddd (vehicle unit) and slot1.ddd / slot2.ddd (cards).
    /// </remarks>
    public class DirectDownloader
    {
        /// <summary>
        /// Poll uses this name to check the file's timestamp, and ReadKLine uses it to read the
        /// file's contents.
        /// </summary>
        private const string KLineFile = "kline.txt";
        private readonly Unit unit;
        /// <summary>
        /// Starts at MinValue, so the first Poll always sees a difference. A present file gives its
        /// real write time, and an absent one gives MaxValue.
        /// </summary>
        private DateTime klineWritten = DateTime.MinValue;

        internal DirectDownloader(Unit unit)
        {
            this.unit = unit;
            // The collection matches added ids against unit.Name, so passing this value to
            // RemoveConnection drops this unit.
            ConnectionPath = unit.Name;
            // Only DigiDeviceException is caught here. Any other exception thrown while reading
            // the identity leaves the constructor.
            try
            {
                Identity = new Identity(unit.ReadIdentity(), unit.Name);
            }
            catch (DigiDeviceException)
            {
                Identity = null;
            }
        }

        public event DownloadCompleteEventHandler DownloadComplete;

        public event DownloadProgressEventHandler DownloadProgress;

        /// <summary>Raised off the UI thread when the K-line information changes.</summary>
        public event EventHandler StateChanged;

        public event DataEventHandler DataReceived;

        public event DataEventHandler DataSent;

        /// <summary>Null when the adapter has not reported its identity.</summary>
        public Identity Identity { get; private set; }

        public DirectDownloaderType DirectDownloaderType
        {
            get { return DirectDownloaderType.BluetoothLE; }
        }

        /// <summary>The BLE device id.</summary>
        public string ConnectionPath { get; private set; }

        /// <summary>Null when no tachograph is readable.</summary>
        public StaticKLineInfo StaticKLineInfo
        {
            get
            {
                IDictionary<string, string> values = ReadKLine();
                // Any failure to parse a value that is present is not caught here. An unknown enum
                // name, or a version or flag that cannot be parsed, throws to the caller of this
                // property.
                if (values == null)
                    return null;
                // Keys that are missing give null strings, DateTime.MinValue dates, the default
                // ManufacturerCode, version 0 and Gen2 false. TachographVersion is parsed with the
                // invariant culture, so "7.3" gives 7.3 whatever the UI language is.
                return new StaticKLineInfo
                {
                    vuManufacturerName = Text(values, "vuManufacturerName"),
                    vuPartNumber = Text(values, "vuPartNumber"),
                    vuSoftwareNumber = Text(values, "vuSoftwareNumber"),
                    VRN = Text(values, "VRN"),
                    VIN = Text(values, "VIN"),
                    NextDownloadDate = Date(values, "NextDownloadDate"),
                    NextCalibrationDate = Date(values, "NextCalibrationDate"),
                    ManufacturerCode = values.ContainsKey("ManufacturerCode") ? (ManufacturerCode)Enum.Parse(typeof(ManufacturerCode), values["ManufacturerCode"], true) : default(ManufacturerCode),
                    TachographVersion = values.ContainsKey("TachographVersion") ? decimal.Parse(values["TachographVersion"], CultureInfo.InvariantCulture) : 0M,
                    TachographGen2 = values.ContainsKey("TachographGen2") && bool.Parse(values["TachographGen2"])
                };
            }
        }

        public PollKLineInfo PollKLineInfo
        {
            get
            {
                // Unlike StaticKLineInfo, this property is never null. With no file, both slots
                // come out as NotInserted, with null names and MinValue dates.
                IDictionary<string, string> values = ReadKLine() ?? new Dictionary<string, string>();
                return new PollKLineInfo { Slot1 = Slot(values, "Slot1."), Slot2 = Slot(values, "Slot2.") };
            }
        }

        /// <summary>
        /// Starts a vehicle unit download. Progress is raised on the calling thread's
        /// synchronisation context; DownloadComplete is raised off it.
        /// </summary>
        public void DownloadVehicleUnit(DownloadOptions options)
        {
            Download("vu.ddd");
        }

        /// <summary>
        /// Starts a download of the card in slot 1 or 2.
        /// </summary>
        public void DownloadCard(int slot)
        {
            // For example, slot 2 becomes "slot2.ddd". The number is formatted with the invariant
            // culture so the file name does not depend on the current culture.
            if (slot != 1 && slot != 2)
                throw new ArgumentOutOfRangeException("slot");
            Download("slot" + slot.ToString(CultureInfo.InvariantCulture) + ".ddd");
        }

        private void Download(string name)
        {
            // The context is taken on the caller's thread before the worker starts. A newly
            // created thread has no synchronisation context of its own.
            SynchronizationContext context = SynchronizationContext.Current;
            // The thread is a background thread, so a download still running does not keep the
            // process alive.
            new Thread(() =>
            {
                Exception error = null;
                // The list stays empty unless the read and the progress report both succeed, so on
                // error DownloadComplete gets the exception and an empty list.
                List<byte[]> files = new List<byte[]>();
                try
                {
                    byte[] data = UnitAccess.Call(unit, () => unit.Read(name));
                    // A null read is turned into an exception so that it reaches DownloadComplete
                    // as the error, like any other failure.
                    if (data == null)
                        throw new DigiDeviceException("The tachograph did not return the data.");
                    // Progress is reported only after the read has returned, against data.Length.
                    // Only the current value is passed on to the event; the maximum is not.
                    UnitAccess.Report(data.Length, (value, maximum) =>
                    {
                        // The handler is read again on each report, so subscribers added or
                        // removed during a download are seen at the next report.
                        DownloadProgressEventHandler handler = DownloadProgress;
                        if (handler == null)
                            return;
                        DownloadProgressEventArgs e = new DownloadProgressEventArgs(value);
                        // Send waits until the handler has run on the caller's context, so that
                        // context must keep processing work while a download runs, or the worker
                        // stalls. Without a context, the handler runs on the worker thread.
                        if (context != null)
                            context.Send(state => handler(this, e), null);
                        else
                            handler(this, e);
                    });
                    files.Add(data);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Raised once per download on the worker thread, after the try block, whether or
                // not the download succeeded.
                DownloadCompleteEventHandler complete = DownloadComplete;
                if (complete != null)
                    complete(this, new DownloadCompleteEventArgs(error, files));
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Raises StateChanged when kline.txt has changed (called by the device manager's poll,
        /// so the first poll after connecting raises it).
        /// </summary>
        internal void Poll()
        {
            string path = unit.PathOf(KLineFile);
            // MaxValue stands for an absent file and differs from every real write time. For
            // example, if the file at time T is deleted, MaxValue differs from T and StateChanged
            // is raised; when the file is written again at T2, T2 differs from MaxValue and it is
            // raised again.
            DateTime written = File.Exists(path) ? File.GetLastWriteTimeUtc(path) : DateTime.MaxValue;
            if (written == klineWritten)
                return;
            // The time is stored before the handlers run, so a handler that throws does not cause
            // the same change to be raised again at the next poll.
            klineWritten = written;
            EventHandler handler = StateChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private IDictionary<string, string> ReadKLine()
        {
            string text = UnitAccess.Call(unit, () => unit.ReadText(KLineFile));
            if (text == null)
                return null;
            Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            // Carriage returns are removed so CRLF and LF files parse the same way. The split is
            // at the first '=', so "A=b=c" gives key A the value "b=c". Lines with no key are
            // skipped, and a repeated key keeps its last value. Keys compare case-insensitively.
            foreach (string line in text.Replace("\r", "").Split('\n'))
            {
                int index = line.IndexOf('=');
                if (index > 0)
                    values[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
            }
            return values;
        }

        private static SlotInfo Slot(IDictionary<string, string> values, string prefix)
        {
            return new SlotInfo
            {
                CardPresent = values.ContainsKey(prefix + "CardPresent") ? (CardPresent)Enum.Parse(typeof(CardPresent), values[prefix + "CardPresent"], true) : CardPresent.NotInserted,
                DriverSurname = Text(values, prefix + "DriverSurname"),
                DriverFirstNames = Text(values, prefix + "DriverFirstNames"),
                CardNumber = Text(values, prefix + "CardNumber"),
                DriverNextDownloadDue = Date(values, prefix + "DriverNextDownloadDue"),
                DriverCardExpiryDate = Date(values, prefix + "DriverCardExpiryDate")
            };
        }

        private static string Text(IDictionary<string, string> values, string key)
        {
            string value;
            // A line written as "Key=" gives an empty string, not null.
            return values.TryGetValue(key, out value) ? value : null;
        }

        private static DateTime Date(IDictionary<string, string> values, string key)
        {
            string value;
            // Only the exact yyyy-MM-dd form is accepted; any other form throws FormatException.
            return values.TryGetValue(key, out value) ? DateTime.ParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture) : DateTime.MinValue;
        }
    }
}
