/*
 * Shows and edits the settings of one connected device or card reader in a dialog whose left tree
 * chooses which editor page is visible. Each constructor uses reflection to call a private setup
 * method named after the device type. That method fills the info page, builds and fills the editor
 * controls, stacks them over the info table and prunes the tree to the pages that apply. Editors
 * report edits through SettingChanged, which enables Apply and marks the changed area, and Apply
 * copies edited values into the shared configuration object and device properties for marked areas
 * only. Settings can also be exported to an XML file or loaded from one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using ObveRix.Cryptography;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.System;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;

namespace digiConnect {

	public partial class Configure : Form {
		/// <summary>
		/// Plain-text copy of the values shown on the info page, one value per line, with a blank
		/// line after each group. The Show...Info methods append to it during setup, and the copy
		/// button puts the whole text on the clipboard.
		/// </summary>
		StringBuilder info = new StringBuilder("");
		/// <summary>
		/// Editor pages, one per tree node. Each is created by a Show... method only when the setup
		/// method for the device type asks for it, so any of them can be null. Code that touches
		/// one relies on the setup method having created it and kept its node.
		/// </summary>
		private FileStorage fileStorage;
		private ConfigureOptions configureOptions;
		private ConfiguredigicardAUT configuredigicardAUT;
		private Configuredigidl configuredigidl;
		private ConfiguredigiTRK configuredigiTRK;
		private Configuredigidlb configuredigidlb;
		private ConfigurevTach configurevTach;
		private ConfigureTickControl configureTickControl;
		private ConfigureSources configureSources;
		private ConfigureLogging configureLogging;
		private ConfigureSensors configureSensors;
		private ConfigureFMS configureFMS;
		private ConfigureFeatures configureFeatures;
		private ConfigureIO configureIO;
		private Configuredigifob configuredigifob;
		private ConfigureLAN configureLAN;
		private ConfigureMobileNetwork configureMobileNetwork;
		private ConfigureMobileNetworks configureMobileNetworks;
		private ConfigureSerial configureSerial;
		private ConfigureProxyServer configureProxy;
		private ConfigureServer configureServer;
		private ConfigureWiFiAccessPoints configureWifiAccessPoints;
		private ConfigureWiFiAccessPoint configureWifiAccessPoint;
		private ConfigureWiFi configureWiFi;
		private ConfigureWifiAdaptor configureWifiAdaptor;
		private ConfigureFileForwardingParameters configureFFSParams;

		/// <summary>
		/// The four vehicle unit download editors. All of them are filled from the one date range
		/// held in the device's download options, so Configure_DateRangeChanged copies a change in
		/// one editor into the others.
		/// </summary>
		private VehicleUnitDownload latestDownload;
		private VehicleUnitDownload customDownload;
		private VehicleUnitDownload allDownload;
		private VehicleUnitSpecialDownload specialDownload;
		private ConfigureDownloadOptions configureDownloadOptions;
		/// <summary>
		/// Indexed 0 to 2, both by the trailing digit of the tree nodes nodeProfile0 to
		/// nodeProfile2 and by the configuration properties SpecialDownloadProfile0 to
		/// SpecialDownloadProfile2.
		/// </summary>
		private ConfigureSpecialDownload[] configureSpecialProfiles = new ConfigureSpecialDownload[3];

		/// <summary>
		/// Configuration object taken from the device or card reader once, in the constructor. The
		/// save methods and DeviceConfigurationSet change this same object in place and then assign
		/// it back to the device. The settings export writes it as it stands, so it holds the
		/// values of the last Apply or file load, not unapplied edits.
		/// </summary>
		private DeviceConfiguration config;
		/// <summary>
		/// Kept so that a settings file can be checked against the device before loading; a file
		/// saved for another type or connectivity is refused.
		/// </summary>
		private DeviceTypes deviceType;
		private ConnectivityTypes connectivity;

		/// <summary>
		/// One dirty flag per settings area, set by Configure_SettingChanged according to the type
		/// of the editor that raised the event. Apply reads these flags to decide which areas to
		/// write, and an area whose flag is false is skipped even if its editor shows different
		/// values.
		/// </summary>
		private bool changedConfiguration;
		private bool changedVehicleUnitDownload;
		private bool changedDownloadOptions;
		private bool changedLAN;
		private bool changedMobileNetwork;
		private bool changedMobileNetworks;
		private bool changedSerial;
		private bool changedProxyServer;
		private bool changedServer;
		private bool changedWiFiAccessPoints;
		private bool changedWiFiAccessPoint;
		private bool changedWiFi;
		private bool changedWiFiAdaptor;
		private bool changedFFSParams;
		/// <summary>
		/// Set by the setup methods of device types whose applied settings need a restart, and by
		/// the file storage option. Apply latches it into rebootRequiredAfterClose, and closing the
		/// form then raises RebootRequired once.
		/// </summary>
		private bool ifAppliedRequireReboot;
		private bool rebootRequiredAfterClose;

		/// <summary>
		/// True while code fills editors, so that SettingChanged events raised by those assignments
		/// neither enable Apply nor mark an area as changed.
		/// </summary>
		private bool codeUpdating;
		/// <summary>
		/// Stops a second self-test from starting while one is queued or running; it is cleared
		/// when the test task completes.
		/// </summary>
		private bool inTest;

		/// <summary>
		/// Last file opened or saved; both file dialogs are prefilled with it.
		/// </summary>
		private string settingsFilename;

		/// <summary>
		/// Designer component container, released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Device constructor. Module may be null, in which case the info page shows the module ID
		/// from the device identity instead of a module description.
		/// </summary>
		public Configure(Device device, Module module) : base() {
			InitializeComponent();
			// The tree is filled with every possible page first, because the setup method called
			// below removes the pages that do not apply to this device.
			InitializeTreeViewNodes(treeViewOptions);

			Device = device;
			Module = module;
			// This is the object the device returned. The save methods cast it to the concrete
			// configuration class of the device type, so it must match deviceType.
			config = device.DeviceConfiguration;
			deviceType = device.Identity.DeviceType;
			connectivity = device.Identity.Connectivity;

			var deviceTypeName = device.Identity.DeviceType.ToString();
			var serialNumber = device.Identity.SerialNumber;
			// Gives each window its own taskbar application ID, built as title.type.serial (for
			// example Title.digidl.123456), so that windows for different devices are kept apart
			// on the taskbar.
			if (Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.IsPlatformSupported) {
				var appId = String.Format("{0}.{1}.{2}", ApplicationInfo.Title, deviceTypeName, serialNumber);
				Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetApplicationIdForSpecificWindow(Handle, appId);
			}
			Icon = Properties.Resources.App_Configure;
			// The form text from the designer is a format string with {0}; it receives the type
			// description and the serial number, for example "Description (123456)".
			Text = String.Format(Text, String.Format("{0} ({1})", device.Identity.DeviceType.ToDescription(), serialNumber));

			FontHelper.UseStandardFont(Controls);

			// Scales the design size by the screen DPI relative to 96. At 144 DPI the factor is
			// 1.5, so 775 by 480 becomes 1162.5 by 720, and ToSize truncates that to 1162 by 720.
			var g = CreateGraphics();
			var scaleWidth = g.DpiX / 96f;
			var scaleHeight = g.DpiY / 96f;
			// These two types have more pages and use a larger design size of 864 by 520.
			if (device.Identity.DeviceType == DeviceTypes.digidleex || device.Identity.DeviceType == DeviceTypes.digidlh) {
				Size = new SizeF(864f * scaleWidth, 520f * scaleHeight).ToSize();
			}
			else {
				Size = new SizeF(775f * scaleWidth, 480f * scaleHeight).ToSize();
			}

			// The root node was added with the text "{0} - {1}" in InitializeTreeViewNodes; here
			// it gets the page title and the type description.
			TreeNode node = treeViewOptions.Nodes["nodeConfigure"];
			node.Text = String.Format(node.Text, Properties.Resources.ConfigureDevice, device.Identity.DeviceType.ToDescription());
			labelType.Text = Properties.Resources.ConfigureDevice;

			// Calls the private method whose name equals the device type name, for example digivu3
			// for DeviceTypes.digivu3. GetMethod returns null when no such method exists, and the
			// Invoke call then throws, so only types for which IsConfigurable returns true should
			// reach this point. codeUpdating stays true while the setup method fills the editors,
			// and finally resets it even if that method throws. An exception from the setup method
			// arrives wrapped in a TargetInvocationException.
			try {
				codeUpdating = true;
				GetType().GetMethod(deviceTypeName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			}
			finally {
				codeUpdating = false;
			}
		}

		/// <summary>
		/// Card reader constructor. Device stays null, and that is how Apply routes to
		/// SaveCardReaderSettings. No DPI scaling is done, so the form keeps its design size.
		/// </summary>
		public Configure(CardReader cardReader) : base() {
			InitializeComponent();
			InitializeTreeViewNodes(treeViewOptions);

			CardReader = cardReader;
			config = cardReader.DeviceConfiguration;
			deviceType = cardReader.Identity.DeviceType;
			connectivity = cardReader.Identity.Connectivity;

			var deviceTypeName = cardReader.Identity.DeviceType.ToString();
			var deviceName = cardReader.Name;
			if (Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.IsPlatformSupported) {
				// For readers the ID is built from the reader name, as title.name, instead of from
				// type and serial number.
				var appId = String.Format("{0}.{1}", ApplicationInfo.Title, deviceName);
				Microsoft.WindowsAPICodePack.Taskbar.TaskbarManager.Instance.SetApplicationIdForSpecificWindow(Handle, appId);
			}
			Icon = Properties.Resources.App_Configure;
			// Removes the company name wherever it occurs in the reader name and trims the
			// surrounding spaces before the name goes into the title.
			Text = String.Format(Text, deviceName.Replace(ApplicationInfo.CompanyName, "").Trim());

			FontHelper.UseStandardFont(Controls);

			TreeNode node = treeViewOptions.Nodes["nodeConfigure"];
			node.Text = String.Format(node.Text, Properties.Resources.ConfigureCardReader, cardReader.Identity.DeviceType.ToDescription());
			labelType.Text = Properties.Resources.ConfigureCardReader;

			try {
				codeUpdating = true;
				GetType().GetMethod(deviceTypeName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			}
			finally {
				codeUpdating = false;
			}
		}

		/// <summary>
		/// Raised when applied settings need the device restarted. It fires on close after such an
		/// Apply, and immediately after an authentication is cancelled.
		/// </summary>
		public event EventHandler RebootRequired;
		protected virtual void OnRebootRequired(EventArgs e) {
			EventHandler handler = RebootRequired;
			if (handler != null) {
				handler(this, e);
			}
		}

		/// <summary>
		/// Adds the connectivity case to the single-argument check: digicard2 and digicard4 are
		/// configurable only with WiFi, because only then do their setup methods add the company
		/// card page.
		/// </summary>
		public static bool IsConfigurable(DeviceTypes deviceType, ConnectivityTypes connectivity) {
			if (IsConfigurable(deviceType))
				return true;

			// Both arrays are used as membership tests; the second holds a single element, so it
			// amounts to comparing connectivity with WiFi.
			if (new DeviceTypes[] { DeviceTypes.digicard2, DeviceTypes.digicard4 }.Contains(deviceType) && new ConnectivityTypes[] { ConnectivityTypes.WiFi }.Contains(connectivity))
				return true;

			return false;
		}

		/// <summary>
		/// A type is configurable when it has its own setup method, found by name as the
		/// constructors do. digicard2 and digicard4 need WiFi, which only the overload above knows.
		/// </summary>
		public static bool IsConfigurable(DeviceTypes deviceType) {
			if (new DeviceTypes[] { DeviceTypes.digicard2, DeviceTypes.digicard4 }.Contains(deviceType))
				return false;

			// The lookup uses the same name and binding flags as the constructors, so the result
			// matches whether their Invoke call will find a method.
			return typeof(Configure).GetMethod(deviceType.ToString(), BindingFlags.Instance | BindingFlags.NonPublic) != null;
		}

		/// <summary>
		/// Set only by the card reader constructor; null when the form edits a device.
		/// </summary>
		public CardReader CardReader {
			get;
			private set;
		}

		/// <summary>
		/// Set by the device constructor and null for card readers. Apply tests it for null to
		/// choose the device save path, and most handlers use it without a check.
		/// </summary>
		public Device Device {
			get;
			set;
		}

		/// <summary>
		/// The module passed to the device constructor. When it is null, ShowConnectivityInfo falls
		/// back to the module ID in the identity.
		/// </summary>
		public Module Module {
			get;
			private set;
		}

		/// <summary>
		/// Draws an etched separator below the tree that runs to the right edge of the Apply
		/// button. It is a dark line two pixels above the tree's bottom and a light line one pixel
		/// lower, both starting 18 pixels to the right of the tree.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			e.Graphics.DrawLine(SystemPens.ControlDark, (treeViewOptions.Left + treeViewOptions.Width) + 18, (treeViewOptions.Top + treeViewOptions.Height) - 2, buttonApply.Right, (treeViewOptions.Top + treeViewOptions.Height) - 2);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, (treeViewOptions.Left + treeViewOptions.Width) + 18, (treeViewOptions.Top + treeViewOptions.Height) - 1, buttonApply.Right, (treeViewOptions.Top + treeViewOptions.Height) - 1);

			base.OnPaint(e);
		}

		/// <summary>
		/// Runs once the form is shown. Expanding every node after pruning makes all remaining
		/// pages visible without extra clicks.
		/// </summary>
		protected override void OnShown(EventArgs e) {
			treeViewOptions.SetWindowTheme();
			treeViewOptions.ExpandAll();

			base.OnShown(e);
		}

		/// <summary>
		/// The event is raised after the base close processing, so its handlers run once the form
		/// has closed. It fires only if an Apply happened for a type or option that asked for a
		/// restart.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e) {
			base.OnFormClosed(e);

			if (rebootRequiredAfterClose) {
				OnRebootRequired(new EventArgs());
			}
		}

		/// <summary>
		/// Also called directly by OK and by the self-test, which is why it checks Enabled itself
		/// instead of relying on the button state. A save that returns true disables Apply to show
		/// that nothing is pending; a false result or an exception leaves Apply enabled.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e) {
			if (!buttonApply.Enabled) {
				return;
			}

			using (new Hourglass()) {
				try {
					// Device is tested first; for a card reader it is null and the reader path
					// runs.
					if (Device != null) {
						buttonApply.Enabled = !SaveDeviceSettings();
					}
					else if (CardReader != null) {
						buttonApply.Enabled = !SaveCardReaderSettings();
					}
				}
				catch (Exception ex) {
					ExceptionHelper.ShowException(ex);
				}
				// The reboot latch is set after the save attempt whatever its outcome, so
				// RebootRequired is raised on close whenever Apply was pressed for a type marked
				// as needing a restart.
				if (ifAppliedRequireReboot) {
					rebootRequiredAfterClose = true;
				}
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e) {
			Close();
		}

		/// <summary>
		/// OK closes the form only when Apply ends up disabled, meaning either nothing was pending
		/// or the save succeeded. A save that returned false, for example because of a duplicated
		/// special data type, leaves Apply enabled and keeps the form open for a correction.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e) {
			Invoke(new EventHandler(buttonApply_Click)); // Because Apply may be disabled
			if (buttonApply.Enabled) {
				return;
			}
			Close();
		}

		/// <summary>
		/// Copies the info text collected during setup, not the current contents of the text boxes.
		/// </summary>
		private void buttonCopy_Click(object sender, EventArgs e) {
			Clipboard.SetText(info.ToString());
		}

		/// <summary>
		/// The copy button switches between three images for its normal, hover and pressed states;
		/// each of these handlers chooses the image for one mouse event.
		/// </summary>
		private void buttonCopy_MouseDown(object sender, MouseEventArgs e) {
			buttonCopy.Image = Properties.Resources.copy_down;
		}

		private void buttonCopy_MouseEnter(object sender, EventArgs e) {
			buttonCopy.Image = Properties.Resources.copy_hover;
		}

		private void buttonCopy_MouseLeave(object sender, EventArgs e) {
			buttonCopy.Image = Properties.Resources.copy_btn;
		}

		/// <summary>
		/// While the left button is held, the button keeps receiving mouse moves even outside
		/// itself. The position is therefore tested against the button's own bounds: inside shows
		/// the pressed or hover image, outside shows the normal one.
		/// </summary>
		private void buttonCopy_MouseMove(object sender, MouseEventArgs e) {
			if (new Rectangle(0, 0, buttonCopy.Width, buttonCopy.Height).Contains(e.Location)) {
				if (e.Button == MouseButtons.Left) {
					buttonCopy.Image = Properties.Resources.copy_down;
				}
				else {
					buttonCopy.Image = Properties.Resources.copy_hover;
				}
			}
			else {
				buttonCopy.Image = Properties.Resources.copy_btn;
			}
		}

		private void buttonCopy_MouseUp(object sender, MouseEventArgs e) {
			buttonCopy.Image = Properties.Resources.copy_btn;
		}

		/// <summary>
		/// Clears the last authentication date on the device. Devices with the VUDownload feature
		/// keep it in the device status block, which is read, changed and written back whole. Other
		/// devices get four zero bytes written at configuration address 129, the same address
		/// ShowVehicleInfo reads the date from. RebootRequired is raised at once rather than on
		/// close, and the displayed date is cleared.
		/// </summary>
		private void buttonCancelAuthentication_Click(object sender, EventArgs e) {
			try {
				using (new Hourglass()) {
					if (Device.IsFeatureSupported(Feature.VUDownload)) {
						DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
						deviceStatus.DateOfLastAuthentication = TimeReal.MinValue;
						Device.DeviceStatus = deviceStatus.ToBytes();
					}
					else {
						Device.ConfigWrite((byte)129, new byte[4]);
					}
					OnRebootRequired(new EventArgs());
					textBoxLastAuthenticated.Text = "";
				}
			}
			catch (Exception ex) {
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// Loads settings from a file into the editors; nothing reaches the device until Apply. It
		/// does nothing when no tree node is selected, and the chosen file name is remembered even
		/// if loading fails.
		/// </summary>
		private void buttonOpenSettings_Click(object sender, EventArgs e) {
			if (treeViewOptions.SelectedNode == null) {
				return;
			}

			openFileDialog.FileName = settingsFilename;
			if (openFileDialog.ShowDialog() == DialogResult.OK) {
				settingsFilename = openFileDialog.FileName;
				List<Configuration> configurations = null;

				// The newer FullSettings format is tried first. Any exception inside this block,
				// including a failed cast of the stored configuration or an error while filling
				// editors, falls through to the catch, which reads the file again as a plain list
				// of network configurations.
				try {
					// Attempt deserialising as FullSettings
					XmlSerializer serializer = new XmlSerializer(typeof(FullSettings));
					using (StreamReader streamReader = new StreamReader(settingsFilename)) {
						FullSettings settings = (FullSettings)serializer.Deserialize(streamReader);

						// A file saved for another device type or connectivity is refused with a
						// warning, and no editor is changed.
						if (deviceType == settings.DeviceType && connectivity == settings.Connectivity) {
							// Only these types have their option pages refilled from the file;
							// other types load only the network part. Each Show...Options method
							// reuses its existing editor.
							switch (deviceType) {
								case DeviceTypes.digidl:
									ShowdigidlOptions((digidlConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.digidleex:
									ShowdigidleexOptions((digiDLeexConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.digiTRK:
									ShowdigiTRKOptions((digiTRKConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.digidlb:
									ShowdigidlbOptions((digidlbConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.digidlh:
									ShowdigidlhOptions((digidlhConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.FMSGPSMod:
									ShowFMSGPSModOptions((FMSGPSModConfiguration)settings.DeviceConfiguration);
									break;
								case DeviceTypes.digidls:
									ShowdigidlsOptions((digidlsConfiguration)settings.DeviceConfiguration);
									break;
							}

							configurations = settings.NetworkConfigurations;
						}
						else {
							WarningBox.Show(this, Properties.Resources.SettingsFileFailure, Properties.Resources.SettingsFileFailureInfo, ApplicationInfo.Title);
							return;
						}

						streamReader.Close();
					}
				}
				catch {
					// Attempt deserialising as ArrayList of Configuration
					try {
						// The older format is an ArrayList of Configuration items, and the extra
						// type lets the serializer read those items. If this also fails, both
						// formats have failed, and a single error that names the file is shown.
						Type[] extraTypes = new Type[] { typeof(Configuration) };
						XmlSerializer serializer = new XmlSerializer(typeof(ArrayList), extraTypes);
						using (StreamReader streamReader = new StreamReader(settingsFilename)) {
							ArrayList settings = (System.Collections.ArrayList)serializer.Deserialize(streamReader);
							configurations = new List<Configuration>();
							configurations.AddRange(settings.Cast<Configuration>().ToList());

							streamReader.Close();
						}
					}
					catch (Exception ex) {
						ExceptionHelper.ShowException(new ApplicationException(String.Format(Properties.Resources.ConfigurationFileReadFailed, settingsFilename), ex));
					}
				}

				// Either format can yield no network entries. In that case only the device
				// options, if any, were loaded.
				if (configurations == null || configurations.Count == 0) {
					return;
				}

				// The LAN and mobile network pages take only the first entry. For WiFi, every
				// entry is added to the access point list when that page exists, and the single
				// WiFi page takes the first entry.
				if (connectivity == ConnectivityTypes.LocalAreaNetwork) {
					ShowConnectivityLAN(configurations[0].LANConnection);
					ShowConnectivityServer(configurations[0].ServerConfiguration);
				}
				else if (connectivity == ConnectivityTypes.MobileNetwork) {
					ShowConnectivityMobileNetwork(configurations[0].MobileNetwork);
					ShowConnectivityServer(configurations[0].ServerConfiguration);
				}
				else if (connectivity == ConnectivityTypes.WiFi) {
					if (configureWifiAccessPoints != null) {
						foreach (Configuration configuration in configurations) {
							configureWifiAccessPoints.Add(configuration.WiFiConnection, configuration.LANConnection, configuration.ServerConfiguration, configuration.ProxyServer);
						}
					}
					if (configureWiFi != null) {
						ShowConnectivityWiFi(configurations[0].WiFiConnection);
					}
				}
			}
		}

		/// <summary>
		/// Exports the current settings to an XML file in the FullSettings format, which
		/// buttonOpenSettings_Click tries first. Device options come from config as of the last
		/// Apply or load, while network values are read from the editors as they are now.
		/// </summary>
		private void buttonSaveSettings_Click(object sender, EventArgs e) {
			if (treeViewOptions.SelectedNode == null) {
				return;
			}

			saveFileDialog.FileName = settingsFilename;
			if (saveFileDialog.ShowDialog() == DialogResult.OK) {
				settingsFilename = saveFileDialog.FileName;
				try {
					FullSettings fullSettings = new FullSettings();
					fullSettings.DeviceType = deviceType;
					fullSettings.Connectivity = connectivity;

					fullSettings.DeviceConfiguration = config;
					fullSettings.NetworkConfigurations = new List<Configuration>();
					// Each branch uses only editors that the setup method builds for that
					// connectivity; the LAN and mobile network devices that reach these branches
					// also have the server page.
					if (connectivity == ConnectivityTypes.LocalAreaNetwork) {
						ServerConfiguration serverConfiguration = new ServerConfiguration() { HostName = configureServer.HostName, PortNumber = configureServer.PortNumber };
						LANConnection lanConnection = new LANConnection();
						// Static addresses are written only when DHCP is off, which matches how
						// ShowConnectivityLAN reads them back.
						if (configureLAN.UseDHCP) {
							lanConnection.UseDHCP = true;
						}
						else {
							lanConnection.UseDHCP = false;
							lanConnection.IPAddress = configureLAN.IPAddress;
							lanConnection.SubnetMask = configureLAN.Subnet;
							lanConnection.DefaultGateway = configureLAN.Gateway;
							lanConnection.PreferredDNS = configureLAN.PreferredDNS;
							lanConnection.AlternateDNS = configureLAN.AlternateDNS;
						}
						fullSettings.NetworkConfigurations.Add(new Configuration(serverConfiguration, lanConnection));
					}
					else if (connectivity == ConnectivityTypes.MobileNetwork) {
						ServerConfiguration serverConfiguration = new ServerConfiguration() { HostName = configureServer.HostName, PortNumber = configureServer.PortNumber };
						MobileNetwork network = new MobileNetwork() { APN = configureMobileNetwork.APN, User = configureMobileNetwork.User, PWD = configureMobileNetwork.Password, PIN = configureMobileNetwork.PIN };
						fullSettings.NetworkConfigurations.Add(new Configuration(serverConfiguration, network));
					}
					else if (connectivity == ConnectivityTypes.WiFi) {
						// Access point entries are written in list order. The single WiFi page,
						// when present, is added as one more entry that holds only the SSID and
						// passphrase.
						if (configureWifiAccessPoints != null) {
							for (byte i = 0; i < configureWifiAccessPoints.Count; i++) {
								fullSettings.NetworkConfigurations.Add(new Configuration(configureWifiAccessPoints.WiFiConnection(i), configureWifiAccessPoints.LANConnection(i), configureWifiAccessPoints.ServerConfiguration(i), configureWifiAccessPoints.ProxyServer(i)));
							}
						}
						if (configureWiFi != null) {
							WiFiConnection wifiConnection = new WiFiConnection() { SSID = configureWiFi.SSID, Passphrase = configureWiFi.Passphrase };
							fullSettings.NetworkConfigurations.Add(new Configuration(wifiConnection));
						}
					}

					XmlSerializer serializer = new XmlSerializer(typeof(FullSettings));
					// The false argument makes StreamWriter overwrite an existing file instead of
					// appending to it.
					using (StreamWriter streamWriter = new StreamWriter(settingsFilename, false)) {
						serializer.Serialize(streamWriter, fullSettings);

						streamWriter.Close();
					}
				}
				catch (Exception ex) {
					ExceptionHelper.ShowException(new ApplicationException(String.Format(Properties.Resources.ConfigurationFileSaveFailed, settingsFilename), ex));
				}
			}
		}

		/// <summary>
		/// Fills the APN, user and password from NetworkSettings.xml in the program folder,
		/// matching on the network ID the device reports. If the file is missing or has no entry
		/// for that ID, nothing changes; the PIN is never filled. Errors, including a failed query
		/// to the device, are shown rather than thrown.
		/// </summary>
		private void Configure_AutoFillClicked(object sender, EventArgs e) {
			try {
				using (new Hourglass()) {
					MobileNetworkInfo info = Device.MobileNetworkInfo();
					string networkSettingsPath = Path.Combine(Path.GetDirectoryName(ApplicationInfo.AssemblyPath), "NetworkSettings.xml");
					if (File.Exists(networkSettingsPath)) {
						NetworkSettings settings = new NetworkSettings();
						Type[] extraTypes = new Type[] { typeof(NetworkSetting) };
						XmlSerializer serializer = new XmlSerializer(settings.GetType(), extraTypes);
						using (StreamReader sr = new StreamReader(networkSettingsPath)) {
							settings = (NetworkSettings)serializer.Deserialize(sr);
							sr.Close();
						}

						if (settings.Contains(info.ID)) {
							NetworkSetting item = settings[info.ID];
							configureMobileNetwork.APN = item.APN;
							configureMobileNetwork.User = item.User;
							configureMobileNetwork.Password = item.PWD;
						}
					}
				}
			}
			catch (Exception ex) {
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// Asks for confirmation before clearing the device's record of past downloads. The prompt
		/// text depends on the SinceLastDefault setting, whose property type differs between
		/// configuration classes, so it is read by reflection and checked against both enum types.
		/// </summary>
		private void Configure_ClearHistory(object sender, EventArgs e) {
			String text = "";
			PropertyInfo sinceLastDefault = Device.DeviceConfiguration.GetType().GetProperty("SinceLastDefault");
			object value = sinceLastDefault.GetValue(Device.DeviceConfiguration, null);

			if (sinceLastDefault.PropertyType == typeof(SinceLastDefault)) {
				// ZeroPlus (or AllAtOnce) shows the all-downloads text, and Forever is shown as 90
				// days. Any other member shows its numeric value as the day count, so a member
				// whose value is 28 gives 28 days.
				if ((SinceLastDefault)value == SinceLastDefault.ZeroPlus) {
					text = Properties.Resources.LastDownloadsAll;
				}
				else {
					int daysSinceLast = Convert.ToInt32(value);
					if ((SinceLastDefault)value == SinceLastDefault.Forever) {
						daysSinceLast = 90;
					}
					text = String.Format(Properties.Resources.LastDownloadsDays, daysSinceLast);
				}
			}
			else if (sinceLastDefault.PropertyType == typeof(SinceLastDefaults)) {
				if ((SinceLastDefaults)value == SinceLastDefaults.AllAtOnce) {
					text = Properties.Resources.LastDownloadsAll;
				}
				else {
					int daysSinceLast = Convert.ToInt32(value);
					if ((SinceLastDefaults)value == SinceLastDefaults.Forever) {
						daysSinceLast = 90;
					}
					text = String.Format(Properties.Resources.LastDownloadsDays, daysSinceLast);
				}
			}

			// Only a No answer cancels; any other result clears the history. If the property type
			// matches neither enum, the text stays empty and the question is still asked.
			if (QuestionBox.Show(this, Properties.Resources.LastDownloadsClearHistory, text, Text) == DialogResult.No) {
				return;
			}

			using (new Hourglass()) {
				Device.LastDownloads.Clear();
			}
		}

		/// <summary>
		/// Shows the download dates of the current device in a modal dialog and closes the dialog
		/// when it returns.
		/// </summary>
		private void Configure_ShowDownloadDates(object sender, EventArgs e) {
			LastDownloads dialog = new LastDownloads(Device);
			dialog.ShowDialog();
			dialog.Close();
		}

		/// <summary>
		/// Keeps one date range across the download editors, because all of them are filled from
		/// the device's single DownloadDateRange. A change in the special editor is copied to the
		/// three plain editors, and a change in a plain editor is copied to the other two plain
		/// editors. codeUpdating is true meanwhile, so the copies do not mark settings as changed.
		/// </summary>
		private void Configure_DateRangeChanged(object sender, EventArgs e) {
			codeUpdating = true;

			if (sender == specialDownload) {
				TimeReal start = specialDownload.DateRangeStart;
				TimeReal end = specialDownload.DateRangeEnd;
				latestDownload.DateRangeStart = start;
				latestDownload.DateRangeEnd = end;
				customDownload.DateRangeStart = start;
				customDownload.DateRangeEnd = end;
				allDownload.DateRangeStart = start;
				allDownload.DateRangeEnd = end;
			}
			else {
				TimeReal start = ((VehicleUnitDownload)sender).DateRangeStart;
				TimeReal end = ((VehicleUnitDownload)sender).DateRangeEnd;
				if (sender != latestDownload) {
					latestDownload.DateRangeStart = start;
					latestDownload.DateRangeEnd = end;
				}
				if (sender != customDownload) {
					customDownload.DateRangeStart = start;
					customDownload.DateRangeEnd = end;
				}
				if (sender != allDownload) {
					allDownload.DateRangeStart = start;
					allDownload.DateRangeEnd = end;
				}
			}

			codeUpdating = false;
		}

		/// <summary>
		/// Central handler for every editor's SettingChanged event and for the connectivity combo
		/// box. It ignores events raised while code is filling controls. Otherwise it enables Apply
		/// and sets the dirty flag of the area the sender belongs to, and that flag decides what
		/// the save methods write.
		/// </summary>
		private void Configure_SettingChanged(object sender, EventArgs e) {
			if (codeUpdating) {
				return;
			}

			buttonApply.Enabled = true;
			// All these editors write into the device configuration object, so they share one
			// flag. The combo box is included because on vTach it sets EnableModem.
			if (sender is ConfiguredigicardAUT || sender is Configuredigifob || sender is Configuredigidl ||
				sender is ConfiguredigiTRK || sender is Configuredigidlb || sender is ConfigureOptions ||
				sender is ConfigureTickControl || sender is ConfigureSources || sender is ConfigureLogging ||
				sender is ConfigureSensors || sender is ConfigureFMS || sender is ConfigureFeatures ||
				sender is ConfigureIO || sender is ConfigurevTach || sender == comboBoxConnectivity) {
				changedConfiguration = true;
			}
			else if (sender is FileStorage) {
				changedConfiguration = true;
				// The latch is assigned rather than ORed, so unticking the option before Apply
				// clears the restart request again.
				ifAppliedRequireReboot = fileStorage.PrepareForStoneridgeSmart2;
			}
			else if (sender is VehicleUnitDownload || sender is VehicleUnitSpecialDownload) {
				changedVehicleUnitDownload = true;
			}
			else if (sender is ConfigureDownloadOptions || sender is ConfigureSpecialDownload) {
				// The special profile editors count as download options because
				// SaveDownloadOptions is what writes them.
				changedDownloadOptions = true;
			}
			else if (sender is ConfigureLAN) {
				changedLAN = true;
			}
			else if (sender is ConfigureMobileNetwork) {
				changedMobileNetwork = true;
			}
			else if (sender is ConfigureMobileNetworks) {
				changedMobileNetworks = true;
			}
			else if (sender is ConfigureSerial) {
				changedSerial = true;
			}
			else if (sender is ConfigureProxyServer) {
				changedProxyServer = true;
			}
			else if (sender is ConfigureServer) {
				changedServer = true;
			}
			else if (sender is ConfigureWiFiAccessPoints) {
				changedWiFiAccessPoints = true;
			}
			else if (sender is ConfigureWiFiAccessPoint) {
				changedWiFiAccessPoint = true;
			}
			else if (sender is ConfigureWiFi) {
				changedWiFi = true;
			}
			else if (sender is ConfigureWifiAdaptor) {
				changedWiFiAdaptor = true;
			}
			else if (sender is ConfigureFileForwardingParameters) {
				changedFFSParams = true;
			}
		}

		/// <summary>
		/// Sets the device clock to the current UTC time right away, without waiting for Apply. For
		/// the types below it also sets the time zone and daylight saving fields, taken from the
		/// local zone when the option asks for it and zero or off otherwise. Other types only get
		/// the clock.
		/// </summary>
		private void Configure_SynchroniseClock(object sender, SynchroniseClockEventArgs e) {
			using (new Hourglass()) {
				Device.UTCDate = DateTime.UtcNow;
				switch (Device.Identity.DeviceType) {
					case DeviceTypes.digivu:
					case DeviceTypes.digivu3: {
							// dynamic lets one branch serve both digivu types without naming their
							// configuration class. The configuration is written back at once, not
							// on Apply.
							dynamic configuration = Device.DeviceConfiguration;
							// The time zone is counted in half-hour units. For example, UTC+1 (60
							// minutes) is 2, and UTC+5:30 (330 minutes) is 11. Only the base
							// offset is used, and daylight saving is a separate flag. A negative
							// offset is stored as a signed byte (UTC-5 is -10, 246).
							configuration.TimeZone = (byte)(sbyte)(e.SetLocalTimeOffset ? TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes / 30d : 0d);
							// This records whether the local zone has daylight saving rules at
							// all, not whether daylight saving is in effect now.
							configuration.DaylightSaving = (Bit)(e.SetLocalTimeOffset ? TimeZoneInfo.Local.SupportsDaylightSavingTime : false);
							Device.DeviceConfiguration = configuration;
							break;
						}
					case DeviceTypes.digipostpro2: {
							// The same fields through the typed digipostpro2 configuration, also
							// written at once.
							digipostpro2Configuration newConfiguration = (digipostpro2Configuration)Device.DeviceConfiguration;
							newConfiguration.TimeZone = (byte)(sbyte)(e.SetLocalTimeOffset ? TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes / 30d : 0d);
							newConfiguration.DaylightSaving = e.SetLocalTimeOffset ? TimeZoneInfo.Local.SupportsDaylightSavingTime : false;
							Device.DeviceConfiguration = newConfiguration;
							break;
						}
				}
			}
		}

		/// <summary>
		/// Runs the card reader's self-tests from the company card page. If there are unapplied
		/// edits the user chooses: continue applies them first, cancel abandons the test, and any
		/// other answer tests the settings already stored on the reader.
		/// </summary>
		private void Configure_TestSettings(object sender, EventArgs e) {
			if (inTest) {
				return;
			}

			inTest = true;
			if (buttonApply.Enabled) {
				ContinuePromptBox confirm = new ContinuePromptBox(this, Properties.Resources.digiCardTestInstruction, Properties.Resources.digiCardTestText, Properties.Resources.digiCardTestContinue, Properties.Resources.digiCardTestSkip, "", Microsoft.WindowsAPICodePack.Dialogs.TaskDialogStandardIcon.None, ApplicationInfo.Title);
				ContinuePromptBoxResult result = confirm.Show();
				switch (result) {
					case ContinuePromptBoxResult.OK:
						Invoke(new EventHandler(buttonApply_Click)); // Apply first (if needed)
						break;
					case ContinuePromptBoxResult.Cancel:
						inTest = false;
						return;
				}
			}

			// The three self-tests run in order on the UI thread's scheduler, and the first failure
			// ends the sequence so that later stages keep their earlier icons. inTest is cleared in
			// the continuation whether the tests passed or failed.
			Task.Factory.StartNew(() => {
				using (new Hourglass()) {
					// TEST WI-FI
					configuredigicardAUT.TestWifiStatus = Properties.Resources.hourglass;
					// DoEvents lets the hourglass image paint before the blocking self-test call
					// holds the UI thread.
					Application.DoEvents();
					if (CardReader.Identity.DeviceType == DeviceTypes.digicard4) {
						// digicard4 waits five seconds before its WiFi test, and the UI thread is
						// blocked for that time.
						System.Threading.Thread.Sleep(5000);
					}
					if (CardReader.PerformSelfTest(SelfTest.Wifi) != SelfTestResult.Passed) {
						configuredigicardAUT.TestWifiStatus = Properties.Resources.cross;
						return;
					}
					configuredigicardAUT.TestWifiStatus = Properties.Resources.success;

					// TEST SERVER
					configuredigicardAUT.TestServerStatus = Properties.Resources.hourglass;
					Application.DoEvents();
					if (CardReader.PerformSelfTest(SelfTest.Server) != SelfTestResult.Passed) {
						configuredigicardAUT.TestServerStatus = Properties.Resources.cross;
						return;
					}
					configuredigicardAUT.TestServerStatus = Properties.Resources.success;

					// TEST ID
					configuredigicardAUT.TestIDStatus = Properties.Resources.hourglass;
					Application.DoEvents();
					if (CardReader.PerformSelfTest(SelfTest.CompanyCardId) != SelfTestResult.Passed) {
						configuredigicardAUT.TestIDStatus = Properties.Resources.cross;
						return;
					}
					configuredigicardAUT.TestIDStatus = Properties.Resources.success;
				}
			}, System.Threading.CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext()).ContinueWith((task) => 
				inTest = false
			);
		}

		/// <summary>
		/// Draws etched rules to the right of the section headers in the info table. Row 1 always
		/// gets one; rows 11 and 13 only when ShowConnectivityInfo or ShowVehicleInfo has made
		/// their headers visible. The dark line sits at the cell's vertical middle and the light
		/// one a pixel below, so a cell with Top 100 and Height 20 gives lines at y 110 and 111.
		/// </summary>
		private void tableLayoutPanelDevice_CellPaint(object sender, TableLayoutCellPaintEventArgs e) {
			if (e.Row == 1) {
				if (e.Column == 1) {
					e.Graphics.DrawLine(SystemPens.ControlDark, labelType.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 1, tableLayoutPanelDevice.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 1);
					e.Graphics.DrawLine(SystemPens.ControlLightLight, labelType.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2, tableLayoutPanelDevice.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2);
				}
			}
			else if (e.Row == 11) {
				if (e.Column == 1) {
					if (labelComms.Visible) {
						e.Graphics.DrawLine(SystemPens.ControlDark, labelComms.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 1, tableLayoutPanelDevice.Right, (e.CellBounds.Top + (e.CellBounds.Height / 2)));
						e.Graphics.DrawLine(SystemPens.ControlLightLight, labelComms.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2, tableLayoutPanelDevice.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2);
					}
				}
			}
			else if (e.Row == 13) {
				if (e.Column == 1) {
					if (labelVehicle.Visible) {
						e.Graphics.DrawLine(SystemPens.ControlDark, labelVehicle.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 1, tableLayoutPanelDevice.Right, (e.CellBounds.Top + (e.CellBounds.Height / 2)));
						e.Graphics.DrawLine(SystemPens.ControlLightLight, labelVehicle.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2, tableLayoutPanelDevice.Right, ((e.CellBounds.Top + (e.CellBounds.Height / 2)) - 1) + 2);
					}
				}
			}
		}

		/// <summary>
		/// Shows the page for the selected node. Every control except buttons and the tree is
		/// hidden first, which hides the info table and all editor pages, and then the one page is
		/// made visible. Each case assumes its editor exists; the keep lists in the setup methods
		/// ensure this by removing nodes whose editor was not built.
		/// </summary>
		private void treeViewOptions_AfterSelect(object sender, TreeViewEventArgs e) {
			foreach (Control item in Controls) {
				if (!(item is Button) && !(item is TreeView)) {
					item.Visible = false;
				}
			}

			// Open and Save are offered only for configurations that implement IXmlSerializable,
			// and never on the info page.
			buttonOpenSettings.Visible = (config is IXmlSerializable);
			buttonSaveSettings.Visible = (config is IXmlSerializable);

			switch (e.Node.Name) {
				case "nodeConfigure":
					buttonOpenSettings.Visible = false;
					buttonSaveSettings.Visible = false;
					tableLayoutPanelDevice.Visible = true;
					break;
				case "nodeFileStorage":
					fileStorage.Visible = true;
					break;
				case "nodeOptions":
					configureOptions.Visible = true;
					break;
				case "nodedigidl":
					configuredigidl.Visible = true;
					break;
				case "nodedigiTRK":
					configuredigiTRK.Visible = true;
					break;
				case "nodedigidlb":
					configuredigidlb.Visible = true;
					break;
				case "nodevTach":
					configurevTach.Visible = true;
					break;
				case "nodeTickControl":
					configureTickControl.Visible = true;
					break;
				case "nodeSources":
					configureSources.Visible = true;
					break;
				case "nodeLogging":
					configureLogging.Visible = true;
					break;
				case "nodeSensors":
					configureSensors.Visible = true;
					break;
				case "nodeFMS":
					configureFMS.Visible = true;
					break;
				case "nodeFeatures":
					configureFeatures.Visible = true;
					break;
				case "nodeIO":
					configureIO.Visible = true;
					break;
				case "nodedigifob":
					configuredigifob.Visible = true;
					break;
				case "nodeAUT":
					configuredigicardAUT.Visible = true;
					break;
				case "nodeWiFiAccessPoint":
					configureWifiAccessPoint.Visible = true;
					break;
				case "nodeConnectivity":
					// Group nodes have no page of their own. Selecting their first child raises
					// AfterSelect again for that child, and after pruning the first child is the
					// first surviving one in the order of InitializeTreeViewNodes.
					treeViewOptions.SelectedNode = e.Node.FirstNode;
					break;
				case "nodeLAN":
					configureLAN.Visible = true;
					break;
				case "nodeMobileNetwork":
					configureMobileNetwork.Visible = true;
					break;
				case "nodeMobileNetworks":
					configureMobileNetworks.Visible = true;
					break;
				case "nodeSerial":
					configureSerial.Visible = true;
					break;
				case "nodeServer":
				case "nodeServerSettings":
					configureServer.Visible = true;
					break;
				case "nodeProxyServer":
					configureProxy.Visible = true;
					break;
				case "nodeWiFi":
					configureWiFi.Visible = true;
					break;
				case "nodeWiFiAccessPoints":
					configureWifiAccessPoints.Visible = true;
					break;
				case "nodeDownload":
					treeViewOptions.SelectedNode = e.Node.FirstNode;
					break;
				case "nodeLatest":
					latestDownload.Visible = true;
					break;
				case "nodeCustom":
					customDownload.Visible = true;
					break;
				case "nodeAll":
					allDownload.Visible = true;
					break;
				case "nodeSpecial":
					specialDownload.Visible = true;
					break;
				case "nodeDownloadOptions":
					configureDownloadOptions.Visible = true;
					break;
				case "nodeSpecialProfiles":
					treeViewOptions.SelectedNode = e.Node.FirstNode;
					break;
				case "nodeProfile0":
				case "nodeProfile1":
				case "nodeProfile2":
					// The trailing digit of the node name is the profile index, so nodeProfile2
					// shows configureSpecialProfiles[2].
					configureSpecialProfiles[Convert.ToInt32(e.Node.Name.Right(1))].Visible = true;
					break;
				case "nodeAdaptor":
					treeViewOptions.SelectedNode = e.Node.FirstNode;
					break;
				case "nodeAdaptorConnectivity":
					configureWifiAdaptor.Visible = true;
					break;
				case "nodeFileForwarding":
				// The connectivity version and the adaptor version of file forwarding share one
				// editor.
				case "nodeAdaptorFileForwarding":
					configureFFSParams.Visible = true;
					break;
			}
		}

		/// <summary>
		/// The setup methods named after device types follow one pattern: fill the info page, build
		/// the editors, list the node names to keep, and prune the rest. An empty string in a keep
		/// list matches no node, so a conditional "" simply drops that page.
		/// </summary>
		private void digifobpro() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowVehicleUnitDownloads();

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "",
					"nodeDownload", "nodeLatest", "nodeCustom", "nodeAll", "nodeSpecial"
				};

			if (Device.IsFeatureSupported(Feature.Connectivity)) {
				ShowConnectivityMobileNetworks();
				ShowConnectivityServer(Device.ServerConfiguration);
				// Grows the keep list by three and copies the connectivity node names into the new
				// tail; the list of 8 names becomes 11, with the new names at indexes 8 to 10.
				Array.Resize<String>(ref keep, keep.Length + 3);
				Array.Copy(new string[] { "nodeConnectivity", "nodeMobileNetworks", "nodeServer" }, 0, keep, keep.Length - 3, 3);
			}

			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		private void digifobpro2() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowDownloadOptions();
			// The adaptor editors exist only with this feature. Without it nodeAdaptor is removed,
			// and its two child names in the keep list then have no effect, because removing a
			// node also removes its children.
			if (Device.IsFeatureSupported(Feature.WiFiAdaptor)) {
				ShowWiFiAdaptor();
				ShowFFSParams();
			}

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "",
					"nodeDownload", "nodeDownloadOptions",
					"nodeSpecialProfiles", "nodeProfile0", "nodeProfile1", "nodeProfile2",
					Device.IsFeatureSupported(Feature.WiFiAdaptor) ? "nodeAdaptor" : "",
					"nodeAdaptorConnectivity", "nodeAdaptorFileForwarding"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Same pages as digifobpro2; the Analysis option differs only through ShowSettings, which
		/// checks for digifobpro3.
		/// </summary>
		private void digifobpro3() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowDownloadOptions();
			if (Device.IsFeatureSupported(Feature.WiFiAdaptor)) {
				ShowWiFiAdaptor();
				ShowFFSParams();
			}

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "",
					"nodeDownload", "nodeDownloadOptions",
					"nodeSpecialProfiles", "nodeProfile0", "nodeProfile1", "nodeProfile2",
					Device.IsFeatureSupported(Feature.WiFiAdaptor) ? "nodeAdaptor" : "",
					"nodeAdaptorConnectivity", "nodeAdaptorFileForwarding"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// All four download editors are built, but only the Custom page is kept, so the Download
		/// group jumps to Custom.
		/// </summary>
		private void digivu() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowVehicleUnitDownloads();

			string[] keep = new string[] { "nodeConfigure", "nodeOptions", Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "", "nodeDownload", "nodeCustom" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Uses the download options and special profile pages instead of the per-download editors.
		/// </summary>
		private void digivu2() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowDownloadOptions();

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "",
					"nodeDownload", "nodeDownloadOptions",
					"nodeSpecialProfiles", "nodeProfile0", "nodeProfile1", "nodeProfile2"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Same pages as digivu2; digivu3 shares the time zone handling of digivu in
		/// Configure_SynchroniseClock.
		/// </summary>
		private void digivu3() {
			ShowDeviceInfo();
			ShowSettings();
			ShowFileStorage();
			ShowDownloadOptions();

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					Device.IsFeatureSupported(Feature.FileStorage) ? "nodeFileStorage" : "",
					"nodeDownload", "nodeDownloadOptions",
					"nodeSpecialProfiles", "nodeProfile0", "nodeProfile1", "nodeProfile2"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// LAN units get the LAN, server and proxy pages, and mobile units get the network list and
		/// server pages. node1 and node2 stay empty unless one of these branches fills them.
		/// </summary>
		private void digipostpro() {
			ShowDeviceInfo();
			ShowSettings();
			ShowConnectivityInfo();

			string node1 = String.Empty;
			string node2 = String.Empty;

			if (Device.Identity.Connectivity == ConnectivityTypes.LocalAreaNetwork) {
				node1 = "nodeLAN";
				node2 = "nodeProxyServer";

				ShowConnectivityLAN(Device.LANConnection);
				ShowConnectivityServer(Device.ServerConfiguration);
				ShowConnectivityProxyServer();
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node1 = "nodeMobileNetworks";

				ShowConnectivityMobileNetworks();
				ShowConnectivityServer(Device.ServerConfiguration);
			}

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					"nodeConnectivity",
					node1,
					"nodeServer",
					node2
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// One connectivity page is chosen by connectivity type; server settings and file
		/// forwarding are built for every connectivity. The nodeServerSettings node shows the same
		/// server editor as nodeServer.
		/// </summary>
		private void digipostpro2() {
			ShowDeviceInfo();
			ShowSettings();
			ShowConnectivityInfo();

			string node = String.Empty;
			if (Device.Identity.Connectivity == ConnectivityTypes.LocalAreaNetwork) {
				node = "nodeLAN";

				ShowConnectivityLAN(Device.LANConnection);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node = "nodeMobileNetwork";

				ShowConnectivityMobileNetwork(Device.MobileNetwork);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.WiFi) {
				node = "nodeWiFi";

				ShowConnectivityWiFi(Device.WiFiConnection);
			}
			ShowConnectivityServer(Device.ServerConfiguration);
			ShowFFSParams();

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeOptions",
					"nodeConnectivity",
					node,
					"nodeServerSettings",
					"nodeFileForwarding"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			// Marks this type so that Apply leads to a restart request when the form closes; the
			// other setup methods that set this flag work the same way.
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// WiFi units use the access point list, whose entries carry their own server settings, so
		/// no separate server page is kept and node2 stays empty.
		/// </summary>
		private void digidl() {
			ShowDeviceInfo();
			ShowdigidlOptions((digidlConfiguration)config);
			ShowConnectivityInfo();
			ShowVehicleInfo();

			string node1 = String.Empty;
			string node2 = String.Empty;

			if (Device.Identity.Connectivity == ConnectivityTypes.LocalAreaNetwork) {
				node1 = "nodeLAN";
				node2 = "nodeServer";

				ShowConnectivityLAN(Device.LANConnection);
				ShowConnectivityServer(Device.ServerConfiguration);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node1 = "nodeMobileNetwork";
				node2 = "nodeServer";

				ShowConnectivityMobileNetwork(Device.MobileNetwork);
				ShowConnectivityServer(Device.ServerConfiguration);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.WiFi) {
				node1 = "nodeWiFiAccessPoints";

				ShowConnectivityWiFiAccessPoints();
			}

			string[] keep = new string[] {
					"nodeConfigure",
					"nodedigidl",
					"nodeConnectivity",
					node1,
					node2
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		private void digidleex() {
			ShowDeviceInfo();
			ShowdigidleexOptions((digiDLeexConfiguration)config);
			ShowConnectivityInfo();
			ShowVehicleInfo();

			// The registration shown on the Sources page comes from the device status block, the
			// same block SavedigidleexDeviceConfiguration writes when the registration source is
			// internal.
			DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
			configureSources.RegistrationCodePage = deviceStatus.RegistrationCodePage;
			configureSources.Registration = deviceStatus.Registration;

			string node1 = String.Empty;
			string node2 = String.Empty;

			if (Device.Identity.Connectivity == ConnectivityTypes.LocalAreaNetwork) {
				node1 = "nodeLAN";
				node2 = "nodeServer";

				ShowConnectivityLAN(Device.LANConnection);
				ShowConnectivityServer(Device.ServerConfiguration);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node1 = "nodeMobileNetwork";
				node2 = "nodeServer";

				ShowConnectivityMobileNetwork(Device.MobileNetwork);
				ShowConnectivityServer(Device.ServerConfiguration);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.WiFi) {
				node1 = "nodeWiFiAccessPoints";

				ShowConnectivityWiFiAccessPoints();
			}

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeTickControl",
					"nodeSources",
					"nodeLogging",
					"nodeSensors",
					"nodeFMS",
					"nodeConnectivity",
					node1,
					node2
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// Card reader setup with only the info page and the options page.
		/// </summary>
		private void digifob() {
			ShowCardReaderInfo();
			ShowdigifobOptions();

			string[] keep = new string[] { "nodeConfigure", "nodedigifob" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Always shows the mobile network and server pages. The registration is read from the
		/// device status block into the digiTRK page, and SavedigiTRKDeviceConfiguration writes it
		/// back there.
		/// </summary>
		private void digiTRK() {
			ShowDeviceInfo();
			ShowdigiTRKOptions((digiTRKConfiguration)config);
			ShowConnectivityInfo();
			ShowConnectivityMobileNetwork(Device.MobileNetwork);
			ShowConnectivityServer(Device.ServerConfiguration);

			DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
			configuredigiTRK.RegistrationCodePage = deviceStatus.RegistrationCodePage;
			configuredigiTRK.Registration = deviceStatus.Registration;

			string[] keep = new string[] { "nodeConfigure", "nodedigiTRK", "nodeConnectivity", "nodeMobileNetwork", "nodeServer" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// Mobile units get the network page and serial master units the serial page; both get the
		/// server page.
		/// </summary>
		private void digidlb() {
			ShowDeviceInfo();
			ShowdigidlbOptions((digidlbConfiguration)config);
			ShowConnectivityInfo();
			ShowVehicleInfo();

			string node = String.Empty;
			if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node = "nodeMobileNetwork";

				ShowConnectivityMobileNetwork(Device.MobileNetwork);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.SerialMaster) {
				node = "nodeSerial";

				ShowConnectivitySerial((digidlbConfiguration)config);
			}
			ShowConnectivityServer(Device.ServerConfiguration);

			string[] keep = new string[] { "nodeConfigure", "nodedigidlb", "nodeConnectivity", node, "nodeServer" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		private void digidlh() {
			ShowDeviceInfo();
			ShowdigidlhOptions((digidlhConfiguration)config);
			ShowConnectivityInfo();
			ShowVehicleInfo();

			// The registration is read raw from configuration address 128.
			// SavedigidlhDeviceConfiguration writes the same address back, with the code page in
			// the first byte.
			byte[] registration = Device.ConfigRead(128);
			configureFeatures.RegistrationCodePage = registration[0];
			configureFeatures.Registration = ByteArray.ToString(registration, 0, 14);

			string node = String.Empty;
			if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork) {
				node = "nodeMobileNetwork";

				ShowConnectivityMobileNetwork(Device.MobileNetwork);
			}
			else if (Device.Identity.Connectivity == ConnectivityTypes.WiFi) {
				node = "nodeWiFi";

				ShowConnectivityWiFi(Device.WiFiConnection);
			}
			// The access point page is built for every connectivity of this type.
			ShowConnectivityWiFiAccessPoint(Device.WiFiAccessPoint);
			ShowConnectivityServer(Device.ServerConfiguration);

			string[] keep = new string[] {
					"nodeConfigure",
					"nodeFeatures",
					"nodeLogging",
					"nodeIO",
					"nodeWiFiAccessPoint",
					"nodeConnectivity",
					node,
					"nodeServer"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// Shares the digidlb page node, which ShowdigidlsOptions fills with the CAN terminator
		/// shown, and adds the I/O, serial and server pages.
		/// </summary>
		private void digidls() {
			ShowDeviceInfo();
			ShowdigidlsOptions((digidlsConfiguration)config);
			ShowConnectivityInfo();
			ShowVehicleInfo();
			ShowConnectivitySerial((digidlsConfiguration)config);
			ShowConnectivityServer(Device.ServerConfiguration);

			string[] keep = new string[] {
					"nodeConfigure", "nodedigidlb", "nodeIO",
					"nodeConnectivity", "nodeSerial", "nodeServer"
				};
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// The features, logging and FMS pages come from ShowFMSGPSModOptions, and connectivity is
		/// WiFi only.
		/// </summary>
		private void FMSGPSMod() {
			ShowDeviceInfo();
			ShowFMSGPSModOptions((FMSGPSModConfiguration)config);
			ShowConnectivityWiFi(Device.WiFiConnection);

			string[] keep = new string[] { "nodeConfigure", "nodeFeatures", "nodeLogging", "nodeFMS", "nodeConnectivity", "nodeWiFi" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// TagMod, KlineMod and CBMod have only the info page and a WiFi page.
		/// </summary>
		private void TagMod() {
			ShowDeviceInfo();
			ShowConnectivityWiFi(Device.WiFiConnection);

			string[] keep = new string[] { "nodeConfigure", "nodeConnectivity", "nodeWiFi" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		private void KlineMod() {
			ShowDeviceInfo();
			ShowConnectivityWiFi(Device.WiFiConnection);

			string[] keep = new string[] { "nodeConfigure", "nodeConnectivity", "nodeWiFi" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		private void CBMod() {
			ShowDeviceInfo();
			ShowConnectivityWiFi(Device.WiFiConnection);

			string[] keep = new string[] { "nodeConfigure", "nodeConnectivity", "nodeWiFi" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// The vTach registration is read raw from configuration address 141. The first byte is the
		/// member state, the second is the code page, and the text is read from index 1 over Length
		/// - 1 bytes. Both the mobile and the WiFi editors are built for either of those
		/// connectivities.
		/// </summary>
		private void vTach() {
			ShowDeviceInfo();
			ShowvTachOptions((vTachConfiguration)config);
			ShowConnectivityInfo();

			byte[] registration = Device.ConfigRead(141);
			configurevTach.RegistrationMemberState = registration[0];
			configurevTach.RegistrationCodePage = registration[1];
			configurevTach.Registration = ByteArray.ToString(registration, 1, registration.Length - 1);

			if (Device.Identity.Connectivity == ConnectivityTypes.MobileNetwork || Device.Identity.Connectivity == ConnectivityTypes.WiFi) {
				ShowConnectivityMobileNetwork(Device.MobileNetwork);
				ShowConnectivityWiFi(Device.WiFiConnection);
			}
			ShowConnectivityServer(Device.ServerConfiguration);

			string[] keep = new string[] { "nodeConfigure", "nodevTach", "nodeLogging", "nodeConnectivity", "nodeMobileNetwork", "nodeWiFi", "nodeServer" };
			HideUnusedNodes(treeViewOptions.Nodes, keep);
			ifAppliedRequireReboot = true;
		}

		/// <summary>
		/// The company card page exists only for WiFi readers; other readers show just the info
		/// page.
		/// </summary>
		private void digicard2() {
			ShowCardReaderInfo();

			string[] keep;
			if (CardReader.Identity.Connectivity == ConnectivityTypes.WiFi) {
				ShowCompanyCardAUTInfo(CardReader.WiFiConnection, CardReader.ServerConfiguration, CardReader.CompanyCardId);

				keep = new string[] { "nodeConfigure", "nodeAUT" };
			}
			else {
				keep = new string[] { "nodeConfigure" };
			}
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Same as digicard2.
		/// </summary>
		private void digicard4() {
			ShowCardReaderInfo();

			string[] keep;
			if (CardReader.Identity.Connectivity == ConnectivityTypes.WiFi) {
				ShowCompanyCardAUTInfo(CardReader.WiFiConnection, CardReader.ServerConfiguration, CardReader.CompanyCardId);

				keep = new string[] { "nodeConfigure", "nodeAUT" };
			}
			else {
				keep = new string[] { "nodeConfigure" };
			}
			HideUnusedNodes(treeViewOptions.Nodes, keep);
		}

		/// <summary>
		/// Places an editor exactly over the info table, with the same tab index, and hidden;
		/// AfterSelect makes one page visible at a time. Layout is suspended so that the new
		/// location and size take effect in one pass when the control joins the form.
		/// </summary>
		private void AddControlToForm(Control c) {
			SuspendLayout();
			c.Location = tableLayoutPanelDevice.Location;
			c.Size = tableLayoutPanelDevice.Size;
			c.TabIndex = tableLayoutPanelDevice.TabIndex;
			c.Visible = false;
			Controls.Add(c);
			ResumeLayout();
		}

		/// <summary>
		/// Builds the full tree with every page any device type can have. Node keys are the names
		/// used by the keep lists and by treeViewOptions_AfterSelect, so a renamed key must change
		/// in all three places. The order here is the display order and decides which child a group
		/// node jumps to.
		/// </summary>
		private void InitializeTreeViewNodes(TreeView treeView) {
			treeView.Nodes.Clear();

			// The four roots are Configure, Connectivity, Download and Adaptor; each setup method
			// removes the roots missing from its keep list.
			TreeNode nodeConfigure = treeView.Nodes.Add("nodeConfigure", "{0} - {1}");
			nodeConfigure.Nodes.Add("nodeOptions", Properties.ConfigureNodes.NODE_Options);
			nodeConfigure.Nodes.Add("nodedigifob", Properties.ConfigureNodes.NODE_Options);
			nodeConfigure.Nodes.Add("nodedigidl", Properties.ConfigureNodes.NODE_Options);
			nodeConfigure.Nodes.Add("nodedigiTRK", Properties.ConfigureNodes.NODE_Options);
			nodeConfigure.Nodes.Add("nodedigidlb", Properties.ConfigureNodes.NODE_Options);
			nodeConfigure.Nodes.Add("nodevTach", Properties.ConfigureNodes.NODE_Vehicle);
			nodeConfigure.Nodes.Add("nodeFileStorage", Properties.ConfigureNodes.NODE_FileStorage);
			nodeConfigure.Nodes.Add("nodeTickControl", Properties.ConfigureNodes.NODE_Features);
			nodeConfigure.Nodes.Add("nodeFeatures", Properties.ConfigureNodes.NODE_Features);
			nodeConfigure.Nodes.Add("nodeSources", Properties.ConfigureNodes.NODE_Sources);
			nodeConfigure.Nodes.Add("nodeLogging", Properties.ConfigureNodes.NODE_DataCollection);
			nodeConfigure.Nodes.Add("nodeSensors", Properties.ConfigureNodes.NODE_Sensors);
			nodeConfigure.Nodes.Add("nodeIO", Properties.ConfigureNodes.NODE_InputsOutputs);
			nodeConfigure.Nodes.Add("nodeFMS", Properties.ConfigureNodes.NODE_VehicleCAN);
			nodeConfigure.Nodes.Add("nodeAUT", Properties.ConfigureNodes.NODE_Settings);
			nodeConfigure.Nodes.Add("nodeWiFiAccessPoint", Properties.ConfigureNodes.NODE_WiFiAccessPoint);

			TreeNode nodeConnectivity = treeView.Nodes.Add("nodeConnectivity", Properties.ConfigureNodes.NODE_Connectivity);
			nodeConnectivity.Nodes.Add("nodeMobileNetwork", Properties.ConfigureNodes.NODE_MobileNetwork);
			nodeConnectivity.Nodes.Add("nodeLAN", Properties.ConfigureNodes.NODE_LocalAreaNetwork);
			nodeConnectivity.Nodes.Add("nodeWiFi", Properties.ConfigureNodes.NODE_WiFi);
			nodeConnectivity.Nodes.Add("nodeWiFiAccessPoints", Properties.ConfigureNodes.NODE_WiFiAccessPoints);
			nodeConnectivity.Nodes.Add("nodeMobileNetworks", Properties.ConfigureNodes.NODE_MobileNetworks);
			nodeConnectivity.Nodes.Add("nodeSerial", Properties.ConfigureNodes.NODE_Serial);
			nodeConnectivity.Nodes.Add("nodeServer", Properties.ConfigureNodes.NODE_ServerSettings);
			nodeConnectivity.Nodes.Add("nodeProxyServer", Properties.ConfigureNodes.NODE_ProxyServer);
			nodeConnectivity.Nodes.Add("nodeServerSettings", Properties.ConfigureNodes.NODE_ServerSettings);
			nodeConnectivity.Nodes.Add("nodeFileForwarding", Properties.ConfigureNodes.NODE_FileForwarding);

			TreeNode nodeDownload = treeView.Nodes.Add("nodeDownload", Properties.ConfigureNodes.NODE_VehicleUnitDownload);
			nodeDownload.Nodes.Add("nodeLatest", Properties.ConfigureNodes.NODE_Latest);
			nodeDownload.Nodes.Add("nodeAll", Properties.ConfigureNodes.NODE_All);
			nodeDownload.Nodes.Add("nodeCustom", Properties.ConfigureNodes.NODE_Custom);
			nodeDownload.Nodes.Add("nodeSpecial", Properties.ConfigureNodes.NODE_Special);
			nodeDownload.Nodes.Add("nodeDownloadOptions", Properties.ConfigureNodes.NODE_Options);
			TreeNode nodeSpecial = nodeDownload.Nodes.Add("nodeSpecialProfiles", Properties.ConfigureNodes.NODE_SpecialData);
			nodeSpecial.Nodes.Add("nodeProfile0", Properties.ConfigureNodes.NODE_Profile1);
			nodeSpecial.Nodes.Add("nodeProfile1", Properties.ConfigureNodes.NODE_Profile2);
			nodeSpecial.Nodes.Add("nodeProfile2", Properties.ConfigureNodes.NODE_Profile3);

			TreeNode nodeAdaptor = treeView.Nodes.Add("nodeAdaptor", Properties.ConfigureNodes.NODE_WiFiAdaptor);
			nodeAdaptor.Nodes.Add("nodeAdaptorConnectivity", Properties.ConfigureNodes.NODE_Connectivity);
			nodeAdaptor.Nodes.Add("nodeAdaptorFileForwarding", Properties.ConfigureNodes.NODE_FileForwarding);
		}

		/// <summary>
		/// Removes every node whose name is not in keep, level by level. A kept node has its
		/// children filtered by the same list, while a removed node takes its children with it.
		/// NextNode is read before removal because a removed node no longer has siblings. With keep
		/// {"nodeConfigure", "nodeOptions"}, only Configure remains, with one child.
		/// </summary>
		private void HideUnusedNodes(TreeNodeCollection nodes, String[] keep) {
			// nodes[0] needs a non-empty collection. The recursion descends only when Count is
			// above zero, and the first call gets the four roots built in InitializeTreeViewNodes.
			for (TreeNode node = nodes[0]; node != null; ) {
				TreeNode nextNode = node.NextNode;
				if (Array.IndexOf(keep, node.Name) == -1) {
					nodes.RemoveByKey(node.Name);
				}
				else {
					if (node.Nodes.Count > 0) {
						HideUnusedNodes(node.Nodes, keep);
					}
				}
				node = nextNode;
			}
		}

		/// <summary>
		/// Fills the info page for a card reader and appends the same values to info. The language
		/// row appears only when the reader reports a languages version, but its line is appended
		/// to info either way and is empty if never set. The password row is hidden for card
		/// readers.
		/// </summary>
		private void ShowCardReaderInfo() {
			textBoxFirmware.Text = CardReader.FirmwareVersion.ToString();
			if (CardReader.LanguagesVersion != null) {
				labelLanguage.Visible = true;
				textBoxLanguage.Visible = true;
				textBoxLanguage.Text = CardReader.LanguagesVersion.ToString();
			}
			textBoxSerialNumber.Text = CardReader.Identity.SerialNumber;
			textBoxBuildDate.Text = CardReader.Identity.BuildDate.ToLocalString();
			labelPWD.Visible = false;
			textBoxPWD.Visible = false;

			info.AppendLine(textBoxFirmware.Text);
			info.AppendLine(textBoxLanguage.Text);
			info.AppendLine(textBoxSerialNumber.Text);
			info.AppendLine(textBoxBuildDate.Text);

			// Connected readers also show their connectivity and a MAC address derived from the
			// serial number, and the copy button is re-placed in column 3, row 8.
			if (CardReader.Identity.Connectivity != ConnectivityTypes.None) {
				labelConnectivity.Visible = true;
				textBoxConnectivity.Visible = true;
				textBoxConnectivity.Text = CardReader.Identity.Connectivity.ToString();
				labelMAC.Visible = true;
				textBoxMAC.Visible = true;
				textBoxMAC.Text = GetMACAddress(CardReader.Identity.SerialNumber);
				tableLayoutPanelDevice.Controls.Remove(buttonCopy);
				tableLayoutPanelDevice.Controls.Add(buttonCopy, 3, 8);

				info.AppendLine(textBoxMAC.Text);
			}
			info.AppendLine();
		}

		/// <summary>
		/// Fills the info page for a device. Devices with connectivity also show a password derived
		/// from the serial number, and vTach units also show a Bluetooth PIN.
		/// </summary>
		private void ShowDeviceInfo() {
			textBoxFirmware.Text = Device.FirmwareVersion.ToString();
			textBoxSerialNumber.Text = Device.Identity.SerialNumber;

			info.AppendLine(textBoxFirmware.Text);
			info.AppendLine(textBoxSerialNumber.Text);

			if (Device.Identity.Connectivity == ConnectivityTypes.None) {
				labelPWD.Visible = false;
				textBoxPWD.Visible = false;
			}
			else {
				// Both values need a numeric serial. The key is the last three digits plus one, so
				// serial "1234567" gives key 568, and Numeric.Encrypt turns the serial and key
				// into the displayed text.
				int serialNumber = Convert.ToInt32(Device.Identity.SerialNumber);
				int key = Convert.ToInt32(Strings.Right(Device.Identity.SerialNumber, 3)) + 1;
				textBoxPWD.Text = Numeric.Encrypt(serialNumber, key);

				info.AppendLine(textBoxPWD.Text);

				if (Device.Identity.DeviceType == DeviceTypes.vTach) {
					labelPIN.Visible = true;
					textBoxPIN.Visible = true;
					textBoxPIN.Text = BluetoothPIN(Device.Identity.SerialNumber);

					info.AppendLine(textBoxPIN.Text);
				}
			}
			textBoxBuildDate.Text = Device.Identity.BuildDate.ToLocalString();

			info.AppendLine(textBoxBuildDate.Text);
			info.AppendLine();
		}

		/// <summary>
		/// Fills the connectivity rows and places the copy button. The description is looked up by
		/// the resource name ConnectivityDescription plus the enum name, for example
		/// ConnectivityDescriptionWiFi.
		/// </summary>
		private void ShowConnectivityInfo() {
			textBoxConnectivity.Text = Properties.Resources.ResourceManager.GetString(String.Format("ConnectivityDescription{0}", Device.Identity.Connectivity));
			// With a module the text is "ID: Description", otherwise the module ID from the
			// identity.
			textBoxModule.Text = Module == null ? Device.Identity.ModuleID.ToString() : String.Format("{0}: {1}", Module.ID, Module.Description);
			// vTach shows a MAC address, a communications header and a combo box instead of the
			// connectivity and module rows. Index 1 means modem enabled and index 0 disabled, the
			// same mapping SavevTachDeviceConfiguration uses.
			if (Device.Identity.DeviceType == DeviceTypes.vTach) {
				labelMAC.Visible = true;
				textBoxMAC.Visible = true;
				textBoxMAC.Text = GetMACAddress(Device.Identity.SerialNumber);
				labelComms.Visible = true;
				labelCommsType.Visible = true;
				comboBoxConnectivity.Visible = true;

				if (((vTachConfiguration)config).EnableModem) {
					comboBoxConnectivity.SelectedIndex = 1;
				}
				else {
					comboBoxConnectivity.SelectedIndex = 0;
				}

				info.AppendLine(textBoxMAC.Text);
				info.AppendLine();
			}
			else if (new ConnectivityTypes[] { ConnectivityTypes.LocalAreaNetwork, ConnectivityTypes.WiFi }.Contains(Device.Identity.Connectivity)) {
				labelConnectivity.Visible = true;
				labelModule.Visible = true;
				textBoxConnectivity.Visible = true;
				textBoxModule.Visible = true;
				labelMAC.Visible = true;
				textBoxMAC.Visible = true;
				textBoxMAC.Text = GetMACAddress(Device.Identity.SerialNumber);
				info.AppendLine(textBoxMAC.Text);
				info.AppendLine();
				// LAN and WiFi units also show a MAC row, and the copy button moves to column 3,
				// row 10; the branch below puts it in row 9.
				tableLayoutPanelDevice.Controls.Remove(buttonCopy);
				tableLayoutPanelDevice.Controls.Add(buttonCopy, 3, 10);
			}
			else {
				labelConnectivity.Visible = true;
				labelModule.Visible = true;
				textBoxConnectivity.Visible = true;
				textBoxModule.Visible = true;
				tableLayoutPanelDevice.Controls.Remove(buttonCopy);
				tableLayoutPanelDevice.Controls.Add(buttonCopy, 3, 9);
			}

			// These two lines are appended in every branch, including vTach, where their rows stay
			// hidden.
			info.AppendLine(textBoxConnectivity.Text);
			info.AppendLine(textBoxModule.Text);
			info.AppendLine();
		}

		/// <summary>
		/// Creates the LAN editor on first use and refills it on every call, which is how a loaded
		/// settings file reuses it. Static addresses are copied only when DHCP is off, so loading a
		/// DHCP entry leaves the earlier addresses in the hidden fields.
		/// </summary>
		private void ShowConnectivityLAN(LANConnection lan) {
			if (configureLAN == null) {
				configureLAN = new ConfigureLAN();
				configureLAN.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLAN);
			}

			if (lan.UseDHCP) {
				configureLAN.UseDHCP = true;
			}
			else {
				configureLAN.UseDHCP = false;
				configureLAN.IPAddress = lan.IPAddress;
				configureLAN.Subnet = lan.SubnetMask;
				configureLAN.Gateway = lan.DefaultGateway;
				configureLAN.PreferredDNS = lan.PreferredDNS;
				configureLAN.AlternateDNS = lan.AlternateDNS;
			}
		}

		/// <summary>
		/// The first call builds the editor and also reads the live network details from the
		/// device, such as the SIM and IMEI numbers. Later calls, made when a settings file is
		/// loaded, replace only the APN, user, password and PIN.
		/// </summary>
		private void ShowConnectivityMobileNetwork(MobileNetwork network) {
			if (configureMobileNetwork == null) {
				configureMobileNetwork = new ConfigureMobileNetwork();
				configureMobileNetwork.AutoFillClicked += new EventHandler(Configure_AutoFillClicked);
				configureMobileNetwork.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureMobileNetwork);

				MobileNetworkInfo deviceNetwork = Device.MobileNetworkInfo();
				configureMobileNetwork.NetworkID = deviceNetwork.ID;
				configureMobileNetwork.NetworkName = deviceNetwork.Name;
				configureMobileNetwork.SIMNumber = deviceNetwork.SIMNumber;
				configureMobileNetwork.IMEINumber = deviceNetwork.IMEINumber;
			}

			configureMobileNetwork.APN = network.APN;
			configureMobileNetwork.User = network.User;
			configureMobileNetwork.Password = network.PWD;
			configureMobileNetwork.PIN = network.PIN;
		}

		/// <summary>
		/// Builds a new editor on each call. The list and the selected network are read from the
		/// device here and written back whole by SaveConnectivity.
		/// </summary>
		private void ShowConnectivityMobileNetworks() {
			configureMobileNetworks = new ConfigureMobileNetworks();
			AddControlToForm(configureMobileNetworks);
			configureMobileNetworks.MobileNetworks = Device.MobileNetworks;
			configureMobileNetworks.SelectedNetwork = Device.MobileNetworks.SelectedNetwork;
			configureMobileNetworks.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Two overloads for the two configuration classes that have serial settings; they differ
		/// in the baud rate range given to the editor.
		/// </summary>
		private void ShowConnectivitySerial(digidlbConfiguration digidlb) {
			configureSerial = new ConfigureSerial();
			AddControlToForm(configureSerial);
			configureSerial.BaudRateType = ConfigureSerial.BaudRateTypes.BaudRate16M;
			configureSerial.BaudRate = digidlb.BaudRate;
			configureSerial.WrappedCommand = digidlb.WrappedCommand;
			configureSerial.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		private void ShowConnectivitySerial(digidlsConfiguration digidls) {
			configureSerial = new ConfigureSerial();
			AddControlToForm(configureSerial);
			configureSerial.BaudRateType = ConfigureSerial.BaudRateTypes.BaudRate100;
			configureSerial.BaudRate = digidls.BaudRate;
			configureSerial.WrappedCommand = digidls.WrappedCommand;
			configureSerial.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// The proxy fields are filled from the device's current proxy settings; SaveConnectivity
		/// writes them back only when the page reports a change.
		/// </summary>
		private void ShowConnectivityProxyServer() {
			configureProxy = new ConfigureProxyServer();
			AddControlToForm(configureProxy);

			configureProxy.UseProxy = Device.ProxyServer.UseProxy;
			configureProxy.ProxyServerHostName = Device.ProxyServer.HostName;
			configureProxy.ProxyServerPortNumber = Device.ProxyServer.PortNumber;
			configureProxy.ProxyUsername = Device.ProxyServer.Username;
			configureProxy.ProxyPassword = Device.ProxyServer.Password;

			configureProxy.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Created on first use and refilled on each call. The device feature decides whether the
		/// primary or secondary server type can be chosen.
		/// </summary>
		private void ShowConnectivityServer(ServerConfiguration server) {
			if (configureServer == null) {
				configureServer = new ConfigureServer();
				configureServer.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureServer);
			}

			configureServer.HostName = server.HostName;
			configureServer.PortNumber = server.PortNumber;
			configureServer.ServerType = server.ServerType;
			configureServer.ChooseServerType = Device.IsFeatureSupported(Feature.ChooseServerPRIMARYorSECONDARY);
		}

		/// <summary>
		/// The custom suffix base is "DLH_40" plus the serial number from its third character
		/// onward, so serial "12345678" gives "DLH_40345678_". An empty SSID selects automatic, an
		/// SSID with that prefix selects custom suffix, and any other SSID is shown as manual with
		/// its passphrase. Substring(2) needs a serial of at least two characters.
		/// </summary>
		private void ShowConnectivityWiFiAccessPoint(WiFiAccessPoint accessPoint) {
			if (configureWifiAccessPoint == null) {
				configureWifiAccessPoint = new ConfigureWiFiAccessPoint();
				configureWifiAccessPoint.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureWifiAccessPoint);
			}

			var customSuffixBaseSSID = String.Format("DLH_40{0}_", Device.Identity.SerialNumber.Substring(2));

			configureWifiAccessPoint.CustomSuffixBaseSSID = customSuffixBaseSSID;
			if (String.IsNullOrEmpty(accessPoint.SSID)) {
				configureWifiAccessPoint.Automatic = true;
			}
			else {
				if (accessPoint.SSID.StartsWith(customSuffixBaseSSID)) {
					configureWifiAccessPoint.CustomSuffix = true;
					configureWifiAccessPoint.SSID = accessPoint.SSID;
				}
				else {
					configureWifiAccessPoint.Automatic = false;
					configureWifiAccessPoint.SSID = accessPoint.SSID;
					configureWifiAccessPoint.Passphrase = accessPoint.Passphrase;
				}
			}
		}

		/// <summary>
		/// Entries are read from index 0, and reading stops at the first invalid slot, so slots
		/// after a gap are not listed.
		/// </summary>
		private void ShowConnectivityWiFiAccessPoints() {
			configureWifiAccessPoints = new ConfigureWiFiAccessPoints(Device);
			AddControlToForm(configureWifiAccessPoints);

			WiFiAccessPoints accessPoints = Device.WiFiAccessPoints;
			for (byte index = 0; index < accessPoints.Count; index++) {
				if (!accessPoints.IsValid(index)) break;
				configureWifiAccessPoints.Add(accessPoints.WiFiConnection(index), accessPoints.LANConnection(index), accessPoints.ServerConfiguration(index), accessPoints.ProxyServer(index));
			}
			configureWifiAccessPoints.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Automatic and custom suffix modes are offered only with the AutomaticSSID feature.
		/// Without it the page is always manual and shows the stored SSID and passphrase.
		/// </summary>
		private void ShowConnectivityWiFi(WiFiConnection wifiConnection) {
			configureWiFi = new ConfigureWiFi(Device);
			AddControlToForm(configureWiFi);

			String customSuffixBaseSSID = String.Format("DLH_40{0}_", Device.Identity.SerialNumber.Substring(2));

			configureWiFi.ShowAutomatic = Device.IsFeatureSupported(Feature.AutomaticSSID);
			configureWiFi.CustomSuffixBaseSSID = customSuffixBaseSSID;
			configureWiFi.UseWiFiScan = Device.IsFeatureSupported(Feature.WiFiScan);
			if (configureWiFi.ShowAutomatic && String.IsNullOrEmpty(wifiConnection.SSID)) {
				configureWiFi.Automatic = true;
			}
			else if (configureWiFi.ShowAutomatic && wifiConnection.SSID.StartsWith(customSuffixBaseSSID)) {
				configureWiFi.CustomSuffix = true;
				configureWiFi.SSID = wifiConnection.SSID;
			}
			else {
				configureWiFi.Manual = true;
				configureWiFi.SSID = wifiConnection.SSID;
				configureWiFi.Passphrase = wifiConnection.Passphrase;
			}
			configureWiFi.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// The adaptor page edits the list of WiFi connections and the host and port of
		/// Device.ServerConfiguration; SaveConnectivity writes them back into that same server
		/// configuration.
		/// </summary>
		private void ShowWiFiAdaptor() {
			configureWifiAdaptor = new ConfigureWifiAdaptor(Device);
			AddControlToForm(configureWifiAdaptor);

			foreach (WiFiConnection connection in Device.WiFiConnections) {
				configureWifiAdaptor.Add(connection);
			}

			ServerConfiguration fileForwardingServer = Device.ServerConfiguration;
			configureWifiAdaptor.HostName = fileForwardingServer.HostName;
			configureWifiAdaptor.PortNumber = fileForwardingServer.PortNumber;

			configureWifiAdaptor.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// If reading the forwarding type or the parameters throws, the editor is reset to no type
		/// and an empty list, so the page still opens.
		/// </summary>
		private void ShowFFSParams() {
			configureFFSParams = new ConfigureFileForwardingParameters();
			AddControlToForm(configureFFSParams);

			FileForwarding fileForwarding = Device.FileForwarding;
			configureFFSParams.ServerConfiguration = Device.ServerConfiguration;
			try {
				configureFFSParams.ForwardingType = fileForwarding.ForwardingType;
				for (byte index = 0; index < fileForwarding.FileForwardingParameters.Length; index++) {
					configureFFSParams.InsertAt(fileForwarding.FileForwardingParameters[index], index);
				}
			}
			catch {
				configureFFSParams.ForwardingType = null;
				configureFFSParams.Clear();
			}
			configureFFSParams.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Devices with the VUDownload feature keep the registration and the last authentication
		/// date in the device status block. Other devices have them at raw configuration addresses
		/// 128 and 129, with the date read from offset 0 of the latter.
		/// </summary>
		private void ShowVehicleInfo() {
			if (Device.IsFeatureSupported(Feature.VUDownload)) {
				DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
				textBoxRegistration.Text = deviceStatus.Registration;
				textBoxLastAuthenticated.Text = deviceStatus.DateOfLastAuthentication.ToLocalString();
			}
			else {
				byte[] registration = Device.ConfigRead(128);
				textBoxRegistration.Text = ByteArray.ToString(registration, 0, 14);
				textBoxLastAuthenticated.Text = ByteArray.ToTimeReal(Device.ConfigRead(129), 0).ToLocalString();
			}

			labelVehicle.Visible = true;
			labelRegistration.Visible = true;
			labelLastAuthenticated.Visible = true;
			textBoxRegistration.Visible = true;
			textBoxLastAuthenticated.Visible = true;
			buttonCancelAuthentication.Visible = true;

			info.AppendLine(textBoxRegistration.Text);
			info.AppendLine(textBoxLastAuthenticated.Text);
			info.AppendLine();
		}

		/// <summary>
		/// Builds the general options page. Each option is shown only if the device has the
		/// matching feature. Values are read by property name from config, so a setting the
		/// configuration class lacks reads as its type's default, such as 0 or null.
		/// </summary>
		private void ShowSettings() {
			configureOptions = new ConfigureOptions();
			AddControlToForm(configureOptions);

			configureOptions.ShowLanguage = Device.IsFeatureSupported(Feature.Language);
			configureOptions.ShowTimeZone = Device.IsFeatureSupported(Feature.TimeZone);
			configureOptions.ShowClock = Device.IsFeatureSupported(Feature.AutoDisplayMode);
			configureOptions.ShowPowerSave = Device.IsFeatureSupported(Feature.PowerSaving);
			configureOptions.ShowDownloadSpeed = Device.IsFeatureSupported(Feature.DownloadSpeed);
			configureOptions.ShowMassStorageDevice = Device.IsFeatureSupported(Feature.MassStorageDevice);
			configureOptions.ShowAnalysis = (Device.Identity.DeviceType == DeviceTypes.digifobpro3);
			configureOptions.ShowPrinter = Device.IsFeatureSupported(Feature.Printer);
			configureOptions.ShowGPRSModem = Device.IsFeatureSupported(Feature.Connectivity);

			ExtendedOptions extendedOptions = DeviceConfigurationGet<ExtendedOptions>("ExtendedOptions");
			if (Device.IsFeatureSupported(Feature.Language)) {
				var languages = Device.Languages;
				configureOptions.Languages = Device.Languages;
			}
			configureOptions.SelectedLanguage = DeviceConfigurationGet<byte>("CurrentLanguage");
			configureOptions.TimeZone = DeviceConfigurationGet<byte>("TimeZone");
			configureOptions.PowerSave = DeviceConfigurationGet<byte>("PowerSave");
			// Standard speed is shown when either the DownloadSpeed property says Standard or the
			// ExtendedOptions bit is set; the generic save path writes both together.
			if (DeviceConfigurationGet<DownloadSpeed>("DownloadSpeed") == DownloadSpeed.Standard) {
				configureOptions.DownloadSpeedStandard = true;
			}
			else if ((extendedOptions & ExtendedOptions.DownloadSpeed) == ExtendedOptions.DownloadSpeed) {
				configureOptions.DownloadSpeedStandard = true;
			}
			else {
				configureOptions.DownloadSpeedStandard = false;
			}

			MassStorageControl massStorage = DeviceConfigurationGet<MassStorageControl>("MassStorageControl");
			// The property can be missing, in which case DeviceConfigurationGet returns null and
			// the mass storage options keep their defaults.
			if (massStorage != null) {
				configureOptions.MassStorageDeviceOn = massStorage.Enabled;
				configureOptions.MassStorageShowUnarchived = massStorage.NewFilesOnly;
			}
			configureOptions.NamingConvention = DeviceConfigurationGet<NamingConvention>("NamingConvention");
			// The flag is stored inverted: when the AnalysisNeverEnable bit is set, analysis is
			// off.
			configureOptions.EnableAnalysis = ((extendedOptions & ExtendedOptions.AnalysisNeverEnable) != ExtendedOptions.AnalysisNeverEnable);
			configureOptions.EnablePrinter = DeviceConfigurationGet<Bit>("EnablePrinter");
			configureOptions.EnableGPRS = DeviceConfigurationGet<Bit>("EnableModem");

			configureOptions.SettingChanged += new EventHandler(Configure_SettingChanged);
			configureOptions.SynchroniseClock += new SynchroniseClockEventHandler(Configure_SynchroniseClock);
		}

		/// <summary>
		/// Without the feature, fileStorage stays null; SaveDeviceConfiguration checks for that
		/// before writing its values.
		/// </summary>
		private void ShowFileStorage() {
			if (Device.IsFeatureSupported(Feature.FileStorage)) {
				fileStorage = new FileStorage();
				AddControlToForm(fileStorage);

				fileStorage.AutoDelete = DeviceConfigurationGet<AutoDeleteMode>("AutoDeleteMode");
				if (Device.IsFeatureSupported(Feature.PrepareForStoneridgeSmart2)) {
					fileStorage.ShowPrepareForStoneridgeSmart2 = true;
					fileStorage.PrepareForStoneridgeSmart2 = DeviceConfigurationGet<bool>("PrepareForStoneridgeSmart2");
				}

				fileStorage.SettingChanged += new EventHandler(Configure_SettingChanged);
			}
		}

		/// <summary>
		/// Created once and refilled on each call. The page also raises TestSettings, which
		/// Configure_TestSettings handles.
		/// </summary>
		private void ShowCompanyCardAUTInfo(WiFiConnection wifi, ServerConfiguration server, CompanyCardId id) {
			if (configuredigicardAUT == null) {
				configuredigicardAUT = new ConfiguredigicardAUT(CardReader);
				configuredigicardAUT.SettingChanged += new EventHandler(Configure_SettingChanged);
				configuredigicardAUT.TestSettings += new EventHandler(Configure_TestSettings);
				AddControlToForm(configuredigicardAUT);
			}

			configuredigicardAUT.SSID = wifi.SSID;
			configuredigicardAUT.Passphrase = wifi.Passphrase;
			configuredigicardAUT.HostName = server.HostName;
			configuredigicardAUT.PortNumber = server.PortNumber;
			configuredigicardAUT.AccountID = id.AccountID;
			configuredigicardAUT.Key = id.Key;
		}

		/// <summary>
		/// Created on first use and refilled on each call, so buttonOpenSettings_Click can reuse it
		/// with a configuration read from a file.
		/// </summary>
		private void ShowdigidlOptions(digidlConfiguration digidl) {
			if (configuredigidl == null) {
				configuredigidl = new Configuredigidl();
				configuredigidl.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configuredigidl);
			}

			configuredigidl.TachographModeLogging = digidl.TachographModeLogging;
			configuredigidl.DriverDecisionLogging = digidl.DriverDecisionLogging;
			configuredigidl.OdometerLogging = digidl.OdometerLogging;
			configuredigidl.ReducedTachographMode = digidl.ReducedTachographMode;
			configuredigidl.DDSLogFrequency = digidl.DDSLogFrequency;
			configuredigidl.TaskPollInterval = digidl.TaskPollInterval;
			configuredigidl.WakeFromSleepInterval = digidl.WakeFromSleepInterval;
			configuredigidl.LogSendInterval = digidl.LogSendInterval;
			configuredigidl.CANAddress = digidl.CANAddress;
		}

		/// <summary>
		/// Fills five pages from one configuration: tick control, sources, logging, sensors and
		/// FMS. Each page is created on first use, and ShowEXOptions selects the logging fields
		/// that apply to this type.
		/// </summary>
		private void ShowdigidleexOptions(digiDLeexConfiguration digidleex) {
			if (configureTickControl == null) {
				configureTickControl = new ConfigureTickControl();
				configureTickControl.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureTickControl);
			}

			var featureControl = digidleex.FeatureControl;
			configureTickControl.FeatureCANC = featureControl.CANC;
			configureTickControl.FeatureFMS = featureControl.FMS;
			configureTickControl.FeatureKline = featureControl.Kline;
			configureTickControl.FeatureD8 = featureControl.D8;
			configureTickControl.FeatureGPS = featureControl.GPS;
			configureTickControl.FeatureSensor = featureControl.Sensor;
			configureTickControl.FeatureBluetooth = featureControl.Bluetooth;
			configureTickControl.FeatureButton = featureControl.Button;
			configureTickControl.FeatureTachograph = featureControl.Tachograph;
			configureTickControl.FeatureAuthentication = featureControl.Authentication;
			configureTickControl.FeatureDownload = featureControl.Download;
			configureTickControl.FeatureUpload = featureControl.Upload;
			configureTickControl.IdleTimeBeforeSleep = digidleex.IdleTimeBeforeSleep;
			configureTickControl.WakeFromSleepInterval = digidleex.WakeFromSleepInterval;
			configureTickControl.CANAddress = digidleex.CANAddress;

			if (configureSources == null) {
				configureSources = new ConfigureSources();
				configureSources.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureSources);
			}

			configureSources.ClockSource = digidleex.ClockSource;
			configureSources.RegistrationSource = digidleex.RegistrationSource;
			configureSources.TachographModeSource = digidleex.TachographModeSource;
			configureSources.TachographDownloadSource = digidleex.TachographDownloadSource;
			configureSources.DriverDecisionSupportSource = digidleex.DriverDecisionSupportSource;
			configureSources.TaskPollInterval = digidleex.TaskPollInterval;
			configureSources.AuxiliaryButtonFunction = digidleex.AuxiliaryButtonFunction;

			if (configureLogging == null) {
				configureLogging = new ConfigureLogging();
				configureLogging.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLogging);
			}

			var dataBundle = digidleex.DataBundleControl;
			configureLogging.GPS = dataBundle.GPS;
			configureLogging.Mode = dataBundle.TachographMode;
			configureLogging.DDS = dataBundle.DriverDecisionData;
			configureLogging.VehicleCAN = dataBundle.FMS;
			configureLogging.Sensor = dataBundle.Sensor;
			configureLogging.DataBundleThreshold = digidleex.DataBundleThreshold;
			configureLogging.DataBundleDelay = digidleex.DataBundleDelay;
			configureLogging.DDSPollInterval = digidleex.DDSPollInterval;
			configureLogging.ShowEXOptions();

			if (configureSensors == null) {
				configureSensors = new ConfigureSensors();
				configureSensors.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureSensors);
			}

			var sensorControl = digidleex.SensorControl;
			configureSensors.Switch0 = sensorControl.Switch0;
			configureSensors.Switch1 = sensorControl.Switch1;
			configureSensors.Switch2 = sensorControl.Switch2;
			configureSensors.Switch3 = sensorControl.Switch3;
			configureSensors.Analogue0 = sensorControl.Analogue0;
			configureSensors.Analogue1 = sensorControl.Analogue1;
			configureSensors.Accelerometer = sensorControl.Accelerometer;

			configureSensors.Analogue0Interval = digidleex.Analogue0Interval;
			configureSensors.Analogue1Interval = digidleex.Analogue1Interval;
			configureSensors.Analogue0SamplingInterval = digidleex.Analogue0SamplingInterval;
			configureSensors.Analogue1SamplingInterval = digidleex.Analogue1SamplingInterval;
			configureSensors.AccelerometerSamplingInterval = digidleex.AccelerometerSamplingInterval;
			configureSensors.Analogue0ThresholdLow = digidleex.Analogue0ThresholdLow;
			configureSensors.Analogue0ThresholdHigh = digidleex.Analogue0ThresholdHigh;
			configureSensors.Analogue1ThresholdLow = digidleex.Analogue1ThresholdLow;
			configureSensors.Analogue1ThresholdHigh = digidleex.Analogue1ThresholdHigh;
			configureSensors.AccelerometerThreshold = digidleex.AccelerometerThreshold;

			if (configureFMS == null) {
				configureFMS = new ConfigureFMS();
				configureFMS.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureFMS);
			}

			configureFMS.BaudRateConstant = digidleex.FMSBaudRate;
			// This type shows the on-change option but not CAN termination; ShowFMSGPSModOptions
			// does the reverse.
			configureFMS.ShowCANTermination = false;
			configureFMS.InJourney = digidleex.FMSControl.InJourney;
			configureFMS.OnChange = digidleex.FMSControl.OnChange;
			configureFMS.ShowOnChange = true;
			configureFMS.InJourneyPollInterval = digidleex.InJourneyPollInterval;
			configureFMS.ShortIdleTime = digidleex.IdleTimes.Short;
			configureFMS.LongIdleTime = digidleex.IdleTimes.Long;
			configureFMS.HighEngineLoadThreshold = digidleex.HighEngineLoadThreshold;
			configureFMS.HeavyBrakingThreshold = digidleex.HeavyBrakingThreshold;
			configureFMS.HeavyAccelerationThreshold = digidleex.HeavyAccelerationThreshold;
		}

		/// <summary>
		/// Only creates the page. Its registration fields are filled by digiTRK from the device
		/// status block, and the configuration argument is not read.
		/// </summary>
		private void ShowdigiTRKOptions(digiTRKConfiguration digiTRK) {
			if (configuredigiTRK == null) {
				configuredigiTRK = new ConfiguredigiTRK();
				configuredigiTRK.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configuredigiTRK);
			}
		}

		private void ShowdigidlbOptions(digidlbConfiguration digidlb) {
			if (configuredigidlb == null) {
				configuredigidlb = new Configuredigidlb();
				configuredigidlb.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configuredigidlb);
			}

			configuredigidlb.UseCANTachographSource = digidlb.UseCANTachographSource;
			// The CAN tachograph source choice is offered only for serial master connectivity.
			if (Device.Identity.Connectivity == ConnectivityTypes.SerialMaster) {
				configuredigidlb.ShowCANTachographSource = true;
			}
			else {
				configuredigidlb.ShowCANTachographSource = false;
			}

			configuredigidlb.CANAddress = digidlb.CANAddress;
			configuredigidlb.ShowCANTerminator = false;
		}

		/// <summary>
		/// Fills the features, logging and I/O pages, creating each on first use; ShowHOptions on
		/// the first two selects the fields for this type.
		/// </summary>
		private void ShowdigidlhOptions(digidlhConfiguration digidlh) {
			// Features
			if (configureFeatures == null) {
				configureFeatures = new ConfigureFeatures();
				configureFeatures.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureFeatures);
			}
			var featureControl = digidlh.FeatureControl;
			configureFeatures.FeatureAccessPoint = featureControl.AccessPoint;
			configureFeatures.FeatureTachograph = featureControl.Tachograph;
			configureFeatures.FeatureBluetooth = featureControl.Bluetooth;
			configureFeatures.AccessPointChannel = digidlh.AccessPointChannel;
			configureFeatures.CANAddress = digidlh.CANAddress;
			configureFeatures.CANTermination = digidlh.CANTerminator;
			configureFeatures.ShowHOptions();

			// Logging
			if (configureLogging == null) {
				configureLogging = new ConfigureLogging();
				configureLogging.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLogging);
			}

			var dataBundle = digidlh.DataBundleControl;
			configureLogging.Mode = dataBundle.TachographMode;
			configureLogging.DDS = dataBundle.DriverDecisionData;
			configureLogging.ReducedMode = dataBundle.ReducedTachographMode;
			configureLogging.DataBundleDelay = digidlh.DataBundleDelay;
			configureLogging.ShowHOptions();

			// Inputs and Outputs
			if (configureIO == null) {
				configureIO = new ConfigureIO();
				configureIO.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureIO);
			}

			var digitalInputControl = digidlh.DigitalInputControl;
			configureIO.MonitorDigital0 = digitalInputControl.Input0;
			configureIO.MonitorDigital1 = digitalInputControl.Input1;
			configureIO.MonitorDigital2 = digitalInputControl.Input2;
			configureIO.MonitorDigital3 = digitalInputControl.Input3;
			configureIO.MonitorDigital4 = digitalInputControl.Input4;
			configureIO.MonitorDigital5 = digitalInputControl.Input5;
			configureIO.MonitorIgnition = digitalInputControl.IgnitionInput;
			configureIO.LogDigital0 = digitalInputControl.LogInput0;
			configureIO.LogDigital1 = digitalInputControl.LogInput1;
			configureIO.LogDigital2 = digitalInputControl.LogInput2;
			configureIO.LogDigital3 = digitalInputControl.LogInput3;
			configureIO.LogDigital4 = digitalInputControl.LogInput4;
			configureIO.LogDigital5 = digitalInputControl.LogInput5;
			var analogueInputControl = digidlh.AnalogueInputControl;
			configureIO.MonitorAnalogue0 = analogueInputControl.Input0;
			configureIO.MonitorAnalogue1 = analogueInputControl.Input1;
			configureIO.MonitorSupply = analogueInputControl.SupplyVoltage;
			configureIO.LogAnalogue0 = analogueInputControl.LogInput0;
			configureIO.LogAnalogue1 = analogueInputControl.LogInput1;
			configureIO.LogSupply = analogueInputControl.LogSupplyVoltage;
			configureIO.SampleFreqAnalogue0 = digidlh.Analogue0Interval;
			configureIO.SampleFreqAnalogue1 = digidlh.Analogue1Interval;
			configureIO.SampleSupplyVoltage = digidlh.SupplyVoltageInterval;
			var digitalOutputControl = digidlh.DigitalOutputControl;
			configureIO.LevelOutput0 = digitalOutputControl.Output0;
			configureIO.LevelOutput1 = digitalOutputControl.Output1;
		}

		/// <summary>
		/// Fills the features, logging and FMS pages for the FMS and GPS module, each created on
		/// first use.
		/// </summary>
		private void ShowFMSGPSModOptions(FMSGPSModConfiguration mod) {
			// Features
			if (configureFeatures == null) {
				configureFeatures = new ConfigureFeatures();
				configureFeatures.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureFeatures);
			}
			var featureControl = mod.FeatureControl;
			configureFeatures.FeatureFMS = featureControl.FMS;
			configureFeatures.FeatureGPS = featureControl.GPS;
			configureFeatures.ShowFMSGPSModOptions();

			// Logging
			if (configureLogging == null) {
				configureLogging = new ConfigureLogging();
				configureLogging.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLogging);
			}

			var dataBundle = mod.DataBundleControl;
			configureLogging.FMS = dataBundle.FMS;
			configureLogging.GPS = dataBundle.GPS;
			configureLogging.GPSInterval = mod.GPSInterval;
			configureLogging.DataBundleDelay = mod.DataBundleDelay;
			configureLogging.ShowFMSGPSModOptions();

			// FMS
			if (configureFMS == null) {
				configureFMS = new ConfigureFMS();
				configureFMS.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureFMS);
			}
			configureFMS.BaudRateEnum = mod.BaudRate;
			configureFMS.CANTermination = mod.CANTerminator;
			configureFMS.ShowCANTermination = true;
			// In-journey comes from the data bundle's FMSJourney flag here, whereas for digidleex
			// it comes from FMSControl.
			configureFMS.InJourney = dataBundle.FMSJourney;
			configureFMS.ShowOnChange = false;
			configureFMS.InJourneyPollInterval = mod.InJourneyPollInterval;
			configureFMS.ShortIdleTime = mod.IdleTimes.Short;
			configureFMS.LongIdleTime = mod.IdleTimes.Long;
			configureFMS.HighEngineLoadThreshold = mod.HighEngineLoadThreshold;
			configureFMS.HeavyBrakingThreshold = mod.HeavyBrakingThreshold;
			configureFMS.HeavyAccelerationThreshold = mod.HeavyAccelerationThreshold;
		}

		/// <summary>
		/// Reuses the digidlb page, this time with the CAN tachograph source and terminator shown,
		/// and uses the H layout of the logging page. The I/O page gets only input 5, ignition,
		/// supply voltage and the two outputs, and SetDeviceType tells the page which type it
		/// shows.
		/// </summary>
		private void ShowdigidlsOptions(digidlsConfiguration digidls) {
			if (configuredigidlb == null) {
				configuredigidlb = new Configuredigidlb();
				configuredigidlb.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configuredigidlb);
			}

			// CAN Tachograph Source / CAN Address / CAN Termination
			configuredigidlb.UseCANTachographSource = digidls.UseCANTachographSource;
			configuredigidlb.ShowCANTachographSource = true;
			configuredigidlb.CANAddress = digidls.CANAddress;
			configuredigidlb.CANTerminator = digidls.CANTerminator;
			configuredigidlb.ShowCANTerminator = true;

			// Logging
			if (configureLogging == null) {
				configureLogging = new ConfigureLogging();
				configureLogging.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLogging);
			}
			var dataBundle = digidls.DataBundleControl;
			configureLogging.Mode = dataBundle.TachographMode;
			configureLogging.DDS = dataBundle.DriverDecisionData;
			configureLogging.ReducedMode = dataBundle.ReducedTachographMode;
			configureLogging.DataBundleDelay = digidls.DataBundleDelay;
			configureLogging.ShowHOptions();

			// Inputs and Outputs
			if (configureIO == null) {
				configureIO = new ConfigureIO();
				configureIO.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureIO);
			}

			var digitalInputControl = digidls.DigitalInputControl;
			configureIO.MonitorDigital5 = digitalInputControl.Input5;
			configureIO.MonitorIgnition = digitalInputControl.IgnitionInput;
			configureIO.LogDigital5 = digitalInputControl.LogInput5;

			var analogueInputControl = digidls.AnalogueInputControl;
			configureIO.MonitorSupply = analogueInputControl.SupplyVoltage;
			configureIO.LogSupply = analogueInputControl.LogSupplyVoltage;
			configureIO.SampleSupplyVoltage = digidls.SupplyVoltageInterval;

			var digitalOutputControl = digidls.DigitalOutputControl;
			configureIO.LevelOutput0 = digitalOutputControl.Output0;
			configureIO.LevelOutput1 = digitalOutputControl.Output1;

			// General
			configureIO.SetDeviceType(DeviceTypes.digidls);
		}

		/// <summary>
		/// Fills the vTach page and the logging page, which ShowvTachOptions switches to its vTach
		/// layout.
		/// </summary>
		private void ShowvTachOptions(vTachConfiguration vTach) {
			if (configurevTach == null) {
				configurevTach = new ConfigurevTach();
				configurevTach.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configurevTach);
			}

			configurevTach.UseIgnition = vTach.UseIgnition;
			configurevTach.DeepSleep = vTach.DeepSleep;
			configurevTach.IgnitionOnSetsOtherWork = vTach.IgnitionOnSetsOtherWork;
			configurevTach.IgnitionOffSetsBreakRest = vTach.IgnitionOffSetsBreakRest;

			if (configureLogging == null) {
				configureLogging = new ConfigureLogging();
				configureLogging.SettingChanged += new EventHandler(Configure_SettingChanged);
				AddControlToForm(configureLogging);
			}

			var dataBundle = vTach.DataBundleControl;
			configureLogging.GPS = dataBundle.GPS;
			configureLogging.Speed = dataBundle.Speed;
			configureLogging.Mode = dataBundle.TachographMode;
			configureLogging.DDS = dataBundle.DriverDecisionData;
			configureLogging.GPSInterval = vTach.GPSInterval;
			configureLogging.DataBundleDelay = vTach.DataBundleDelay;
			configureLogging.ShowvTachOptions();
		}

		/// <summary>
		/// AnalysisIncludes is a flag set that is split here into four check boxes;
		/// SavedigifobConfiguration merges them back.
		/// </summary>
		private void ShowdigifobOptions() {
			configuredigifob = new Configuredigifob();
			AddControlToForm(configuredigifob);

			configuredigifob.Languages = CardReader.Languages;
			digifobConfiguration digifob = (digifobConfiguration)config;
			configuredigifob.LocalTimeOffset = digifob.TimeZone;
			configuredigifob.POAIsBreak = digifob.POAIsBreak;
			configuredigifob.AnalysisIncludesInfringements = ((digifob.AnalysisIncludes & AnalysisIncludes.Infringements) == AnalysisIncludes.Infringements);
			configuredigifob.AnalysisIncludesSummaries = ((digifob.AnalysisIncludes & AnalysisIncludes.Summaries) == AnalysisIncludes.Summaries);
			configuredigifob.AnalysisIncludesInformation = ((digifob.AnalysisIncludes & AnalysisIncludes.Information) == AnalysisIncludes.Information);
			configuredigifob.AnalysisIncludesLatest = ((digifob.AnalysisIncludes & AnalysisIncludes.Latest) == AnalysisIncludes.Latest);
			configuredigifob.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Builds all four download editors and wires the same handlers to each. Only the custom
		/// editor offers TREP06 and the additional data option: they are shown according to the
		/// ShowOptions flags and ticked according to the ExtendedOptions flags.
		/// </summary>
		private void ShowVehicleUnitDownloads() {
			latestDownload = new VehicleUnitDownload();
			customDownload = new VehicleUnitDownload();
			allDownload = new VehicleUnitDownload();
			specialDownload = new VehicleUnitSpecialDownload();
			AddControlToForm(latestDownload);
			AddControlToForm(customDownload);
			AddControlToForm(allDownload);
			AddControlToForm(specialDownload);

			ShowVehicleUnitDownload(latestDownload, Device.VUDownloadOptions.Latest);
			ShowVehicleUnitDownload(customDownload, Device.VUDownloadOptions.Custom);
			ShowVehicleUnitDownload(allDownload, Device.VUDownloadOptions.All);
			ShowVehicleUnitSpecialDownload(specialDownload, Device.VUDownloadOptions.Special);
			customDownload.ShowTREP06 = ((DeviceConfigurationGet<ShowOptions>("ShowOptions") & ShowOptions.TREP06) == ShowOptions.TREP06);
			customDownload.ShowVDOAdditional = ((DeviceConfigurationGet<ShowOptions>("ShowOptions") & ShowOptions.VDOAdditional) == ShowOptions.VDOAdditional);
			customDownload.TREP06 = ((DeviceConfigurationGet<ExtendedOptions>("ExtendedOptions") & ExtendedOptions.TREP06) == ExtendedOptions.TREP06);
			customDownload.VDOAdditional = ((DeviceConfigurationGet<ExtendedOptions>("ExtendedOptions") & ExtendedOptions.VDOAdditional) == ExtendedOptions.VDOAdditional);

			latestDownload.Text = Properties.Resources.VehicleUnitDownloadLatest;
			customDownload.Text = Properties.Resources.VehicleUnitDownloadCustom;
			allDownload.Text = Properties.Resources.VehicleUnitDownloadAll;
			specialDownload.Text = Properties.Resources.VehicleUnitDownloadSpecial;

			latestDownload.ClearHistory += new EventHandler(Configure_ClearHistory);
			customDownload.ClearHistory += new EventHandler(Configure_ClearHistory);
			allDownload.ClearHistory += new EventHandler(Configure_ClearHistory);
			specialDownload.ClearHistory += new EventHandler(Configure_ClearHistory);
			latestDownload.ShowDownloadDates += new EventHandler(Configure_ShowDownloadDates);
			customDownload.ShowDownloadDates += new EventHandler(Configure_ShowDownloadDates);
			allDownload.ShowDownloadDates += new EventHandler(Configure_ShowDownloadDates);
			specialDownload.ShowDownloadDates += new EventHandler(Configure_ShowDownloadDates);
			latestDownload.DateRangeChanged += new EventHandler(Configure_DateRangeChanged);
			customDownload.DateRangeChanged += new EventHandler(Configure_DateRangeChanged);
			allDownload.DateRangeChanged += new EventHandler(Configure_DateRangeChanged);
			specialDownload.DateRangeChanged += new EventHandler(Configure_DateRangeChanged);
			latestDownload.SettingChanged += new EventHandler(Configure_SettingChanged);
			customDownload.SettingChanged += new EventHandler(Configure_SettingChanged);
			allDownload.SettingChanged += new EventHandler(Configure_SettingChanged);
			specialDownload.SettingChanged += new EventHandler(Configure_SettingChanged);
		}

		/// <summary>
		/// Unset dates, stored as MinValue or MaxValue, are shown as today's date. Device features
		/// decide which date options the editor allows.
		/// </summary>
		private void ShowVehicleUnitDownload(VehicleUnitDownload control, VUDownloadOptions.Options options) {
			TimeReal start = Device.VUDownloadOptions.DownloadDateRange.Start;
			TimeReal end = Device.VUDownloadOptions.DownloadDateRange.End;
			if (start == TimeReal.MinValue || start == TimeReal.MaxValue) {
				start = DateTime.Now.Date;
			}
			if (end == TimeReal.MinValue || end == TimeReal.MaxValue) {
				end = DateTime.Now.Date;
			}

			control.AllowSinceLastDownload = Device.IsFeatureSupported(Feature.DaysSinceLastDownload);
			control.AllowVULastDownload = Device.IsFeatureSupported(Feature.DateAndTimeOfLastDownload);
			control.AllowVUDownloadDateRange = Device.IsFeatureSupported(Feature.VUDownloadDateRange);
			control.DateRangeStart = start;
			control.DateRangeEnd = end;

			control.TREP02 = options.TREP02;
			control.TREP03 = options.TREP03;
			control.TREP04 = options.TREP04;
			control.TREP05 = options.TREP05;
			control.ShowTREP06 = false; // Overridden for customDownload
			control.ShowVDOAdditional = false; // Overridden for customDownload
		}

		/// <summary>
		/// The special data types are loaded into the editor only when special download is enabled.
		/// </summary>
		private void ShowVehicleUnitSpecialDownload(VehicleUnitSpecialDownload control, Byte[] options) {
			TimeReal start = Device.VUDownloadOptions.DownloadDateRange.Start;
			TimeReal end = Device.VUDownloadOptions.DownloadDateRange.End;
			if (start == TimeReal.MinValue || start == TimeReal.MaxValue) {
				start = DateTime.Now.Date;
			}
			if (end == TimeReal.MinValue || end == TimeReal.MaxValue) {
				end = DateTime.Now.Date;
			}

			control.AllowSinceLastDownload = Device.IsFeatureSupported(Feature.DaysSinceLastDownload);
			control.AllowVULastDownload = Device.IsFeatureSupported(Feature.DateAndTimeOfLastDownload);
			control.AllowVUDownloadDateRange = Device.IsFeatureSupported(Feature.VUDownloadDateRange);
			control.DateRangeStart = start;
			control.DateRangeEnd = end;

			control.EnableSpecial = DeviceConfigurationGet<Bit>("EnableSpecial");
			control.ShowTREP02 = Device.IsFeatureSupported(Feature.VUSpecialTREP02);
			if (control.EnableSpecial) {
				control.TREPs = options;
			}
		}

		/// <summary>
		/// Builds the download options page and the three special profile pages. The standard
		/// profile keeps its TREP values in a byte array, and each box is ticked when its value
		/// appears anywhere in it, so [5, 3, 0, 0] ticks TREP03 and TREP05.
		/// </summary>
		private void ShowDownloadOptions() {
			configureDownloadOptions = new ConfigureDownloadOptions();
			AddControlToForm(configureDownloadOptions);

			DownloadControl downloadControl = DeviceConfigurationGet<DownloadControl>("DownloadControl");
			configureDownloadOptions.DownloadStandard = downloadControl.Standard;
			configureDownloadOptions.DownloadDriverCard = downloadControl.DriverCard;
			configureDownloadOptions.DownloadSpecialData = downloadControl.Special;

			DateRange dateRange = DeviceConfigurationGet<DateRange>("DateRange");
			TimeReal dateRangeStart = dateRange.Start;
			TimeReal dateRangeEnd = dateRange.End;
			if (dateRangeStart == TimeReal.MinValue || dateRangeStart == TimeReal.MaxValue) {
				dateRangeStart = DateTime.Now.Date;
			}
			if (dateRangeEnd == TimeReal.MinValue || dateRangeEnd == TimeReal.MaxValue) {
				dateRangeEnd = DateTime.Now.Date;
			}
			configureDownloadOptions.DateRangeStart = dateRangeStart;
			configureDownloadOptions.DateRangeEnd = dateRangeEnd;

			StandardDownloadProfile profile = DeviceConfigurationGet<StandardDownloadProfile>("StandardDownloadProfile");
			configureDownloadOptions.TREP02 = profile.Trep02;
			configureDownloadOptions.TREP03 = (Array.IndexOf(profile.TREPs, (byte)3) >= 0);
			configureDownloadOptions.TREP04 = (Array.IndexOf(profile.TREPs, (byte)4) >= 0);
			configureDownloadOptions.TREP05 = (Array.IndexOf(profile.TREPs, (byte)5) >= 0);

			configureDownloadOptions.ShowDownloadDates += new EventHandler(Configure_ShowDownloadDates);
			configureDownloadOptions.SettingChanged += new EventHandler(Configure_SettingChanged);

			// Profile i is read from property SpecialDownloadProfile0, 1 or 2 and shown on page i.
			for (Int32 i = 0; i < 3; i++) {
				configureSpecialProfiles[i] = new ConfigureSpecialDownload();
				AddControlToForm(configureSpecialProfiles[i]);

				SpecialDownloadProfile specialData = DeviceConfigurationGet<SpecialDownloadProfile>(String.Format("SpecialDownloadProfile{0}", i));
				configureSpecialProfiles[i].ManufacturerCode = specialData.ManufacturerCode;
				configureSpecialProfiles[i].TREPs = specialData.TREPs;
				configureSpecialProfiles[i].SettingChanged += new EventHandler(Configure_SettingChanged);
			}
		}

		/// <summary>
		/// When configuration edits are pending, calls the method named Save plus the type plus
		/// Configuration, such as Savedigicard4Configuration. If no such method exists nothing is
		/// written, yet true is still returned, so Apply is disabled.
		/// </summary>
		private bool SaveCardReaderSettings() {
			if (changedConfiguration) {
				MethodInfo miSaveCardReaderConfiguration = GetType().GetMethod(String.Format("Save{0}Configuration", CardReader.Identity.DeviceType), BindingFlags.Instance | BindingFlags.NonPublic);
				if (miSaveCardReaderConfiguration != null) {
					miSaveCardReaderConfiguration.Invoke(this, null);
				}
			}

			return true;
		}

		/// <summary>
		/// The language goes straight to the reader's languages object; everything else is written
		/// as one configuration at the end.
		/// </summary>
		private void SavedigifobConfiguration() {
			CardReader.Languages.CurrentLanguage = configuredigifob.SelectedLanguage;
			digifobConfiguration digifob = (digifobConfiguration)config;
			digifob.TimeZone = configuredigifob.LocalTimeOffset;
			digifob.POAIsBreak = configuredigifob.POAIsBreak;

			// Each of the four flags is set or cleared in turn, and any other bits are kept. With
			// Infringements and Latest stored, unticking Latest and ticking Summaries gives
			// Infringements and Summaries.
			AnalysisIncludes analysisIncludes = digifob.AnalysisIncludes;
			analysisIncludes = (configuredigifob.AnalysisIncludesInfringements ? analysisIncludes | AnalysisIncludes.Infringements : analysisIncludes & ~AnalysisIncludes.Infringements);
			analysisIncludes = (configuredigifob.AnalysisIncludesSummaries ? analysisIncludes | AnalysisIncludes.Summaries : analysisIncludes & ~AnalysisIncludes.Summaries);
			analysisIncludes = (configuredigifob.AnalysisIncludesInformation ? analysisIncludes | AnalysisIncludes.Information : analysisIncludes & ~AnalysisIncludes.Information);
			analysisIncludes = (configuredigifob.AnalysisIncludesLatest ? analysisIncludes | AnalysisIncludes.Latest : analysisIncludes & ~AnalysisIncludes.Latest);
			digifob.AnalysisIncludes = analysisIncludes;

			CardReader.DeviceConfiguration = digifob;
		}

		/// <summary>
		/// Each settings group is read from the reader, changed in the edited fields and assigned
		/// back, so fields the page does not cover keep their stored values.
		/// </summary>
		private void Savedigicard2Configuration() {
			WiFiConnection wifiConnection = CardReader.WiFiConnection;
			wifiConnection.SSID = configuredigicardAUT.SSID;
			wifiConnection.Passphrase = configuredigicardAUT.Passphrase;
			CardReader.WiFiConnection = wifiConnection;

			ServerConfiguration server = CardReader.ServerConfiguration;
			server.HostName = configuredigicardAUT.HostName;
			server.PortNumber = configuredigicardAUT.PortNumber;
			CardReader.ServerConfiguration = server;

			CompanyCardId companyCardId = CardReader.CompanyCardId;
			companyCardId.AccountID = configuredigicardAUT.AccountID;
			companyCardId.Key = configuredigicardAUT.Key;
			CardReader.CompanyCardId = companyCardId;
		}

		/// <summary>
		/// Same as Savedigicard2Configuration.
		/// </summary>
		private void Savedigicard4Configuration() {
			WiFiConnection wifiConnection = CardReader.WiFiConnection;
			wifiConnection.SSID = configuredigicardAUT.SSID;
			wifiConnection.Passphrase = configuredigicardAUT.Passphrase;
			CardReader.WiFiConnection = wifiConnection;

			ServerConfiguration server = CardReader.ServerConfiguration;
			server.HostName = configuredigicardAUT.HostName;
			server.PortNumber = configuredigicardAUT.PortNumber;
			CardReader.ServerConfiguration = server;

			CompanyCardId companyCardId = CardReader.CompanyCardId;
			companyCardId.AccountID = configuredigicardAUT.AccountID;
			companyCardId.Key = configuredigicardAUT.Key;
			CardReader.CompanyCardId = companyCardId;
		}

		/// <summary>
		/// Writes every marked area between BeginConfiguration and EndConfiguration, ignoring
		/// exceptions from those two calls. The stages run in order and &amp;&amp; stops at the
		/// first false. Only SaveVehicleUnitDownloads can return false, on a duplicated special
		/// data type, and then download options and connectivity are not written.
		/// </summary>
		private bool SaveDeviceSettings() {

			try {
				Device.BeginConfiguration();
			}
			catch { }
			bool success = (SaveDeviceConfiguration() && SaveVehicleUnitDownloads() && SaveDownloadOptions() && SaveConnectivity());
			try {
				Device.EndConfiguration();
			}
			catch { }
			return success;
		}

		/// <summary>
		/// Uses a method named Save plus the type plus DeviceConfiguration when one exists.
		/// Otherwise the generic path below sets common properties by name, and
		/// DeviceConfigurationSet ignores any name the configuration lacks.
		/// </summary>
		private bool SaveDeviceConfiguration() {
			if (!changedConfiguration) {
				return true;
			}

			MethodInfo miSaveDeviceConfiguration = GetType().GetMethod(String.Format("Save{0}DeviceConfiguration", Device.Identity.DeviceType), BindingFlags.Instance | BindingFlags.NonPublic);
			if (miSaveDeviceConfiguration != null) {
				miSaveDeviceConfiguration.Invoke(this, null);
			}
			else {
				MassStorageControl massStorage = DeviceConfigurationGet<MassStorageControl>("MassStorageControl");

				DeviceConfigurationSet("CurrentLanguage", configureOptions.SelectedLanguage);
				DeviceConfigurationSet("TimeZone", configureOptions.TimeZone);
				DeviceConfigurationSet("PowerSave", configureOptions.PowerSave);
				DeviceConfigurationSet("DownloadSpeed", configureOptions.DownloadSpeedStandard ? DownloadSpeed.Standard : DownloadSpeed.HighSpeed);
				if (massStorage != null) {
					massStorage.Enabled = configureOptions.MassStorageDeviceOn;
					massStorage.NewFilesOnly = configureOptions.MassStorageShowUnarchived;
				}
				// Written even when null; the call does nothing if the property is missing.
				DeviceConfigurationSet("MassStorageControl", massStorage);
				DeviceConfigurationSet("NamingConvention", configureOptions.NamingConvention);
				DeviceConfigurationSet("EnablePrinter", (Bit)configureOptions.EnablePrinter);
				DeviceConfigurationSet("EnableModem", (Bit)configureOptions.EnableGPRS);
				ExtendedOptions extendedOptions = DeviceConfigurationGet<ExtendedOptions>("ExtendedOptions");
				// Standard speed sets both the property and the ExtendedOptions bit, matching how
				// ShowSettings reads them.
				if (configureOptions.DownloadSpeedStandard) {
					extendedOptions |= ExtendedOptions.DownloadSpeed;
				}
				else {
					extendedOptions &= ~ExtendedOptions.DownloadSpeed;
				}
				// Inverted on save as on read: turning analysis off sets AnalysisNeverEnable.
				if (!configureOptions.EnableAnalysis) {
					extendedOptions |= ExtendedOptions.AnalysisNeverEnable;
				}
				else {
					extendedOptions &= ~ExtendedOptions.AnalysisNeverEnable;
				}
				DeviceConfigurationSet("ExtendedOptions", extendedOptions);
				// Only present when the device supports file storage, as built by ShowFileStorage.
				if (fileStorage != null) {
					DeviceConfigurationSet("AutoDeleteMode", fileStorage.AutoDelete);
					if (Device.IsFeatureSupported(Feature.PrepareForStoneridgeSmart2)) {
						DeviceConfigurationSet("PrepareForStoneridgeSmart2", fileStorage.PrepareForStoneridgeSmart2);
					}
				}

				Device.DeviceConfiguration = config;
			}

			return true;
		}

		/// <summary>
		/// Copies the digidl page back into the configuration and writes it to the device.
		/// </summary>
		private void SavedigidlDeviceConfiguration() {
			digidlConfiguration digidl = (digidlConfiguration)config;
			digidl.TachographModeLogging = configuredigidl.TachographModeLogging;
			digidl.DriverDecisionLogging = configuredigidl.DriverDecisionLogging;
			digidl.OdometerLogging = configuredigidl.OdometerLogging;
			digidl.ReducedTachographMode = configuredigidl.ReducedTachographMode;
			digidl.DDSLogFrequency = configuredigidl.DDSLogFrequency;
			digidl.TaskPollInterval = configuredigidl.TaskPollInterval;
			digidl.WakeFromSleepInterval = configuredigidl.WakeFromSleepInterval;
			digidl.LogSendInterval = configuredigidl.LogSendInterval;
			digidl.CANAddress = configuredigidl.CANAddress;

			Device.DeviceConfiguration = digidl;
		}

		/// <summary>
		/// Copies all five pages back. Structured values are read, changed and reassigned; scalar
		/// values are assigned only when they differ from the stored value.
		/// </summary>
		private void SavedigidleexDeviceConfiguration() {
			digiDLeexConfiguration digidleex = (digiDLeexConfiguration)config;

			FeatureControlEX featureControl = digidleex.FeatureControl;
			featureControl.CANC = configureTickControl.FeatureCANC;
			featureControl.FMS = configureTickControl.FeatureFMS;
			featureControl.Kline = configureTickControl.FeatureKline;
			featureControl.D8 = configureTickControl.FeatureD8;
			featureControl.GPS = configureTickControl.FeatureGPS;
			featureControl.Sensor = configureTickControl.FeatureSensor;
			featureControl.Bluetooth = configureTickControl.FeatureBluetooth;
			featureControl.Button = configureTickControl.FeatureButton;
			featureControl.Tachograph = configureTickControl.FeatureTachograph;
			featureControl.Authentication = configureTickControl.FeatureAuthentication;
			featureControl.Download = configureTickControl.FeatureDownload;
			featureControl.Upload = configureTickControl.FeatureUpload;
			digidleex.FeatureControl = featureControl;
			digidleex.CANAddress = configureTickControl.CANAddress;
			if (digidleex.IdleTimeBeforeSleep != configureTickControl.IdleTimeBeforeSleep) {
				digidleex.IdleTimeBeforeSleep = configureTickControl.IdleTimeBeforeSleep;
			}
			if (digidleex.WakeFromSleepInterval != configureTickControl.WakeFromSleepInterval) {
				digidleex.WakeFromSleepInterval = configureTickControl.WakeFromSleepInterval;
			}

			digidleex.ClockSource = configureSources.ClockSource;
			digidleex.RegistrationSource = configureSources.RegistrationSource;
			digidleex.TachographModeSource = configureSources.TachographModeSource;
			digidleex.TachographDownloadSource = configureSources.TachographDownloadSource;
			digidleex.DriverDecisionSupportSource = configureSources.DriverDecisionSupportSource;
			if (digidleex.TaskPollInterval != configureSources.TaskPollInterval) {
				digidleex.TaskPollInterval = configureSources.TaskPollInterval;
			}
			digidleex.AuxiliaryButtonFunction = configureSources.AuxiliaryButtonFunction;
			// The registration is written to the device status block only when the registration
			// source is internal; otherwise the registration fields on the Sources page are not
			// saved.
			if (digidleex.RegistrationSource == RegistrationSource.Internal) {
				DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
				deviceStatus.RegistrationCodePage = configureSources.RegistrationCodePage;
				deviceStatus.Registration = configureSources.Registration;
				Device.DeviceStatus = deviceStatus.ToBytes();
			}

			DataBundleControlEX dataBundle = digidleex.DataBundleControl;
			dataBundle.GPS = configureLogging.GPS;
			dataBundle.TachographMode = configureLogging.Mode;
			dataBundle.DriverDecisionData = configureLogging.DDS;
			dataBundle.FMS = configureLogging.VehicleCAN;
			dataBundle.Sensor = configureLogging.Sensor;
			digidleex.DataBundleControl = dataBundle;
			if (digidleex.DataBundleThreshold != configureLogging.DataBundleThreshold) {
				digidleex.DataBundleThreshold = configureLogging.DataBundleThreshold;
			}
			if (digidleex.DataBundleDelay != configureLogging.DataBundleDelay) {
				digidleex.DataBundleDelay = configureLogging.DataBundleDelay;
			}
			if (digidleex.DDSPollInterval != configureLogging.DDSPollInterval) {
				digidleex.DDSPollInterval = configureLogging.DDSPollInterval;
			}

			SensorControl sensorControl = digidleex.SensorControl;
			sensorControl.Switch0 = configureSensors.Switch0;
			sensorControl.Switch1 = configureSensors.Switch1;
			sensorControl.Switch2 = configureSensors.Switch2;
			sensorControl.Switch3 = configureSensors.Switch3;
			sensorControl.Analogue0 = configureSensors.Analogue0;
			sensorControl.Analogue1 = configureSensors.Analogue1;
			sensorControl.Accelerometer = configureSensors.Accelerometer;
			digidleex.SensorControl = sensorControl;
			if (digidleex.Analogue0Interval != configureSensors.Analogue0Interval) {
				digidleex.Analogue0Interval = configureSensors.Analogue0Interval;
			}
			if (digidleex.Analogue1Interval != configureSensors.Analogue1Interval) {
				digidleex.Analogue1Interval = configureSensors.Analogue1Interval;
			}
			if (digidleex.Analogue0SamplingInterval != configureSensors.Analogue0SamplingInterval) {
				digidleex.Analogue0SamplingInterval = configureSensors.Analogue0SamplingInterval;
			}
			if (digidleex.Analogue1SamplingInterval != configureSensors.Analogue1SamplingInterval) {
				digidleex.Analogue1SamplingInterval = configureSensors.Analogue1SamplingInterval;
			}
			if (digidleex.AccelerometerSamplingInterval != configureSensors.AccelerometerSamplingInterval) {
				digidleex.AccelerometerSamplingInterval = configureSensors.AccelerometerSamplingInterval;
			}
			if (digidleex.Analogue0ThresholdLow != configureSensors.Analogue0ThresholdLow) {
				digidleex.Analogue0ThresholdLow = configureSensors.Analogue0ThresholdLow;
			}
			if (digidleex.Analogue0ThresholdHigh != configureSensors.Analogue0ThresholdHigh) {
				digidleex.Analogue0ThresholdHigh = configureSensors.Analogue0ThresholdHigh;
			}
			if (digidleex.Analogue1ThresholdLow != configureSensors.Analogue1ThresholdLow) {
				digidleex.Analogue1ThresholdLow = configureSensors.Analogue1ThresholdLow;
			}
			if (digidleex.Analogue1ThresholdHigh != configureSensors.Analogue1ThresholdHigh) {
				digidleex.Analogue1ThresholdHigh = configureSensors.Analogue1ThresholdHigh;
			}
			if (digidleex.AccelerometerThreshold != configureSensors.AccelerometerThreshold) {
				digidleex.AccelerometerThreshold = configureSensors.AccelerometerThreshold;
			}

			if (digidleex.FMSBaudRate != configureFMS.BaudRateConstant) {
				digidleex.FMSBaudRate = configureFMS.BaudRateConstant;
			}
			FMSControl fmsControl = digidleex.FMSControl;
			fmsControl.InJourney = configureFMS.InJourney;
			fmsControl.OnChange = configureFMS.OnChange;
			digidleex.FMSControl = fmsControl;
			if (digidleex.InJourneyPollInterval != configureFMS.InJourneyPollInterval) {
				digidleex.InJourneyPollInterval = configureFMS.InJourneyPollInterval;
			}
			IdleTimesEX idleTimesEX = digidleex.IdleTimes;
			if (idleTimesEX.Short != configureFMS.ShortIdleTime) {
				idleTimesEX.Short = configureFMS.ShortIdleTime;
			}
			if (idleTimesEX.Long != configureFMS.LongIdleTime) {
				idleTimesEX.Long = configureFMS.LongIdleTime;
			}
			digidleex.IdleTimes = idleTimesEX;
			if (digidleex.HighEngineLoadThreshold != configureFMS.HighEngineLoadThreshold) {
				digidleex.HighEngineLoadThreshold = configureFMS.HighEngineLoadThreshold;
			}
			if (digidleex.HeavyBrakingThreshold != configureFMS.HeavyBrakingThreshold) {
				digidleex.HeavyBrakingThreshold = configureFMS.HeavyBrakingThreshold;
			}
			if (digidleex.HeavyAccelerationThreshold != configureFMS.HeavyAccelerationThreshold) {
				digidleex.HeavyAccelerationThreshold = configureFMS.HeavyAccelerationThreshold;
			}

			Device.DeviceConfiguration = digidleex;
		}

		/// <summary>
		/// The configuration is written unchanged, because the digiTRK page has no configuration
		/// fields; the registration goes into the device status block.
		/// </summary>
		private void SavedigiTRKDeviceConfiguration() {
			digiTRKConfiguration digiTRK = (digiTRKConfiguration)config;
			Device.DeviceConfiguration = digiTRK;

			DeviceStatus deviceStatus = new DeviceStatus(Device.DeviceStatus);
			deviceStatus.RegistrationCodePage = configuredigiTRK.RegistrationCodePage;
			deviceStatus.Registration = configuredigiTRK.Registration;
			Device.DeviceStatus = deviceStatus.ToBytes();
		}

		private void SavedigidlbDeviceConfiguration() {
			digidlbConfiguration digidlb = (digidlbConfiguration)config;
			digidlb.UseCANTachographSource = configuredigidlb.UseCANTachographSource;
			digidlb.CANAddress = configuredigidlb.CANAddress;

			Device.DeviceConfiguration = digidlb;
		}

		/// <summary>
		/// Copies the features, logging and I/O pages back into the digidlh configuration,
		/// reassigning each structured value after changing it, and writes it to the device.
		/// </summary>
		private void SavedigidlhDeviceConfiguration() {
			digidlhConfiguration digidlh = (digidlhConfiguration)config;

			FeatureControlH featureControl = digidlh.FeatureControl;
			featureControl.AccessPoint = configureFeatures.FeatureAccessPoint;
			featureControl.Tachograph = configureFeatures.FeatureTachograph;
			featureControl.Bluetooth = configureFeatures.FeatureBluetooth;
			digidlh.FeatureControl = featureControl;
			digidlh.AccessPointChannel = configureFeatures.AccessPointChannel;
			digidlh.CANAddress = configureFeatures.CANAddress;
			digidlh.CANTerminator = configureFeatures.CANTermination;

			DataBundleControlH dataBundle = digidlh.DataBundleControl;
			dataBundle.TachographMode = configureLogging.Mode;
			dataBundle.DriverDecisionData = configureLogging.DDS;
			dataBundle.ReducedTachographMode = configureLogging.ReducedMode;
			digidlh.DataBundleControl = dataBundle;
			if (digidlh.DataBundleDelay != configureLogging.DataBundleDelay) {
				digidlh.DataBundleDelay = configureLogging.DataBundleDelay;
			}

			DigitalInputControl digitalInputControl = digidlh.DigitalInputControl;
			digitalInputControl.Input0 = configureIO.MonitorDigital0;
			digitalInputControl.Input1 = configureIO.MonitorDigital1;
			digitalInputControl.Input2 = configureIO.MonitorDigital2;
			digitalInputControl.Input3 = configureIO.MonitorDigital3;
			digitalInputControl.Input4 = configureIO.MonitorDigital4;
			digitalInputControl.Input5 = configureIO.MonitorDigital5;
			digitalInputControl.IgnitionInput = configureIO.MonitorIgnition;
			digitalInputControl.LogInput0 = configureIO.LogDigital0;
			digitalInputControl.LogInput1 = configureIO.LogDigital1;
			digitalInputControl.LogInput2 = configureIO.LogDigital2;
			digitalInputControl.LogInput3 = configureIO.LogDigital3;
			digitalInputControl.LogInput4 = configureIO.LogDigital4;
			digitalInputControl.LogInput5 = configureIO.LogDigital5;
			digidlh.DigitalInputControl = digitalInputControl;

			AnalogueInputControl analogueInputControl = digidlh.AnalogueInputControl;
			analogueInputControl.Input0 = configureIO.MonitorAnalogue0;
			analogueInputControl.Input1 = configureIO.MonitorAnalogue1;
			analogueInputControl.SupplyVoltage = configureIO.MonitorSupply;
			analogueInputControl.LogInput0 = configureIO.LogAnalogue0;
			analogueInputControl.LogInput1 = configureIO.LogAnalogue1;
			analogueInputControl.LogSupplyVoltage = configureIO.LogSupply;
			digidlh.AnalogueInputControl = analogueInputControl;
			digidlh.Analogue0Interval = configureIO.SampleFreqAnalogue0;
			digidlh.Analogue1Interval = configureIO.SampleFreqAnalogue1;
			digidlh.SupplyVoltageInterval = configureIO.SampleSupplyVoltage;

			DigitalOutputControl digitalOutputControl = digidlh.DigitalOutputControl;
			digitalOutputControl.Output0 = configureIO.LevelOutput0;
			digitalOutputControl.Output1 = configureIO.LevelOutput1;
			digidlh.DigitalOutputControl = digitalOutputControl;

			Device.DeviceConfiguration = digidlh;

			// The registration is written only when the tachograph feature is off. The 14-byte
			// block holds the code page in byte 0 and, from byte 1, the text encoded with that
			// code page's encoding, at the same address digidlh reads it from.
			if (!configureFeatures.FeatureTachograph) {
				ByteArray registration = new ByteArray(14);
				registration[0] = (byte)configureFeatures.RegistrationCodePage;
				var encoding = TachographEncoding.GetEncoding(registration[0]);
				registration.SetRange(1, 13, encoding.GetBytes(configureFeatures.Registration));
				Device.ConfigWrite(128, registration.ToBytes());
			}
		}

		/// <summary>
		/// Copies the features, logging and FMS pages back into the FMS and GPS module
		/// configuration and writes it to the device.
		/// </summary>
		private void SaveFMSGPSModDeviceConfiguration() {
			FMSGPSModConfiguration mod = (FMSGPSModConfiguration)config;

			FeatureControlFMSGPSMod featureControl = mod.FeatureControl;
			featureControl.FMS = configureFeatures.FeatureFMS;
			featureControl.GPS = configureFeatures.FeatureGPS;

			DataBundleControlFMSGPSMod dataBundle = mod.DataBundleControl;
			dataBundle.FMS = configureLogging.FMS;
			dataBundle.GPS = configureLogging.GPS;
			mod.DataBundleControl = dataBundle;
			if (mod.GPSInterval != configureLogging.GPSInterval) {
				mod.GPSInterval = configureLogging.GPSInterval;
			}
			if (mod.DataBundleDelay != configureLogging.DataBundleDelay) {
				mod.DataBundleDelay = configureLogging.DataBundleDelay;
			}

			if (mod.BaudRate != configureFMS.BaudRateEnum) {
				mod.BaudRate = configureFMS.BaudRateEnum;
			}
			mod.CANTerminator = configureFMS.CANTermination;
			dataBundle.FMSJourney = configureFMS.InJourney;
			if (mod.InJourneyPollInterval != configureFMS.InJourneyPollInterval) {
				mod.InJourneyPollInterval = configureFMS.InJourneyPollInterval;
			}

			IdleTimesFMSGPSMod idleTimes = mod.IdleTimes;
			if (idleTimes.Short != configureFMS.ShortIdleTime) {
				idleTimes.Short = configureFMS.ShortIdleTime;
			}
			if (idleTimes.Long != configureFMS.LongIdleTime) {
				idleTimes.Long = configureFMS.LongIdleTime;
			}
			mod.IdleTimes = idleTimes;

			if (mod.HighEngineLoadThreshold != configureFMS.HighEngineLoadThreshold) {
				mod.HighEngineLoadThreshold = configureFMS.HighEngineLoadThreshold;
			}
			if (mod.HeavyBrakingThreshold != configureFMS.HeavyBrakingThreshold) {
				mod.HeavyBrakingThreshold = configureFMS.HeavyBrakingThreshold;
			}
			if (mod.HeavyAccelerationThreshold != configureFMS.HeavyAccelerationThreshold) {
				mod.HeavyAccelerationThreshold = configureFMS.HeavyAccelerationThreshold;
			}

			Device.DeviceConfiguration = mod;
		}

		/// <summary>
		/// Only the fields the digidls layout shows are copied back; all other inputs keep their
		/// stored values.
		/// </summary>
		private void SavedigidlsDeviceConfiguration() {
			digidlsConfiguration digidls = (digidlsConfiguration)config;
			digidls.UseCANTachographSource = configuredigidlb.UseCANTachographSource;
			digidls.CANAddress = configuredigidlb.CANAddress;
			digidls.CANTerminator = configuredigidlb.CANTerminator;
			DigitalInputControlS digitalInputControlS = digidls.DigitalInputControl;
			digitalInputControlS.Input5 = configureIO.MonitorDigital5;
			digitalInputControlS.IgnitionInput = configureIO.MonitorIgnition;
			digitalInputControlS.LogInput5 = configureIO.LogDigital5;
			digidls.DigitalInputControl = digitalInputControlS;
			AnalogueInputControlS analogueInputControlS = digidls.AnalogueInputControl;
			analogueInputControlS.SupplyVoltage = configureIO.MonitorSupply;
			analogueInputControlS.LogSupplyVoltage = configureIO.LogSupply;
			digidls.AnalogueInputControl = analogueInputControlS;
			digidls.SupplyVoltageInterval = configureIO.SampleSupplyVoltage;

			DigitalOutputControl outputControl = digidls.DigitalOutputControl;
			outputControl.Output0 = configureIO.LevelOutput0;
			outputControl.Output1 = configureIO.LevelOutput1;
			digidls.DigitalOutputControl = outputControl;

			Device.DeviceConfiguration = digidls;
		}

		/// <summary>
		/// EnableModem follows the combo box, with index 1 meaning enabled. The configuration is
		/// written first, and then the registration block.
		/// </summary>
		private void SavevTachDeviceConfiguration() {
			vTachConfiguration vTach = (vTachConfiguration)config;
			vTach.EnableModem = (comboBoxConnectivity.SelectedIndex == 1);
			vTach.UseIgnition = configurevTach.UseIgnition;
			vTach.DeepSleep = configurevTach.DeepSleep;
			vTach.IgnitionOnSetsOtherWork = configurevTach.IgnitionOnSetsOtherWork;
			vTach.IgnitionOffSetsBreakRest = configurevTach.IgnitionOffSetsBreakRest;

			DataBundleControlvTach dataBundle = vTach.DataBundleControl;
			dataBundle.GPS = configureLogging.GPS;
			dataBundle.Speed = configureLogging.Speed;
			dataBundle.DriverDecisionData = configureLogging.DDS;
			dataBundle.TachographMode = configureLogging.Mode;
			if (vTach.GPSInterval != configureLogging.GPSInterval) {
				vTach.GPSInterval = configureLogging.GPSInterval;
			}
			if (vTach.DataBundleDelay != configureLogging.DataBundleDelay) {
				vTach.DataBundleDelay = configureLogging.DataBundleDelay;
			}
			Device.DeviceConfiguration = vTach;

			// The 15-byte registration block holds the member state in byte 0, the code page in
			// byte 1 and the text, encoded for that code page, from byte 2. It is written to
			// address 141.
			ByteArray registration = new ByteArray(15);
			registration[0] = configurevTach.RegistrationMemberState;
			registration[1] = (byte)configurevTach.RegistrationCodePage;
			var encoding = TachographEncoding.GetEncoding(registration[1]);
			registration.SetRange(2, 13, encoding.GetBytes(configurevTach.Registration));

			Device.ConfigWrite(141, registration.ToBytes());
		}

		/// <summary>
		/// The TREP06 and additional data flags come from the custom editor only. The download
		/// options object is read once, each editor's values go into its part, and it is written
		/// back together with config after all four succeed. A duplicated special data type returns
		/// false before that write, while the flags already set stay in config.
		/// </summary>
		private bool SaveVehicleUnitDownloads() {
			if (changedVehicleUnitDownload) {
				ExtendedOptions extendedOptions = DeviceConfigurationGet<ExtendedOptions>("ExtendedOptions");
				if (customDownload.TREP06) {
					extendedOptions |= ExtendedOptions.TREP06;
				}
				else {
					extendedOptions &= ~ExtendedOptions.TREP06;
				}
				if (customDownload.VDOAdditional) {
					extendedOptions |= ExtendedOptions.VDOAdditional;
				}
				else {
					extendedOptions &= ~ExtendedOptions.VDOAdditional;
				}
				DeviceConfigurationSet("ExtendedOptions", extendedOptions);
				DeviceConfigurationSet("EnableSpecial", (Bit)specialDownload.EnableSpecial);

				VUDownloadOptions vuDownloadOptions = Device.VUDownloadOptions;
				if (!SaveVehicleUnitDownload(latestDownload, vuDownloadOptions.Latest)) {
					return false;
				}
				if (!SaveVehicleUnitDownload(customDownload, vuDownloadOptions.Custom)) {
					return false;
				}
				if (!SaveVehicleUnitDownload(allDownload, vuDownloadOptions.All)) {
					return false;
				}
				if (!SaveVehicleUnitSpecialDownload(specialDownload, vuDownloadOptions.Special)) {
					return false;
				}
				// config carries the ExtendedOptions and EnableSpecial values set above, and the
				// options object carries the four editors' values.
				Device.DeviceConfiguration = config;
				Device.VUDownloadOptions = vuDownloadOptions;
			}

			return true;
		}

		/// <summary>
		/// The date range is stored only when this editor's TREP02 choice is Range, and it goes
		/// into the device's single shared range.
		/// </summary>
		private bool SaveVehicleUnitDownload(VehicleUnitDownload control, VUDownloadOptions.Options options) {
			options.TREP02 = control.TREP02;
			options.TREP03 = control.TREP03;
			options.TREP04 = control.TREP04;
			options.TREP05 = control.TREP05;
			if (control.TREP02 == VUDownloadOptions.TREP02.Range) {
				Device.VUDownloadOptions.DownloadDateRange.Start = control.DateRangeStart;
				Device.VUDownloadOptions.DownloadDateRange.End = control.DateRangeEnd;
			}

			return true;
		}

		/// <summary>
		/// Checks the four special slots for repeats, treating 0 as an empty slot: [5, 0, 0, 5]
		/// fails at slot 3, while [5, 0, 0, 0] passes. On failure a warning is shown, the special
		/// page is selected and false is returned; slots before the repeat have already been
		/// written to options.
		/// </summary>
		private bool SaveVehicleUnitSpecialDownload(VehicleUnitSpecialDownload control, Byte[] options) {
			if (control.EnableSpecial) {
				ArrayList uniqueTREPs = new ArrayList();
				for (Int32 i = 0; i < 4; i++) {
					Byte trep = control.TREPs[i];
					if (trep > 0 && uniqueTREPs.Contains(trep)) {
						WarningBox.Show(this, Properties.Resources.SpecialTREPDuplicated, "", Text);
						this.treeViewOptions.SelectedNode = this.treeViewOptions.Nodes["nodeDownload"].Nodes["nodeSpecial"];
						return false;
					}
					uniqueTREPs.Add(trep);
					options[i] = trep;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes the download options page and all three special profiles when any of those
		/// editors changed.
		/// </summary>
		private bool SaveDownloadOptions() {
			if (changedDownloadOptions) {
				DownloadControl downloadControl = DeviceConfigurationGet<DownloadControl>("DownloadControl");
				downloadControl.Standard = configureDownloadOptions.DownloadStandard;
				downloadControl.DriverCard = configureDownloadOptions.DownloadDriverCard;
				downloadControl.Special = configureDownloadOptions.DownloadSpecialData;

				DateRange dateRange = DeviceConfigurationGet<DateRange>("DateRange");
				dateRange.Start = configureDownloadOptions.DateRangeStart;
				dateRange.End = configureDownloadOptions.DateRangeEnd;

				StandardDownloadProfile profile = DeviceConfigurationGet<StandardDownloadProfile>("StandardDownloadProfile");
				profile.Trep02 = configureDownloadOptions.TREP02;
				// Ticked types are packed to the front of a four-byte array in fixed order, with
				// zeros after them, so ticking TREP03 and TREP05 gives [3, 5, 0, 0].
				Int32 i = 0;
				Byte[] trep = new Byte[4];
				if (configureDownloadOptions.TREP03) {
					trep[i] = 3;
					i++;
				}
				if (configureDownloadOptions.TREP04) {
					trep[i] = 4;
					i++;
				}
				if (configureDownloadOptions.TREP05) {
					trep[i] = 5;
					i++;
				}
				profile.TREPs = trep;

				// Commit changes to device
				DeviceConfigurationSet("DownloadControl", downloadControl);
				DeviceConfigurationSet("DateRange", dateRange);
				DeviceConfigurationSet("StandardDownloadProfile", profile);
				for (i = 0; i < 3; i++) {
					SpecialDownloadProfile specialProfile = DeviceConfigurationGet<SpecialDownloadProfile>(String.Format("SpecialDownloadProfile{0}", i));
					specialProfile.ManufacturerCode = configureSpecialProfiles[i].ManufacturerCode;
					specialProfile.TREPs = configureSpecialProfiles[i].TREPs;
					DeviceConfigurationSet(String.Format("SpecialDownloadProfile{0}", i), specialProfile);
				}

				// Configuration changed
				Device.DeviceConfiguration = config;
			}

			return true;
		}

		/// <summary>
		/// Writes each connectivity area whose flag is set, reading the device's current value
		/// first so that fields the page does not cover are kept. Always returns true.
		/// </summary>
		private bool SaveConnectivity() {
			if (changedLAN) {
				LANConnection lan = Device.LANConnection;
				if (configureLAN.UseDHCP) {
					lan.UseDHCP = true;
				}
				else {
					lan.UseDHCP = false;
					lan.IPAddress = configureLAN.IPAddress;
					lan.SubnetMask = configureLAN.Subnet;
					lan.DefaultGateway = configureLAN.Gateway;
					lan.PreferredDNS = configureLAN.PreferredDNS;
					lan.AlternateDNS = configureLAN.AlternateDNS;
				}
				Device.LANConnection = lan;
			}

			if (changedMobileNetwork) {
				MobileNetwork mobileNetwork = Device.MobileNetwork;
				// The network entry is named after the program's assembly.
				mobileNetwork.Name = ApplicationInfo.AssemblyName;
				mobileNetwork.APN = configureMobileNetwork.APN;
				mobileNetwork.User = configureMobileNetwork.User;
				mobileNetwork.PWD = configureMobileNetwork.Password;
				mobileNetwork.PIN = configureMobileNetwork.PIN;
				Device.MobileNetwork = mobileNetwork;
			}

			if (changedMobileNetworks) {
				Device.MobileNetworks = configureMobileNetworks.MobileNetworks;
				// The selection is set on the list just assigned, read back through the device
				// property.
				Device.MobileNetworks.SelectedNetwork = configureMobileNetworks.SelectedNetwork;
			}

			if (changedSerial) {
				// The serial page serves two configuration classes; the runtime type of config
				// decides which one receives the values.
				var devicedlb = config as digidlbConfiguration;
				if (devicedlb != null) {
					devicedlb.BaudRate = configureSerial.BaudRate;
					devicedlb.WrappedCommand = configureSerial.WrappedCommand;
					Device.DeviceConfiguration = devicedlb;
				}
				else {
					var devicedls = config as digidlsConfiguration;
					if (devicedls != null) {
						devicedls.BaudRate = configureSerial.BaudRate;
						devicedls.WrappedCommand = configureSerial.WrappedCommand;
						Device.DeviceConfiguration = devicedls;
					}
				}
			}

			if (changedWiFiAccessPoints) {
				// The device's list is cleared and then refilled from index 0 in editor order, so
				// removed or reordered entries take effect.
				Device.WiFiAccessPoints.Clear();
				for (byte index = 0; index < configureWifiAccessPoints.Count; index++) {
					Device.WiFiAccessPoints.Replace(index, configureWifiAccessPoints.WiFiConnection(index), configureWifiAccessPoints.LANConnection(index), configureWifiAccessPoints.ServerConfiguration(index), configureWifiAccessPoints.ProxyServer(index));
				}
			}

			if (changedWiFiAccessPoint) {
				WiFiAccessPoint accessPoint = Device.WiFiAccessPoint;
				accessPoint.SSID = configureWifiAccessPoint.SSID;
				accessPoint.Passphrase = configureWifiAccessPoint.Passphrase;
				Device.WiFiAccessPoint = accessPoint;
			}

			if (changedWiFi) {
				WiFiConnection wifiConnection = Device.WiFiConnection;
				wifiConnection.SSID = configureWiFi.SSID;
				wifiConnection.Passphrase = configureWiFi.Passphrase;
				Device.WiFiConnection = wifiConnection;
			}

			if (changedServer) {
				ServerConfiguration server = Device.ServerConfiguration;
				server.HostName = configureServer.HostName;
				server.PortNumber = configureServer.PortNumber;
				server.ServerType = configureServer.ServerType;
				Device.ServerConfiguration = server;
			}

			if (changedProxyServer) {
				ProxyServer proxy = Device.ProxyServer;
				proxy.UseProxy = configureProxy.UseProxy;
				// When UseProxy is No, only that option changes; the stored host, port and
				// credentials are kept.
				if (configureProxy.UseProxy != ProxyOptions.No) {
					proxy.HostName = configureProxy.ProxyServerHostName;
					proxy.PortNumber = configureProxy.ProxyServerPortNumber;
					proxy.Username = configureProxy.ProxyUsername;
					proxy.Password = configureProxy.ProxyPassword;
				}
				Device.ProxyServer = proxy;
			}

			// The adaptor's host and port go into Device.ServerConfiguration, the same object the
			// server page writes.
			if (changedWiFiAdaptor) {
				WiFiConnections wifiAdaptor = Device.WiFiConnections;
				wifiAdaptor.Clear();
				for (Int32 i = 0; i < configureWifiAdaptor.Count; i++) {
					wifiAdaptor.Add(configureWifiAdaptor.WiFiConnection(i));
				}
				Device.WiFiConnections = wifiAdaptor;

				ServerConfiguration fileForwardingServer = Device.ServerConfiguration;
				fileForwardingServer.HostName = configureWifiAdaptor.HostName;
				fileForwardingServer.PortNumber = configureWifiAdaptor.PortNumber;
				Device.ServerConfiguration = fileForwardingServer;
			}

			if (changedFFSParams) {
				FileForwarding fileForwarding = Device.FileForwarding;
				fileForwarding.ForwardingType = configureFFSParams.ForwardingType;
				fileForwarding.FileForwardingParameters = configureFFSParams.Parameters;
				Device.FileForwarding = fileForwarding;
				// Need to get the transformed type/param data back.
				configureFFSParams.Clear();
				for (byte index = 0; index < fileForwarding.FileForwardingParameters.Length; index++) {
					configureFFSParams.InsertAt(fileForwarding.FileForwardingParameters[index], index);
				}
			}

			return true;
		}

		/// <summary>
		/// Reads a configuration property by name from config's runtime type, so one call serves
		/// every configuration class. A missing property gives default(T), such as 0, false or
		/// null. For value types the stored type must match T exactly, because unboxing a byte
		/// property as an int throws InvalidCastException.
		/// </summary>
		private T DeviceConfigurationGet<T>(String settingName) {
			PropertyInfo settingProperty = config.GetType().GetProperty(settingName);
			if (settingProperty != null) {
				return (T)settingProperty.GetValue(config, null);
			}

			return default(T);
		}

		/// <summary>
		/// Writes a property by name and does nothing when config has no such property. The value
		/// must be assignable to the property type, or SetValue throws.
		/// </summary>
		private void DeviceConfigurationSet(String settingName, Object value) {
			PropertyInfo settingProperty = config.GetType().GetProperty(settingName);
			if (settingProperty != null) {
				settingProperty.SetValue(config, value, null);
			}
		}

		/// <summary>
		/// Builds a MAC address from three fixed leading bytes and the low 24 bits of the serial
		/// number, written as hyphenated hex. Serial "1193046", which is 0x123456, gives
		/// 68-D9-25-12-34-56. A serial that does not parse as Int32 gives an empty string.
		/// </summary>
		private String GetMACAddress(String serialNumber) {
			Int32 serNum;
			if (Int32.TryParse(serialNumber, out serNum)) {
				Byte[] mac = new Byte[6];
				mac[0] = 0x68;
				mac[1] = 0xD9;
				mac[2] = 0x25;
				mac[3] = (Byte)((serNum & 0xFF0000) >> 16);
				mac[4] = (Byte)((serNum & 0x00FF00) >> 8);
				mac[5] = (Byte)((serNum & 0x0000FF));
				return String.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", mac[0], mac[1], mac[2], mac[3], mac[4], mac[5]);
			}
			return String.Empty;
		}

		/// <summary>
		/// Derives a four-digit PIN from bytes 0 and 2 of the serial number. Subtraction binds
		/// tighter than XOR, so the second step is (0xFFFF - pin) ^ 0xAAAA. For 0x123456: (0x56
		/// &lt;&lt; 8) + 0x12 = 0x5612, 0xFFFF - 0x5612 = 0xA9ED, and XOR with 0xAAAA gives 0x0347,
		/// which is 839. d5 gives "00839", and Substring(1, 4) gives "0839". The value stays within
		/// 0 to 65535, so five digits always suffice.
		/// </summary>
		private String BluetoothPIN(String serialNumber) {
			Int32 serNum;
			Int32 pin;

			if (Int32.TryParse(serialNumber, out serNum)) {
				pin = ((serNum & 0xFF) << 8) + ((serNum & 0xFF0000) >> 16);
				pin = 0xFFFF - pin ^ 0xAAAA;
				return String.Format("{0:d5}", pin).Substring(1, 4);
			}
			return String.Empty;
		}

		/// <summary>
		/// Releases the designer components, then the base form's resources.
		/// </summary>
		protected override void Dispose(Boolean disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout of the info table, the tree and the buttons; table cells are given as
		/// (column, row). Rows 1, 11 and 13 hold the section headers that
		/// tableLayoutPanelDevice_CellPaint underlines. The combo box reports through
		/// SelectionChangeCommitted, which fires for user choices but not when code sets
		/// SelectedIndex, so the assignment in ShowConnectivityInfo does not mark a change.
		/// </summary>
		private void InitializeComponent() {
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Configure));
			this.tableLayoutPanelDevice = new System.Windows.Forms.TableLayoutPanel();
			this.labelPIN = new System.Windows.Forms.Label();
			this.buttonOpenSettings = new System.Windows.Forms.Button();
			this.buttonSaveSettings = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.textBoxPIN = new System.Windows.Forms.TextBox();
			this.textBoxPWD = new System.Windows.Forms.TextBox();
			this.textBoxLastAuthenticated = new System.Windows.Forms.TextBox();
			this.textBoxRegistration = new System.Windows.Forms.TextBox();
			this.textBoxConnectivity = new System.Windows.Forms.TextBox();
			this.textBoxModule = new System.Windows.Forms.TextBox();
			this.textBoxBuildDate = new System.Windows.Forms.TextBox();
			this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
			this.textBoxLanguage = new System.Windows.Forms.TextBox();
			this.textBoxFirmware = new System.Windows.Forms.TextBox();
			this.labelLanguage = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
			this.labelType = new System.Windows.Forms.Label();
			this.labelConnectivity = new System.Windows.Forms.Label();
			this.labelModule = new System.Windows.Forms.Label();
			this.labelVehicle = new System.Windows.Forms.Label();
			this.buttonCopy = new System.Windows.Forms.Button();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			this.labelRegistration = new System.Windows.Forms.Label();
			this.labelLastAuthenticated = new System.Windows.Forms.Label();
			this.buttonCancelAuthentication = new System.Windows.Forms.Button();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			this.labelPWD = new System.Windows.Forms.Label();
			this.labelMAC = new System.Windows.Forms.Label();
			this.textBoxMAC = new System.Windows.Forms.TextBox();
			this.treeViewOptions = new System.Windows.Forms.TreeView();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonApply = new System.Windows.Forms.Button();
			this.labelComms = new System.Windows.Forms.Label();
			this.labelCommsType = new System.Windows.Forms.Label();
			this.comboBoxConnectivity = new System.Windows.Forms.ComboBox();
			this.tableLayoutPanelDevice.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelDevice
			// 
			resources.ApplyResources(this.tableLayoutPanelDevice, "tableLayoutPanelDevice");
			this.tableLayoutPanelDevice.BackColor = System.Drawing.Color.Transparent;
			this.tableLayoutPanelDevice.Controls.Add(this.labelPIN, 1, 6);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxPIN, 2, 6);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxPWD, 2, 5);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxLastAuthenticated, 2, 15);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxRegistration, 2, 14);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxConnectivity, 2, 9);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxModule, 2, 10);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxBuildDate, 2, 8);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxSerialNumber, 2, 4);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxLanguage, 2, 3);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxFirmware, 2, 2);
			this.tableLayoutPanelDevice.Controls.Add(this.labelLanguage, 1, 3);
			this.tableLayoutPanelDevice.Controls.Add(label1, 1, 2);
			this.tableLayoutPanelDevice.Controls.Add(this.labelType, 0, 1);
			this.tableLayoutPanelDevice.Controls.Add(label2, 1, 4);
			this.tableLayoutPanelDevice.Controls.Add(this.labelConnectivity, 1, 9);
			this.tableLayoutPanelDevice.Controls.Add(this.labelModule, 1, 10);
			this.tableLayoutPanelDevice.Controls.Add(this.labelVehicle, 0, 13);
			this.tableLayoutPanelDevice.Controls.Add(this.buttonCopy, 3, 8);
			this.tableLayoutPanelDevice.Controls.Add(this.labelRegistration, 1, 14);
			this.tableLayoutPanelDevice.Controls.Add(this.labelLastAuthenticated, 1, 15);
			this.tableLayoutPanelDevice.Controls.Add(this.buttonCancelAuthentication, 3, 15);
			this.tableLayoutPanelDevice.Controls.Add(label3, 1, 8);
			this.tableLayoutPanelDevice.Controls.Add(this.labelPWD, 1, 5);
			this.tableLayoutPanelDevice.Controls.Add(this.labelMAC, 1, 7);
			this.tableLayoutPanelDevice.Controls.Add(this.textBoxMAC, 2, 7);
			this.tableLayoutPanelDevice.Controls.Add(this.labelComms, 0, 11);
			this.tableLayoutPanelDevice.Controls.Add(this.labelCommsType, 1, 12);
			this.tableLayoutPanelDevice.Controls.Add(this.comboBoxConnectivity, 2, 12);
			this.tableLayoutPanelDevice.Name = "tableLayoutPanelDevice";
			this.tableLayoutPanelDevice.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.tableLayoutPanelDevice_CellPaint);
			// 
			// labelPIN
			// 
			resources.ApplyResources(this.labelPIN, "labelPIN");
			this.labelPIN.Name = "labelPIN";
			// 
			// buttonOpenSettings
			// 
			resources.ApplyResources(this.buttonOpenSettings, "buttonOpenSettings");
			this.buttonOpenSettings.Name = "buttonOpenSettings";
			this.buttonOpenSettings.UseVisualStyleBackColor = true;
			this.buttonOpenSettings.Click += new System.EventHandler(this.buttonOpenSettings_Click);
			// 
			// buttonSaveSettings
			// 
			resources.ApplyResources(this.buttonSaveSettings, "buttonSaveSettings");
			this.buttonSaveSettings.Name = "buttonSaveSettings";
			this.buttonSaveSettings.UseVisualStyleBackColor = true;
			this.buttonSaveSettings.Click += new System.EventHandler(this.buttonSaveSettings_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "xml";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "xml";
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// textBoxPIN
			// 
			resources.ApplyResources(this.textBoxPIN, "textBoxPIN");
			this.textBoxPIN.Name = "textBoxPIN";
			this.textBoxPIN.ReadOnly = true;
			// 
			// textBoxPWD
			// 
			resources.ApplyResources(this.textBoxPWD, "textBoxPWD");
			this.textBoxPWD.Name = "textBoxPWD";
			this.textBoxPWD.ReadOnly = true;
			// 
			// textBoxLastAuthenticated
			// 
			resources.ApplyResources(this.textBoxLastAuthenticated, "textBoxLastAuthenticated");
			this.textBoxLastAuthenticated.Name = "textBoxLastAuthenticated";
			this.textBoxLastAuthenticated.ReadOnly = true;
			// 
			// textBoxRegistration
			// 
			resources.ApplyResources(this.textBoxRegistration, "textBoxRegistration");
			this.textBoxRegistration.Name = "textBoxRegistration";
			this.textBoxRegistration.ReadOnly = true;
			// 
			// textBoxConnectivity
			// 
			resources.ApplyResources(this.textBoxConnectivity, "textBoxConnectivity");
			this.textBoxConnectivity.Name = "textBoxConnectivity";
			this.textBoxConnectivity.ReadOnly = true;
			// 
			// textBoxModule
			// 
			resources.ApplyResources(this.textBoxModule, "textBoxModule");
			this.textBoxModule.Name = "textBoxModule";
			this.textBoxModule.ReadOnly = true;
			// 
			// textBoxBuildDate
			// 
			resources.ApplyResources(this.textBoxBuildDate, "textBoxBuildDate");
			this.textBoxBuildDate.Name = "textBoxBuildDate";
			this.textBoxBuildDate.ReadOnly = true;
			// 
			// textBoxSerialNumber
			// 
			resources.ApplyResources(this.textBoxSerialNumber, "textBoxSerialNumber");
			this.textBoxSerialNumber.Name = "textBoxSerialNumber";
			this.textBoxSerialNumber.ReadOnly = true;
			// 
			// textBoxLanguage
			// 
			resources.ApplyResources(this.textBoxLanguage, "textBoxLanguage");
			this.textBoxLanguage.Name = "textBoxLanguage";
			this.textBoxLanguage.ReadOnly = true;
			// 
			// textBoxFirmware
			// 
			resources.ApplyResources(this.textBoxFirmware, "textBoxFirmware");
			this.textBoxFirmware.Name = "textBoxFirmware";
			this.textBoxFirmware.ReadOnly = true;
			// 
			// labelLanguage
			// 
			resources.ApplyResources(this.labelLanguage, "labelLanguage");
			this.labelLanguage.Name = "labelLanguage";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// labelType
			// 
			resources.ApplyResources(this.labelType, "labelType");
			this.tableLayoutPanelDevice.SetColumnSpan(this.labelType, 5);
			this.labelType.Name = "labelType";
			// 
			// labelConnectivity
			// 
			resources.ApplyResources(this.labelConnectivity, "labelConnectivity");
			this.labelConnectivity.Name = "labelConnectivity";
			// 
			// labelModule
			// 
			resources.ApplyResources(this.labelModule, "labelModule");
			this.labelModule.Name = "labelModule";
			// 
			// labelVehicle
			// 
			resources.ApplyResources(this.labelVehicle, "labelVehicle");
			this.tableLayoutPanelDevice.SetColumnSpan(this.labelVehicle, 5);
			this.labelVehicle.Name = "labelVehicle";
			// 
			// buttonCopy
			// 
			resources.ApplyResources(this.buttonCopy, "buttonCopy");
			this.buttonCopy.FlatAppearance.BorderSize = 0;
			this.buttonCopy.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.buttonCopy.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.buttonCopy.Image = global::digiConnect.Properties.Resources.copy_btn;
			this.buttonCopy.Name = "buttonCopy";
			this.buttonCopy.TabStop = false;
			this.buttonCopy.UseVisualStyleBackColor = false;
			this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
			this.buttonCopy.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonCopy_MouseDown);
			this.buttonCopy.MouseEnter += new System.EventHandler(this.buttonCopy_MouseEnter);
			this.buttonCopy.MouseLeave += new System.EventHandler(this.buttonCopy_MouseLeave);
			this.buttonCopy.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonCopy_MouseMove);
			this.buttonCopy.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonCopy_MouseUp);
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// labelRegistration
			// 
			resources.ApplyResources(this.labelRegistration, "labelRegistration");
			this.labelRegistration.Name = "labelRegistration";
			// 
			// labelLastAuthenticated
			// 
			resources.ApplyResources(this.labelLastAuthenticated, "labelLastAuthenticated");
			this.labelLastAuthenticated.Name = "labelLastAuthenticated";
			// 
			// buttonCancelAuthentication
			// 
			resources.ApplyResources(this.buttonCancelAuthentication, "buttonCancelAuthentication");
			this.buttonCancelAuthentication.Name = "buttonCancelAuthentication";
			this.buttonCancelAuthentication.UseVisualStyleBackColor = true;
			this.buttonCancelAuthentication.Click += new System.EventHandler(this.buttonCancelAuthentication_Click);
			// 
			// label3
			// 
			resources.ApplyResources(label3, "label3");
			label3.Name = "label3";
			// 
			// labelPWD
			// 
			resources.ApplyResources(this.labelPWD, "labelPWD");
			this.labelPWD.Name = "labelPWD";
			// 
			// labelMAC
			// 
			resources.ApplyResources(this.labelMAC, "labelMAC");
			this.labelMAC.Name = "labelMAC";
			// 
			// textBoxMAC
			// 
			resources.ApplyResources(this.textBoxMAC, "textBoxMAC");
			this.textBoxMAC.Name = "textBoxMAC";
			this.textBoxMAC.ReadOnly = true;
			// 
			// treeViewOptions
			// 
			resources.ApplyResources(this.treeViewOptions, "treeViewOptions");
			this.treeViewOptions.FullRowSelect = true;
			this.treeViewOptions.HideSelection = false;
			this.treeViewOptions.ItemHeight = 16;
			this.treeViewOptions.Name = "treeViewOptions";
			this.treeViewOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOptions_AfterSelect);
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonApply
			// 
			resources.ApplyResources(this.buttonApply, "buttonApply");
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.UseVisualStyleBackColor = true;
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// labelComms
			// 
			resources.ApplyResources(this.labelComms, "labelComms");
			this.tableLayoutPanelDevice.SetColumnSpan(this.labelComms, 5);
			this.labelComms.Name = "labelComms";
			// 
			// labelCommsType
			// 
			resources.ApplyResources(this.labelCommsType, "labelCommsType");
			this.labelCommsType.Name = "labelCommsType";
			// 
			// comboBoxConnectivity
			// 
			resources.ApplyResources(this.comboBoxConnectivity, "comboBoxConnectivity");
			this.comboBoxConnectivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxConnectivity.FormattingEnabled = true;
			this.comboBoxConnectivity.Items.AddRange(new object[] {
            resources.GetString("comboBoxConnectivity.Items"),
            resources.GetString("comboBoxConnectivity.Items1")});
			this.comboBoxConnectivity.Name = "comboBoxConnectivity";
			this.comboBoxConnectivity.SelectionChangeCommitted += new System.EventHandler(this.Configure_SettingChanged);
			// 
			// Configure
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonSaveSettings);
			this.Controls.Add(this.buttonOpenSettings);
			this.Controls.Add(this.tableLayoutPanelDevice);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonApply);
			this.Controls.Add(this.treeViewOptions);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Configure";
			this.tableLayoutPanelDevice.ResumeLayout(false);
			this.tableLayoutPanelDevice.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Designer-created controls of the info page and the dialog buttons, shown or hidden by
		/// the setup methods and by treeViewOptions_AfterSelect.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelDevice;
		private TreeView treeViewOptions;
		private Button buttonOK;
		private Button buttonCancel;
		private Button buttonApply;
		private Label labelType;
		private TextBox textBoxLanguage;
		private TextBox textBoxFirmware;
		private Label labelLanguage;
		private TextBox textBoxConnectivity;
		private TextBox textBoxModule;
		private TextBox textBoxBuildDate;
		private TextBox textBoxSerialNumber;
		private Button buttonCopy;
		private Label labelConnectivity;
		private Label labelModule;
		private Label labelVehicle;
		private TextBox textBoxLastAuthenticated;
		private TextBox textBoxRegistration;
		private Label labelRegistration;
		private Label labelLastAuthenticated;
		private Button buttonCancelAuthentication;
		private Button buttonOpenSettings;
		private Button buttonSaveSettings;
		private OpenFileDialog openFileDialog;
		private SaveFileDialog saveFileDialog;
		private TextBox textBoxPWD;
		private Label labelPWD;
		private Label labelMAC;
		private TextBox textBoxMAC;
		private TextBox textBoxPIN;
		private Label labelPIN;
		private Label labelComms;
		private Label labelCommsType;
		private ComboBox comboBoxConnectivity;
	}
}
