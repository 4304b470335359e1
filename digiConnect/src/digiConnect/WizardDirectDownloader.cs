/*
 * Shows a tachograph unit's details and its vehicle and two card-slot entries on a panel, and runs
 * downloads from them. The downloader's StateChanged event rebuilds every entry's text, image and
 * enabled state from the static and polled line info. A click starts one download and records its
 * entry in downloadInProgress, which blocks further clicks. The download's progress and completion
 * events then update that entry, archive each returned file and clear the marker. All downloader
 * events may arrive off the UI thread, so each UI handler re-invokes itself on the control's
 * thread first.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;

namespace digiConnect
{
    public partial class WizardDirectDownloader : DirectDownloaderPanel
    {
        /// <summary>
        /// Read-only info entry for the unit; it has no click handler, so it never starts a
        /// download.
        /// </summary>
        InfoPanel taskItemTachograph;
        DownloadInfoButton taskItemVehicle;
        DownloadInfoButton taskItemSlot1;
        DownloadInfoButton taskItemSlot2;
        /// <summary>
        /// The entry whose download is running, or null when none is; toolStripMenu_Click sets it
        /// and the completion handler clears it.
        /// </summary>
        DownloadInfoButton downloadInProgress;

        public WizardDirectDownloader (DirectDownloader downloader) : base (downloader)
        {
            // Must run before InitializePanel, which reads the menu item texts that the designer
            // loads from resources.
            InitializeComponent();

            // The base constructor also receives the downloader; the property here is what the
            // handlers below use.
            DirectDownloader = downloader;
            DirectDownloader.DataReceived += DirectDownloader_DataReceived;
            DirectDownloader.DataSent += DirectDownloader_DataSent;
            DirectDownloader.DownloadComplete += DirectDownloader_DownloadComplete;
            DirectDownloader.DownloadProgress += DirectDownloader_DownloadProgress;
            DirectDownloader.StateChanged += DirectDownloader_StateChanged;

            InitializePanel();
        }

        public DirectDownloader DirectDownloader { get; set; }

        /// <summary>
        /// Detaches exactly the five handlers attached in the constructor, so the downloader stops
        /// calling into this panel once it closes.
        /// </summary>
        public void Close()
        {
            DirectDownloader.DataReceived -= DirectDownloader_DataReceived;
            DirectDownloader.DataSent -= DirectDownloader_DataSent;
            DirectDownloader.DownloadComplete -= DirectDownloader_DownloadComplete;
            DirectDownloader.DownloadProgress -= DirectDownloader_DownloadProgress;
            DirectDownloader.StateChanged -= DirectDownloader_StateChanged;

            base.Close();
        }

        void DirectDownloader_DataReceived(object sender, DataEventArgs e)
        {
            // Logs each received buffer as space-separated hex, tagged with the thread id and the
            // unit's serial number; the null-conditionals let logging run before the identity is
            // known.
            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + DirectDownloader?.Identity?.SerialNumber + " <- " + e.Data.ToHexString(" "));
        }

        void DirectDownloader_DataSent(object sender, DataEventArgs e)
        {
            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + DirectDownloader?.Identity?.SerialNumber + " -> " + e.Data.ToHexString(" "));
        }

        void DirectDownloader_DownloadComplete(object sender, DownloadCompleteEventArgs e)
        {
            // Marshals to the UI thread and returns, so the body below always runs on the thread
            // that owns the controls.
            if (this.InvokeRequired)
            {
                this.Invoke (new DownloadCompleteEventHandler(DirectDownloader_DownloadComplete), sender, e);
                return;
            }

            try
            {
                // Rethrowing a download failure sends it to the same catch as an archive failure,
                // and the finally still resets the in-progress entry.
                if (e.Exception != null) throw e.Exception;

                foreach (byte[] data in e.Files)
                {
                    // A file is uploaded and announced only when the archive write returns true.
                    if (Archive.WriteFile (DateTime.UtcNow, data))
                    {
                        if (digiConnect.Properties.ApplicationSettings.Default.UploadTodigiCentral)
                        {
                            FileTransfer.Add (DateTime.UtcNow, data);
                        }

                        ObveRix.Utilities.PopupNotifier notify = new ObveRix.Utilities.PopupNotifier();

                        // Only the entry's first line is used as the popup stage, e.g.
                        // "Name\r\nCard" gives "Name".
                        string text = downloadInProgress.Text;
                        int index = text.IndexOf ("\r\n");
                        if (index != -1) text = text.Substring (0, index);

                        notify.ShowProgressBar = false;
                        notify.CurrentAction = digiConnect.Properties.Resources.ArchiveProgressComplete;
                        notify.CurrentStage = text;
                        // Unlike the log handlers, this reads Identity without null checks.
                        notify.Title = DirectDownloader.Identity.DeviceType.ToDescription () + " - (" + DirectDownloader.Identity.SerialNumber + ")";
                        notify.Show();
                        // Holds the popup up for one second before closing it, once per archived
                        // file.
                        Thread.Sleep (1000);
                        notify.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ObveRix.Utilities.ExceptionHelper.ShowException (ex);
            }
            finally
            {
                // Runs on success and failure alike, so a new download can start afterwards.
                downloadInProgress.StopAnimation();
                downloadInProgress = null;
            }
        }

        void DirectDownloader_DownloadProgress(object sender, DownloadProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke ((MethodInvoker) delegate { DirectDownloader_DownloadProgress (sender, e); });
                return;
            }
            // Progress arriving when no download was started from this panel is ignored.
            if (downloadInProgress == null) return;

            // Shows the received byte count in kilobytes, e.g. 2560 bytes gives 2.5.
            downloadInProgress.Progress = string.Format (Properties.Resources.DownloadProgress, ((decimal) e.Size) / 1024.0M);
        }

        void DirectDownloader_StateChanged(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke (new EventHandler(DirectDownloader_StateChanged), sender, e);
                return;
            }
            // No static info yet means nothing is known about the unit, so all four entries are
            // blanked and disabled.
            if (DirectDownloader.StaticKLineInfo == null)
            {
                taskItemTachograph.Text = null;
                taskItemTachograph.Enabled = false;
                taskItemVehicle.Text = null;
                taskItemVehicle.Enabled = false;
                taskItemSlot1.Text = null;
                taskItemSlot1.Enabled = false;
                taskItemSlot2.Text = null;
                taskItemSlot2.Enabled = false;
            }
            else
            {
                StaticKLineInfo skInfo = DirectDownloader.StaticKLineInfo;
                taskItemTachograph.Text = skInfo.vuManufacturerName + "\r\n" + skInfo.vuPartNumber + "\r\n" + skInfo.vuSoftwareNumber;

                // The trailing line break is kept even when ConcatInfo below returns null, since
                // concatenating null adds nothing.
                taskItemVehicle.Text = skInfo.VRN + "\r\n" + skInfo.VIN + "\r\n";

                // DateTime.MinValue marks a date as unset; such dates are left out of the text.
                string downloadDue = skInfo.NextDownloadDate == DateTime.MinValue ? null : string.Format(Properties.Resources.DownloadDue, skInfo.NextDownloadDate);
                string calibDue = skInfo.NextCalibrationDate == DateTime.MinValue ? null : string.Format(Properties.Resources.NextCalibration, skInfo.NextCalibrationDate);
                taskItemVehicle.Text += ConcatInfo (downloadDue, calibDue);

                SlotInfo slot1Info = DirectDownloader.PollKLineInfo.Slot1;
                SlotInfo slot2Info = DirectDownloader.PollKLineInfo.Slot2;

                // A slot shows a driver name only when a surname is present, formatted as
                // "Surname, First names".
                string driverName = string.IsNullOrEmpty (slot1Info.DriverSurname) ? null : slot1Info.DriverSurname.Trim () + ", " + slot1Info.DriverFirstNames.Trim();
                string codriverName = string.IsNullOrEmpty(slot2Info.DriverSurname) ? null : slot2Info.DriverSurname.Trim() + ", " + slot2Info.DriverFirstNames.Trim();
                string driverDownloadDue = slot1Info.DriverNextDownloadDue == DateTime.MinValue ? null : string.Format(Properties.Resources.DownloadDue, slot1Info.DriverNextDownloadDue);
                string codriverDownloadDue = slot2Info.DriverNextDownloadDue == DateTime.MinValue ? null : string.Format(Properties.Resources.DownloadDue, slot2Info.DriverNextDownloadDue);
                string driverExpiryDate = slot1Info.DriverCardExpiryDate == DateTime.MinValue ? null : string.Format(Properties.Resources.CardExpires, slot1Info.DriverCardExpiryDate);
                string codriverExpiryDate = slot2Info.DriverCardExpiryDate == DateTime.MinValue ? null : string.Format(Properties.Resources.CardExpires, slot2Info.DriverCardExpiryDate);

                // ConcatInfo drops the missing parts, so an empty slot gets null text and the
                // card-type fallback below can apply.
                taskItemSlot1.Text = ConcatInfo (driverName, slot1Info.CardNumber, driverDownloadDue, driverExpiryDate);
                taskItemSlot2.Text = ConcatInfo (codriverName, slot2Info.CardNumber, codriverDownloadDue, codriverExpiryDate);

                CardPresent driverCardReady = slot1Info.CardPresent;
                CardPresent codriverCardReady = slot2Info.CardPresent;

                // The image arrays are indexed by the enum's numeric value, in the order blank,
                // driver, workshop, control, company; a card being read shows the driver image.
                if (driverCardReady == CardPresent.Reading) taskItemSlot1.Image = Properties.Resources.mode_drive;
                else if (driverCardReady <= CardPresent.Company)
                {
                    taskItemSlot1.Image = new[] { Properties.Resources.mode_blank, Properties.Resources.mode_drive, Properties.Resources.mode_workshop, Properties.Resources.mode_control, Properties.Resources.mode_company }[(byte)driverCardReady];
                }
                if (codriverCardReady >= CardPresent.NotInserted && codriverCardReady <= CardPresent.Company)
                {
                    taskItemSlot2.Image = new[] { Properties.Resources.mode_blank, Properties.Resources.mode_drive, Properties.Resources.mode_workshop, Properties.Resources.mode_control, Properties.Resources.mode_company }[(byte)codriverCardReady];
                }

                // A card being read is labelled as a driver card; otherwise the card type is shown
                // only when ConcatInfo produced no text for the slot.
                if (driverCardReady == CardPresent.Reading)
                {
                    taskItemSlot1.Text = Properties.Resources.FileTypeDriverCard;
                }
                else if (taskItemSlot1.Text == null && driverCardReady > CardPresent.NotInserted && driverCardReady <= CardPresent.Company)
                {
                    taskItemSlot1.Text = new[] { "", Properties.Resources.FileTypeDriverCard, Properties.Resources.FileTypeWorkshopCard, Properties.Resources.EquipmentTypeControlCard, Properties.Resources.EquipmentTypeCompanyCard }[(byte)driverCardReady];
                }
                if (codriverCardReady == CardPresent.Reading)
                {
                    taskItemSlot2.Text = Properties.Resources.FileTypeDriverCard;
                }
                else if (taskItemSlot2.Text == null && codriverCardReady > CardPresent.NotInserted && codriverCardReady <= CardPresent.Company)
                {
                    taskItemSlot2.Text = new[] { "", Properties.Resources.FileTypeDriverCard, Properties.Resources.FileTypeWorkshopCard, Properties.Resources.EquipmentTypeControlCard, Properties.Resources.EquipmentTypeCompanyCard }[(byte)codriverCardReady];
                }

                // Two cards both being read are treated as driver plus company card, which by the
                // switch below enables the vehicle download and the slot 1 card download.
                if (driverCardReady == CardPresent.Reading && codriverCardReady == CardPresent.Reading)
                {
                    driverCardReady = CardPresent.Driver;
                    codriverCardReady = CardPresent.Company;
                }

                // Each flag stays false unless the switch or the slot 2 check sets it, so a card
                // state the switch does not list (such as a single card still being read) leaves
                // every download disabled.
                bool driverDownloadAllowed = false;
                bool driverCardDownloadAllowed = false;
                bool codriverCardDownloadAllowed = false;

                switch (driverCardReady)
                {
                    // With slot 1 empty, the vehicle unit can be downloaded only when slot 2 holds
                    // a control, company or workshop card.
                    case CardPresent.NotInserted:
                        driverDownloadAllowed = codriverCardReady == CardPresent.Control || codriverCardReady == CardPresent.Company || codriverCardReady == CardPresent.Workshop;
                        break;

                    // A driver card in slot 1 can itself be downloaded, and the vehicle too when
                    // slot 2 holds a control or company card.
                    case CardPresent.Driver:
                        {
                            if (codriverCardReady == CardPresent.Control || codriverCardReady == CardPresent.Company)
                            {
                                driverCardDownloadAllowed = driverDownloadAllowed = true;
                            }
                            else if (codriverCardReady == CardPresent.NotInserted)
                            {
                                // With slot 2 empty, driver card download depends on the unit's
                                // manufacturer code and version, e.g. one listed code needs
                                // version 7.3 or higher and one is allowed at any version.
                                driverCardDownloadAllowed = (skInfo.ManufacturerCode == ManufacturerCode.Stoneridge && skInfo.TachographVersion >= 7.3M) ||
                                    (skInfo.ManufacturerCode == ManufacturerCode.VDO_Intellic && skInfo.TachographVersion >= 1.4M) ||
                                    (skInfo.ManufacturerCode == ManufacturerCode.Laird && skInfo.TachographVersion >= 4.08M) ||
                                    skInfo.ManufacturerCode == ManufacturerCode.Nitratek;
                            }
                            else if (codriverCardReady == CardPresent.Driver)
                            {
                                // With a driver card in each slot, slot 1 can be downloaded only
                                // on second-generation units of the two listed manufacturer codes.
                                driverCardDownloadAllowed = (skInfo.ManufacturerCode == ManufacturerCode.VDO_Intellic && skInfo.TachographGen2) ||
                                    (skInfo.ManufacturerCode == ManufacturerCode.Laird && skInfo.TachographGen2);
                            }
                        }
                        break;

                    // A workshop card always allows the vehicle download, and its own download
                    // only when slot 2 is empty.
                    case CardPresent.Workshop:
                        driverCardDownloadAllowed = codriverCardReady == CardPresent.NotInserted;
                        driverDownloadAllowed = true;
                        break;

                    // Control and company cards enable the vehicle download when slot 2 is empty
                    // or holds a driver card; slot 1 itself is never downloadable here.
                    case CardPresent.Control:
                    case CardPresent.Company:
                        driverDownloadAllowed = codriverCardReady == CardPresent.NotInserted || codriverCardReady == CardPresent.Driver;
                        break;
                }

                // Slot 2 is downloadable only for a driver card, under the same second-generation
                // rule as two driver cards.
                if (codriverCardReady == CardPresent.Driver)
                {
                    codriverCardDownloadAllowed = (skInfo.ManufacturerCode == ManufacturerCode.VDO_Intellic && skInfo.TachographGen2) ||
						(skInfo.ManufacturerCode == ManufacturerCode.Laird && skInfo.TachographGen2);
                }

                taskItemVehicle.Enabled = driverDownloadAllowed;
                taskItemSlot1.Enabled = driverCardDownloadAllowed;
                taskItemSlot2.Enabled = codriverCardDownloadAllowed;
            }
            this.Invalidate();
        }

        void toolStripMenu_Click(object sender, EventArgs e)
        {
            // Ignores clicks while any download is running, including on a different entry.
            if (downloadInProgress != null) return;

            if (sender == taskItemVehicle)
            {
                DownloadOptions options = Properties.Settings.Default.DownloadOptions;

                // With no saved options, the dialog opens with a default activities choice, events
                // and faults on and detailed speed off.
                if (options == null) options = new DownloadOptions { Activities = (byte)DownloadOptions.ActivitiesOptions.VU_READY_FOR_TRANSFER, EventsFaults = true, DetailedSpeed = false };

                VUDownloadDialog downloadDlg = new VUDownloadDialog { DownloadOptions = options };
                if (downloadDlg.ShowDialog(this) == DialogResult.OK)
                {
                    options = downloadDlg.DownloadOptions;
                    // The chosen options become the saved default for the next vehicle download.
                    Properties.Settings.Default.DownloadOptions = options;

                    // The entry is marked and animated before the download call, so progress and
                    // completion events find it set.
                    downloadInProgress = taskItemVehicle;
                    taskItemVehicle.StartAnimation();
                    // A cancelled dialog starts nothing and leaves downloadInProgress null.
                    DirectDownloader.DownloadVehicleUnit (options);
                }
            }
            else if (sender == taskItemSlot1)
            {
                downloadInProgress = taskItemSlot1;
                taskItemSlot1.StartAnimation();
                // The number passed selects the card slot, 1 for the driver slot here.
                DirectDownloader.DownloadCard (1);
            }
            else if (sender == taskItemSlot2)
            {
                downloadInProgress = taskItemSlot2;
                taskItemSlot2.StartAnimation();
                DirectDownloader.DownloadCard (2);
            }
        }

        void InitializePanel()
        {
            // Each entry takes its caption from the matching designer menu item; the vehicle and
            // slot entries share one click handler that tells them apart by sender.
            taskItemTachograph = AddInfoItem (Properties.Resources.mode_tachograph, toolStripMenuTachograph.Text);

            taskItemVehicle = AddDownloadInfoItem (Properties.Resources.mode_vehicle, toolStripMenuVehicle.Text);
            taskItemVehicle.Click += toolStripMenu_Click;
            taskItemSlot1 = AddDownloadInfoItem (Properties.Resources.mode_blank, toolStripMenuSlot1.Text);
            taskItemSlot1.Click += toolStripMenu_Click;
            taskItemSlot2 = AddDownloadInfoItem (Properties.Resources.mode_blank, toolStripMenuSlot2.Text);
            taskItemSlot2.Click += toolStripMenu_Click;
        }

        /// <summary>
        /// Joins the non-empty arguments with CRLF, skipping null and empty ones, e.g. ("A", null,
        /// "B") gives "A\r\nB"; it returns null, not an empty string, when none remain.
        /// </summary>
        string ConcatInfo (params string[] args)
        {
            string ret = null;
            foreach (string arg in args)
            {
                if (!string.IsNullOrEmpty (arg))
                {
                    if (ret == null) ret = arg;
                    else ret += "\r\n" + arg;
                }
            }
            return ret;
        }
    }
}
