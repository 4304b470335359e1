using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;

namespace digiConnect
{
    public partial class WizardDevice : DevicePanel
    {
        TaskButton taskItemViewFiles;
        TaskButton taskItemViewStatus;
        TaskButton taskItemDownloadLog;
        TaskButton taskItemConfigure;
        TaskButton taskItemFirmware;
        TaskButton taskItemConfigurationFile;

        /// <summary>
        /// One window of each kind per device; a second click brings the open one forward.
        /// </summary>
        Form formViewFiles;
        Form formViewStatus;
        Form formDownloadLog;
        Form formConfigure;

        /// <summary>
        /// The status and configuration layout for the device's module, or null when Modules.xml
        /// has none for it.
        /// </summary>
        Module module;

        public WizardDevice(Device device) : base(device)
        {
            InitializeComponent();

            Device = device;

            InitializePanel();
            ShowPanel();
            ShowArchive();

            Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + Device.Identity.SerialNumber + " Initialised");
        }

        /// <summary>
        /// Replaced by the Wizard when a rebooted device reconnects with the same serial number.
        /// </summary>
        public Device Device { get; set; }

        /// <summary>
        /// While true the Wizard keeps this panel when the device disconnects, so the restarted
        /// device reconnects into it.
        /// </summary>
        public bool IsRebooting { get; set; }

        public void BatteryLow()
        {
            ShowBatteryLow(batteryLowText);
        }

        public void Close()
        {
            foreach (Form form in new Form[] { formViewFiles, formViewStatus, formDownloadLog, formConfigure })
            {
                if (form != null && !form.IsDisposed)
                    form.Close();
            }

            base.Close();

            Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + Device.Identity.SerialNumber + " Closed");
        }

        void toolStripMenu_Click(object sender, EventArgs e)
        {
            using (new Hourglass())
            {
                if (sender == toolStripMenuViewFiles || sender == taskItemViewFiles)
                    openDialog(ref formViewFiles, () => new ViewFiles(Device));

                else if (sender == toolStripMenuViewStatus || sender == taskItemViewStatus)
                    openDialog(ref formViewStatus, () => new ViewStatus(Device, module));

                else if (sender == toolStripMenuDownloadLog || sender == taskItemDownloadLog)
                    openDialog(ref formDownloadLog, () => new DownloadLog(Device));

                else if (sender == toolStripMenuConfigure || sender == taskItemConfigure)
                    openDialog(ref formConfigure, () =>
                    {
                        Configure configure = new Configure(Device, module);
                        configure.RebootRequired += new EventHandler(formConfigure_RebootRequired);
                        return configure;
                    });
            }
        }

        /// <summary>
        /// Configure asks for a restart once its settings are written; the panel is kept while
        /// the device restarts.
        /// </summary>
        void formConfigure_RebootRequired(object sender, EventArgs e)
        {
            try
            {
                IsRebooting = true;
                Device.Reboot();
            }
            catch (Exception ex)
            {
                IsRebooting = false;
                ExceptionHelper.ShowException(ex);
            }
        }

        /// <summary>
        /// This guard stops the modal file dialog from being opened again by repeated click events
        /// while one is already being handled.
        /// </summary>
        bool inEvent = false;
        void toolStripMenuFirmware_Click(object sender, EventArgs e)
        {
            if (inEvent)
                return;
            try
            {
                inEvent = true;
                if (sender == toolStripMenuFirmware || sender == taskItemFirmware)
                {
                    if (openFileDialogFirmware.ShowDialog() == DialogResult.OK)
                    {
                        // Only files that DeviceFile recognises as firmware are passed to the device.
                        DeviceFile file = new DeviceFile(openFileDialogFirmware.FileName);
                        if (file.Type == Types.Firmware)
                            showFirmwareProgress(openFileDialogFirmware.FileName, false);
                        else
                            WarningBox.Show(this, toolStripMenuFirmware.Text.RemoveEllipsis(), Properties.Resources.FirmwareFileNotRecognised, ApplicationInfo.Title);
                    }
                }
                else if (openFileDialogConfigurationFile.ShowDialog() == DialogResult.OK)
                {
                    showFirmwareProgress(openFileDialogConfigurationFile.FileName, true);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowException(ex);
            }
            finally
            {
                inEvent = false;
            }
        }

        void panel_InstallFirmware(object sender, InstallFirmwareEventArgs e)
        {
            showFirmwareProgress(e.Filename, false);
        }

        /// <summary>
        /// The progress window blocks until the user closes it. Both uploads restart the device,
        /// so the panel is kept over the restart; the reconnect clears IsRebooting, and so does
        /// the end of the upload when the device never came back.
        /// </summary>
        void showFirmwareProgress(string filename, bool configurationFile)
        {
            // A firmware progress form already open for this device means an upload is in
            // progress, so a second request is ignored.
            foreach (Form form in Application.OpenForms)
                if (form is FirmwareProgress && ((FirmwareProgress)form).Device == Device)
                    return;

            try
            {
                IsRebooting = true;
                FirmwareProgress progress = new FirmwareProgress(Device, filename);
                if (configurationFile)
                    progress.ShowConfigurationFileUpload();
                else
                    progress.ShowFirmwareUpgrade();
                progress.Close();
            }
            finally
            {
                IsRebooting = false;
            }
        }

        void openDialog(ref Form form, Func<Form> create)
        {
            if (form == null || form.IsDisposed)
            {
                try
                {
                    form = create();
                    form.Show();
                }
                catch (Exception ex)
                {
                    form = null;
                    ExceptionHelper.ShowException(ex);
                }
            }
            else
            {
                form.Activate();
            }
        }

        void InitializePanel()
        {
            module = LoadModule();

            taskItemViewFiles = AddTaskItem(new Icon(Properties.Resources.App_ViewFiles, new Size(16, 16)).ToBitmap(), toolStripMenuViewFiles.Text);
            taskItemViewFiles.Click += toolStripMenu_Click;

            // Status sections are only known from the module data.
            if (module != null)
            {
                taskItemViewStatus = AddTaskItem(new Icon(Properties.Resources.App_CurrentStatus, new Size(16, 16)).ToBitmap(), toolStripMenuViewStatus.Text);
                taskItemViewStatus.Click += toolStripMenu_Click;
            }

            if (Device.IsFeatureSupported(Feature.VUDownload))
            {
                taskItemDownloadLog = AddTaskItem(new Icon(Properties.Resources.App_DownloadLog, new Size(16, 16)).ToBitmap(), toolStripMenuDownloadLog.Text);
                taskItemDownloadLog.Click += toolStripMenu_Click;
            }

            if (Configure.IsConfigurable(Device.Identity.DeviceType, Device.Identity.Connectivity))
            {
                taskItemConfigure = AddTaskItem(new Icon(Properties.Resources.App_Configure, new Size(16, 16)).ToBitmap(), toolStripMenuConfigure.Text);
                taskItemConfigure.Click += toolStripMenu_Click;
            }

            if (Device.IsFeatureSupported(Feature.FirmwareUpgrade))
            {
                taskItemFirmware = AddTaskItem(new Icon(Properties.Resources.App_Firmware, new Size(16, 16)).ToBitmap(), toolStripMenuFirmware.Text);
                taskItemFirmware.Click += toolStripMenuFirmware_Click;
            }

            if (Device.IsFeatureSupported(Feature.DeviceFileDecryption))
            {
                taskItemConfigurationFile = AddTaskItem(new Icon(Properties.Resources.firmware_upgrade, new Size(16, 16)).ToBitmap(), toolStripMenuConfigurationFile.Text);
                taskItemConfigurationFile.Click += toolStripMenuFirmware_Click;
            }

            InstallFirmware += panel_InstallFirmware;
        }

        /// <summary>
        /// Reads the module whose id equals the device's module id from Modules.xml beside the
        /// program. A missing file, module or a malformed entry gives null.
        /// </summary>
        Module LoadModule()
        {
            try
            {
                string filename = Path.Combine(ApplicationInfo.AssemblyDirectory, "Modules.xml");
                if (!File.Exists(filename))
                    return null;

                XmlDocument document = new XmlDocument();
                document.Load(filename);
                XmlNode node = document.SelectSingleNode(string.Format("/Modules/Module[@id='{0}']", Device.Identity.ModuleID));
                return node == null ? null : new Module(node, node.SelectNodes("Sections"));
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
                return null;
            }
        }

        void ShowPanel()
        {
            if (!Device.IsFeatureSupported(Feature.FirmwareUpgrade))
                return;

            // The web check runs off the UI thread, and the prompt is then shown back on the UI
            // thread, as on the other panels.
            Task.Factory.StartNew(() =>
            {
                CheckFirmwareUpgrades();

                this.Invoke(new Action(() => ShowFirmwareUpgradePrompt()));
            });
        }

        /// <summary>
        /// New (unarchived) files on the device are archived at once (Automatic), when the archive
        /// button is clicked (Notify), or left for View files (Manual).
        /// </summary>
        void ShowArchive()
        {
            if (!Device.IsFeatureSupported(Feature.FileStorage))
                return;

            bool newFiles = false;
            foreach (DirectoryListItem item in Device.DirectoryList)
                newFiles |= (item.Status & Status.Archived) != Status.Archived;

            if (!newFiles)
                return;

            if (Properties.ApplicationSettings.Default.ArchiveOption == ArchiveOptions.Automatic)
            {
                ArchiveNewFiles();
            }
            else if (Properties.ApplicationSettings.Default.ArchiveOption == ArchiveOptions.Notify)
            {
                ArchiveButtonClicked += (o, e) => { ArchiveNewFiles(); HideArchiveButton(); };
                ShowArchiveButton(string.Format(Properties.Resources.ArchivePromptText, Properties.Resources.ButtonArchive));
            }
        }

        /// <summary>
        /// Writes each unarchived file into the archive folder, as View files' archive task does,
        /// and sets its Archived bit on the device. Files that are not tachograph files stay new.
        /// Each archived file is queued for digiCentral when UploadTodigiCentral is set.
        /// The driver card analysis is archived too when the device has one and DownloadAnalysis is set.
        /// </summary>
        void ArchiveNewFiles()
        {
            try
            {
                using (new Hourglass())
                {
                    foreach (DirectoryListItem item in Device.DirectoryList)
                    {
                        if ((item.Status & Status.Archived) == Status.Archived)
                            continue;
                        bool analysis = Properties.ApplicationSettings.Default.DownloadAnalysis && item.Type == Types.DriverCard
                            && (item.Status & Status.DriverCardAnalysisAvailable) == Status.DriverCardAnalysisAvailable;
                        byte[] data = Device.DownloadFile(item);
                        if (Archive.WriteFile((DateTime)item.DownloadDate, data, analysis ? Device.DownloadAnalysis(item) : null))
                        {
                            Device.FileStatus(item.FileID, item.Status | Status.Archived);
                            if (Properties.ApplicationSettings.Default.UploadTodigiCentral)
                                FileTransfer.Add(DateTime.UtcNow, data);
                        }
                    }
                    Device.DirectoryList.Refresh();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelper.ShowException(ex);
            }
        }

        void ShowFirmwareUpgradePrompt()
        {
            string filename;
            FirmwareVersion upgradeVersion;

            if (IsFirmwareUpgradeAvailable(out filename, out upgradeVersion))
            {
                string message = string.Format(Properties.Resources.FirmwareUpgrade, upgradeVersion.ToString(), Device.Identity.DeviceType.ToDescription());
                if (QuestionBox.Show(this, message, Properties.Resources.FirmwareUpgradeInstall, ApplicationInfo.Title) == DialogResult.Yes)
                    showFirmwareProgress(filename, false);
            }
        }

        /// <summary>
        /// The first .bin file under Upgrades that is valid for this device and newer than its
        /// firmware is offered; unreadable files are skipped.
        /// </summary>
        bool IsFirmwareUpgradeAvailable(out string filename, out FirmwareVersion upgradeVersion)
        {
            string upgradesDirectory = Path.Combine(ApplicationInfo.ApplicationDataDirectory, "Upgrades");
            if (!Directory.Exists(upgradesDirectory))
                Directory.CreateDirectory(upgradesDirectory);

            foreach (string file in Directory.GetFiles(upgradesDirectory, "*.bin", SearchOption.AllDirectories))
            {
                try
                {
                    DeviceFile deviceFile = new DeviceFile(file);
                    if (deviceFile.Type == Types.Firmware)
                    {
                        Firmware firmware = deviceFile.Firmware;
                        if (firmware.IsChecksumCorrect() && firmware.IsUpgradeAllowed(Device.Identity.SerialNumber) &&
                            Device.FirmwareVersion.IsEditionEqual(firmware.FirmwareVersion) &&
                            firmware.FirmwareVersion > Device.FirmwareVersion)
                        {
                            filename = file;
                            upgradeVersion = firmware.FirmwareVersion;
                            UpgradeAvailable(upgradeVersion, filename);
                            return true;
                        }
                    }
                }
                catch { }
            }

            filename = null;
            upgradeVersion = null;
            return false;
        }

        /// <summary>
        /// Saves any upgrade the web service offers into the Upgrades folder, and reports whether
        /// the service could be reached.
        /// </summary>
        void CheckFirmwareUpgrades()
        {
            try
            {
                // take at least 1 second
                DateTime expiry = DateTime.Now.AddSeconds(1);
                digiConnect.digiCentral.Website.ServiceSoapClient webservice = new digiConnect.digiCentral.Website.ServiceSoapClient();

                string serialNumber = Device.Identity.SerialNumber;
                FirmwareVersion fwVersion = Device.FirmwareVersion;
                if (webservice.IsFirmwareUpgradeAvailable(serialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, 0, 0))
                {
                    byte[] data = webservice.GetFirmwareUpgrade(serialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, 0, 0);
                    string filename = webservice.GetFirmwareFilename(serialNumber, fwVersion.Major, fwVersion.Minor, fwVersion.Edition, 0, 0);

                    // The name from the service must stay inside the Upgrades folder.
                    string basePath = Path.GetFullPath(Path.Combine(ApplicationInfo.ApplicationDataDirectory, "Upgrades")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                    string targetPath = Path.GetFullPath(Path.Combine(basePath, filename));
                    if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                        throw new InvalidDataException("Firmware filename is outside the upgrades folder: " + filename);
                    Directory.CreateDirectory(basePath);
                    File.WriteAllBytes(targetPath, data);
                }

                while (DateTime.Now < expiry) Thread.Sleep(1);

                this.Invoke(new Action(() => FirmwareServiceStatus(true)));
            }
            catch
            {
                this.Invoke(new Action(() => FirmwareServiceStatus(false)));
            }
        }
    }
}
