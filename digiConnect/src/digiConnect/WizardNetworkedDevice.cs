/*
 * Drives a panel for a networked device: firmware upgrades, archiving of files the device
 * delivers, and traffic logging. Construction subscribes to the device's events, adds the firmware
 * task entry and starts a background task. That task asks the web service for a newer firmware,
 * saves it into the Upgrades folder, reports the service status, and then, on the UI thread, scans
 * that folder and offers any suitable upgrade to the user. File progress events open a popup that
 * the archive-complete handler closes after archiving and optionally uploading the file. Close
 * must detach the same five handlers the constructor attached.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;

namespace digiConnect
{
    public partial class WizardNetworkedDevice : NetworkedDevicePanel
    {
        TaskButton taskItemFirmware;
        /// <summary>
        /// The one archive progress popup, created on the first progress event and reused until the
        /// archive completes or the panel closes.
        /// </summary>
        ObveRix.Utilities.PopupNotifier archiveFileProgress;

        public WizardNetworkedDevice (NetworkedDevice device) : base (device)
        {
            InitializeComponent();

            NetworkedDevice = device;
            NetworkedDevice.ArchiveComplete += NetworkedDevice_ArchiveComplete;
            NetworkedDevice.FileProgress += NetworkedDevice_FileProgress;
            NetworkedDevice.FirmwareUpgradeComplete += NetworkedDevice_FirmwareUpgradeComplete;
            NetworkedDevice.DataReceived += NetworkedDevice_DataReceived;
            NetworkedDevice.DataSent += NetworkedDevice_DataSent;

            InitializePanel();
            // Starts the firmware check in the background, so construction returns before the web
            // service answers.
            ShowPanel();

            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + NetworkedDevice.SerialNumber + " Initialised");
        }

        public NetworkedDevice NetworkedDevice { get; set; }

        public void Close()
        {
            NetworkedDevice.ArchiveComplete -= NetworkedDevice_ArchiveComplete;
            NetworkedDevice.FileProgress -= NetworkedDevice_FileProgress;
            NetworkedDevice.FirmwareUpgradeComplete -= NetworkedDevice_FirmwareUpgradeComplete;
            NetworkedDevice.DataReceived -= NetworkedDevice_DataReceived;
            NetworkedDevice.DataSent -= NetworkedDevice_DataSent;

            // An open progress popup would otherwise outlive the panel.
            if (archiveFileProgress != null) {
                archiveFileProgress.Close();
                archiveFileProgress = null;
            }

            base.Close();

            // The serial number is still readable after the base close, so the log line names the
            // device.
            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + NetworkedDevice.SerialNumber + " Closed");
        }

        void NetworkedDevice_FileProgress(object sender, FileTransferProgressEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new FileTransferProgressEventHandler(NetworkedDevice_FileProgress), sender, e);
                return;
            }

            // Archive progress dialog
            if (archiveFileProgress == null) {
                archiveFileProgress = new ObveRix.Utilities.PopupNotifier();
                archiveFileProgress.Title = string.Format(Properties.Resources.ArchiveProgressTitle, string.Format("{0} - ({1})", NetworkedDevice.DeviceType.ToDescription(), NetworkedDevice.SerialNumber));
            }
            // A value of zero starts a transfer: the popup shows the status text and its progress
            // bar.
            if (e.Value == 0)
            {
                archiveFileProgress.ShowProgressBar = true;
                archiveFileProgress.CurrentAction = e.Status;
                archiveFileProgress.Show(this);
            }
            if (e.Value > 0)
            {
                // Converts to a percentage, e.g. 512 of 2048 gives 25.
                archiveFileProgress.Progress = (int) (100d * e.Value / e.Maximum);
            }
        }

        /// <summary>
        /// The delivered file is archived, and uploaded like the other panels' files once the
        /// archive accepts it; the progress popup closes either way.
        /// </summary>
        void NetworkedDevice_ArchiveComplete(object sender, ArchiveCompleteEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ArchiveCompleteEventHandler(NetworkedDevice_ArchiveComplete), sender, e);
                return;
            }

            try
            {
                // Upload is queued only when the archive accepts the file and the upload setting
                // is on.
                if (Archive.WriteFile(DateTime.UtcNow, e.Data) && Properties.ApplicationSettings.Default.UploadTodigiCentral)
                {
                    FileTransfer.Add(DateTime.UtcNow, e.Data);
                }
            }
            catch (Exception ex)
            {
                ObveRix.Utilities.ExceptionHelper.ShowException(ex);
            }
            finally
            {
                // CloseArchiveFileProgress does not check for null itself, so the guard is needed
                // here.
                if (archiveFileProgress != null) CloseArchiveFileProgress();
            }
        }

        private void CloseArchiveFileProgress() {
            archiveFileProgress.Close();
            archiveFileProgress = null;
        }

        void NetworkedDevice_FirmwareUpgradeComplete(object sender, EventArgs e)
        {
            if (this.InvokeRequired) {
                this.Invoke(new EventHandler(NetworkedDevice_FirmwareUpgradeComplete), sender, e);
                return;
            }
            // Called with null once the device reports that the upgrade has finished.
            ShowFirmwareUpgrade (null);
        }

        void NetworkedDevice_DataReceived (object sender, DataEventArgs e)
        {
            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + NetworkedDevice.SerialNumber + " <- " + e.Data.ToHexString(" "));
        }

        void NetworkedDevice_DataSent(object sender, DataEventArgs e)
        {
            ObveRix.Utilities.Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + NetworkedDevice.SerialNumber + " -> " + e.Data.ToHexString(" "));
        }

        /// <summary>
        /// Handles the base panel's InstallFirmware event, which supplies the firmware file to
        /// install.
        /// </summary>
        void panel_InstallFirmware (object sender, InstallFirmwareEventArgs e)
        {
            NetworkedDevice.FirmwareUpgrade = e.Filename;
            ShowFirmwareUpgrade (Properties.Resources.FirmwareChangeAttempt);
        }

        /// <summary>
        /// Set while the firmware menu handler runs, so a repeated click during its dialogs is
        /// ignored.
        /// </summary>
        bool inEvent = false;
        void toolStripMenuFirmware_Click(object sender, EventArgs e) {
            if (inEvent)        // Prevent repeat keypress events
                return;
            try {
                inEvent = true;
                if (NetworkedDevice.IsFeatureSupported (Feature.FirmwareUpgrade) && openFileDialog.ShowDialog() == DialogResult.OK) {
                    // Check file is a firmware file
                    DeviceFile deviceFile = new DeviceFile (openFileDialog.FileName);
                    // A chosen file that is not a firmware file is rejected with a warning; the
                    // return still runs the finally that clears inEvent.
                    if (deviceFile.Type != Types.Firmware) {
                        ObveRix.Utilities.WarningBox.Show(this, ObveRix.Utilities.ExtensionMethods.RemoveEllipsis(toolStripMenuFirmware.Text), Properties.Resources.FirmwareFileNotRecognised, ObveRix.Utilities.ApplicationInfo.Title);
                        return;
                    }

                    NetworkedDevice.FirmwareUpgrade = openFileDialog.FileName;
                    ShowFirmwareUpgrade(Properties.Resources.FirmwareChangeAttempt);
                }
            }
            catch (Exception ex) { ObveRix.Utilities.ExceptionHelper.ShowException(ex); }
            finally { inEvent = false; }
        }

        void InitializePanel()
        {
            taskItemFirmware = AddTaskItem (new Icon (Properties.Resources.App_Firmware, new Size (16, 16)).ToBitmap(), toolStripMenuFirmware.Text);
            taskItemFirmware.Click += toolStripMenuFirmware_Click;
            // Subscribing here lets the base panel's install requests go through the same upgrade
            // path as the menu.
            InstallFirmware += panel_InstallFirmware;
        }

        void ShowPanel()
        {
            try
            {
                // The web service call runs off the UI thread; the prompt is marshalled back with
                // Invoke once the check has finished.
                Task.Factory.StartNew(() => {
                    CheckFirmwareUpgrades();

                    this.Invoke(new Action(() => {
                        ShowFirmwareUpgradePrompt();
                    }));
                });
            }
            catch (Exception ex)
            {
                ObveRix.Utilities.ExceptionHelper.ShowException (ex);
                Close();
            }
        }

        void ShowFirmwareUpgradePrompt() {
            string filename;
            FirmwareVersion upgVersion;

            // The folder is scanned only after CheckFirmwareUpgrades has had the chance to save a
            // newly downloaded file into it.
            if (IsFirmwareUpgradeAvailable (out filename, out upgVersion)) {
                string message = string.Format (Properties.Resources.FirmwareUpgrade, upgVersion.ToString (), NetworkedDevice.DeviceType.ToDescription());

                if (ObveRix.Utilities.QuestionBox.Show(this, message, Properties.Resources.FirmwareUpgradeInstall, ObveRix.Utilities.ApplicationInfo.Title) == DialogResult.Yes) {
                    NetworkedDevice.FirmwareUpgrade = filename;
                    ShowFirmwareUpgrade (Properties.Resources.FirmwareChangeAttempt);
                }
            }
        }

        /// <summary>
        /// Scans every .bin file under the Upgrades folder, subfolders included, and returns the
        /// first firmware file whose checksum is correct, which is allowed for this serial number,
        /// has the same edition and has a strictly higher version than the device's.
        /// </summary>
        bool IsFirmwareUpgradeAvailable (out string filename, out FirmwareVersion upgradeVersion)
        {
            string firmwarePath = Path.Combine (ObveRix.Utilities.ApplicationInfo.ApplicationDataDirectory, "Upgrades");
            if (!Directory.Exists (firmwarePath)) Directory.CreateDirectory (firmwarePath);

            foreach (string binFile in Directory.GetFiles (firmwarePath, "*.bin", SearchOption.AllDirectories))
            {
                try
                {
                    // Any file that cannot be read or parsed is skipped by the empty catch below,
                    // so one bad file does not stop the scan.
                    DeviceFile file = new DeviceFile (binFile);
                    if (file.Type == Types.Firmware)
                    {
                        Firmware fw = file.Firmware;

                        if (fw.IsChecksumCorrect () &&
                            fw.IsUpgradeAllowed (NetworkedDevice.SerialNumber) &&
                            NetworkedDevice.FirmwareVersion.IsEditionEqual (fw.FirmwareVersion) &&
                            fw.FirmwareVersion > NetworkedDevice.FirmwareVersion)
                        {
                            filename = binFile;
                            upgradeVersion = fw.FirmwareVersion;
                            // The base panel is told of the upgrade before the method reports
                            // success.
                            UpgradeAvailable (upgradeVersion, filename);
                            return true;
                        }
                    }
                }
                catch {
                }
            }

            // Both outputs are null whenever no file qualifies.
            filename = null;
            upgradeVersion = null;
            return false;
        }

        /// <summary>
        /// Writes the downloaded firmware into the Upgrades folder under the name the web service
        /// returned, replacing any file of that name.
        /// </summary>
        void SaveFirmware(string filename, byte[] data)
        {
            string firmwarePath = Path.Combine (ObveRix.Utilities.ApplicationInfo.ApplicationDataDirectory, "Upgrades");
            if (!Directory.Exists (firmwarePath)) Directory.CreateDirectory (firmwarePath);

            // The trailing separator keeps the prefix check below from accepting a sibling folder
            // whose name merely begins with "Upgrades".
            string basePath = Path.GetFullPath (firmwarePath).TrimEnd (Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetPath = Path.GetFullPath (Path.Combine (basePath, filename));
            // A name that resolves outside the folder, e.g. through "..", throws instead of being
            // written.
            if (!targetPath.StartsWith (basePath, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException ("Firmware filename is outside the upgrades folder: " + filename);

            using (FileStream stream = new FileStream (targetPath, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                BinaryWriter writer = new BinaryWriter (stream);
                writer.Write (data);
                writer.Close();
            }
        }

        /// <summary>
        /// Asks the web service whether an upgrade exists for this serial number and version and,
        /// if so, downloads it and saves it for the folder scan to find.
        /// </summary>
        void CheckFirmwareUpgrades()
        {
            try {
                // take at least 1 second
                DateTime expiry = DateTime.Now.AddSeconds (1);
                digiConnect.digiCentral.Website.ServiceSoapClient webservice = new digiConnect.digiCentral.Website.ServiceSoapClient();

                FirmwareVersion fwVersion = NetworkedDevice.FirmwareVersion;
                // The availability check passes the version's resources value, while both download
                // calls pass 0 in its place.
                if (webservice.IsFirmwareUpgradeAvailable(NetworkedDevice.SerialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, fwVersion.Resources, 0)) {
                    byte[] data = webservice.GetFirmwareUpgrade (NetworkedDevice.SerialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, 0, 0);
                    string filename = webservice.GetFirmwareFilename (NetworkedDevice.SerialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, 0, 0);
                    // The status callback runs only after the save has finished, whatever the
                    // download returned.
                    SaveFirmware (filename, data);
                }

				while (DateTime.Now < expiry) Thread.Sleep (1);

				// Reports that the web service was reachable; any exception before this point
				// reports false instead.
				this.Invoke (new Action(() => { FirmwareServiceStatus(true); } ));
			}
			catch {
				while (!IsHandleCreated && !IsDisposed) Thread.Sleep (1);
				// Waits until the control has a handle or has been disposed before calling Invoke
				// with the failure status.
				this.Invoke (new Action(() => { FirmwareServiceStatus(false); } ));
			}
        }
    }
}
