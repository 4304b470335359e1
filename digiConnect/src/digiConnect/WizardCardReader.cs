/*
 * A WinForms panel that serves one tachograph card reader. The constructor hooks the reader's
 * events for logging and progress, adds task buttons that match the reader's abilities, and starts
 * a BackgroundWorker loop. It also starts a background firmware check when the reader supports
 * device file decryption. The worker checks for a card once a second. When a card is in, it
 * reports progress 0 so the UI thread creates the popup, reads and archives the card, updates the
 * card by equipment type, then reports 100 to close the popup and waits for the card to be
 * removed. The popup field is shared between the worker and the UI thread, and Close must stop the
 * worker before it unhooks events.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.ComponentModel;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.System;
using ObveRix.Utilities;

namespace digiConnect
{
	public class WizardCardReader : CardReaderPanel
	{
		private TaskButton taskItemFlashLED;
		private TaskButton taskItemStop;
		private TaskButton taskItemConfigure;
		private TaskButton taskItemFirmware;

		/// <summary>
		/// The one open Configure form, or null when none is open. formConfigure_FormClosed resets
		/// it, so openConfigureDialog either activates the open form or creates a new one.
		/// </summary>
		private Configure formConfigure = null;
		/// <summary>
		/// The popup is created on the UI thread at progress 0 and set to null at progress 100. In
		/// between, the worker thread writes its properties directly and spins until it is
		/// non-null.
		/// </summary>
		private PopupNotifier cardReaderProgress;
        /// <summary>
        /// Guards toolStripMenuFirmware_Click so that a second firmware request cannot start while
        /// one is still being handled.
        /// </summary>
        private bool inEvent = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuStop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuConfigure;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFirmware;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuFlashLED;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorConfigure;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFirmware;

		/// <summary>
		/// InitializeComponent must run before InitializePanel, because the task button labels are
		/// read from the menu items' texts. ShowPanel runs last, once every handler is hooked,
		/// because it starts the worker and the firmware check.
		/// </summary>
		public WizardCardReader(CardReader cardReader) : base(cardReader)
		{
			InitializeComponent();

			CardReader = cardReader;
            CardReader.CardReadProgress += new CardReadProgressEventHandler(CardReader_CardReadProgress);
			CardReader.DataReceived += new DataEventHandler(CardReader_DataReceived);
			CardReader.DataSent += new DataEventHandler(CardReader_DataSent);

			InitializePanel();
			ShowPanel();

            Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + CardReader.Name + " Initialised");
		}

		public CardReader CardReader { get; private set; }

		/// <summary>
		/// The worker's progress and completion callbacks are posted to this UI thread. Pumping
		/// messages while waiting lets them run, so a worker spinning for the popup can finish and
		/// IsBusy can clear. Events are unhooked only after that.
		/// </summary>
		public void Close()
		{
            // Close Configuration
            if (formConfigure != null)
                formConfigure.Close();

            // Kill BackgroundWorker
            backgroundWorker.CancelAsync();
            while (backgroundWorker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }

            // Cleanup
            CardReader.CardReadProgress -= new CardReadProgressEventHandler(CardReader_CardReadProgress);
			CardReader.DataReceived -= new DataEventHandler(CardReader_DataReceived);
			CardReader.DataSent -= new DataEventHandler(CardReader_DataSent);
			
			base.Close();
		}

		private void CardReader_DataReceived(object sender, DataEventArgs e)
		{
			// Logs the thread id, the reader name and the received bytes as spaced hex, marked
			// "<-". DataSent uses "->".
			Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + CardReader.Name + " <- " + ByteArray.ToHexString(e.Data, " "));
		}

		private void CardReader_DataSent(object sender, DataEventArgs e)
		{
			Log.WriteLine(" " + Thread.CurrentThread.ManagedThreadId + " - " + CardReader.Name + " -> " + ByteArray.ToHexString(e.Data, " "));
		}

		/// <summary>
		/// Does nothing outside a card read, when no popup exists. Value 0 leaves the bar
		/// unchanged. For example, Value 3 of Maximum 12 sets Progress to 25.
		/// </summary>
		private void CardReader_CardReadProgress(object sender, CardReadProgressEventArgs e)
		{
			if (cardReaderProgress != null)
			{
				cardReaderProgress.CurrentAction = e.Status;
                if (e.Value > 0)
                    cardReaderProgress.Progress = (int)(100d * e.Value / e.Maximum);
			}
		}

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Sets this thread's UI culture so the resource strings it reads for the popup match
            // the configured language.
            System.Threading.Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.Language;

            // The loop ends only through the cancellation check below, which marks the result as
            // cancelled so RunWorkerCompleted sees it.
            while (true)
            {
                // Check for cancellation
                if (backgroundWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // Check if a card is inserted - do this each second to avoid monopolising the CommPort
                if (IsCardInserted())
                {
                    // Show Progress
                    backgroundWorker.ReportProgress(0);

                    // Waits until ProgressChanged has created the popup on the UI thread, because
                    // the code below writes to it directly.
                    while (cardReaderProgress == null)
                    {
                        Application.DoEvents();
                        Thread.Sleep(1);
                    }

                    bool success = false;

                    try
                    {
                        // Set Status - Card Inserted
                        CardReader.LEDColor(LEDColor.Amber);

                        // File Archive
                        bool updateCard = false;

                        EquipmentType equipmentType;
                        // Reads the whole card contents and reports whether it is a driver card, a
                        // workshop card or another type.
                        byte[] cardData = CardReader.GetTachographCardContents(out equipmentType);
                        // The card is updated and the upload queued only when the archive write
                        // returns true. Otherwise success stays false and the popup reports
                        // failure.
                        if (Archive.WriteFile(DateTime.UtcNow, cardData))
                        {
                            // Update Card and allow people to edit the workshop etc. 
                            if (equipmentType == EquipmentType.DriverCard)
                            {
                                CardReader.WriteTachographCardDownloadDate();
                                updateCard = true;
                            }
                            else if (equipmentType == EquipmentType.WorkshopCard)
                            {
                                CardReader.ResetNoOfCalibrationsSinceDownload();
                                updateCard = true;
                            }

                            // Upload to digiCentral
                            if (Properties.ApplicationSettings.Default.UploadTodigiCentral & updateCard)
                                FileTransfer.Add(DateTime.UtcNow, cardData);

                            success = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are shown and the loop continues. The popup still closes and
                        // removal is awaited, so one bad card does not stop polling.
                        ExceptionHelper.ShowException(ex);
                    }

                    // Set Status - Card Read
                    cardReaderProgress.ShowProgressBar = false;
                    // These writes happen on the worker thread straight onto the popup. Progress
                    // 100 then shows the final state from the UI thread.
                    cardReaderProgress.CurrentAction = success ? Properties.Resources.CardReadingSuccessful : Properties.Resources.CardReadingFailed;
                    cardReaderProgress.CurrentStage = Properties.Resources.CardReadingRemoveCard;
                    backgroundWorker.ReportProgress(100);

                    // Wait for card removal
                    WaitForCardRemoval();
                }

                // Allow to cancel
                Application.DoEvents();

                // Sleep - this effectively is PollInterval
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Runs on the UI thread. Progress 0 creates and shows the popup. Progress 100 shows the
        /// final message, blocks this thread for one second, then closes the popup and clears the
        /// field.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 0)
            {
                cardReaderProgress = new PopupNotifier();
                cardReaderProgress.Title = Properties.Resources.CardReadingTitle;
                cardReaderProgress.Show(this);
            }
            else if (e.ProgressPercentage == 100)
            {
                cardReaderProgress.Show();
                Thread.Sleep(1000);
                cardReaderProgress.Close();
                cardReaderProgress = null;
            }
        }

        /// <summary>
        /// Runs once the loop has been cancelled and turns the LED off. Errors are ignored because
        /// the reader may already be unreachable.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                CardReader.LEDColor(LEDColor.Black);
            }
            catch { }
        }

		/// <summary>
		/// Clearing the field lets the next Configure request build a fresh form.
		/// </summary>
		private void formConfigure_FormClosed(object sender, FormClosedEventArgs e)
		{
            formConfigure = null;
		}

		/// <summary>
		/// Handles the base panel's InstallFirmware event. It returns early if a FirmwareProgress
		/// window for this same reader is already open, so two upgrades never run on one device.
		/// </summary>
		private void panel_InstallFirmware(object sender, InstallFirmwareEventArgs e)
		{
			foreach (Form form in Application.OpenForms)
				if (form is FirmwareProgress && ((FirmwareProgress)form).CardReader == CardReader)
					return;
	
			FirmwareProgress progress = new FirmwareProgress(CardReader, e.Filename);
			progress.ShowFirmwareUpgrade();
			progress.Close();
		}

		/// <summary>
		/// One handler serves both the context menu items and the task buttons, telling them apart
		/// by sender. Task buttons that were never added stay null and simply never match.
		/// </summary>
		private void toolStripMenu_Click(object sender, EventArgs e)
		{
			using (new Hourglass())
                if (sender == toolStripMenuFlashLED || sender == taskItemFlashLED)
                    CardReader.LEDFlash(LEDColor.Green, 200, 5);
			
                else if (sender == toolStripMenuStop || sender == taskItemStop)
				{
					// The reader name is added to the excluded list only once. The settings are
					// saved before the panel closes itself.
					if (!Properties.ApplicationSettings.Default.ExcludedCardReaders.Contains(CardReader.Name))
					{
						Properties.ApplicationSettings.Default.ExcludedCardReaders.Add(CardReader.Name);
						Properties.ApplicationSettings.SaveSettings();
					}
					Close();					
				}

                else if (sender == toolStripMenuConfigure || sender == taskItemConfigure)
					openConfigureDialog();
        }

		private void toolStripMenuFirmware_Click(object sender, EventArgs e)
		{
			if (inEvent)
				return;
			
            try
			{
				inEvent = true;

				// When the reader lacks decryption support, the click does nothing.
				if (CardReader.IsFeatureSupported(Feature.DeviceFileDecryption))
				{
					if (openFileDialog.ShowDialog() == DialogResult.OK)
					{
						DeviceFile file = new DeviceFile(openFileDialog.FileName);
						// A file that opens but is not firmware produces a warning titled with the
						// menu text minus its ellipsis.
						if (file.Type == Types.Firmware)
						{
							FirmwareProgress progress = new FirmwareProgress(CardReader, openFileDialog.FileName);
							progress.ShowFirmwareUpgrade();
							progress.Close();						
						}
						else
						{
							WarningBox.Show(this, toolStripMenuFirmware.Text.RemoveEllipsis(), Properties.Resources.FirmwareFileNotRecognised, ApplicationInfo.Title);
						}	
					}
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

		/// <summary>
		/// Adds task buttons by capability. Flash LED appears only for embedded readers, Configure
		/// only when the device type and connectivity are configurable, and Firmware only when
		/// decryption is supported. Each button reuses its menu item's text.
		/// </summary>
		private void InitializePanel()
		{
            if (CardReader.CardReaderType == CardReaderType.EMbedded) 
            {
                taskItemFlashLED = AddTaskItem(Properties.Resources.flashLED, toolStripMenuFlashLED.Text);
                taskItemFlashLED.Click += new EventHandler(toolStripMenu_Click);
            }

			taskItemStop = AddTaskItem(Properties.Resources.stop, toolStripMenuStop.Text);
            taskItemStop.Click += new EventHandler(toolStripMenu_Click);

			if (Configure.IsConfigurable(CardReader.Identity.DeviceType, CardReader.Identity.Connectivity))
			{
                taskItemConfigure = AddTaskItem(new Icon(Properties.Resources.App_Configure, new Size(16, 16)).ToBitmap(), toolStripMenuConfigure.Text);
                taskItemConfigure.Click += new EventHandler(toolStripMenu_Click);
			}

			if (CardReader.IsFeatureSupported(Feature.DeviceFileDecryption))
			{
                taskItemFirmware = AddTaskItem(new Icon(Properties.Resources.App_Firmware, new Size(16, 16)).ToBitmap(), toolStripMenuFirmware.Text);
                taskItemFirmware.Click += new EventHandler(toolStripMenuFirmware_Click);
			}

			InstallFirmware += new InstallFirmwareEventHandler(panel_InstallFirmware);
		}
	
		/// <summary>
		/// The firmware check runs on a pool thread and then marshals onto the UI thread to offer
		/// any upgrade. The polling worker starts either way. Any failure is shown and the panel is
		/// closed.
		/// </summary>
		private void ShowPanel()
		{
            try
            {
                if (CardReader.IsFeatureSupported(Feature.DeviceFileDecryption))
                {
                    // Communicate with digiCentral in the background
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        CheckFirmwareUpgrades();

                        // UI Thread
                        Invoke(new Action(() =>
                        { 
                            // Offer any available upgrade
                            ShowFirmwareUpgradePrompt();
                        }));
                    });
                }

                backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex) 
            { 
                ExceptionHelper.ShowException(ex);
                Close();
            }
		}

        /// <summary>
        /// Returns early if a FirmwareProgress for this reader is open, so an upgrade already in
        /// progress is not offered again.
        /// </summary>
        private void ShowFirmwareUpgradePrompt()
        {
            // Don't Upgrade if already in an upgrade
            foreach (Form form in Application.OpenForms)
                if (form is FirmwareProgress && ((FirmwareProgress)form).CardReader == CardReader)
                    return;

            // Check if there are upgrades available to install
            string filename;
            FirmwareVersion upgradeVersion;
            if (IsFirmwareUpgradeAvailable(out filename, out upgradeVersion))
            {
                // The message is filled with the upgrade's firmware version and the reader's
                // device type.
                string message = String.Format(Properties.Resources.FirmwareUpgrade, upgradeVersion.ToString(), CardReader.Identity.DeviceType.ToString());
                if (QuestionBox.Show(this, message, Properties.Resources.FirmwareUpgradeInstall, ApplicationInfo.Title) == DialogResult.Yes)
                {
                    FirmwareProgress progress = new FirmwareProgress(CardReader, filename);
                    progress.ShowFirmwareUpgrade();
                    progress.Close();
                }
            }
        }

        /// <summary>
        /// Scans every *.bin file under Upgrades, subfolders included, and returns the first one
        /// that qualifies. Unreadable or invalid files are skipped silently. A file qualifies if
        /// its checksum is correct, upgrading is allowed for this serial number, and its edition
        /// equals the reader's. It must also be newer. For example, with the reader at firmware 2.1
        /// and languages 3, a file at 2.1 with languages 4 qualifies, but a file at 2.0 does not.
        /// </summary>
        private bool IsFirmwareUpgradeAvailable(out string filename, out FirmwareVersion upgradeVersion)
        {
            string upgradesDirectory = Path.Combine(ApplicationInfo.ApplicationDataDirectory, "Upgrades");
            if (!Directory.Exists(upgradesDirectory))
                Directory.CreateDirectory(upgradesDirectory);

            // Get upgrade files on the local system
            foreach (string file in Directory.GetFiles(upgradesDirectory, "*.bin", SearchOption.AllDirectories))
            { 
                try
                {
                    // Get Firmware and check validity
                    DeviceFile deviceFile = new DeviceFile(file);
                    if (deviceFile.Type == Types.Firmware)
                    { 
                        Firmware firmware = deviceFile.Firmware;
                        if (firmware.IsChecksumCorrect() && firmware.IsUpgradeAllowed(CardReader.Identity.SerialNumber) && 
                            CardReader.FirmwareVersion.IsEditionEqual(firmware.FirmwareVersion))
                        { 
                            // Install this upgrade if it's a newer version than I have
                            if (firmware.FirmwareVersion > CardReader.FirmwareVersion ||
                                (firmware.FirmwareVersion == CardReader.FirmwareVersion && 
                                firmware.LanguagesVersion > CardReader.LanguagesVersion))
                            {
                                filename = file;
                                upgradeVersion = firmware.FirmwareVersion;

                                // Fire Event
                                UpgradeAvailable(upgradeVersion, firmware.LanguagesVersion, filename);

                                return true;
                            }
                        }
                    }
                }
                catch { }
            }

            // The out parameters must be assigned on every path, so they are set to null when
            // nothing qualifies.
            filename = null;
            upgradeVersion = null;
            return false;
        }

        /// <summary>
        /// Writes the service-supplied file into Upgrades and rejects any name that resolves
        /// outside it, for example "..\x.bin". The base path gets a trailing separator so a sibling
        /// folder such as "Upgrades2" does not pass the prefix test.
        /// </summary>
        private void SaveFirmware(string filename, byte[] data)
        {
            string upgradesDirectory = Path.Combine(ApplicationInfo.ApplicationDataDirectory, "Upgrades");
            if (!Directory.Exists(upgradesDirectory))
                Directory.CreateDirectory(upgradesDirectory);

            string basePath = Path.GetFullPath(upgradesDirectory).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string targetPath = Path.GetFullPath(Path.Combine(basePath, filename));
            if (!targetPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Firmware filename is outside the upgrades directory.", "filename");

            using (FileStream fs = new FileStream(targetPath, FileMode.Create, FileAccess.Write, FileShare.Read))
            { 
                // Closing the BinaryWriter also closes the stream. The using block's later dispose
                // of the same stream has no further effect.
                BinaryWriter bw = new BinaryWriter(fs);
                bw.Write(data);
                bw.Close();
            }
        }

        /// <summary>
        /// Runs on a pool thread. It asks the web service whether an upgrade exists for this serial
        /// number and these versions, and if so downloads it, fetches its file name and saves it.
        /// Status is reported at least one second after the start. It is true if nothing threw and
        /// false on any error, including a rejected file name.
        /// </summary>
        private void CheckFirmwareUpgrades()
        {
            // Wait at Least 1 Second
            DateTime expiry = DateTime.Now.AddSeconds(1);
            try
            {
                // Check for a new upgrades
                digiConnect.digiCentral.Website.ServiceSoapClient proxy = new digiCentral.Website.ServiceSoapClient();
                FirmwareVersion firmwareVersion = CardReader.FirmwareVersion;
                FirmwareVersion languagesVersion = CardReader.LanguagesVersion;
                // When the reader reports no languages version, the service is not queried, yet
                // the status is still reported as true.
                if (languagesVersion != null &&
                    proxy.IsFirmwareUpgradeAvailable(CardReader.Identity.SerialNumber, 
                    firmwareVersion.Major, firmwareVersion.Minor, firmwareVersion.Edition,
                    languagesVersion.Major, languagesVersion.Minor))
                {
                    // Download Upgrade
                    byte[] upgrade = proxy.GetFirmwareUpgrade(CardReader.Identity.SerialNumber, 
                        firmwareVersion.Major, firmwareVersion.Minor, firmwareVersion.Edition,
                        languagesVersion.Major, languagesVersion.Minor);
                    
                    // Get Filename
                    string filename = proxy.GetFirmwareFilename(CardReader.Identity.SerialNumber, 
                        firmwareVersion.Major, firmwareVersion.Minor, firmwareVersion.Edition,
                        languagesVersion.Major, languagesVersion.Minor);

                    // Save to the Application Data Directory
                    SaveFirmware(filename, upgrade);    
                }

                // Minimum Wait
                while (DateTime.Now < expiry)
                    System.Threading.Thread.Sleep(1);

                // UI Thread
                Invoke(new Action(() => FirmwareServiceStatus(true)));
            }
            catch 
            {
                // UI Thread
                Invoke(new Action(() => FirmwareServiceStatus(false)));
            }
        }

        /// <summary>
        /// Only readers with the battery feature are queried. The level is formatted into a tooltip
        /// and shown on the panel.
        /// </summary>
        private void CheckBatteryLevel()
        { 
            if (CardReader.IsFeatureSupported(Feature.BatteryLevel))
            { 
                int BatteryLevel = CardReader.BatteryLevel();
                string toolTip = String.Format(Properties.Resources.BatteryLevelToolTip, BatteryLevel);

                // Notify User
                ShowBatteryInfo(toolTip);
            }
        }
  
        /// <summary>
        /// Called once per poll. It sets the LED red to show the reader is waiting and refreshes
        /// the battery tooltip. Any communication error is treated as no card inserted.
        /// </summary>
        private bool IsCardInserted()
        { 
            try
            { 
                // Show we're waiting for a card
                CardReader.LEDColor(LEDColor.Red);

                // Check Battery Level
                CheckBatteryLevel();

                // Check Inserted
                return CardReader.IsCardInserted();
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Returns on cancellation, on removal, or on any error while polling. The calling loop
        /// then sleeps one second before the next check.
        /// </summary>
        private void WaitForCardRemoval()
        {
			while (true)
            {
                // Check for cancellation
                if (backgroundWorker.CancellationPending)
                    return;

                // Poll - Wait for Card Removal
                try
                {
                    if (!CardReader.IsCardInserted())
                        break;
                }
                catch { break; }

                // Allow to cancel
                Application.DoEvents();
                
                // Sleep - this effectively is PollInterval
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Keeps at most one Configure form per panel. FormClosed is hooked after Show. If
        /// construction throws, the error is shown and null is returned.
        /// </summary>
        private Form openConfigureDialog()
		{
		    if (formConfigure == null)
			{
				try
				{
					formConfigure = new Configure(CardReader);
					formConfigure.Show();
					formConfigure.FormClosed += new FormClosedEventHandler(formConfigure_FormClosed);
				}
				catch (Exception ex)
				{
                    ExceptionHelper.ShowException(ex);
				}	
			}
			else
			{
				formConfigure.Activate();
			}

			return formConfigure;
		}

        protected override void Dispose(bool disposing)
        {
            // The designer's container owns the context menu, so disposing it frees those
            // components along with the panel.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It applies the localized resources and wires both menu kinds to
        /// toolStripMenu_Click, except Firmware, which has its own handler. It also enables
        /// progress reporting and cancellation on the worker, which the DoWork loop and Close
        /// depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardCardReader));
            this.toolStripSeparatorConfigure = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparatorFirmware = new System.Windows.Forms.ToolStripSeparator();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuFlashLED = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuConfigure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuFirmware = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripSeparatorConfigure
            // 
            resources.ApplyResources(this.toolStripSeparatorConfigure, "toolStripSeparatorConfigure");
            this.toolStripSeparatorConfigure.Name = "toolStripSeparatorConfigure";
            // 
            // toolStripSeparatorFirmware
            // 
            resources.ApplyResources(this.toolStripSeparatorFirmware, "toolStripSeparatorFirmware");
            this.toolStripSeparatorFirmware.Name = "toolStripSeparatorFirmware";
            // 
            // contextMenuStrip
            // 
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuFlashLED,
            this.toolStripMenuStop,
            this.toolStripSeparatorConfigure,
            this.toolStripMenuConfigure,
            this.toolStripSeparatorFirmware,
            this.toolStripMenuFirmware});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.ShowImageMargin = false;
            this.contextMenuStrip.ShowItemToolTips = false;
            // 
            // toolStripMenuFlashLED
            // 
            resources.ApplyResources(this.toolStripMenuFlashLED, "toolStripMenuFlashLED");
            this.toolStripMenuFlashLED.Name = "toolStripMenuFlashLED";
            this.toolStripMenuFlashLED.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuStop
            // 
            resources.ApplyResources(this.toolStripMenuStop, "toolStripMenuStop");
            this.toolStripMenuStop.Name = "toolStripMenuStop";
            this.toolStripMenuStop.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuConfigure
            // 
            resources.ApplyResources(this.toolStripMenuConfigure, "toolStripMenuConfigure");
            this.toolStripMenuConfigure.Name = "toolStripMenuConfigure";
            this.toolStripMenuConfigure.Click += new System.EventHandler(this.toolStripMenu_Click);
            // 
            // toolStripMenuFirmware
            // 
            resources.ApplyResources(this.toolStripMenuFirmware, "toolStripMenuFirmware");
            this.toolStripMenuFirmware.Name = "toolStripMenuFirmware";
            this.toolStripMenuFirmware.Click += new System.EventHandler(this.toolStripMenuFirmware_Click);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // WizardCardReader
            // 
            resources.ApplyResources(this, "$this");
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
