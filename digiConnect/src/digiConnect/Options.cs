/*
 * An options dialog that loads stored application settings into four tabs (archive, card readers,
 * Bluetooth LE devices, networked devices), keeps the device lists live while it is open, and
 * writes everything back when Apply or OK is pressed. OnLoad fills each tab and subscribes to the
 * device manager's connection and discovery events; OnFormClosed removes those subscriptions and
 * stops discovery, so the two must stay paired. Device events can arrive on other threads, so each
 * handler re-invokes itself on the UI thread before touching a list. buttonApply_Click is the
 * single save path: OK runs it and closes only if it disabled the Apply button again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading.Tasks;
using Microsoft.WindowsAPICodePack.Dialogs;
using ObveRix.Utilities;
using Valnenix.digiDevice;

namespace digiConnect
{
	/// <summary>
	/// Options dialog
	/// </summary>
	public partial class Options : Form
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Options()
		{
			InitializeComponent();

			Icon = Properties.Resources.App;

			FontHelper.UseStandardFont(Controls);

			// Each resource text is used as a format string, so any {0} placeholder in it is
			// replaced by the application title.
			labelCardReader1.Text = string.Format(labelCardReader1.Text, ApplicationInfo.Title);
			labelCardReader2.Text = string.Format(labelCardReader2.Text, ApplicationInfo.Title);
			labelBluetooth.Text = string.Format(labelBluetooth.Text, ApplicationInfo.Title);
			labelNetworkDevices1.Text = string.Format(labelNetworkDevices1.Text, ApplicationInfo.Title);
			labelNetworkDevices2.Text = string.Format(labelNetworkDevices2.Text, ApplicationInfo.Title);
		}

		/// <summary>
		/// On load settings
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			try
			{
				// Order matters: the lists and controls are filled first, and only afterwards is
				// the change handler attached and the Apply state set.
				LoadNamingConventions(Properties.ApplicationSettings.Default.NamingConvention);
				LoadReaders();
				LoadBluetoothLEDevices();
				LoadNetworkedDevices();

				// The array is indexed by the stored option cast to int, so its order must match
				// the numeric values of ArchiveOptions; GetSelectedArchiveOption performs the
				// reverse mapping.
				RadioButton[] options = { radioButtonAutomatic, radioButtonNotify, radioButtonManual };
				options[(int)Properties.ApplicationSettings.Default.ArchiveOption].Checked = true;

				textBoxArchiveFolder.Text = Properties.ApplicationSettings.Default.ArchiveFolder;
				checkBoxFolderHierarchy.Checked = Properties.ApplicationSettings.Default.ArchiveFolderHierarchy;

				// The tab is removed before the saved tab index is restored, so on platforms
				// without Bluetooth LE the stored index counts only the remaining three tabs.
				if (!DeviceManager.DirectDownloaders.IsBluetoothLEPlatformSupported)
				{
					TabControl.TabPages.Remove(tabBluetoothLE);
				}
				TabControl.SelectedIndex = Properties.Settings.Default.OptionsTabSelected;

				// Activate Apply button when any option has changed
				SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => {
					buttonApply.Enabled = true;
				});

				// Set after the change handler is attached; Apply starts enabled only when the
				// settings are still the defaults, so they can be saved without any edit.
				buttonApply.Enabled = Properties.ApplicationSettings.IsDefaults;
			}
			catch (Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// On form closed
		/// </summary>
		/// <param name="e">The <c ref="FormClosedEventArgs" /> instance containing the event data.</param>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Records the current tab so that the next OnLoad reopens it.
			Properties.Settings.Default.OptionsTabSelected = TabControl.SelectedIndex;

			// These unsubscriptions match the subscriptions made in LoadReaders and
			// LoadBluetoothLEDevices; without them the device manager would keep calling handlers
			// on a closed form.
			DeviceManager.CardReaders.CardReaderConnected -= CardReaders_CardReaderConnected;
			DeviceManager.CardReaders.CardReaderDisconnected -= CardReaders_CardReaderDisconnected;
			if (DeviceManager.DirectDownloaders.IsBluetoothLEPlatformSupported)
			{
				DeviceManager.DirectDownloaders.StopDiscovery();
				DeviceManager.DirectDownloaders.BluetoothLEDeviceDiscovered -= DirectDownloaders_BluetoothLEDeviceDiscovered;
			}

			base.OnFormClosed(e);
		}

		/// <summary>
		/// Handles the Click event of the buttonApply control.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			// A disabled Apply means nothing needs saving; buttonOK_Click relies on this early
			// return leaving Apply disabled so the dialog can close.
			if (!buttonApply.Enabled)
			{
				return;
			}

			DirectoryInfo info;
			try
			{
				// DirectoryInfo turns a relative entry into an absolute path based on the current
				// directory and throws on an empty or malformed path, which is reported before
				// anything is saved.
				info = new DirectoryInfo(textBoxArchiveFolder.Text);
				textBoxArchiveFolder.Text = info.FullName;
			}
			catch (Exception ex)
			{
				ExceptionHelper.ShowException(ex);
				ActiveControl = textBoxArchiveFolder;
				return;
			}

			if (!Directory.Exists(info.FullName))
			{
				string text = string.Format(Properties.Resources.ArchiveFolderNotFound, info.FullName);
				// Declining to create the folder returns with Apply still enabled, which keeps an
				// OK click from closing the dialog.
				if (QuestionBox.Show(this, text, Properties.Resources.ArchiveFolderCreateDirectory, ApplicationInfo.Title) == DialogResult.No)
				{
					ActiveControl = textBoxArchiveFolder;
					return;
				}
				try
				{
					Directory.CreateDirectory(info.FullName);
				}
				catch (Exception ex)
				{
					ExceptionHelper.ShowException(ex);
					ActiveControl = textBoxArchiveFolder;
					return;
				}
			}

			// SelectedValue holds the int Index of the chosen entry bound in
			// LoadNamingConventions.
			Properties.ApplicationSettings.Default.NamingConvention = (int)comboBoxNamingConvention.SelectedValue;
			Properties.ApplicationSettings.Default.ArchiveFolder = info.FullName;
			Properties.ApplicationSettings.Default.ArchiveOption = GetSelectedArchiveOption();
			Properties.ApplicationSettings.Default.ArchiveFolderHierarchy = checkBoxFolderHierarchy.Checked;

			// Only unchecked readers are stored, so any reader not in this list, including one
			// connected later, counts as enabled.
			List<string> excludedCardReaders = new List<string>();
			foreach (ListViewItem item in listCardReaders.Items)
			{
				if (!item.Checked)
				{
					excludedCardReaders.Add(item.Text);
				}
			}
			Properties.ApplicationSettings.Default.ExcludedCardReaders = excludedCardReaders;

			List<BluetoothLEDevice> devices = new List<BluetoothLEDevice>();
			foreach (ListViewItem item in listViewBluetooth.Items)
			{
				if (item.Checked)
				{
					// The item's Name is its device id, the key that
					// DirectDownloaders_BluetoothLEDeviceDiscovered and LoadBluetoothLEDevices use
					// to find it again.
					devices.Add(new BluetoothLEDevice { DeviceId = item.Name, Name = item.Text });
				}
			}
			Properties.ApplicationSettings.Default.EnabledBluetoothLEDevices = devices;

			List<NetworkedDevice> networkedDevices = new List<NetworkedDevice>();
			foreach (ListViewItem item in listViewNetworkDevices.Items)
			{
				IPAddress deviceIP;
				// Items that do not parse as an IP address are dropped; ToString stores the
				// address in its normalized form.
				if (IPAddress.TryParse(item.Text, out deviceIP))
				{
					networkedDevices.Add(new NetworkedDevice { IPAddress = deviceIP.ToString(), Comment = item.SubItems[1].Text });
				}
			}
			Properties.ApplicationSettings.Default.NetworkedDevices = networkedDevices;

			Properties.ApplicationSettings.SaveSettings();

			// Disabling Apply here signals success to buttonOK_Click.
			buttonApply.Enabled = false;
		}

		/// <summary>
		/// Handles the Click event of the buttonCancel control.
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Handles the Click event of the buttonOK control.
		/// </summary>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			// Control.Invoke with an EventHandler runs buttonApply_Click synchronously on the UI
			// thread, so its result is known when the next line checks Apply.
			Invoke(new EventHandler(buttonApply_Click));

			if (buttonApply.Enabled)
			{
				// Don't let the form close if the settings could not be applied
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Handles the Click event of the buttonBrowse control.
		/// </summary>
		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			// Uses the newer folder picker when the platform supports it, otherwise the classic
			// FolderBrowserDialog; both start from the current text and write the chosen path back
			// into it.
			if (CommonFileDialog.IsPlatformSupported)
			{
				CommonOpenFileDialog commonOpenFileDialog = new CommonOpenFileDialog {
					EnsurePathExists = true,
					IsFolderPicker = true,
					InitialDirectory = textBoxArchiveFolder.Text
				};
				if (commonOpenFileDialog.ShowDialog(Handle) == CommonFileDialogResult.Ok)
				{
					textBoxArchiveFolder.Text = commonOpenFileDialog.FileName;
					textBoxArchiveFolder.SelectAll();
					ActiveControl = textBoxArchiveFolder;
				}
			}
			else
			{
				folderBrowserDialog.SelectedPath = textBoxArchiveFolder.Text;
				if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
				{
					textBoxArchiveFolder.Text = folderBrowserDialog.SelectedPath;
					textBoxArchiveFolder.SelectAll();
					ActiveControl = textBoxArchiveFolder;
				}
			}
		}

		/// <summary>
		/// Handles the Click event of the buttonFlashLED control.
		/// </summary>
		private void buttonFlashLED_Click(object sender, EventArgs e)
		{
			if (listCardReaders.SelectedItems.Count == 0)
			{
				return;
			}

			try
			{
				// The reader is looked up by the displayed name; a reader that is listed but not
				// connected (a grayed excluded one) is not found and nothing flashes.
				CardReader cardReader = DeviceManager.CardReaders.FindReader(listCardReaders.SelectedItems[0].Text);
				if (cardReader != null)
				{
					cardReader.LEDFlash(LEDColor.Yellow, 200, 5);
				}
			}
			catch (Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// Handles the Click event of the buttonAdd control.
		/// </summary>
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			IPAddress ipAddress;
			if (IPAddress.TryParse(textBoxIPAddress.Text, out ipAddress))
			{
				// An IP already in the list is replaced, so adding the same address again only
				// updates its comment; item names are the normalized address text, the same keys
				// LoadNetworkedDevices sets.
				if (listViewNetworkDevices.Items.ContainsKey(ipAddress.ToString()))
				{
					listViewNetworkDevices.Items.RemoveByKey(ipAddress.ToString());
				}
				ListViewItem item = new ListViewItem(new string[] { ipAddress.ToString(), textBoxComment.Text });
				item.Name = ipAddress.ToString();
				listViewNetworkDevices.Items.Add(item);
				item.Selected = true;
				listViewNetworkDevices.Select();
				// A width of -1 sizes the column to its longest item and -2 to its header, which
				// for the last column also stretches it to fill the remaining width.
				listViewNetworkDevices.Columns[0].Width = -1;
				listViewNetworkDevices.Columns[1].Width = -2;
				textBoxIPAddress.Clear();
				textBoxComment.Text = "";
			}
			else
			{
				// An unparsable address leaves the list unchanged and returns focus to the address
				// box.
				textBoxIPAddress.Select();
			}
		}

		/// <summary>
		/// Handles the Click event of the buttonRemove control.
		/// </summary>
		private void buttonRemove_Click(object sender, EventArgs e)
		{
			if (listViewNetworkDevices.SelectedItems.Count > 0)
			{
				listViewNetworkDevices.Items.Remove(listViewNetworkDevices.SelectedItems[0]);
				// Apply is enabled explicitly here because removing an item does not change the
				// value of any input control.
				buttonApply.Enabled = true;
			}
			listViewNetworkDevices.Select();
		}

		/// <summary>
		/// Handles the Click event of the buttonBluetoothSave control.
		/// </summary>
		private void buttonBluetoothSave_Click(object sender, EventArgs e)
		{
			if (listViewBluetooth.SelectedItems.Count == 0)
			{
				return;
			}

			ListViewBluetoothLEItem item = (ListViewBluetoothLEItem)listViewBluetooth.SelectedItems[0];
			// The PIN typed by the user must equal the value derived from the serial number shown;
			// on success the item is marked as not needing a PIN and checked, which
			// listViewBluetooth_ItemCheck then allows.
			if (BluetoothPIN(textBoxBluetoothSN.Text) == textBoxBluetoothPIN.Text)
			{
				item.IsPINNeeded = false;
				item.Checked = true;
				if (item.SubItems.Count == 2)
				{
					// Clears the second column text shown next to a device that still needs a PIN.
					item.SubItems[1].Text = "";
				}
				textBoxBluetoothSN.Text = "";
				textBoxBluetoothPIN.Text = "";
				labelPINError.Text = "";
				textBoxBluetoothSN.Enabled = false;
				textBoxBluetoothPIN.Enabled = false;
				buttonBluetoothSave.Enabled = false;

				ActiveControl = listViewBluetooth;
			}
			else
			{
				labelPINError.Text = "PIN is incorrect.";
				ActiveControl = textBoxBluetoothPIN;
			}
		}

		/// <summary>
		/// Handles the CardReaderConnected event of the CardReaders control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="T:Valnenix.digiDevice.CardReaderConnectionEventArgs" /> instance containing the event data.</param>
		private void CardReaders_CardReaderConnected(object sender, CardReaderConnectionEventArgs e)
		{
			// Device events can arrive on a non-UI thread; the handler re-invokes itself on the UI
			// thread and returns so the list is only changed there.
			if (InvokeRequired)
			{
				Invoke(new CardReaderConnectionEventHandler(CardReaders_CardReaderConnected), 
					new object[] { sender, e });
				return;
			}

			// An existing item is a reader already listed, such as an excluded one added grayed by
			// LoadReaders; it gets normal color again but keeps its checked state, so an excluded
			// reader stays unchecked.
			if (listCardReaders.Items.ContainsKey(e.CardReader.Name))
			{
				listCardReaders.Items[e.CardReader.Name].ForeColor = SystemColors.WindowText;
			}
			else
			{
					ListViewItem item = listCardReaders.Items.Add(e.CardReader.Name);
					item.Name = e.CardReader.Name;
					// Newly seen readers default to enabled.
					item.Checked = true;
			}
		}

		/// <summary>
		/// Handles the CardReaderDisconnected event of the CardReaders control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="T:Valnenix.digiDevice.CardReaderConnectionEventArgs" /> instance containing the event data.</param>
		private void CardReaders_CardReaderDisconnected(object sender, CardReaderConnectionEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new CardReaderConnectionEventHandler(CardReaders_CardReaderDisconnected), 
					new object[] { sender, e });
				return;
			}

			if (listCardReaders.Items.ContainsKey(e.CardReader.Name))
			{
				ListViewItem item = listCardReaders.Items[e.CardReader.Name];

				// Gray out reader if it was manually excluded in options, otherwise remove it
				foreach (string excluded in Properties.ApplicationSettings.Default.ExcludedCardReaders)
				{
					if (e.CardReader.Name == excluded)
					{
						item.ForeColor = SystemColors.GrayText;
						item.Checked = false;
						return;
					}
				}
				listCardReaders.Items.Remove(item);
			}
		}

		/// <summary>
		/// Handles the Device Discovered
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="BluetoothLEDeviceDiscoveredEventArgs" /> instance containing the event data.</param>
		private void DirectDownloaders_BluetoothLEDeviceDiscovered(object sender, BluetoothLEDeviceDiscoveredEventArgs e)
		{
			if (InvokeRequired)
			{
				Invoke(new BluetoothLEDeviceDiscoveredEventHandler(DirectDownloaders_BluetoothLEDeviceDiscovered), 
					new object[] { sender, e });
				return;
			}

			// A known device id is only recolored as present, so the Name in the event args is not
			// used for it; this is why LoadBluetoothLEDevices can replay connected devices with a
			// null name.
			if (listViewBluetooth.Items.ContainsKey(e.DeviceId))
			{
				listViewBluetooth.Items[e.DeviceId].ForeColor = SystemColors.WindowText;
			}
			else
			{
				listViewBluetooth.Items.Add(new ListViewBluetoothLEItem(e.DeviceId, e.Name));
				AutoSizeColumns(listViewBluetooth);
			}
		}

		/// <summary>
		/// Handle check and uncheck of Bluetooth devices.
		/// </summary>
		private void listViewBluetooth_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// Only a change away from Unchecked is inspected; a device that still needs a PIN has
			// its new state forced back to Unchecked, so it can be enabled only through
			// buttonBluetoothSave_Click.
			if (e.CurrentValue == CheckState.Unchecked)
			{
				ListViewBluetoothLEItem item = (ListViewBluetoothLEItem)listViewBluetooth.Items[e.Index];
				if (item.IsPINNeeded)
				{
					if (item.ShowPINNeededWarning())
					{
						// Columns are resized when ShowPINNeededWarning reports true, since it may
						// have changed the displayed text.
						AutoSizeColumns(listViewBluetooth);
					}
					e.NewValue = CheckState.Unchecked;
				}
			}
		}

		private void listViewBluetooth_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				ListViewHitTestInfo hitTest = listViewBluetooth.HitTest(e.Location);

				if (hitTest.Item != null)
				{
#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed
					// The background task blocks on Invoke until the UI thread is free, so the
					// selection is applied only after the current mouse-down message has been
					// handled by the list itself.
					Task.Run(() =>
					{
						return Invoke(new Action(() =>
						{
							hitTest.Item.Selected = true;
						}));
					});
#pragma warning restore CS4014 // Consider applying the 'await' operator to the result of the call
				}
			}
		}

		private void listViewBluetooth_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The PIN fields are reset on every selection change, so they never show data from a
			// previously selected device.
			textBoxBluetoothSN.Text = "";
			textBoxBluetoothPIN.Text = "";
			labelPINError.Text = "";
			textBoxBluetoothSN.Enabled = false;
			textBoxBluetoothPIN.Enabled = false;
			buttonBluetoothSave.Enabled = false;

			if (listViewBluetooth.SelectedItems.Count == 0)
			{
				return;
			}

			ListViewBluetoothLEItem item = (ListViewBluetoothLEItem)listViewBluetooth.SelectedItems[0];
			if (!item.Checked && item.IsPINNeeded)
			{
				// The serial number is the part after the underscore in the item text; for example
				// "Device_12345" gives "12345", while text with no underscore or more than one
				// leaves the fields disabled.
				string[] parts = item.Text.Split(new[] { '_' });
				if (parts.Length == 2)
				{
					textBoxBluetoothSN.Text = parts[1];
					textBoxBluetoothSN.Enabled = true;
					textBoxBluetoothPIN.Enabled = true;
					buttonBluetoothSave.Enabled = true;

#pragma warning disable CS4014 // Because this call is not awaited, execution of the current method continues before the call is completed					
					// Focus is moved to the PIN box in the same deferred way as in
					// listViewBluetooth_MouseDown, after the current selection processing has
					// finished.
					Task.Run(() =>
					{
						return Invoke(new Action(() =>
						{
							ActiveControl = textBoxBluetoothPIN;
						}));
					});
#pragma warning restore CS4014 // Consider applying the 'await' operator to the result of the call
				}
			}
		}

		/// <summary>
		/// Ensure checked and selected are the same.
		/// </summary>
		private void listCardReaders_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Selecting the checked item makes the Flash LED button act on the reader just
			// toggled.
			e.Item.Selected = true;
		}

		/// <summary>
		/// Handles the DoubleClick event of the listViewNetworkDevices control.
		/// </summary>
		private void listViewNetworkDevices_DoubleClick(object sender, EventArgs e)
		{
			if (listViewNetworkDevices.SelectedItems.Count > 0)
			{
				ListViewItem item = listViewNetworkDevices.SelectedItems[0];
				// Copies the entry into the edit fields; pressing Add then replaces it, because
				// buttonAdd_Click removes any item with the same address key.
				textBoxIPAddress.Text = item.Text;
				textBoxComment.Text = item.SubItems[1].Text;
				textBoxIPAddress.Select();
			}
		}

		/// <summary>
		/// Enable remove button when item is selected
		/// </summary>
		private void listViewNetworkDevices_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonRemove.Enabled = listViewNetworkDevices.SelectedItems.Count > 0;
		}

		/// <summary>
		/// Handle cell paint events
		/// </summary>
		/// <remarks>This is to draw a dark line and indent it from either side.
		/// This is used in place of a controlDark panel.</remarks>
		private void tableLayoutPanelArchive_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			// Rows 4 and 12 of the archive table are separator rows; a line is drawn through the
			// vertical middle of each cell, for example at y = 110 for a cell spanning 100 to 120.
			if (e.Row == 4 || e.Row == 12)
			{
				// Inset second column
				Rectangle rect = e.CellBounds;
				int xL = 0, xR = 0;
				// The first column's line starts 3 pixels in and the second column's line stops 6
				// pixels short, so the rule is inset at both ends.
				if (e.Column == 0)
				{
					xL = 3;
				}
				else
				{
					xR = -6;
				}
				e.Graphics.DrawLine(SystemPens.ControlDark, rect.Left + xL, rect.Top + (rect.Bottom - rect.Top) / 2, rect.Right + xR, rect.Top + (rect.Bottom - rect.Top) / 2);
			}
		}

		private void textBoxBluetoothPIN_Enter(object sender, EventArgs e)
		{
			// While the PIN box has focus, Enter triggers the PIN save instead of OK;
			// textBoxBluetoothPIN_Leave restores OK.
			AcceptButton = buttonBluetoothSave;
		}

		private void textBoxBluetoothPIN_Leave(object sender, EventArgs e)
		{
			AcceptButton = buttonOK;
		}

		/// <summary>
		/// Gets the selected archive option.
		/// </summary>
		private ArchiveOptions GetSelectedArchiveOption()
		{
			if (radioButtonAutomatic.Checked)
			{
				return ArchiveOptions.Automatic;
			}
			if (radioButtonNotify.Checked)
			{
				return ArchiveOptions.Notify;
			}
			// Manual is the fallback when neither of the other two buttons is checked.
			return ArchiveOptions.Manual;
		}

		/// <summary>
		/// Autosize item columns
		/// </summary>
		private void AutoSizeColumns(ListView list)
		{
			if (list.Items.Count > 0)
			{
				foreach (ColumnHeader col in list.Columns)
				{
					// Each column is measured twice, sized to its content (-1) and to its header
					// (-2), and the wider of the two widths is kept so neither text is clipped.
					col.Width = -1;
					int width1 = col.Width;
					col.Width = -2;
					int width2 = col.Width;
					col.Width = Math.Max(width1, width2);
				}
			}
			else
			{
				foreach(ColumnHeader col in list.Columns)
				{
					// With no items there is no content to measure, so columns are sized to their
					// headers only.
					col.Width = -2;
				}
			}
		}

		/// <summary>
		/// Returns the PIN calculation for the supplied Serial Number.
		/// </summary>
		private string BluetoothPIN(string sn)
		{
			int snValue = Convert.ToInt32(sn);
			// The low byte of the serial becomes the high byte and the third byte becomes the low
			// byte; for serial 1 this gives 256.
			int value = ((snValue & 0x000000FF) << 8) + ((snValue & 0x00FF0000) >> 16);
			// Subtraction binds tighter than XOR, so this computes (65535 - value) ^ 43690; for
			// 256 that is 65279 ^ 43690 = 21589, and the result always stays within 0 to 65535.
			value = 65535 - value ^ 43690;
			// The value is padded to five digits and its first digit dropped, so 21589 yields the
			// PIN "1589".
			return string.Format("{0:d5}", value).Substring(1, 4);
		}

		/// <summary>
		/// Load the list of naming conventions
		/// </summary>
		private void LoadNamingConventions(int value)
		{
			Pair<int, string>[] namingConventions = new Pair<int, string>[]
			{
				new Pair<int, string>(0, Properties.Resources.NamingConvention0),
				new Pair<int, string>(1, Properties.Resources.NamingConvention1),
				new Pair<int, string>(2, Properties.Resources.NamingConvention2),
				new Pair<int, string>(3, Properties.Resources.NamingConvention3)
			};

			// The combo box binds to the pairs by member name, showing Description and returning
			// Index as SelectedValue; setting SelectedValue after binding selects the stored
			// convention.
			comboBoxNamingConvention.DataSource = namingConventions;
			comboBoxNamingConvention.DisplayMember = "Description";
			comboBoxNamingConvention.ValueMember = "Index";

			comboBoxNamingConvention.SelectedValue = value;
		}

		/// <summary>
		/// Load card readers
		/// </summary>
		private void LoadReaders()
		{
			try
			{
				// Subscribing before enumerating means a reader may be reported twice, once by
				// event and once by the loop; the ContainsKey check in
				// CardReaders_CardReaderConnected makes the second report only a recolor.
				DeviceManager.CardReaders.CardReaderConnected += CardReaders_CardReaderConnected;
				DeviceManager.CardReaders.CardReaderDisconnected += CardReaders_CardReaderDisconnected;

				// Add all excluded readers as disconnected readers (disabled)
				foreach (string name in Properties.ApplicationSettings.Default.ExcludedCardReaders)
				{
					// Excluded readers are added grayed and, since Checked is never set,
					// unchecked.
					ListViewItem item = listCardReaders.Items.Add(name);
					item.Name = name;
					item.ForeColor = SystemColors.GrayText;
				}

				// Add all connected readers as enabled
				foreach (CardReader reader in DeviceManager.CardReaders)
				{
					// Each connected reader is passed through the connection handler so that
					// listing follows the same rules whether a reader is present at load time or
					// connects later.
					Invoke(new CardReaderConnectionEventHandler(CardReaders_CardReaderConnected), 
						new object[] { null, new CardReaderConnectionEventArgs(reader) });
				}

				listCardReaders.CreateGraphics();
			}
			catch (Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// Load Bluetooth LE devices
		/// </summary>
		private void LoadBluetoothLEDevices()
		{
			if (!DeviceManager.DirectDownloaders.IsBluetoothLEPlatformSupported)
			{
				return;
			}

			try
			{
				DeviceManager.DirectDownloaders.BluetoothLEDeviceDiscovered += DirectDownloaders_BluetoothLEDeviceDiscovered;

				// Add all connectable devices as disconnected
				foreach (BluetoothLEDevice device in Properties.ApplicationSettings.Default.EnabledBluetoothLEDevices)
				{
					listViewBluetooth.Items.Add(new ListViewBluetoothLEItem(device));
				}

				// Add all connected devices as enabled
				foreach (DirectDownloader downloader in DeviceManager.DirectDownloaders)
				{
					// Only connected downloaders already listed from the saved devices are
					// replayed, so the handler just marks them present instead of adding new
					// items.
					if (listViewBluetooth.Items.ContainsKey(downloader.ConnectionPath))
					{
						Invoke(new BluetoothLEDeviceDiscoveredEventHandler(DirectDownloaders_BluetoothLEDeviceDiscovered), 
							new object[] { null, new BluetoothLEDeviceDiscoveredEventArgs(downloader.ConnectionPath, null) });
					}
				}

				AutoSizeColumns(listViewBluetooth);

				// Discovery starts only after the saved devices are listed; newly found devices
				// then arrive through DirectDownloaders_BluetoothLEDeviceDiscovered until
				// OnFormClosed stops it.
				DeviceManager.DirectDownloaders.StartDiscovery();
			}
			catch (Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
		}

		/// <summary>
		/// Load networked devices
		/// </summary>
		private void LoadNetworkedDevices()
		{
			foreach (NetworkedDevice device in Properties.ApplicationSettings.Default.NetworkedDevices)
			{
				ListViewItem item = new ListViewItem(new string[] { device.IPAddress, device.Comment });

				// The address is used as the item key so that buttonAdd_Click can find and replace
				// an existing entry.
				item.Name = device.IPAddress;

				listViewNetworkDevices.Items.Add(item);
			}

			if (listViewNetworkDevices.Items.Count > 0)
			{
				// Selecting the first entry raises SelectedIndexChanged, which enables the Remove
				// button.
				listViewNetworkDevices.Items[0].Selected = true;
			}
		}
	}
}
