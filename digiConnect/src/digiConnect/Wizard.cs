/*
 * Runs the main window that shows one panel for each connected card reader, device, networked
 * device and direct downloader, and checks a web service for application upgrades. Startup runs in
 * a fixed order: the constructor restores the saved window bounds, OnLoad starts the upgrade timer
 * and a one-shot timer, and Start_Callback then configures the DeviceManager and attaches its
 * events. Each connect or disconnect handler moves itself onto the UI thread, then adds or removes
 * a panel in flowLayoutPanelAreas and in one of four dictionaries. Those dictionaries and the flow
 * panel's child list must change together. showMorePanel and morePanel_Click grow the window when
 * panels no longer fit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Valnenix.digiDevice;
using ObveRix.Utilities;
using System.Threading;
using digiConnect.digiCentral.Website;
using System.Net;
using System.Threading.Tasks;

namespace digiConnect
{
    public partial class Wizard : Form
    {
        #region Locals ***************************************************************************

        /// <summary>
        /// Card reader panels keyed by CardReader.Name. Every add or remove here is paired with the
        /// same add or remove in flowLayoutPanelAreas.Controls.
        /// </summary>
        private readonly Dictionary<string, WizardCardReader> WizardCardReaders = new Dictionary<string, WizardCardReader>();
        /// <summary>
        /// Device panels keyed by Identity.SerialNumber. A rebooting device keeps its entry, so its
        /// reconnect reuses the existing panel.
        /// </summary>
        private readonly Dictionary<string, WizardDevice> WizardDevices = new Dictionary<string, WizardDevice>();
        /// <summary>
        /// Networked device panels keyed by the networked device's SerialNumber.
        /// </summary>
        private readonly Dictionary<string, WizardNetworkedDevice> WizardNetworkedDevices = new Dictionary<string, WizardNetworkedDevice>();
        /// <summary>
        /// Direct downloader panels keyed by Identity.SerialNumber.
        /// </summary>
        private readonly Dictionary<string, WizardDirectDownloader> WizardDirectDownloaders = new Dictionary<string, WizardDirectDownloader>();
        /// <summary>
        /// Time of the next upgrade check, first read from the saved settings. Each attempt moves
        /// it one day ahead, and the upgrade menu item sets it to now to force a check.
        /// </summary>
        private DateTime nextCheckForUpdates = Properties.ApplicationSettings.Default.NextCheckForUpdates;
        /// <summary>
        /// Re-entry guard for timerSoftwareUpgrade_Tick. While a tick waits on a dialog, later
        /// ticks return at once.
        /// </summary>
        private bool isInEvent;
        /// <summary>
        /// Set only by the upgrade menu item, so a failed check that the user asked for shows the
        /// exception. Cleared after the next tick.
        /// </summary>
        private bool showUpdatesException;
        /// <summary>
        /// Form size minus the flow panel's client size, set in OnShown. morePanel_Click adds it to
        /// the panel area to get a window size, and it stays zero until the form is shown.
        /// </summary>
        private Size edges;

        #endregion Locals ***********************************************************************

        #region Constructor **********************************************************************

        /// <summary>
        /// Saved bounds are read before InitializeComponent but applied after it, so the designer's
        /// own size and position do not overwrite them.
        /// </summary>
        public Wizard()
        {
            // Position the form on the screen
            var location = new Point();
            var size = new Size();
            FormWindowState state = FormWindowState.Normal;
            bool useDefaultPosition = true;

            // HomeLocation is a Point and never null; an empty HomeSize means nothing was saved yet.
            if (Properties.Settings.Default.HomeSize != Size.Empty)
            {
                // An empty HomeSize leaves useDefaultPosition true, so the designer's placement is
                // kept.
                location = Properties.Settings.Default.HomeLocation;
                size = Properties.Settings.Default.HomeSize;
                state = Properties.Settings.Default.HomeWindowState;
                useDefaultPosition = false;
            }

            // Load Form Controls
            InitializeComponent();

            // Keep the designed size as the minimum size
            MinimumSize = base.Size;

            // Only the saved top-left point is tested. If it is not inside the union of all
            // monitors, for example after a monitor was removed, the form is centred instead. The
            // saved size and state are applied either way.
            if (!useDefaultPosition)
            {
                // Set the position of the form
                if (SystemInformation.VirtualScreen.Contains(location))
                {
                    this.Location = location;
                    this.StartPosition = FormStartPosition.Manual;
                }
                else
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                }

                Size = size;
                WindowState = state;
            }

            // This check comes after the saved state is applied, so a false ShowHomeScreen always
            // starts the window minimised, whatever state was saved.
            if (Properties.Settings.Default.ShowHomeScreen == false)
            {
                WindowState = FormWindowState.Minimized;
            }

            // Setting Checked can fire checkShowAtStart_CheckedChanged, which writes back the
            // value just read.
            checkShowAtStart.Checked = Properties.Settings.Default.ShowHomeScreen;

            // Setup the Form
            Icon = Properties.Resources.App;
            // The window caption and the large title label both take the application title at run
            // time.
            this.Text = ObveRix.Utilities.ApplicationInfo.Title;
            FontHelper.UseStandardFont(this.Controls);

            // Adjust the size of the titles. The label keeps using the font, so it is not disposed.
            Font font = new Font(labelApplicationTitle.Font.FontFamily, 14.25f);
            {
                // The new font keeps the label's family at a 14.25 point size.
                labelApplicationTitle.Font = font;
                labelApplicationTitle.Text = ObveRix.Utilities.ApplicationInfo.Title;
            }

            // Set the version number
            labelApplicationVersion.Text = string.Format(
                labelApplicationVersion.Text,
                ObveRix.Utilities.ApplicationInfo.Version.Major,
                ObveRix.Utilities.ApplicationInfo.Version.Minor);

            // Setup Tool Tips
            toolTip.SetToolTip(buttonMQTT, toolStripMenuRemoteConnect.Text);
            // The About menu text is used as a format string, with the application title as
            // argument 0.
            toolTip.SetToolTip(buttonAbout, string.Format(toolStripMenuAbout.Text, ObveRix.Utilities.ApplicationInfo.Title));

            // Setup Tasks
            this.taskOpenArchiveFolder.Text = toolStripMenuArchiveFolder.Text.RemoveEllipsis();
            // Each task button reuses its menu item's text without the ellipsis, so the two stay
            // in step across resource languages.
            this.taskOpenArchiveFolder.Image = Properties.Resources.folderArchive;
            this.taskOptions.Text = toolStripMenuOptions.Text.RemoveEllipsis();
            // The App_Configure icon is taken at 16x16 and turned into a bitmap for the task
            // button.
            this.taskOptions.Image = new Icon(Properties.Resources.App_Configure, new Size(16, 16)).ToBitmap();
            this.taskdigiCentralSettings.Text = toolStripMenudigiCentral.Text.RemoveEllipsis();
            this.taskdigiCentralSettings.Image = Properties.Resources.server;
        }

        #endregion Constructor *******************************************************************

        #region Properties ***********************************************************************

        // No scaling until ScaleControl runs; Mono never calls it at the designed size, and a zero
        // factor would shrink every device panel to nothing.
        public SizeF ScaleFactor { get; set; } = new SizeF(1f, 1f);

        #endregion Properties ********************************************************************

        #region Form Events **********************************************************************

        /// <summary>
        /// The upgrade timer ticks every 1000 ms from here on, so the first upgrade check can run
        /// about a second after load. Device setup waits two seconds.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Start the polling timer
            timerSoftwareUpgrade.Enabled = true;

            // Setup a thread so the form can display while the devices are initialized.
            System.Threading.Timer timer = null;
            // One-shot timer: the infinite period means the callback runs once, 2000 ms after load,
            // so the form paints before device setup. The timer disposes itself inside its own
            // callback. The local is assigned long before the callback can fire.
            timer = new System.Threading.Timer(delegate
            {
                // The timer is disposed before the start code runs, so a slow or failing
                // Start_Callback cannot leave the timer alive.
                timer.Dispose();
                this.Start_Callback();
            }, null, 2000, Timeout.Infinite);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);

            // If the form isn't minimised, store the location
            if (WindowState == FormWindowState.Normal)
            {
                // Bounds are stored only in the Normal state, so the last restored position
                // survives a maximise or minimise.
                Properties.Settings.Default.HomeLocation = Location;
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);

            // If the form isn't minimised, store the size
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.HomeSize = Size;
            }

            // The window state is always stored, so the constructor can reopen maximised. Size and
            // location still come from the last Normal bounds.
            Properties.Settings.Default.HomeWindowState = WindowState;

            // Resizing can move the last panel into or out of view, so the "more" button's
            // visibility is worked out again.
            showMorePanel();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // This is taken once the form has its real size after scaling. For example, a 700x500
            // form whose flow panel client area is 640x380 gives edges of 60x120.
            edges = (this.Size - this.flowLayoutPanelAreas.ClientSize);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing runs inside an Hourglass scope.
            using (new Hourglass())
            {
                buttonFileTransfer.Close();

                // Before we actually close, we should tell each device panel to close first
                foreach (WizardCardReader wiz in WizardCardReaders.Values)
                {
                    // The PanelClosed handler is detached before Close. If Close raised
                    // PanelClosed, the handler would remove an entry from the dictionary that this
                    // loop is still enumerating.
                    wiz.PanelClosed -= WizardCardReader_PanelClosed;
                    wiz.Close();
                }

                // Device panels are closed the same way. Networked and direct downloader panels
                // are not closed in this method.
                foreach (WizardDevice wiz in WizardDevices.Values)
                {
                    wiz.PanelClosed -= WizardDevice_PanelClosed;
                    wiz.Close();
                }

                // If the form is minimised, restore it now to ensure the size of the
                // window is kept for when the form is restored.
                if (WindowState == FormWindowState.Minimized)
                {
                    // The window is hidden and then restored, so the state saved on close is not
                    // Minimized and the next start does not begin minimised for that reason alone.
                    this.Hide();
                    this.Restore();
                }
            }

            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            using (new Hourglass())
            {
                // Ensure the device manager is closed before the application ends.
                bool completed = false;
                // DeviceManager.Close runs on a pool thread while this UI thread keeps pumping
                // messages. Device callbacks that Invoke onto the UI thread during shutdown can
                // still complete, because the UI thread is not blocked in a plain wait.
                Task.Run(() =>
                {
                    Valnenix.digiDevice.DeviceManager.Close();
                    completed = true;
                });

                // The 1 ms sleep between DoEvents calls keeps the wait from spinning a core at
                // full speed. The loop ends only when the task sets completed.
                while (!completed)
                {
                    Application.DoEvents();
                    Thread.Sleep(1);
                }
            }

            // The base handler runs only after the device manager has finished closing.
            base.OnFormClosed(e);
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);

            // The scale factor the framework applies is recorded, replacing the 1,1 default, so
            // other code can size device panels to match.
            this.ScaleFactor = factor;
        }

        #endregion Form Events *******************************************************************

        #region Start Callback *******************************************************************

        /// <summary>
        /// This first runs on the one-shot timer's pool thread and then runs again on the UI thread
        /// through Invoke. The culture is set on each of these threads.
        /// </summary>
        private void Start_Callback()
        {
            // On the UI thread pass, this makes resources loaded after this point use the language
            // from the saved settings.
            Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.Language;

            // The code to update the GUI should only be run from the GUI thread therefore we
            // can simply invoke the whole function again from the UI thread.
            if (InvokeRequired)
            {
                // Invoke waits until the UI thread pass has finished, and then the pool thread
                // returns.
                Invoke(new Action(() => { Start_Callback(); }));
                return;
            }

            // When the settings cannot be applied, the device manager is closed and the form
            // closes too, so the application ends.
            if (!InitialiseDeviceManager())
            {
                DeviceManager.Close();
                Close();
                return;
            }

            // When the application settings are still at their defaults, the options screen is
            // shown first, modally, and Cancel ends the application.
            if (Properties.ApplicationSettings.IsDefaults)
            {
                // Show the options screen.
                Options options = new Options();
                // ShowDialog blocks here until the options screen closes, and the events below are
                // attached only after that.
                if (options.ShowDialog() == DialogResult.Cancel)
                {
                    //  The user cancelled, therefore close the application.
                    Close();
                    return;
                }

                // Shortly afterwards, add any card readers that are not yet shown.
                System.Threading.Timer timer = null;
                // One-shot timer 1000 ms after the options screen closes. Readers the
                // DeviceManager already lists get a panel here. The name and exclusion checks stop
                // a second panel if a connected event has already added one; they run on the UI
                // thread with the add, as the connected event's do.
                timer = new System.Threading.Timer(delegate
                {
                    // The timer fires 1000 ms later, on a pool thread. By then
                    // InitialiseDeviceManagerEvents below has already run.
                    timer.Dispose();

                    // DeviceManager.CardReaders is enumerated on the pool thread, and each
                    // reader's add is marshalled to the UI thread one at a time.
                    foreach (CardReader reader in DeviceManager.CardReaders)
                    {
                        string name = reader.Name;
                        this.Invoke(new Action(() =>
                        {
                            // Readers excluded in the options that the user just saved get no
                            // panel here.
                            if (!WizardCardReaders.ContainsKey(name) && !Properties.ApplicationSettings.Default.ExcludedCardReaders.Contains(name))
                            {
                                WizardCardReader wiz = new WizardCardReader(reader);
                                this.flowLayoutPanelAreas.Controls.Add(wiz);
                                wiz.PanelClosed += WizardCardReader_PanelClosed;
                                WizardCardReaders.Add(name, wiz);
                                Application.DoEvents();
                            }
                        }));
                    }

                }, null, 1000, Timeout.Infinite);
            }

            // Initialise the Card Readers and devices
            if (!InitialiseDeviceManagerEvents())
            {
                // If attaching events fails, the exception has already been shown, and the form
                // closes. The device manager is then shut down by OnFormClosed.
                Close();
            }
        }

        #endregion Start Callback ****************************************************************

        #region Ports and Devices ****************************************************************

        /// <summary>
        /// The connection events and the device-change event are only logged and do not change the
        /// UI.
        /// </summary>
        private void DeviceManager_ConnectionAdded(object sender, EventArgs e)
        {
            Log.WriteLine(" Connection Added");
        }

        private void DeviceManager_ConnectionRemoved(object sender, EventArgs e)
        {
            Log.WriteLine(" Connection Removed");
        }

        private void DeviceManager_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            // Direction and DeviceType are logged in hexadecimal. For example, values 2 and 10
            // appear as "2 A".
            Log.WriteLine(string.Format(" Device Change {0:X} {1:X}", e.Direction, e.DeviceType));
        }
        #endregion Ports and Devices *************************************************************

        #region Events ***************************************************************************

        /// <summary>
        /// Every connect and disconnect handler starts the same way. When raised off the UI thread,
        /// it calls itself again through Invoke with the same arguments and returns, so the
        /// dictionaries and the flow panel are only changed on the UI thread.
        /// </summary>
        private void CardReaders_CardReaderConnected(object sender, CardReaderConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new CardReaderConnectionEventHandler(CardReaders_CardReaderConnected), sender, e);
                return;
            }

            try
            {
                // Card readers are keyed by Name, but the recently used entry below records the
                // reader's serial number.
                string key = e.CardReader.Name;
                // An excluded reader is ignored completely: it gets no panel and no recently used
                // update.
                if (!Properties.ApplicationSettings.Default.ExcludedCardReaders.Contains(key))
                {
                    WizardCardReader wiz;
                    // A reader whose name already has a panel keeps that panel. It is still marked
                    // as recently used.
                    if (!WizardCardReaders.ContainsKey(key))
                    {
                        wiz = new WizardCardReader(e.CardReader);
                        this.flowLayoutPanelAreas.Controls.Add(wiz);
                        wiz.PanelClosed += WizardCardReader_PanelClosed;
                        WizardCardReaders.Add(key, wiz);
                        Application.DoEvents();
                    }

                    // The reader's serial number is recorded and saved on every connect, including
                    // repeat connects.
                    Properties.ApplicationSettings.Default.SetRecentlyUsedDevice(e.CardReader.Identity.SerialNumber);
                    Properties.ApplicationSettings.SaveSettings();
                }
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        private void CardReaders_CardReaderDisconnected(object sender, CardReaderConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new CardReaderConnectionEventHandler(CardReaders_CardReaderDisconnected), sender, e);
                return;
            }

            // A disconnect for a name with no panel, such as an excluded reader, does nothing.
            string key = e.CardReader.Name;
            if (WizardCardReaders.ContainsKey(key))
            {
                // The panel is removed from the flow panel and the dictionary before Close, so its
                // own PanelClosed handler finds nothing left to remove.
                WizardCardReader wiz = WizardCardReaders[key];
                this.flowLayoutPanelAreas.Controls.Remove(wiz);
                WizardCardReaders.Remove(key);
                wiz.Close();
            }
        }

        private void Devices_BatteryLow(object sender, BatteryLowEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new BatteryLowEventHandler(Devices_BatteryLow), sender, e);
                return;
            }

            // A battery warning for a serial number that has no panel is ignored.
            string key = e.Device.Identity.SerialNumber;
            if (WizardDevices.ContainsKey(key))
            {
                WizardDevices[key].BatteryLow();
            }
        }

        private void Devices_DeviceConnected(object sender, DeviceConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DeviceConnectionEventHandler(Devices_DeviceConnected), sender, e);
                return;
            }

            try
            {
                // Devices are keyed by serial number, so a device that reconnects after a reboot
                // reuses its panel.
                string key = e.Device.Identity.SerialNumber;
                if (WizardDevices.ContainsKey(key))
                {
                    // A Rebooting device will reappear with the same serialnumber; update the
                    // device to the newly connected one.
                    var wiz = WizardDevices[key];
                    // The panel keeps its place in the layout but now uses the new Device object.
                    // Clearing IsRebooting lets a later disconnect remove the panel.
                    wiz.Device = e.Device;
                    wiz.IsRebooting = false;
                }
                else
                {
                    // For a new serial number, the panel is added to the flow panel first. That
                    // raises flowLayoutPanelAreas_ControlAdded, which can enlarge the window
                    // before the dictionary entry is made.
                    WizardDevice wiz = new WizardDevice(e.Device);
                    this.flowLayoutPanelAreas.Controls.Add(wiz);
                    wiz.PanelClosed += WizardDevice_PanelClosed;
                    WizardDevices.Add(key, wiz);
                    // Pending messages are processed so the new panel paints before the handler
                    // returns.
                    Application.DoEvents();
                }

                // The device is marked as recently used and saved on every connect, whether new or
                // repeated.
                Properties.ApplicationSettings.Default.SetRecentlyUsedDevice(key);
                Properties.ApplicationSettings.SaveSettings();
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        private void Devices_DeviceDisconnected(object sender, DeviceConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DeviceConnectionEventHandler(Devices_DeviceDisconnected), sender, e);
                return;
            }

            try
            {
                string key = e.Device.Identity.SerialNumber;
                if (WizardDevices.ContainsKey(key))
                {
                    var wiz = WizardDevices[key];
                    // While the panel's IsRebooting is true, the disconnect is ignored and the
                    // panel stays, waiting for the device to return with the same serial number.
                    if (!wiz.IsRebooting)
                    {
                        this.flowLayoutPanelAreas.Controls.Remove(wiz);
                        WizardDevices.Remove(key);
                        wiz.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Networked device panels are not given a PanelClosed handler, so only a disconnect event
        /// removes them.
        /// </summary>
        private void NetworkedDevices_NetworkedDeviceConnected(object sender, NetworkedDeviceConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new NetworkedDeviceConnectionEventHandler(NetworkedDevices_NetworkedDeviceConnected), sender, e);
                return;
            }

            try
            {
                // Networked devices are keyed by the device's own SerialNumber, not by the IP
                // address used to connect.
                string key = e.NetworkedDevice.SerialNumber;
                if (!WizardNetworkedDevices.ContainsKey(key))
                {
                    WizardNetworkedDevice wiz = new WizardNetworkedDevice(e.NetworkedDevice);
                    this.flowLayoutPanelAreas.Controls.Add(wiz);
                    WizardNetworkedDevices.Add(key, wiz);
                    Application.DoEvents();
                }
                // The device is recorded and saved as recently used even when its panel already
                // existed.
                Properties.ApplicationSettings.Default.SetRecentlyUsedDevice(e.NetworkedDevice.SerialNumber);
                Properties.ApplicationSettings.SaveSettings();
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        private void NetworkedDevices_NetworkedDeviceDisconnected(object sender, NetworkedDeviceConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new NetworkedDeviceConnectionEventHandler(NetworkedDevices_NetworkedDeviceDisconnected), sender, e);
                return;
            }

            try
            {
                // As with the other removals, the panel leaves the flow panel and the dictionary
                // before Close. Exceptions here are discarded.
                string key = e.NetworkedDevice.SerialNumber;
                if (WizardNetworkedDevices.ContainsKey(key))
                {
                    var wiz = WizardNetworkedDevices[key];
                    this.flowLayoutPanelAreas.Controls.Remove(wiz);
                    WizardNetworkedDevices.Remove(key);
                    wiz.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Direct downloaders follow the same pattern: one panel per serial number, and the device
        /// is marked recently used on every connect.
        /// </summary>
        private void DirectDownloaders_DirectDownloaderConnected(object sender, DirectDownloaderConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DirectDownloaderConnectionEventHandler(DirectDownloaders_DirectDownloaderConnected), sender, e);
                return;
            }

            try
            {
                // The serial number is both the dictionary key and the value saved as the recently
                // used device.
                string key = e.DirectDownloader.Identity.SerialNumber;
                if (!WizardDirectDownloaders.ContainsKey(key))
                {
                    WizardDirectDownloader wiz = new WizardDirectDownloader(e.DirectDownloader);
                    this.flowLayoutPanelAreas.Controls.Add(wiz);
                    WizardDirectDownloaders.Add(key, wiz);
                    Application.DoEvents();
                }
                Properties.ApplicationSettings.Default.SetRecentlyUsedDevice(key);
                Properties.ApplicationSettings.SaveSettings();
            }
            catch (Exception ex)
            {
                Log.WriteException(ex);
            }
        }

        /// <summary>
        /// Unknown serial numbers are ignored, and any exception during removal is discarded.
        /// </summary>
        private void DirectDownloaders_DirectDownloaderDisconnected(object sender, DirectDownloaderConnectionEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new DirectDownloaderConnectionEventHandler(DirectDownloaders_DirectDownloaderDisconnected), sender, e);
                return;
            }

            try
            {
                string key = e.DirectDownloader.Identity.SerialNumber;
                if (WizardDirectDownloaders.ContainsKey(key))
                {
                    var wiz = WizardDirectDownloaders[key];
                    this.flowLayoutPanelAreas.Controls.Remove(wiz);
                    WizardDirectDownloaders.Remove(key);
                    wiz.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raised by a card reader panel itself. The panel is unhooked from the layout and the
        /// dictionary but is not closed again here.
        /// </summary>
        private void WizardCardReader_PanelClosed(object sender, EventArgs e)
        {
            WizardCardReader wizCardReader = (WizardCardReader)sender;
            this.flowLayoutPanelAreas.Controls.Remove(wizCardReader);
            // The key is read from the panel's own CardReader name, which matches the key used
            // when it was added.
            WizardCardReaders.Remove(wizCardReader.CardReader.Name);
        }

        /// <summary>
        /// Same as the card reader case, keyed by the panel's current device serial number.
        /// </summary>
        private void WizardDevice_PanelClosed(object sender, EventArgs e)
        {
            WizardDevice wizDevice = (WizardDevice)sender;
            this.flowLayoutPanelAreas.Controls.Remove(wizDevice);
            WizardDevices.Remove(wizDevice.Device.Identity.SerialNumber);
        }

        #endregion Events ************************************************************************

        #region Controls *************************************************************************

        /// <summary>
        /// Opens the MQTT dialog, or brings an open one to the front.
        /// </summary>
        private void buttonMQTT_Click(object sender, EventArgs e)
        {
            openMQTTDialog();
        }

        private void buttonAbout_Click(object sender, EventArgs e)
        {
            openAboutDialog();
        }

        /// <summary>
        /// Only the setting is updated here. The constructor reads it on the next start to decide
        /// whether the window starts minimised.
        /// </summary>
        private void checkShowAtStart_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ShowHomeScreen = checkShowAtStart.Checked;
        }

        /// <summary>
        /// Any new child, such as a device panel, hides the "no devices" panel.
        /// </summary>
        private void flowLayoutPanelAreas_ControlAdded(object sender, ControlEventArgs e)
        {
            panelNoDevices.Visible = false;
            // If the new last panel is clipped, the window is enlarged at once. Invoke from the UI
            // thread runs morePanel_Click synchronously.
            if (showMorePanel())
            {
                this.Invoke(new EventHandler(morePanel_Click));
            }
        }

        /// <summary>
        /// ControlRemoved is raised after the child has left the collection.
        /// </summary>
        private void flowLayoutPanelAreas_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Two children remain when only the designed panelApp and panelNoDevices are left, so
            // no device panels are shown and the "no devices" panel comes back.
            if (flowLayoutPanelAreas.Controls.Count == 2)
            {
                panelNoDevices.Visible = true;
            }
            showMorePanel();
        }

        /// <summary>
        /// The Tag holds the download address set by the upgrade check. Only an absolute http or
        /// https address is opened, with the shell's default handler.
        /// </summary>
        private void linkApplication_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = linkApplication.Tag as string;
            if (isWebAddress(url))
            {
                Process.Start(url);
            }
        }

        /// <summary>
        /// The Tag holds the exception from the last failed upgrade check. It is null if no check
        /// has failed.
        /// </summary>
        private void linkWebServiceError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Exception ex = linkWebServiceError.Tag as Exception;
            if (ex != null)
            {
                ObveRix.Utilities.ExceptionHelper.ShowExceptionInfo(ex);
            }
        }

        /// <summary>
        /// Tries layouts with fewer and fewer panels per row until the widest row fits in half the
        /// working-area width, then resizes the window to that layout. It also moves the window
        /// back inside the working area if it now extends past the right or bottom edge.
        /// </summary>
        private void morePanel_Click(object sender, EventArgs e)
        {
            Rectangle bounds = Screen.FromControl(this).WorkingArea;

            // Find the largest number of columns resulting in an area that fits within
            // half the width of the screen
            int c = this.flowLayoutPanelAreas.Controls.Count - 1;
            // c is one less than the number of panels per row. It starts at the child count minus
            // one, so the first try puts every child in one row.
            int width, height;
            // Example: with edges.Width 40, three visible 300-pixel panels and panelApp margins of
            // 3+3, one row is 40 + 3 × 306 = 958. That fits a 1920-wide working area, whose half
            // is 960. A fourth panel makes 1264, so c is lowered until rows of three give widths
            // 958 and 346.
            while (true)
            {
                // The first row starts below panelApp's vertical padding plus the vertical chrome
                // in edges.
                int top = this.panelApp.Padding.Top + panelApp.Padding.Bottom + this.edges.Height;

                // Each row's width starts from the horizontal chrome.
                width = this.edges.Width;
                height = 0;
                int mostwidth = 0;
                int index = 0;

                for (int r = 0; r < this.flowLayoutPanelAreas.Controls.Count; r++)
                {
                    Control control = this.flowLayoutPanelAreas.Controls[r];
                    // Only visible DisplayPanel children are laid out. A hidden "no devices" panel
                    // takes no space.
                    if ((control is DisplayPanel) && control.Visible)
                    {
                        // A row is full after c + 1 panels. The finished row's width is kept in
                        // mostwidth, and the next row starts below the tallest panel so far.
                        if (index > c)
                        {
                            mostwidth = Math.Max(width, mostwidth);
                            width = this.edges.Width;
                            top = height;
                            index = 0;
                        }

                        // The width step uses panelApp's horizontal margins for every panel. The
                        // height below uses each control's own vertical margins.
                        width += control.Width + panelApp.Margin.Left + panelApp.Margin.Right;
                        height = Math.Max(height, top + control.Height + control.Margin.Top + control.Margin.Bottom);
                        index++;
                    }
                }
                // The window must be as wide as the widest row, which may not be the last one.
                width = Math.Max(mostwidth, width);

                // c never goes below zero. At zero, one panel per row, the loop stops even if that
                // is still too wide.
                if (width <= bounds.Width / 2 || c <= 0)
                {
                    break;
                }
                c--;
            }

            // If the layout is taller than the working area, the window is left unchanged and the
            // "more" button stays visible.
            if (height > bounds.Height)
                return;

            // A one-column result also leaves the window unchanged.
            if (c == 0)
                return;

            this.Size = new Size(width, height);

            // Example: Left 1500 and Width 600 in a working area from 0 to 1920 ends at 2100, so
            // Left moves back by 180 to 1320. The bottom edge is handled the same way.
            if (this.Left + this.Width > bounds.Left + bounds.Width)
            {
                this.Left -= (this.Left + this.Width) - (bounds.Left + bounds.Width);
            }
            if (this.Top + this.Height > bounds.Top + bounds.Height)
            {
                this.Top -= (this.Top + this.Height) - (bounds.Top + bounds.Height);
            }
            // Hide the panel
            this.morePanel.Visible = false;
        }

        /// <summary>
        /// Row 5 of the application panel has no controls in the designer layout. It lies between
        /// the upgrade and error rows (1 to 4) and the task rows (6 to 8), and this paints a
        /// separator there.
        /// </summary>
        private void tableLayoutPanelApp_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 5)
            {
                // Three shades, going lighter, drawn as three one-pixel lines so they form a soft
                // three-pixel rule.
                Color[] colors = new Color[] { 
                    Color.FromArgb(204, 217, 234), 
                    Color.FromArgb(217, 227, 240), 
                    Color.FromArgb(232, 238, 247) 
                };

                for (int i = 0; i < colors.Length; i++)
                {
                    using (var pen = new Pen(colors[i]))
                    {
                        // Line i is drawn at 5 + i pixels below the cell's top, so the rows used
                        // are Y+5, Y+6 and Y+7.
                        e.Graphics.DrawLine(
                            pen,
                            e.CellBounds.X,
                            e.CellBounds.Y + i + 5,
                            e.CellBounds.Width,
                            e.CellBounds.Y + i + 5);
                    }
                }
            }
        }

        /// <summary>
        /// Shared by the three task buttons, with the sender choosing the action. The matching menu
        /// items call the same open methods.
        /// </summary>
        private void taskItem_Click(object sender, EventArgs e)
        {
            using (new Hourglass())
            {
                if (sender == taskOpenArchiveFolder)
                {
                    openArchiveFolder();
                }
                else if (sender == taskOptions)
                {
                    openOptionsDialog();
                }
                else if (sender == taskdigiCentralSettings)
                {
                    opendigiCentralSettingsDialog();
                }
            }
        }

        private void timerSoftwareUpgrade_Tick(object sender, EventArgs e)
        {
            // The tick returns at once while an earlier tick is still inside a dialog. The finally
            // block is skipped in that case, so showUpdatesException stays set.
            if (this.isInEvent) return;

            try
            {
                this.isInEvent = true;

                // Most ticks do nothing, because a check runs only once the stored time has
                // passed.
                if (nextCheckForUpdates < DateTime.Now)
                {
                    try
                    {
                        labelServiceFailure.Visible = false;
                        linkWebServiceError.Visible = false;

                        // The error label and link are hidden before the call, so a success after
                        // an earlier failure clears them.
                        ServiceSoapClient client = new ServiceSoapClient();

                        byte major, minor;

                        // The title and current major and minor version are sent as bytes. If an
                        // upgrade is available, a second call returns the download address and the
                        // new version through the out parameters.
                        if (client.IsApplicationUpgradeAvailable(ObveRix.Utilities.ApplicationInfo.Title,
                            (byte)ObveRix.Utilities.ApplicationInfo.Version.Major, (byte)ObveRix.Utilities.ApplicationInfo.Version.Minor))
                        {
                            string url = client.GetApplicationUpgrade(ObveRix.Utilities.ApplicationInfo.Title,
                                (byte)ObveRix.Utilities.ApplicationInfo.Version.Major, (byte)ObveRix.Utilities.ApplicationInfo.Version.Minor,
                                out major, out minor);

                            // Argument order is title, major, minor, with the minor version padded
                            // to two digits: major 3 and minor 5 give "App 3.05".
                            string upgradeText = string.Format("{2} {0}.{1:00}", major, minor, ObveRix.Utilities.ApplicationInfo.Title);

                            labelApplicationUpgrade.Text = string.Format(Properties.Resources.SoftwareUpgradeAvailable, upgradeText);
                            labelApplicationUpgrade.Visible = true;

                            linkApplication.Tag = url;
                            linkApplication.Visible = true;

                            // The prompt is skipped only for the exact version the user chose to
                            // ignore. A later version makes it appear again.
                            if (Properties.ApplicationSettings.Default.DoNotAskVersion != new Version(major, minor))
                            {
                                // Show returns the user's choice, so the tick waits here, and
                                // ticks in the meantime return early because of isInEvent.
                                ObveRix.Utilities.ApplicationUpgradeBoxResult result = new ObveRix.Utilities.ApplicationUpgradeBox(this,
                                    string.Format(Properties.Resources.SoftwareUpgradeAvailable, upgradeText),
                                    Properties.Resources.SoftwareUpgradeTitle)
                                {
                                    FooterText = Properties.Resources.SoftwareUpgradeDontAskAgain,
                                    DownloadText = Properties.Resources.SoftwareUpgradeDownload,
                                    RemindText = Properties.Resources.SoftwareUpgradeRemind
                                }.Show();

                                switch (result)
                                {
                                    case ObveRix.Utilities.ApplicationUpgradeBoxResult.Download:
                                        try
                                        {
                                            if (isWebAddress(url))
                                            {
                                                Process.Start(url);
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            ObveRix.Utilities.ExceptionHelper.ShowException(ex);
                                        }
                                        break;
                                    case ObveRix.Utilities.ApplicationUpgradeBoxResult.Remind:
                                        // Remind saves midnight at the start of the next day to
                                        // the application settings. For example, a choice made at
                                        // 15:30 stores the following day's 00:00. This saved time
                                        // is separate from the in-memory time set below.
                                        Properties.ApplicationSettings.Default.NextCheckForUpdates = DateTime.Now.AddDays(1).Date;
                                        Properties.ApplicationSettings.SaveSettings();
                                        break;
                                    case ObveRix.Utilities.ApplicationUpgradeBoxResult.DoNotAskAgain:
                                        // This version is stored so the prompt is skipped for it,
                                        // while the label and link still show it.
                                        Properties.ApplicationSettings.Default.DoNotAskVersion = new Version(major, minor);
                                        Properties.ApplicationSettings.SaveSettings();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                        else
                        {
                            labelApplicationUpgrade.Text = Properties.Resources.ApplicationCurrentVersion;
                            labelApplicationUpgrade.Visible = true;
                            linkApplication.Visible = false;
                        }

                        // Whether or not an upgrade was found, the next check is one day later.
                        this.nextCheckForUpdates = DateTime.Now.AddDays(1);
                    }
                    catch (Exception ex)
                    {
                        // A failure also waits one day. The error label and link replace the
                        // upgrade label, and the exception is kept in the link's Tag for later
                        // display.
                        this.nextCheckForUpdates = DateTime.Now.AddDays(1);

                        labelApplicationUpgrade.Visible = false;
                        linkApplication.Visible = false;
                        labelServiceFailure.Visible = true;
                        linkWebServiceError.Visible = true;
                        linkWebServiceError.Tag = ex;

                        // The exception dialog appears only when the user asked for the check from
                        // the menu.
                        if (showUpdatesException)
                        {
                            ObveRix.Utilities.ExceptionHelper.ShowExceptionInfo(ex);
                        }
                    }
                }
            }
            finally
            {
                // This runs after every tick that reached the try block, so a requested exception
                // dialog is shown at most once.
                showUpdatesException = false;
                isInEvent = false;
            }
        }

        /// <summary>
        /// Dispatches the context menu items by sender. The check-for-upgrade item takes effect on
        /// a later timer tick, not here.
        /// </summary>
        private void toolStripMenu_Click(object sender, EventArgs e)
        {
            if (sender == toolStripMenuArchiveFolder)
            {
                openArchiveFolder();
            }
            else if (sender == toolStripMenuOptions)
            {
                openOptionsDialog();
            }
            else if (sender == toolStripMenudigiCentral)
            {
                opendigiCentralSettingsDialog();
            }
            else if (sender == toolStripMenuSoftwareUpgrade)
            {
                // Clearing the ignored version to 0.0 lets any available upgrade prompt again.
                Properties.ApplicationSettings.Default.DoNotAskVersion = new Version();
                Properties.ApplicationSettings.SaveSettings();
                // Requests the exception dialog if this forced check fails.
                showUpdatesException = true;
                // Setting the time to now makes the next tick, within about a second, pass the
                // "earlier than now" test and run the check.
                nextCheckForUpdates = DateTime.Now;
            }
            else if (sender == toolStripMenuAbout)
            {
                openAboutDialog();
            }
            else if (sender == toolStripMenuExit)
            {
                Close();
            }
        }

        #endregion Controls **********************************************************************

        #region Utility Methods ******************************************************************

        /// <summary>
        /// Copies the saved language, timeouts and serial port switch into the DeviceManager's
        /// settings. It returns false after showing any exception, and Start_Callback then shuts
        /// down.
        /// </summary>
        private bool InitialiseDeviceManager()
        {
            try
            {
                // Update the default language
                DeviceManager.Settings.Language = Properties.Settings.Default.Language;

                // Each request and inactivity timeout is copied unchanged. Units are whatever the
                // settings and DeviceManager share.
                DeviceManager.Settings.HIDDefaultRequestTimeout = Properties.Settings.Default.HIDDefaultRequestTimeout;
                DeviceManager.Settings.SerialPortDefaultRequestTimeout = Properties.Settings.Default.SerialPortDefaultRequestTimeout;
                DeviceManager.Settings.RemoteDeviceDefaultRequestTimeout = Properties.Settings.Default.RemoteDeviceDefaultRequestTimeout;
                DeviceManager.Settings.SmartCardRequestTimeout = Properties.Settings.Default.SmartCardRequestTimeout;
                DeviceManager.Settings.NetworkedDeviceInactivityTimeout = Properties.Settings.Default.NetworkedDeviceInactivityTimeout;

                DeviceManager.Settings.UseSerialPort = Properties.Settings.Default.UseSerialPort;

                // Reached only when every assignment succeeded.
                return true;   
            }
            catch (Exception ex)
            {
                ObveRix.Utilities.ExceptionHelper.ShowException(ex);
            }

            return false;
        }

        /// <summary>
        /// Attaches every DeviceManager handler and then opens the saved Bluetooth LE and networked
        /// connections. It returns false after showing any exception.
        /// </summary>
        private bool InitialiseDeviceManagerEvents()
        {
            try
            {
                // Attach the DeviceManager events
                DeviceManager.ConnectionAdded += DeviceManager_ConnectionAdded;
                DeviceManager.ConnectionRemoved += DeviceManager_ConnectionRemoved;
                DeviceManager.DeviceChange += DeviceManager_DeviceChange;

                DeviceManager.CardReaders.CardReaderConnected += CardReaders_CardReaderConnected;
                DeviceManager.CardReaders.CardReaderDisconnected += CardReaders_CardReaderDisconnected;

                DeviceManager.Devices.BatteryLow += Devices_BatteryLow;
                DeviceManager.Devices.DeviceConnected += Devices_DeviceConnected;
                DeviceManager.Devices.DeviceDisconnected += Devices_DeviceDisconnected;

                DeviceManager.NetworkedDevices.NetworkedDeviceConnected += NetworkedDevices_NetworkedDeviceConnected;
                DeviceManager.NetworkedDevices.NetworkedDeviceDisconnected += NetworkedDevices_NetworkedDeviceDisconnected;

                DeviceManager.DirectDownloaders.DirectDownloaderConnected += DirectDownloaders_DirectDownloaderConnected;
                DeviceManager.DirectDownloaders.DirectDownloaderDisconnected += DirectDownloaders_DirectDownloaderDisconnected;

                // Each enabled Bluetooth LE device is added as a direct downloader connection by
                // its DeviceId.
                foreach (var bluetoothLEDevice in Properties.ApplicationSettings.Default.EnabledBluetoothLEDevices)
                {
                    DeviceManager.DirectDownloaders.AddConnection(bluetoothLEDevice.DeviceId);
                }

                foreach (var networkedDevice in Properties.ApplicationSettings.Default.NetworkedDevices)
                {
                    IPAddress ipAddress;
                    // Saved networked entries whose text is not a valid IP address are skipped
                    // without any message.
                    if (IPAddress.TryParse(networkedDevice.IPAddress, out ipAddress))
                    {
                        DeviceManager.NetworkedDevices.AddConnection(ipAddress);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ObveRix.Utilities.ExceptionHelper.ShowException(ex);
            }

            return false;
        }

        /// <summary>
        /// Creates the archive folder if needed and opens it with the shell. Failures are wrapped
        /// with a message naming the folder. It always returns null.
        /// </summary>
        private Form openArchiveFolder()
        {
            try
            {
                // The folder is created before Process.Start, so opening a folder that does not
                // exist yet still succeeds.
                if (!System.IO.Directory.Exists(Properties.ApplicationSettings.Default.ArchiveFolder))
                {
                    System.IO.Directory.CreateDirectory(Properties.ApplicationSettings.Default.ArchiveFolder);
                }
                Process.Start(Properties.ApplicationSettings.Default.ArchiveFolder);
            }
            catch (Exception ex)
            {
                // The original exception becomes the inner exception of an ApplicationException
                // whose message includes the folder path.
                ObveRix.Utilities.ExceptionHelper.ShowException(new ApplicationException(string.Format(Properties.Resources.ArchiveFolderError, Properties.ApplicationSettings.Default.ArchiveFolder), ex));
            }

            // No form is created for the archive folder, so callers always receive null.
            return null;
        }

        private Form openOptionsDialog()
        {
            // Only one options window may exist. An open form named "Options" is brought to the
            // front instead of creating a second one.
            Form options = Application.OpenForms["Options"];
            if (options == null)
            {
                options = new Options();

                // Runs on every close, whether the user saved or cancelled. It makes the panels
                // and connections match the settings as they are at that point.
                options.FormClosed += (o, e) =>
                {
                    // Update the open readers to match the excluded card readers.
                    string[] keys = new string[WizardCardReaders.Keys.Count];
                    // The keys are copied into an array first, because removing from the
                    // dictionary while enumerating its Keys would throw.
                    WizardCardReaders.Keys.CopyTo(keys, 0);

                    foreach (string key in keys)
                    {
                        // Readers that are now excluded lose their panel and are closed.
                        if (Properties.ApplicationSettings.Default.ExcludedCardReaders.Contains(key))
                        {
                            var wiz = WizardCardReaders[key];
                            this.flowLayoutPanelAreas.Controls.Remove(wiz);
                            WizardCardReaders.Remove(key);
                            wiz.Close();
                        }
                    }

                    // Readers the DeviceManager lists that are neither shown nor excluded get a
                    // panel, the same way a connect event would add one.
                    foreach (CardReader reader in DeviceManager.CardReaders)
                    {
                        string key = reader.Name;
                        if (!WizardCardReaders.ContainsKey(key) && !Properties.ApplicationSettings.Default.ExcludedCardReaders.Contains(key))
                        {
                            WizardCardReader wiz = new WizardCardReader(reader);
                            this.flowLayoutPanelAreas.Controls.Add(wiz);
                            wiz.PanelClosed += WizardCardReader_PanelClosed;
                            WizardCardReaders.Add(key, wiz);
                            Application.DoEvents();
                        }
                    }

                    // Refresh the list of bluetooth devices.
                    // If a device is no longer enabled, remove it.
                    keys = new string[WizardDirectDownloaders.Keys.Count];
                    WizardDirectDownloaders.Keys.CopyTo(keys, 0);

                    foreach (string key in keys)
                    {
                        var downloader = WizardDirectDownloaders[key].DirectDownloader;
                        // Only Bluetooth LE downloaders are checked. A downloader whose
                        // ConnectionPath no longer matches an enabled DeviceId has its connection
                        // removed.
                        if (downloader.DirectDownloaderType == DirectDownloaderType.BluetoothLE &&
                            !Properties.ApplicationSettings.Default.EnabledBluetoothLEDevices.Any(i => i.DeviceId == downloader.ConnectionPath))
                        {
                            DeviceManager.DirectDownloaders.RemoveConnection(downloader.ConnectionPath);
                        }
                    }

                    // If any Bluetooth devices don't have a Direct Downloader, add one.
                    foreach (var bluetoothLEDevice in Properties.ApplicationSettings.Default.EnabledBluetoothLEDevices)
                    {
                        // AddConnection is called for every enabled device, including ones already
                        // connected.
                        DeviceManager.DirectDownloaders.AddConnection(bluetoothLEDevice.DeviceId);
                    }

                    // Refresh the list of networked devices.
                    // If a device is no longer configured, remove it.
                    var addresses = DeviceManager.NetworkedDevices.Connections;
                    // Connections that are no longer configured are removed. The match compares
                    // the address text, so each configured entry must be written as
                    // IPAddress.ToString writes it.
                    foreach (var ipAddress in addresses)
                    {
                        if (Properties.ApplicationSettings.Default.NetworkedDevices.Any(i => i.IPAddress == ipAddress.ToString()) == false)
                        {
                            DeviceManager.NetworkedDevices.RemoveConnection(ipAddress);
                        }
                    }

                    // Add a connection for each configured networked device.
                    foreach (var networkedDevice in Properties.ApplicationSettings.Default.NetworkedDevices)
                    {
                        IPAddress ipAddress;
                        // As at startup, unparsable entries are skipped, and each valid address
                        // gets AddConnection.
                        if (IPAddress.TryParse(networkedDevice.IPAddress, out ipAddress))
                        {
                            DeviceManager.NetworkedDevices.AddConnection(ipAddress);
                        }
                    }
                };

                options.Show();
            }
            else
            {
                options.Activate();
            }

            return options;
        }

        /// <summary>
        /// Works the same single-instance way as the options window, found by its form name.
        /// </summary>
        private Form opendigiCentralSettingsDialog()
        {
            Form digiCentralSettings = Application.OpenForms["digiCentralSettings"];
            if (digiCentralSettings == null)
            {
                digiCentralSettings = new digiCentralSettings();
                // The lambda reads the dialog's DialogResult after it closes. Only OK changes
                // anything.
                digiCentralSettings.FormClosed += (o, e) =>
                    {
                        // Reset the transfer attempt
                        if (digiCentralSettings.DialogResult == DialogResult.OK)
                        {
                            // Setting NextAttempt to now brings the file transfer control's next
                            // attempt forward to the present.
                            this.buttonFileTransfer.NextAttempt = DateTime.Now;
                        }
                    };
                digiCentralSettings.Show();
            }
            else
            {
                digiCentralSettings.Activate();
            }

            return digiCentralSettings;
        }

        /// <summary>
        /// Single-instance by form name. A new dialog receives this form's WizardDevices
        /// dictionary.
        /// </summary>
        private Form openMQTTDialog()
        {
            Form mqttDialog = Application.OpenForms["MqttDialog"];
            if (mqttDialog == null)
            {
                mqttDialog = new MqttDialog() { Devices = this.WizardDevices };
                mqttDialog.Show();
            }
            else
            {
                mqttDialog.Activate();
            }

            return mqttDialog;
        }

        /// <summary>
        /// Shows the About box without blocking, or brings an open one to the front.
        /// </summary>
        private Form openAboutDialog()
        {
            Form about = Application.OpenForms["AboutBox"];
            if (about == null)
            {
                about = new AboutBox();
                about.Show();
            }
            else
            {
                about.Activate();
            }

            return about;
        }

        /// <summary>
        /// Returns true only for an absolute URI whose scheme is http or https. Null, relative text
        /// such as "/download", and other schemes such as ftp all give false.
        /// </summary>
        private static bool isWebAddress(string url)
        {
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// Shows the "more" button when the last child of the flow panel is not fully inside its
        /// client area, and returns that visibility. Callers use the result to decide whether to
        /// enlarge the window.
        /// </summary>
        private bool showMorePanel()
        {
            int count = this.flowLayoutPanelAreas.Controls.Count;
            // This depends on the flow panel always having at least one child. The designed
            // panelApp and panelNoDevices are never removed in this class.
            Control lastControl = this.flowLayoutPanelAreas.Controls[count - 1];
            Point topLeft = lastControl.Location;
            Point bottomRight = lastControl.Location + lastControl.Size;
            // Both the top-left and bottom-right corners of the last child must lie in the client
            // rectangle. If either is outside, for example after a wrap pushes it below the
            // visible area, the button is shown.
            bool visible = !this.flowLayoutPanelAreas.ClientRectangle.Contains(topLeft) ||
                !this.flowLayoutPanelAreas.ClientRectangle.Contains(bottomRight);
            this.morePanel.Visible = visible;
            return visible;
        }

        #endregion Utility Methods ***************************************************************
    }
}
