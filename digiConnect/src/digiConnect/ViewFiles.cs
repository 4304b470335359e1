/*
 * Lists the files stored on a connected device, filtered by the file type picked in a side task
 * pane, and lets the user upload, download, delete and inspect them. ShowFileTypes counts the
 * device directory list per type into fileCounts, which the type panels' Paint handler draws
 * beside each label; ShowFiles then fills the list view with entries of selectedFileType and sizes
 * and sorts its columns. Refreshes and delete-all call the device on BackgroundWorker threads and
 * rebuild the view when they complete. Uploads, downloads and single deletes run on the UI thread
 * and drive a per-row progress bar through the device Progress event and loadingItem. The
 * isSelectingFileType and isInEvent flags turn away re-entrant clicks while a nested message loop
 * runs.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObveRix.Utilities;
using Valnenix.digiDevice;
using Valnenix.digiDevice.Files;
using Valnenix.ExceptionMessageBox;
using XPExplorerBar;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Taskbar;

namespace digiConnect
{
	public class ViewFiles : Form
	{
		/// <summary>
		/// Spinner built in the constructor and centred in the progress expando; each long
		/// operation starts it, and its completion and error paths stop it.
		/// </summary>
		private readonly ProgressIndicator progressCircle;

		/// <summary>
		/// A new worker is made for every refresh; RefreshFiles checks IsBusy on it so that a
		/// refresh asked for while one is running is dropped.
		/// </summary>
		private BackgroundWorker workerRefresh;
		/// <summary>
		/// Made anew for each confirmed delete-all; a successful run hands over to RefreshFiles.
		/// </summary>
		private BackgroundWorker workerDeleteAll;
		/// <summary>
		/// Row that Device_Progress updates. It is set only while an upload or download loop runs
		/// and is cleared in their finally blocks, so progress events at other times are ignored.
		/// </summary>
		private ListViewDirectoryItem loadingItem = null;
		/// <summary>
		/// Type whose files the list shows. It picks the columns, the open folder icon, the
		/// highlighted label and the filter in IsOfSelectedFileType. It starts as DriverCard and
		/// OnLoad switches it to DriverKey on driver key readers.
		/// </summary>
		private Types selectedFileType = Types.DriverCard;
		/// <summary>
		/// Sorter that AutoSizeColumns applies when the list has none. UploadFile saves the active
		/// sorter here before clearing it, so the user's sort comes back when the list is rebuilt.
		/// </summary>
		private ListViewDirectoryItemComparer defaultComparer = new ListViewDirectoryItemComparer(ListViewDirectoryItem.SortBy.Name);
		/// <summary>
		/// True while a file type switch is in progress, so a second type click that arrives while
		/// the list is being rebuilt is ignored.
		/// </summary>
		private bool isSelectingFileType = false;
		/// <summary>
		/// True while taskItemFileManagement_Click runs, so a click that arrives while one of its
		/// dialogs or transfers pumps messages is ignored.
		/// </summary>
		private bool isInEvent = false;
		/// <summary>
		/// Rebuilt from scratch by ShowFileTypes and read by taskItemFileTypes_Paint whenever a
		/// type panel repaints.
		/// </summary>
		private FileCountsHelper fileCounts;

		private System.ComponentModel.IContainer components;
		private XPExplorerBar.TaskPane taskPane;
		private XPExplorerBar.Expando expandoFileTypes;
		private System.Windows.Forms.Panel panelDriverCard;
		private System.Windows.Forms.Panel panelDriverKey;
		private System.Windows.Forms.Panel panelVehicleUnit;
		private System.Windows.Forms.Panel panelWorkshopCard;
		private System.Windows.Forms.Panel panelFirmware;
		private System.Windows.Forms.Panel panelCustom;
		private XPExplorerBar.TaskItem taskItemVehicleUnit;
		private XPExplorerBar.TaskItem taskItemFirmware;
		private XPExplorerBar.TaskItem taskItemCustom;
		private XPExplorerBar.TaskItem taskItemWorkshopCard;
		private XPExplorerBar.TaskItem taskItemDriverCard;
		private XPExplorerBar.TaskItem taskItemDriverKey;
		private XPExplorerBar.Expando expandoFileManagement;
		private XPExplorerBar.TaskItem taskItemUpload;
		private XPExplorerBar.TaskItem taskItemDownload;
		private XPExplorerBar.TaskItem taskItemDownloadNew;
		private XPExplorerBar.TaskItem taskItemDelete;
		private XPExplorerBar.TaskItem taskItemDeleteAll;
		private XPExplorerBar.TaskItem taskItemProperties;
		private XPExplorerBar.Expando expandoProgress;
		private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.ImageList imageList;
		private ListViewNoFlicker listDirectory;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnDrivingLicenceNumber;
		private System.Windows.Forms.ColumnHeader columnRegistration;
		private System.Windows.Forms.ColumnHeader columnContents;
		private System.Windows.Forms.ColumnHeader columnDownloadDate;
		private System.Windows.Forms.ColumnHeader columnSize;
		private System.Windows.Forms.ColumnHeader columnProgress;
		private XPExplorerBar.TaskItem taskItemNotShown;
		private System.Windows.Forms.ColumnHeader columnCardNumber;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuDownload;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuDelete;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuProperties;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

		/// <summary>
		/// Holds one Counts per file type. Because it is a struct, IncrementFileTypeCount receives
		/// its fields by ref; passing a copy would leave fileCounts unchanged.
		/// </summary>
		private struct FileCountsHelper
		{
			public struct Counts
			{
				/// <summary>
				/// Unread counts entries without the Archived status flag, while Count counts every
				/// entry of the type, so Unread never exceeds Count.
				/// </summary>
				public int Unread;
				public int Count;
			}

			public Counts DriverCard;
			public Counts VehicleUnit;
			public Counts WorkshopCard;
			public Counts DriverKey;
			public Counts Firmware;
			public Counts Custom;
		}

		#region Constructor & Properties

		/// <summary>
		/// Order matters: the designer controls must exist before images are applied, and Device
		/// must be set before Progress is subscribed and the identity is read.
		/// </summary>
		public ViewFiles(Valnenix.digiDevice.Device device)
		{
			InitializeComponent();
			InitialiseImageList();
			ApplyImages();
			Device = device;
			// Upload and download progress from the device reaches the list through this handler,
			// which acts only while loadingItem is set.
			Device.Progress += new Valnenix.digiDevice.FileProgressEventHandler(Device_Progress);
			
			// Change taskbar grouping from the process to the application and device serial number so that they will be consolidated and grouped seperately.
			string deviceType = device.Identity.DeviceType.ToString();
			string serialNumber = device.Identity.SerialNumber;
			if(TaskbarManager.IsPlatformSupported)
			{
				// For example, a title of "App", a device type of DriverKeyReader and a serial
				// number of "123" give "App.DriverKeyReader.123". Windows for different devices
				// therefore get their own taskbar groups.
				string id = string.Format("{0}.{1}.{2}", ApplicationInfo.Title, deviceType, serialNumber);
				TaskbarManager.Instance.SetApplicationIdForSpecificWindow(this.Handle, id);
			}
			
			progressCircle = new ProgressIndicator();
			progressCircle.CircleColor = Color.SteelBlue;
			progressCircle.CircleSize = 0.7F;
			progressCircle.NumberOfCircles = 10;
			progressCircle.NumberOfVisibleCircles = 8;
			progressCircle.Size = new Size(50, 50);
			expandoProgress.Items.Add(progressCircle);
			// AutoLayout is switched off so the expando keeps the manual position set next. For
			// example, an expando 200 wide and a circle 50 wide give an x of 75.
			expandoProgress.AutoLayout = false;
			progressCircle.Location = new Point((expandoProgress.Width - progressCircle.Width) / 2, progressCircle.Location.Y);

			Icon = Properties.Resources.App_ViewFiles;
			// The designer caption is used as a format string: {0} gets the device type
			// description and {1} the serial number.
			Text = string.Format(
				Text, 
				device.Identity.DeviceType.ToDescription(), 
				serialNumber
			);
			
			FontHelper.UseStandardFont(Controls);
		}

		public Valnenix.digiDevice.Device Device { get; private set; }

		#endregion

		#region Events

		protected override void OnLoad(EventArgs e)
		{
			this.labelProgress.Text = "";

			// The pane is sized first because the list's left edge is taken from the pane width on
			// the next line.
			SetTaskPaneSize(this.taskPane);

			// Set the dimensions of the list.
			listDirectory.Left = taskPane.Width;
			// The list fills the client width that the task pane leaves free.
			listDirectory.Width = ClientSize.Width - listDirectory.Left;

			// A driver key reader shows only the driver key type, and other devices show every
			// type except driver key. Firmware and custom start hidden until ShowFileTypes finds
			// entries of those types.
			if (Device.Identity.DeviceType == DeviceTypes.DriverKeyReader)
			{
				selectedFileType = Types.DriverKey;
				expandoFileTypes.HideControl(panelDriverCard);
				expandoFileTypes.HideControl(panelVehicleUnit);
				expandoFileTypes.HideControl(panelWorkshopCard);
			}
			else
			{
				expandoFileTypes.HideControl(panelDriverKey);
			}
			expandoFileTypes.HideControl(panelFirmware);
			expandoFileTypes.HideControl(panelCustom);

			// Hide the not shown task item (we only use it as a -1 count).
			expandoFileTypes.HideControl(taskItemNotShown);

			base.OnLoad (e);
		}

		protected override void OnShown(EventArgs e)
		{
			// The spinner and caption are set, and DoEvents lets the form paint before the
			// directory is read, which blocks this thread.
			progressCircle.StartAnimation();
			this.labelProgress.Text = Properties.Resources.ViewFilesRefreshing;

			base.OnShown (e);
			Application.DoEvents();

			// Get files and show them.
			listDirectory.BeginUpdate();
			// ShowFileTypes runs first because it can reset selectedFileType to DriverCard when
			// the firmware or custom panel is hidden, and ShowFiles builds the list from that
			// value.
			try
			{
				ShowFileTypes();
				ShowFiles();
			}
			catch(Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				// EndUpdate here pairs with the BeginUpdate above, so the list redraws even when
				// loading throws.
				listDirectory.EndUpdate();
				progressCircle.StopAnimation();
				this.labelProgress.Text = "";
			}

            // The type labels are repainted so that fonts bolded during counting show straight
            // away.
            this.taskItemDriverCard.Invalidate();
            this.taskItemVehicleUnit.Invalidate();
            this.taskItemWorkshopCard.Invalidate();
            this.taskItemDriverKey.Invalidate();
            this.taskItemFirmware.Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The designer sets KeyPreview, so F5 reaches the form even when the list has focus.
            if (e.KeyCode == Keys.F5)
            {
                RefreshFiles();
            }

            base.OnKeyDown(e);
        }

		#endregion

		#region Device Event Handlers

		/// <summary>
		/// Turns the transfer position into a percentage on the current row. For example, a Value
		/// of 300 and a Maximum of 1200 give 100.0 * 300 / 1200 = 25. Only that row's bounds are
		/// invalidated, so the rest of the list is not redrawn.
		/// </summary>
		private void Device_Progress(object sender, Valnenix.digiDevice.FileProgressEventArgs e)
		{
			if(loadingItem != null)
			{
				loadingItem.Progress = (int) (100.0 * e.Value / e.Maximum);
				listDirectory.Invalidate(loadingItem.Bounds);
				
                // Set the feedback to the progress bar in the taskbar.
                if (TaskbarManager.IsPlatformSupported)
                {
                    TaskbarManager.Instance.SetProgressValue(e.Value, e.Maximum, this.Handle);
                }

                // Pumps pending messages so the invalidated row and the taskbar can repaint before
                // the handler returns.
                Application.DoEvents();
			}
		}

		#endregion

		#region Control Event Handlers

		/// <summary>
		/// Each menu entry is passed to the task pane handler with the matching task item as
		/// sender, so the menu shares its isInEvent guard and its dispatch.
		/// </summary>
		private void contextMenuStrip_Click(object sender, EventArgs e)
		{
			if(sender == this.toolStripMenuDownload)
			{
                Invoke(new EventHandler(taskItemFileManagement_Click), taskItemDownload);
			}
            else if (sender == this.toolStripMenuDelete)
			{
                Invoke(new EventHandler(taskItemFileManagement_Click), taskItemDelete);
			}
			else if(sender == this.toolStripMenuProperties)
			{
                Invoke(new EventHandler(taskItemFileManagement_Click), taskItemProperties);
			}
		}

		/// <summary>
		/// The driver card panel is widened to the expando minus an equal margin on each side, and
		/// every other type panel copies its size. For example, an expando 180 wide with a panel
		/// Left of 12 gives panels 156 wide.
		/// </summary>
		private void expandoFileTypes_SizeChanged(object sender, EventArgs e)
		{
			panelDriverCard.Width = expandoFileTypes.Width - (panelDriverCard.Left * 2);

			panelVehicleUnit.Size       = panelDriverCard.Size;
			panelWorkshopCard.Size      = panelDriverCard.Size;
			panelDriverKey.Size         = panelDriverCard.Size;
			panelFirmware.Size          = panelDriverCard.Size;
			panelCustom.Size            = panelDriverCard.Size;
		}

		/// <summary>
		/// The clicked column is mapped to a sort key. The name column and any column not named
		/// below, such as progress, sort by Name. Card number and driving licence number both sort
		/// by Identification.
		/// </summary>
		private void listDirectory_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Work out the sort property from the column.
			ListViewDirectoryItemComparer comparer = (ListViewDirectoryItemComparer) listDirectory.ListViewItemSorter;
			ListViewDirectoryItem.SortBy sortBy = ListViewDirectoryItem.SortBy.Name;
			if(listDirectory.Columns[e.Column] == columnCardNumber)
			{
				sortBy = ListViewDirectoryItem.SortBy.Identification;
			}
			else if(listDirectory.Columns[e.Column] == columnDrivingLicenceNumber)
			{
				sortBy = ListViewDirectoryItem.SortBy.Identification;
			}
			else if(listDirectory.Columns[e.Column] == columnContents)
			{
				sortBy = ListViewDirectoryItem.SortBy.Contents;
			}
			else if(listDirectory.Columns[e.Column] == columnDownloadDate)
			{
				sortBy = ListViewDirectoryItem.SortBy.DownloadDate;
			}
			else if(listDirectory.Columns[e.Column] == columnSize)
			{
				sortBy = ListViewDirectoryItem.SortBy.Size;
			}
			
			// Sort in the opposite order or change the sort column.
			if(comparer != null && comparer.SortBy == sortBy)
			{
				comparer.SortOrder = (ListViewDirectoryItem.SortOrder) ((int)comparer.SortOrder * -1);
				listDirectory.Sort();
			}
			else
			{
				comparer = new ListViewDirectoryItemComparer(sortBy);
				listDirectory.ListViewItemSorter = comparer;
			}

			// Determine index of header with sort icon.  Display sort icon if not a size column.
            int sortIconColumnIndex = 0;
			if(comparer.SortBy == ListViewDirectoryItem.SortBy.Name)
			{
				sortIconColumnIndex = columnName.Index;
			}
			else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Identification)
			{
				// Driving Licence Number and Card Number are never displayed together.
				sortIconColumnIndex = columnCardNumber.Index != -1 ? columnCardNumber.Index : columnDrivingLicenceNumber.Index;
			}
			else if(comparer.SortBy == ListViewDirectoryItem.SortBy.DownloadDate)
			{
				sortIconColumnIndex = columnDownloadDate.Index;
			}
			else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Contents)
			{
				sortIconColumnIndex = columnContents.Index;
			}
			else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Size)
			{
				sortIconColumnIndex = columnSize.Index;
			}
   			SortOrder sortIconOrder = comparer.SortOrder == ListViewDirectoryItem.SortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
    		listDirectory.SetSortIcon(sortIconColumnIndex, sortIconOrder);
		}

		/// <summary>
		/// Headers keep the system drawing; only the cells are drawn by hand.
		/// </summary>
		private void listDirectory_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
		{
			e.DrawDefault = true;
		}

		/// <summary>
		/// Runs only while OwnerDraw is set, which is during uploads and downloads. A progress cell
		/// whose row has ShowProgress gets a framed bar. For example, bounds at X 200 and 120 wide
		/// give a bar at X 210 and 100 wide, and a Progress of 40 fills 40 pixels. A progress cell
		/// without ShowProgress is left undrawn, and other cells get a selection-coloured
		/// background plus the default text.
		/// </summary>
		private void listDirectory_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
		{
            if (e.ColumnIndex == this.columnProgress.Index)
            {
                ListViewDirectoryItem item = (ListViewDirectoryItem)e.Item;

                if (item.ShowProgress)
                {
                    Rectangle rectangle = e.Bounds;
                    rectangle.X += 5;

                    e.Graphics.FillRectangle(SystemBrushes.Window, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);

                    rectangle.X += 5;
                    rectangle.Width -= 20;
                    rectangle.Y += 1;
                    rectangle.Height -= 4;

                    e.Graphics.FillRectangle(SystemBrushes.Highlight, rectangle.X, rectangle.Y, (int)(rectangle.Width * (item.Progress / 100.0)), rectangle.Height);
                    e.Graphics.DrawRectangle(SystemPens.WindowFrame, rectangle);

                    return;
                }
            }
            else
            {
                if (e.Item.Selected)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
                }
                else
                {
                    e.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);
                }

                e.DrawText();
            }
		}

        /// <summary>
        /// The context menu opens only when the right click lands on a row.
        /// </summary>
        private void listDirectory_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (listDirectory.GetItemAt(e.X, e.Y) == null)
                {
                    return;
                }

                contextMenuStrip.Show(listDirectory, e.Location);
            }
        }

        /// <summary>
        /// A left double click on a row opens properties through the same handler as the Properties
        /// task item.
        /// </summary>
        private void listDirectory_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (listDirectory.GetItemAt(e.X, e.Y) == null)
                {
                    return;
                }

                Invoke(new EventHandler(taskItemFileManagement_Click), taskItemProperties);
            }
        }

        /// <summary>
        /// While owner drawing, the first time the pointer passes over a row the row is invalidated
        /// and marked Redrawn, so later moves over it do nothing.
        /// </summary>
        private void listDirectory_MouseMove(object sender, MouseEventArgs e)
        {
            if (!listDirectory.OwnerDraw)
            {
                return;
            }

            ListViewDirectoryItem item = (ListViewDirectoryItem)listDirectory.GetItemAt(e.X, e.Y);

            if (item == null)
            {
                return;
            }

            if (!item.Redrawn)
            {
                listDirectory.Invalidate(item.Bounds);
                item.Redrawn = true;
            }
        }

		/// <summary>
		/// Each call starts its own 10 ms timer. When it ticks, the timer disposes itself so it
		/// fires only once, and the task items are then updated from the selection count at that
		/// moment.
		/// </summary>
		private void listDirectory_SelectedIndexChanged(object sender, EventArgs e)
		{
			Timer timer = null;
			timer = new Timer
			{
				Interval = 10
			};
			timer.Tick += (o, ea) =>
			{
				timer.Dispose();

				// Download and Delete need at least one selected row, while Properties needs
				// exactly one.
				if (listDirectory.SelectedItems.Count == 0)
				{
					expandoFileManagement.HideControl(taskItemDownload);
					expandoFileManagement.HideControl(taskItemDelete);
				}
				else
				{
					expandoFileManagement.ShowControl(taskItemDownload);
					expandoFileManagement.ShowControl(taskItemDelete);
				}

				if (listDirectory.SelectedItems.Count == 1)
				{
					expandoFileManagement.ShowControl(taskItemProperties);
				}
				else
				{
					expandoFileManagement.HideControl(taskItemProperties);
				}
			};
			timer.Start();
		}

		/// <summary>
		/// The clicked type becomes selectedFileType and the list is rebuilt. CloseFileTypeFolders
		/// runs first so that ShowColumnHeaders leaves only the new type's folder open. A sender
		/// that matches none of the branches falls to Custom.
		/// </summary>
		private void taskItemFileTypes_Click(object sender, EventArgs e)
		{
			if(isSelectingFileType)
			{
				return;
			}

			try
			{
				isSelectingFileType = true;

				using(new Hourglass())
				{
					CloseFileTypeFolders();

					if(sender == taskItemDriverCard)
					{
						selectedFileType = Types.DriverCard;
					}
					else if(sender == taskItemVehicleUnit)
					{
						selectedFileType = Types.VehicleUnit;
					}
					else if(sender == taskItemWorkshopCard)
					{
						selectedFileType = Types.WorkshopCard;
					}
					else if(sender == taskItemDriverKey)
					{
						selectedFileType = Types.DriverKey;
					}
					else if(sender == taskItemFirmware)
					{
						selectedFileType = Types.Firmware;
					}
					else
					{
						selectedFileType = Types.Custom;
					}

					listDirectory.BeginUpdate();
					ShowFiles();
				}
			}
			catch(Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				listDirectory.EndUpdate();
				isSelectingFileType = false;
			}
		}

		/// <summary>
		/// Every type panel is painted here. The selected type gets a translucent highlight box
		/// behind its label, and a count is drawn just right of the label: the unread count in blue
		/// as "(3)" when there are unread entries, otherwise the total in green as "[12]", and
		/// nothing when both are zero. For example, label text 90 wide gives a box from X 20 that
		/// is 94 wide, with the count drawn at X 114.
		/// </summary>
		private void taskItemFileTypes_Paint(object sender, PaintEventArgs e)
		{
			TaskItem taskItem = null;
			FileCountsHelper.Counts counts = default(FileCountsHelper.Counts);
			bool isOfSelectedFileType = false;

			if (sender == this.panelDriverCard)
			{
				taskItem = this.taskItemDriverCard;
				counts = this.fileCounts.DriverCard;
				isOfSelectedFileType = this.selectedFileType == Types.DriverCard;
			}
			else if (sender == this.panelVehicleUnit)
			{
				taskItem = this.taskItemVehicleUnit;
				counts = this.fileCounts.VehicleUnit;
				isOfSelectedFileType = this.selectedFileType == Types.VehicleUnit;
			}
			else if (sender == this.panelWorkshopCard)
			{
				taskItem = this.taskItemWorkshopCard;
				counts = this.fileCounts.WorkshopCard;
				isOfSelectedFileType = this.selectedFileType == Types.WorkshopCard;
			}
			else if (sender == this.panelDriverKey)
			{
				taskItem = this.taskItemDriverKey;
				counts = this.fileCounts.DriverKey;
				isOfSelectedFileType = this.selectedFileType == Types.DriverKey;
			}
			else if (sender == this.panelFirmware)
			{
				taskItem = this.taskItemFirmware;
				counts = this.fileCounts.Firmware;
				isOfSelectedFileType = this.selectedFileType == Types.Firmware;
			}
			else if (sender == this.panelCustom)
			{
				taskItem = this.taskItemCustom;
				counts = this.fileCounts.Custom;
				isOfSelectedFileType = this.selectedFileType == Types.Custom;
			}
			
			var font = taskItem.Font;
			var fileTypeWidth = MeasureDisplayStringWidth(e.Graphics, taskItem.Text, font);

			if (isOfSelectedFileType)
			{
				var selectedItemRectangle = new Rectangle(20, 0, fileTypeWidth + 4, taskItem.Height - 1);

				using (Brush selectedItemBackground = new SolidBrush(Color.FromArgb(92, SystemColors.Highlight)))
				{
					e.Graphics.FillRectangle(selectedItemBackground, selectedItemRectangle);
					e.Graphics.DrawRectangle(SystemPens.Highlight, selectedItemRectangle);
				}
			}

			var countPoint = new Point(fileTypeWidth + 24, 0);

			if (counts.Unread > 0)
			{
				// The count uses the label's font with the underline removed; it is disposed once
				// drawn.
				using (Font unreadFont = new Font(font, font.Style & ~FontStyle.Underline))
				{
					e.Graphics.DrawString(string.Format("({0})", counts.Unread), unreadFont, Brushes.Blue, countPoint);
				}
			}
			else if (counts.Count > 0)
			{
				using (Font readFont = new Font(font, font.Style & ~FontStyle.Underline))
				{
					e.Graphics.DrawString(string.Format("[{0}]", counts.Count), readFont, Brushes.Green, countPoint);
				}
			}
		}

		/// <summary>
		/// Runs the task item given as sender. Download needs a selection and a chosen folder, and
		/// Download New needs only a folder. Each chosen folder is written back to its setting so
		/// it is offered again next time.
		/// </summary>
		private void taskItemFileManagement_Click(object sender, EventArgs e)
		{
			if(isInEvent)
			{
				return;
			}

			isInEvent = true;

			if(sender == taskItemUpload)
			{
				openFileDialog.FileName = "";
				if(openFileDialog.ShowDialog() == DialogResult.OK)
				{
					UploadFile(openFileDialog.FileNames);
				}
			}
			else if(sender == taskItemDownload)
			{
				string path;
				if(this.listDirectory.SelectedItems.Count > 0 && GetDestinationFolder(Properties.Settings.Default.ManualDownloadDestination, out path))
				{
					Properties.Settings.Default.ManualDownloadDestination = path;
					DownloadSelectedFiles(path);
				}
			}
			else if(sender == taskItemDownloadNew)
			{
				string path;
				if(GetDestinationFolder(Properties.Settings.Default.ManualArchiveDestination, out path))
				{
					Properties.Settings.Default.ManualArchiveDestination = path;
					DownloadNew(path);
				}
			}
			else if(sender == taskItemDelete)
			{
				DeleteFile();
			}
			else if(sender == taskItemDeleteAll)
			{
				DeleteAll();
			}
			else if(sender == taskItemProperties)
			{
				ShowFileProperties();
			}

			isInEvent = false;
		}

		#endregion

		#region Private Function(s)

		/// <summary>
		/// Rebuilds the list columns for selectedFileType. The name column is always first and size
		/// is always last. The name header text is reloaded from resources, so for vehicle units it
		/// takes the registration caption. For example, VehicleUnit gives name (captioned as
		/// registration), contents, download date and size. The type's task item also gets the open
		/// folder icon.
		/// </summary>
		private void ShowColumnHeaders()
		{
			listDirectory.Columns.Clear();

			ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewFiles));

			switch(selectedFileType)
			{
			case Types.DriverCard:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnCardNumber, columnDownloadDate, columnSize });
				resources.ApplyResources(this.columnName, "columnName");
				this.taskItemDriverCard.ImageKey = "Open";
                break;
			case Types.VehicleUnit:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnContents, columnDownloadDate, columnSize });
				resources.ApplyResources(this.columnName, "columnRegistration");
				this.taskItemVehicleUnit.ImageKey = "Open";
				break;
			case Types.WorkshopCard:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnCardNumber, columnDownloadDate, columnSize });
				resources.ApplyResources(this.columnName, "columnName");
				this.taskItemWorkshopCard.ImageKey = "Open";
				break;
			case Types.DriverKey:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnDrivingLicenceNumber, columnDownloadDate, columnSize });
				resources.ApplyResources(this.columnName, "columnName");
			    this.taskItemDriverKey.ImageKey = "Open";
			    break;
			case Types.Firmware:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnContents, columnSize });
				resources.ApplyResources(this.columnName, "columnName");
				this.taskItemFirmware.ImageKey = "Open";
				break;
			case Types.Custom:
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnSize });
				resources.ApplyResources(this.columnName, "columnName");
				this.taskItemCustom.ImageKey = "Open";
				break;
			}
		}

		/// <summary>
		/// Recounts every directory entry into fresh fileCounts, with older and newer firmware both
		/// counted under Firmware. The firmware and custom panels are shown only when entries of
		/// their types exist.
		/// </summary>
		private void ShowFileTypes()
		{
			var firmwareFileFound = false;
			var customFileFound = false;

			fileCounts = new FileCountsHelper();

			// Unbolding every label first means that only types which still have unread entries
			// are bolded again by IncrementFileTypeCount.
			ResetFileTypeLabels();

			foreach (DirectoryListItem item in Device.DirectoryList)
			{
				switch (item.Type)
				{
					case Types.DriverCard:
						IncrementFileTypeCount(item, taskItemDriverCard, ref fileCounts.DriverCard);
						break;
					case Types.VehicleUnit:
						IncrementFileTypeCount(item, taskItemVehicleUnit, ref fileCounts.VehicleUnit);
						break;
					case Types.WorkshopCard:
						IncrementFileTypeCount(item, taskItemWorkshopCard, ref fileCounts.WorkshopCard);
						break;
					case Types.DriverKey:
						IncrementFileTypeCount(item, taskItemDriverKey, ref fileCounts.DriverKey);
						break;
					case Types.DownloadableFirmware:
					case Types.Firmware:
						IncrementFileTypeCount(item, taskItemFirmware, ref fileCounts.Firmware);
						break;
					case Types.Custom:
						IncrementFileTypeCount(item, taskItemCustom, ref fileCounts.Custom);
						break;
				}

				if (item.Type == Types.Firmware | item.Type == Types.DownloadableFirmware)
				{
					firmwareFileFound = true;
				}
				else if (item.Type == Types.Custom)
				{
					customFileFound = true;
				}
			}

			if (firmwareFileFound)
			{
				expandoFileTypes.ShowControl(panelFirmware);
			}
			else
			{
				expandoFileTypes.HideControl(panelFirmware);
			}
			
			if (customFileFound)
			{
				expandoFileTypes.ShowControl(panelCustom);
			}
			else
			{
				expandoFileTypes.HideControl(panelCustom);
			}

			// Hide the not shown task item (we only use it as a -1 count).
			expandoFileTypes.HideControl(taskItemNotShown);

			// A selected type whose panel has just been hidden falls back to DriverCard, so the
			// list never shows a type that cannot be clicked.
			if (this.selectedFileType == Types.Firmware & !panelFirmware.Visible)
			{
				this.selectedFileType = Types.DriverCard;
			}
			else if (this.selectedFileType == Types.Custom & !panelCustom.Visible)
			{
				this.selectedFileType = Types.DriverCard;
			}
		}

		/// <summary>
		/// Clears and refills the list with entries of selectedFileType. Turning OwnerDraw off ends
		/// the progress view left by a transfer. A sort key whose column is no longer shown falls
		/// back to Name. Entries without the Archived flag are shown in bold and make Download New
		/// available.
		/// </summary>
		private void ShowFiles()
		{
			var newFilesFound = false;

			try
			{
				listDirectory.Items.Clear();
				listDirectory.OwnerDraw = false;
				ShowColumnHeaders();

				ListViewDirectoryItemComparer comparer = (ListViewDirectoryItemComparer)listDirectory.ListViewItemSorter;

				if (comparer != null)
				{
					// If neither of the identification columns are available and that's what we were sorting by then change to default.
					if ((listDirectory.Columns.Contains(columnCardNumber) == false && listDirectory.Columns.Contains(columnDrivingLicenceNumber) == false && comparer.SortBy == ListViewDirectoryItem.SortBy.Identification)
						|| (listDirectory.Columns.Contains(columnContents) == false && comparer.SortBy == ListViewDirectoryItem.SortBy.Contents))
					{
						comparer = new ListViewDirectoryItemComparer(ListViewDirectoryItem.SortBy.Name);
						listDirectory.ListViewItemSorter = comparer;
						SortOrder sortIconOrder = comparer.SortOrder == ListViewDirectoryItem.SortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
						// Column 0 is always the name column, since ShowColumnHeaders adds it
						// first.
						listDirectory.SetSortIcon(0, sortIconOrder);
					}
				}

				foreach (DirectoryListItem directoryItem in Device.DirectoryList)
				{
					if (IsOfSelectedFileType(directoryItem))
					{
						ListViewDirectoryItem item = new ListViewDirectoryItem(selectedFileType, directoryItem);
						listDirectory.Items.Add(item);
						if ((directoryItem.Status & Status.Archived) != Status.Archived)
						{
							item.Font = new Font(item.Font, FontStyle.Bold);
							newFilesFound = true;
						}
					}
				}

				AutoSizeColumns();
			}
			catch(Exception ex)
			{
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				// Runs the selection handler directly so that Download, Delete and Properties
				// match the rebuilt list, even after an error.
				Invoke(new EventHandler(listDirectory_SelectedIndexChanged));

				if(newFilesFound)
				{
					expandoFileManagement.ShowControl(taskItemDownloadNew);
				}
				else
				{
					expandoFileManagement.HideControl(taskItemDownloadNew);
				}
			}
		}

		/// <summary>
		/// Starts a background reread of the device directory unless one is already running. The
		/// worker's completion handler rebuilds the view on the UI thread.
		/// </summary>
		private void RefreshFiles()
		{
			if(workerRefresh != null && workerRefresh.IsBusy)
			{
				return;
			}

			progressCircle.StartAnimation();
			this.labelProgress.Text = Properties.Resources.ViewFilesRefreshing;

			workerRefresh = new BackgroundWorker();
            workerRefresh.DoWork += new DoWorkEventHandler(this.workerRefresh_DoWork);
			workerRefresh.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerRefresh_RunWorkerCompleted);
			workerRefresh.RunWorkerAsync();
		}

		/// <summary>
		/// Runs on the worker thread, so the UI culture is set from settings for any messages
		/// produced there. A device that supports DeleteAllFiles is cleared in one call; otherwise
		/// entries are deleted one by one, skipping DriverTachoDayAvailabilityNeedUploading
		/// entries. Any exception reaches the completion handler through e.Error.
		/// </summary>
		private void workerDeleteAll_DoWork(object sender, DoWorkEventArgs e)
		{
            System.Threading.Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.Language;

			if(Device.IsFeatureSupported(Feature.DeleteAllFiles))
			{
				Device.DeleteAllFiles();
			}
			else
			{
				foreach(DirectoryListItem file in Device.DirectoryList)
				{
					if(file.Type != Types.DriverTachoDayAvailabilityNeedUploading)
						Device.DeleteFile(file.FileID);
				}
			}
		}

        /// <summary>
        /// On error the spinner is stopped and the exception is shown. On success RefreshFiles
        /// takes over the spinner and caption and stops them when its own worker completes.
        /// </summary>
        private void workerDeleteAll_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Handle any error message sent from the thread.
			if(e.Error != null)
			{
				// Stop the progress display.
				progressCircle.StopAnimation();
				this.labelProgress.Text = "";

				// Display the error message box.
                ExceptionHelper.ShowException(e.Error);

				return;
			}

			RefreshFiles();
		}

		/// <summary>
		/// Only the directory reread happens off the UI thread; every control update waits for the
		/// completion handler.
		/// </summary>
		private void workerRefresh_DoWork(object sender, DoWorkEventArgs e)
		{
            System.Threading.Thread.CurrentThread.CurrentUICulture = Properties.Settings.Default.Language;
			Device.DirectoryList.Refresh();
		}

		/// <summary>
		/// Rebuilds the type counts and the list after a refresh, then reselects the rows that were
		/// selected before by matching FileID. If none match and the list has rows, the top row is
		/// selected. Finally the selected type's panel is invalidated so that its count is redrawn.
		/// </summary>
		private void workerRefresh_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Handle any error message sent from the thread.
			if(e.Error != null)
			{
				// Stop the progress display.
				progressCircle.StopAnimation();
				this.labelProgress.Text = "";

				// Display the error message box.
				ExceptionHelper.ShowException(e.Error);
				return;
			}

			// List the currently selected items.
			ListViewDirectoryItem[] selected = new ListViewDirectoryItem[listDirectory.SelectedItems.Count];
			listDirectory.SelectedItems.CopyTo(selected, 0);
			bool itemSelected = false;

			try
			{
				// Update the file type folders.
				listDirectory.BeginUpdate();
				ShowFileTypes();
				ShowFiles();

				// Select the previously selected items.
				listDirectory.SelectedItems.Clear();
				if(selected != null && selected.Length > 0)
				{
					foreach(ListViewDirectoryItem item in listDirectory.Items)
					{
						foreach(ListViewDirectoryItem selectedItem in selected)
						{
							if(selectedItem.DirectoryListItem != null && selectedItem.DirectoryListItem.FileID == item.DirectoryListItem.FileID)
							{
								item.Selected = true;
								itemSelected = true;
								break;
							}
						}
					}
				}

				// Select the first file.
				if(!itemSelected && listDirectory.Items.Count > 0)
				{
					listDirectory.TopItem.Selected = true;
				}

				// Update the screen and stop progress.
				listDirectory.EndUpdate();
				progressCircle.StopAnimation();
			}
			catch(Exception ex)
			{
				listDirectory.EndUpdate();
				progressCircle.StopAnimation();
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				this.labelProgress.Text = "";

				if(selectedFileType == Types.DriverCard)
				{
					this.panelDriverCard.Invalidate();
				}
				if(selectedFileType == Types.VehicleUnit)
				{
					this.panelVehicleUnit.Invalidate();
				}
				if(selectedFileType == Types.WorkshopCard)
				{
					this.panelWorkshopCard.Invalidate();
				}
				if(selectedFileType == Types.DriverKey)
				{
					this.panelDriverKey.Invalidate();
				}
				if(selectedFileType == Types.Firmware)
				{
					this.panelFirmware.Invalidate();
				}
				if(selectedFileType == Types.Custom)
				{
					this.panelCustom.Invalidate();
				}
			}
		}

		/// <summary>
		/// Asks about each selected row in turn. Only a Yes answer deletes, and Cancel skips every
		/// remaining row. RefreshFiles runs in finally, so the list is reread even after a cancel
		/// or an error.
		/// </summary>
		private void DeleteFile()
		{
			progressCircle.StartAnimation();
			this.labelProgress.Text = Properties.Resources.ViewFilesDeleting;

			try
			{
				if(listDirectory.SelectedItems.Count > 0)
				{
					var deleteFileBox = new DeleteFileBox(this, ApplicationInfo.Title);

					foreach (ListViewDirectoryItem item in listDirectory.SelectedItems)
					{
						string deleteText = "";
						// The prompt text joins every sub item except the last with " - ". For
						// example, sub items A, B, C and D give "A - B - C".
						for (int i=0; i < item.SubItems.Count-1;i++)
						{
							deleteText += !string.IsNullOrEmpty(deleteText) ? " - " : "";
							deleteText += item.SubItems[i].Text;
						}

						var result = deleteFileBox.Show(Properties.Resources.DeleteFileConfirm, deleteText);

						if (result == YesAllNoCancelDialogResult.Cancel)
						{
							break;
						}
						else if (result == YesAllNoCancelDialogResult.Yes)
						{
							Device.DeleteFile(item.DirectoryListItem.FileID);
						}
					}
				}

				progressCircle.StopAnimation();
			}
			catch(Exception ex)
			{
				progressCircle.StopAnimation();
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				this.labelProgress.Text = "";
				RefreshFiles();
			}
		}

		/// <summary>
		/// After a Yes to the confirmation, the delete runs on a worker so the form stays
		/// responsive.
		/// </summary>
		private void DeleteAll()
		{
			if(QuestionBox.Show(
				this,
				Properties.Resources.DeleteAllFilesConfirm,
				"",
				ApplicationInfo.Title
			) == DialogResult.Yes)
			{
				progressCircle.StartAnimation();
				this.labelProgress.Text = Properties.Resources.ViewFilesDeleting;

				workerDeleteAll = new BackgroundWorker();
                workerDeleteAll.DoWork += new DoWorkEventHandler(this.workerDeleteAll_DoWork);
                workerDeleteAll.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerDeleteAll_RunWorkerCompleted);
				workerDeleteAll.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Uploads the chosen files one at a time on this thread. When a file's type differs from
		/// the shown type, the view switches to that type first. A placeholder row is appended
		/// unsorted and the list is switched to its name and progress layout while
		/// Device.UploadFile reports through Device_Progress. A FirmwareFileException shows a
		/// warning naming the file, and an error stops the files after it. RefreshFiles in finally
		/// rebuilds the normal view.
		/// </summary>
		private void UploadFile(string[] filenames)
		{
			progressCircle.StartAnimation();
			this.labelProgress.Text = Properties.Resources.ViewFilesUploading;
			
			if(listDirectory.ListViewItemSorter != null)
			{
				// The current sorter is kept so that AutoSizeColumns can reapply it after the
				// upload, once the list has no sorter.
				defaultComparer = (ListViewDirectoryItemComparer) listDirectory.ListViewItemSorter;
			}
			string filename = "";

			try
			{
				for(int i=0; i < filenames.Length; i++)
				{
					// Change the file type  filter depending on file to be loaded.
					filename = filenames[i];
					DeviceFile file = new DeviceFile(filename);
					if(file.Type != selectedFileType)
					{
						ChangeSelectedFileType(file);
						ShowFiles();
					}

					// Deselect all previously selected items and reset the list control to the default (no sorting)
					// a new file will be appended to the bottom.
					listDirectory.SelectedItems.Clear();
					listDirectory.ListViewItemSorter = null;
                    listDirectory.Items.Add(new ListViewDirectoryItem(Path.GetFileName(filename)));

					// Allow the progress bar to be displayed.
					int nameWidth = columnName.Width;
					listDirectory.OwnerDraw = true;
					listDirectory.Columns.Clear();
					listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnProgress });
					// The name column keeps its width but at most half the list. For example, a
					// list 600 wide and a name column 400 wide give 300. A width of -2 on the last
					// column, progress, makes it fill the rest of the width.
					columnName.Width = Math.Min(nameWidth, listDirectory.Width / 2);
					columnProgress.Width = -2;
					listDirectory.Invalidate();
                
					// Force the view to go to the bottom.
					loadingItem = (ListViewDirectoryItem)listDirectory.SelectedItems[0];

					// Upload file to device.
					Device.UploadFile(filename);
				}
				progressCircle.StopAnimation();
			}
			catch(Valnenix.digiDevice.FirmwareFileException ex)
			{
				progressCircle.StopAnimation();
				WarningBox.Show(this, ex.Message, filename, ApplicationInfo.Title);
			}
			catch(Exception ex)
			{
				progressCircle.StopAnimation();
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
				this.labelProgress.Text = "";
				loadingItem = null;
				RefreshFiles();
			}
		}

		/// <summary>
		/// Collects the rows in the current list that lack the Archived flag, so only the shown
		/// type is downloaded, and downloads them with archiving on.
		/// </summary>
		private void DownloadNew(string destination)
		{
			ArrayList newFiles = new ArrayList();

			foreach(ListViewDirectoryItem item in listDirectory.Items)
			{
				if((item.DirectoryListItem.Status & Status.Archived) != Status.Archived)
				{
					newFiles.Add(item);
				}
			}
			
			DownloadFiles((ListViewDirectoryItem[])newFiles.ToArray(typeof(ListViewDirectoryItem)), destination, true);
		}

		/// <summary>
		/// The selection is copied to an array so the rows stay available to DownloadFiles while
		/// the list changes.
		/// </summary>
		private void DownloadSelectedFiles(string destination)
		{
			ListViewDirectoryItem[] selected = new ListViewDirectoryItem[listDirectory.SelectedItems.Count];
			listDirectory.SelectedItems.CopyTo(selected, 0);

			DownloadFiles(selected, destination, false);
		}

		/// <summary>
		/// Downloads each listed row on this thread. The row's progress bar is driven through
		/// loadingItem, and the file is written to destination under the name Archive.GetFilename
		/// gives, replacing any existing file. A driver card entry flagged
		/// DriverCardAnalysisAvailable also gets its analysis saved next to it with a .dca
		/// extension, for example name.ext and name.dca. An error stops the remaining items and
		/// sets the taskbar error state.
		/// </summary>
		private void DownloadFiles(ListViewDirectoryItem[] list, string destination, bool markAsArchived)
		{
			progressCircle.StartAnimation();
			this.labelProgress.Text = Properties.Resources.ViewFilesDownloading;

			try
			{
				// Allow the progress bar to be displayed.
				int nameWidth = columnName.Width;
				listDirectory.OwnerDraw = true;
				listDirectory.Columns.Clear();
				listDirectory.Columns.AddRange(new ColumnHeader[] { columnName, columnProgress });
				columnName.Width = Math.Min(nameWidth, listDirectory.Width / 2);
				columnProgress.Width = -2;
				listDirectory.Invalidate();

				foreach(ListViewDirectoryItem item in list)
				{
					loadingItem = item;
					item.ShowProgress = true;

					// Download file from device.
					byte[] buffer = Device.DownloadFile(item.DirectoryListItem);
					string filename = Archive.GetFilename(item.DirectoryListItem, buffer);
					using(FileStream fileStream = new FileStream(Path.Combine(destination, filename),
						FileMode.Create, FileAccess.Write, FileShare.Read))
					{
						BinaryWriter binaryWriter = new BinaryWriter(fileStream);
						binaryWriter.Write(buffer);
						binaryWriter.Close();
					}

					if(item.DirectoryListItem.Type == Types.DriverCard
						&& (item.DirectoryListItem.Status & Status.DriverCardAnalysisAvailable) == Status.DriverCardAnalysisAvailable)
					{
						// Download the Driver Card analysis.
						buffer = Device.DownloadAnalysis(item.DirectoryListItem);
						filename = Path.GetFileNameWithoutExtension(filename) + ".dca";
						using(FileStream fileStream = new FileStream(Path.Combine(destination, filename),
							FileMode.Create, FileAccess.Write, FileShare.Read))
						{
							BinaryWriter binaryWriter = new BinaryWriter(fileStream);
							binaryWriter.Write(buffer);
							binaryWriter.Close();
						}
					}
					
					// The file's status is rewritten with the Archived flag added, so later
					// listings show it as read.
					if(markAsArchived)
					{
						Device.FileStatus(item.DirectoryListItem.FileID,
						                  item.DirectoryListItem.Status | Status.Archived);
					}
				}
				progressCircle.StopAnimation();
			}
			catch(Exception ex)
			{
                // Indicate an error in the progress bar in the taskbar.
                if (TaskbarManager.IsPlatformSupported)
                {
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error, this.Handle);
                }

				progressCircle.StopAnimation();
				ExceptionHelper.ShowException(ex);
			}
			finally
			{
                // Reset the progress bar in the taskbar.
                if (TaskbarManager.IsPlatformSupported)
                {
                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.NoProgress, this.Handle);
                }

				this.labelProgress.Text = "";
				loadingItem = null;

				// Archiving changed statuses on the device, so the directory is reread; otherwise
				// ShowFiles rebuilds the normal columns from the current list.
				if(markAsArchived)
				{
					RefreshFiles();
				}
				else
				{
					ShowFiles();
				}
			}
		}

		/// <summary>
		/// Shows a folder picker that starts in initialDirectory. NullIf is given an empty-string
		/// test, and ?? then substitutes the desktop folder. The newer common dialog is used where
		/// the platform supports it, and FolderBrowserDialog otherwise. The method returns false
		/// with a null path when the user cancels.
		/// </summary>
		private bool GetDestinationFolder(string initialDirectory, out string path)
		{
            if (CommonFileDialog.IsPlatformSupported)
            {
                var dialog = new CommonOpenFileDialog()
                {
                    EnsurePathExists = true,
                    IsFolderPicker = true,
                    InitialDirectory = initialDirectory.NullIf(s => string.IsNullOrEmpty(s)) ?? Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                };

                if (dialog.ShowDialog(this.Handle) == CommonFileDialogResult.Ok)
                {
                    path = dialog.FileName;
                    return true;
                }
            }
            else
            {
                folderBrowserDialog.SelectedPath = initialDirectory.NullIf(s => string.IsNullOrEmpty(s)) ?? Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    path = folderBrowserDialog.SelectedPath;
                    return true;
                }
            }

            path = null;
			return false;
		}

		/// <summary>
		/// Opens properties for the first selected row. If an open FileProperties form already
		/// shows the same file object (compared with ==), that form is brought forward instead. The
		/// new form is given RefreshFiles as a callback and is shown modeless, owned by this form.
		/// </summary>
		private void ShowFileProperties()
		{
			if(listDirectory.SelectedItems.Count == 0)
			{
				return;
			}

			DirectoryListItem file = ((ListViewDirectoryItem) listDirectory.SelectedItems[0]).DirectoryListItem;

			// If there is already a properties form for this file then just activate it and exit.
			foreach(Form form in Application.OpenForms)
			{
				if(form.Name == "FileProperties" && ((FileProperties)form).File == file)
				{
					form.Activate();
					return;
				}
			}

			// Create a new file properties form.
			using(new Hourglass())
			{
				FileProperties fileProperties = new FileProperties(Device, file);
				fileProperties.RefreshFiles = new FileProperties.RefreshFilesCallback(this.RefreshFiles);
				fileProperties.Show(this);
			}
		}

		private void AutoSizeColumns()
		{
			// Resize the columns.
			if(listDirectory.Items.Count > 0)
			{
				foreach(ColumnHeader column in listDirectory.Columns)
				{
					// Width -1 sizes the column to its longest item and -2 sizes it to its header,
					// so the larger of the two is kept. For example, a header of 80 and data of
					// 120 gives 120. Mono works widths out only at EndUpdate, so it still reads -2
					// here and is left at -2, which there also takes the larger of the two.
					column.Width = -1;
					int dataWidth = column.Width;
					column.Width = -2;
					int headerWidth = column.Width;
					column.Width = headerWidth < 0 ? headerWidth : Math.Max(dataWidth, headerWidth);
				}
				// Applied after the loop, this sizes the size column to its data only.
				columnSize.Width = -1;

				// Sort all the items.
				if(listDirectory.ListViewItemSorter == null)
				{
					listDirectory.ListViewItemSorter = defaultComparer;
				}
				else
				{
					listDirectory.Sort();
				}

				// Scroll to the top and select the top item.
				listDirectory.TopItem.Selected = true;

				// Determine index of header with sort icon.  Display sort icon if not a size column.
				ListViewDirectoryItemComparer comparer = (ListViewDirectoryItemComparer)listDirectory.ListViewItemSorter;
				int sortIconColumnIndex = 0;
				if(comparer.SortBy == ListViewDirectoryItem.SortBy.Name)
				{
					sortIconColumnIndex = columnName.Index;
				}
				else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Identification)
				{
					// Driving Licence Number and Card Number are never displayed together.
					sortIconColumnIndex = columnCardNumber.Index != -1 ? columnCardNumber.Index : columnDrivingLicenceNumber.Index;
				}
				else if(comparer.SortBy == ListViewDirectoryItem.SortBy.DownloadDate)
				{
					sortIconColumnIndex = columnDownloadDate.Index;
				}
				else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Contents)
				{
					sortIconColumnIndex = columnContents.Index;
				}
				else if(comparer.SortBy == ListViewDirectoryItem.SortBy.Size)
				{
					sortIconColumnIndex = columnSize.Index;
				}
				SortOrder sortIconOrder = comparer.SortOrder == ListViewDirectoryItem.SortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
				listDirectory.SetSortIcon(sortIconColumnIndex, sortIconOrder);
			}
			else
			{
				// Put columns back to min sizes.
				foreach(ColumnHeader column in listDirectory.Columns)
				{
					// With no rows, each column is sized to its header.
					column.Width = -2;
				}
				columnSize.Width = -2;
			}
		}

		/// <summary>
		/// Changes the selected file type according to the file being uploaded.
		/// </summary>
		/// <param name="file">File to use to determine file type.</param>
		private void ChangeSelectedFileType(DeviceFile file)
		{
			// Change the filter.
			selectedFileType = file.Type;

			// Ensure the file type task item is shown.
			if(selectedFileType == Types.Firmware && !panelFirmware.Visible)
			{
				// This is now the only firmware file.
				expandoFileTypes.ShowControl(panelFirmware);
			}
			if(selectedFileType == Types.Custom && !panelCustom.Visible)
			{
				// This is now the first custom file.
				expandoFileTypes.ShowControl(panelCustom);
			}

			// Close all the file type folders.
			CloseFileTypeFolders();
		}

		/// <summary>
		/// Adds the entry to its type's total. An entry without the Archived flag also adds to
		/// unread and bolds the type's label, which ResetFileTypeLabel undoes on the next count.
		/// </summary>
		private void IncrementFileTypeCount(DirectoryListItem directoryItem, TaskItem taskItem, ref FileCountsHelper.Counts counts)
		{
			counts.Count++;

			if ((directoryItem.Status & Status.Archived) != Status.Archived)
			{
				counts.Unread++;
				taskItem.Font = new Font(taskItem.Font, FontStyle.Bold);
				taskItem.CustomSettings.FontDecoration = FontStyle.Bold | FontStyle.Underline;
			}
		}

		/// <summary>
		/// Determines whether the directory item is of the type currently selected in the UI
		/// </summary>
		private bool IsOfSelectedFileType(DirectoryListItem item)
		{
			// If the item is the newer or older firmware file then it should always be displayed.
			if(selectedFileType == Types.Firmware)
			{
				return (item.Type == Types.Firmware | item.Type == Types.DownloadableFirmware);
			}
			return (item.Type == selectedFileType);
		}

		/// <summary>
		/// The keys added here are the names that ApplyImages, CloseFileTypeFolders and
		/// ShowColumnHeaders use as ImageKey values.
		/// </summary>
		private void InitialiseImageList()
		{
            imageList.Images.Add("Closed", Properties.Resources.folderClosed);
            imageList.Images.Add("Open", Properties.Resources.folderOpen);
            imageList.Images.Add("Upload", Properties.Resources.arrowUp);
            imageList.Images.Add("Download", Properties.Resources.arrowDown);
            imageList.Images.Add("Archive", Properties.Resources.folderArchive);
            imageList.Images.Add("Delete", Properties.Resources.cross);
            imageList.Images.Add("Properties", Properties.Resources.properties);
            imageList.Images.Add("Blank", Properties.Resources.blank);
		}

		private void ApplyImages()
		{
			taskItemDriverCard.ImageKey       = "Closed";
			taskItemVehicleUnit.ImageKey      = "Closed";
			taskItemWorkshopCard.ImageKey     = "Closed";
            taskItemDriverKey.ImageKey        = "Closed";
            taskItemFirmware.ImageKey         = "Closed";
            taskItemCustom.ImageKey           = "Closed";

            taskItemUpload.ImageKey           = "Upload";
            taskItemDownload.ImageKey         = "Download";
            taskItemDownloadNew.ImageKey      = "Archive";
            taskItemDelete.ImageKey           = "Delete";
			taskItemDeleteAll.ImageKey		  = "Blank";
            taskItemProperties.ImageKey       = "Properties";
			
			this.toolStripMenuDownload.Image = Properties.Resources.arrowDown;
			this.toolStripMenuDelete.Image = Properties.Resources.cross;
			this.toolStripMenuProperties.Image = Properties.Resources.properties;
		}

		/// <summary>
		/// Every type gets the closed icon; ShowColumnHeaders then opens the selected one.
		/// </summary>
		private void CloseFileTypeFolders()
		{
			taskItemDriverCard.ImageKey       = "Closed";
			taskItemVehicleUnit.ImageKey      = "Closed";
			taskItemWorkshopCard.ImageKey     = "Closed";
			taskItemDriverKey.ImageKey        = "Closed";
			taskItemFirmware.ImageKey         = "Closed";
			taskItemCustom.ImageKey           = "Closed";
		}

		/// <summary>
		/// Width is the largest of the bold expando captions and the bold driver card, vehicle
		/// unit, workshop card and driver key labels. Each label adds 16 for its icon and the bold
		/// width of "(000)" for its count. For example, a 110 label and a 30 count give 156, and a
		/// pane 216 wide.
		/// </summary>
		private void SetTaskPaneSize(TaskPane pane)
		{
			const int ImageSpace = 16;
			
			int paneWidth = 0;

			// We use a (000) string.
			int countWidth;
			using (Graphics graphics = this.taskPane.CreateGraphics())
			{
				using (Font font = new Font(this.taskPane.Font, FontStyle.Bold))
				{
					countWidth = MeasureDisplayStringWidth(graphics, "(000)", font);
				}
			}

			// Use the taskitem with the most text in to set the size of the pane.
			paneWidth = Math.Max(paneWidth, MeasureExpandoWidth(this.expandoFileTypes));
			paneWidth = Math.Max(paneWidth, MeasureExpandoWidth(this.expandoFileManagement));
			paneWidth = Math.Max(paneWidth, MeasureTaskItemWidth(this.taskItemDriverCard) + ImageSpace + countWidth);
			paneWidth = Math.Max(paneWidth, MeasureTaskItemWidth(this.taskItemVehicleUnit) + ImageSpace + countWidth);
			paneWidth = Math.Max(paneWidth, MeasureTaskItemWidth(this.taskItemWorkshopCard) + ImageSpace + countWidth);
			paneWidth = Math.Max(paneWidth, MeasureTaskItemWidth(this.taskItemDriverKey) + ImageSpace + countWidth);
			// Add sufficient extra for all the left, right and center boundaries and then set the width of the pane.
			pane.Width = paneWidth + 60;
		}

		/// <summary>
		/// The caption is measured in bold.
		/// </summary>
		private int MeasureExpandoWidth(Expando expando)
		{
			using (Graphics graphics = expando.CreateGraphics())
			{
				using (Font font = new Font(expando.Font, FontStyle.Bold))
				{
					return MeasureDisplayStringWidth(graphics, expando.Text, font);
				}
			}
		}

		/// <summary>
		/// The label text is measured in bold, to allow for the bold font set on unread types.
		/// </summary>
		private int MeasureTaskItemWidth(TaskItem item)
		{
			using (Graphics graphics = item.CreateGraphics())
			{
				using (Font font = new Font(item.Font, FontStyle.Bold))
				{
					return MeasureDisplayStringWidth(graphics, item.Text, font);
				}
			}
		}

		/// <summary>
		/// Measures one character range covering the whole text inside a 1000 by 1000 layout box.
		/// It returns the right edge plus one, rounded. For example, a right edge of 87.4 gives
		/// 88.4, which rounds to 88.
		/// </summary>
		private int MeasureDisplayStringWidth(Graphics graphics, string text, Font font)
		{
			var sf = new StringFormat();
			
			var rectangle = new RectangleF(0, 0, 1000, 1000);
			var ranges = new CharacterRange[] {
				new CharacterRange(0, text.Length)
			};
			sf.SetMeasurableCharacterRanges(ranges);
		
			rectangle = graphics.MeasureCharacterRanges(text, font, rectangle, sf)[0].GetBounds(graphics);
			return Convert.ToInt32(rectangle.Right + 1);
		}

		private void ResetFileTypeLabels()
		{
			ResetFileTypeLabel(taskItemDriverCard);
			ResetFileTypeLabel(taskItemVehicleUnit);
			ResetFileTypeLabel(taskItemWorkshopCard);
			ResetFileTypeLabel(taskItemDriverKey);
			ResetFileTypeLabel(taskItemFirmware);
			ResetFileTypeLabel(taskItemCustom);
		}

		/// <summary>
		/// Removes bold from a label that has it and restores a plain underline decoration,
		/// reversing IncrementFileTypeCount.
		/// </summary>
		private void ResetFileTypeLabel(TaskItem taskItem)
		{
			if ((taskItem.Font.Style & FontStyle.Bold) == FontStyle.Bold)
			{
				taskItem.Font = new Font(taskItem.Font, taskItem.Font.Style & ~FontStyle.Bold);
				taskItem.CustomSettings.FontDecoration = FontStyle.Underline;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// components owns the image list and context menu, and base.Dispose disposes the child
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the designer layout. The list starts owner drawn with every column; ShowFiles
		/// replaces the columns and turns owner drawing off. Each type panel's Paint goes to
		/// taskItemFileTypes_Paint, each task item's and menu entry's Click goes to its handler,
		/// and the open dialog allows several files for UploadFile.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewFiles));
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.taskItemNotShown = new XPExplorerBar.TaskItem();
			this.taskPane = new XPExplorerBar.TaskPane();
			this.expandoFileTypes = new XPExplorerBar.Expando();
			this.panelDriverCard = new System.Windows.Forms.Panel();
			this.taskItemDriverCard = new XPExplorerBar.TaskItem();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.panelVehicleUnit = new System.Windows.Forms.Panel();
			this.taskItemVehicleUnit = new XPExplorerBar.TaskItem();
			this.panelWorkshopCard = new System.Windows.Forms.Panel();
			this.taskItemWorkshopCard = new XPExplorerBar.TaskItem();
			this.panelDriverKey = new System.Windows.Forms.Panel();
			this.taskItemDriverKey = new XPExplorerBar.TaskItem();
			this.panelFirmware = new System.Windows.Forms.Panel();
			this.taskItemFirmware = new XPExplorerBar.TaskItem();
			this.panelCustom = new System.Windows.Forms.Panel();
			this.taskItemCustom = new XPExplorerBar.TaskItem();
			this.expandoFileManagement = new XPExplorerBar.Expando();
			this.taskItemUpload = new XPExplorerBar.TaskItem();
			this.taskItemDownload = new XPExplorerBar.TaskItem();
			this.taskItemDownloadNew = new XPExplorerBar.TaskItem();
			this.taskItemDelete = new XPExplorerBar.TaskItem();
			this.taskItemDeleteAll = new XPExplorerBar.TaskItem();
			this.taskItemProperties = new XPExplorerBar.TaskItem();
			this.expandoProgress = new XPExplorerBar.Expando();
			this.labelProgress = new System.Windows.Forms.Label();
			this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuDownload = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuProperties = new System.Windows.Forms.ToolStripMenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.listDirectory = new ListViewNoFlicker();
			this.columnName = new System.Windows.Forms.ColumnHeader();
			this.columnCardNumber = new System.Windows.Forms.ColumnHeader();
			this.columnDrivingLicenceNumber = new System.Windows.Forms.ColumnHeader();
			this.columnRegistration = new System.Windows.Forms.ColumnHeader();
			this.columnContents = new System.Windows.Forms.ColumnHeader();
			this.columnDownloadDate = new System.Windows.Forms.ColumnHeader();
			this.columnSize = new System.Windows.Forms.ColumnHeader();
			this.columnProgress = new System.Windows.Forms.ColumnHeader();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			((System.ComponentModel.ISupportInitialize)(this.taskPane)).BeginInit();
			this.taskPane.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandoFileTypes)).BeginInit();
			this.expandoFileTypes.SuspendLayout();
			this.panelDriverCard.SuspendLayout();
			this.panelVehicleUnit.SuspendLayout();
			this.panelWorkshopCard.SuspendLayout();
			this.panelDriverKey.SuspendLayout();
			this.panelFirmware.SuspendLayout();
			this.panelCustom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandoFileManagement)).BeginInit();
			this.expandoFileManagement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.expandoProgress)).BeginInit();
			this.expandoProgress.SuspendLayout();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			// 
			// folderBrowserDialog
			// 
			resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
			// 
			// taskItemNotShown
			// 
			resources.ApplyResources(this.taskItemNotShown, "taskItemNotShown");
			this.taskItemNotShown.BackColor = System.Drawing.Color.Transparent;
			this.taskItemNotShown.Name = "taskItemNotShown";
			this.taskItemNotShown.UseVisualStyleBackColor = false;
			// 
			// taskPane
			// 
			resources.ApplyResources(this.taskPane, "taskPane");
			this.taskPane.Expandos.AddRange(new XPExplorerBar.Expando[] {
			this.expandoFileTypes,
			this.expandoFileManagement,
			this.expandoProgress});
			this.taskPane.Name = "taskPane";
			// 
			// expandoFileTypes
			// 
			resources.ApplyResources(this.expandoFileTypes, "expandoFileTypes");
			this.expandoFileTypes.AutoLayout = true;
			this.expandoFileTypes.CanCollapse = false;
			this.expandoFileTypes.ExpandedHeight = 186;
			this.expandoFileTypes.Items.AddRange(new System.Windows.Forms.Control[] {
			this.panelDriverCard,
			this.panelVehicleUnit,
			this.panelWorkshopCard,
			this.panelDriverKey,
			this.panelFirmware,
			this.panelCustom,
			this.taskItemNotShown});
			this.expandoFileTypes.Name = "expandoFileTypes";
			this.expandoFileTypes.SizeChanged += new System.EventHandler(this.expandoFileTypes_SizeChanged);
			// 
			// panelDriverCard
			// 
			resources.ApplyResources(this.panelDriverCard, "panelDriverCard");
			this.panelDriverCard.Controls.Add(this.taskItemDriverCard);
			this.panelDriverCard.Name = "panelDriverCard";
			this.panelDriverCard.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemDriverCard
			// 
			this.taskItemDriverCard.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemDriverCard, "taskItemDriverCard");
			this.taskItemDriverCard.ImageList = this.imageList;
			this.taskItemDriverCard.Name = "taskItemDriverCard";
			this.taskItemDriverCard.UseVisualStyleBackColor = false;
			this.taskItemDriverCard.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			resources.ApplyResources(this.imageList, "imageList");
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelVehicleUnit
			// 
			resources.ApplyResources(this.panelVehicleUnit, "panelVehicleUnit");
			this.panelVehicleUnit.Controls.Add(this.taskItemVehicleUnit);
			this.panelVehicleUnit.Name = "panelVehicleUnit";
			this.panelVehicleUnit.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemVehicleUnit
			// 
			this.taskItemVehicleUnit.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemVehicleUnit, "taskItemVehicleUnit");
			this.taskItemVehicleUnit.ImageList = this.imageList;
			this.taskItemVehicleUnit.Name = "taskItemVehicleUnit";
			this.taskItemVehicleUnit.UseVisualStyleBackColor = false;
			this.taskItemVehicleUnit.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// panelWorkshopCard
			// 
			resources.ApplyResources(this.panelWorkshopCard, "panelWorkshopCard");
			this.panelWorkshopCard.Controls.Add(this.taskItemWorkshopCard);
			this.panelWorkshopCard.Name = "panelWorkshopCard";
			this.panelWorkshopCard.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemWorkshopCard
			// 
			this.taskItemWorkshopCard.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemWorkshopCard, "taskItemWorkshopCard");
			this.taskItemWorkshopCard.ImageList = this.imageList;
			this.taskItemWorkshopCard.Name = "taskItemWorkshopCard";
			this.taskItemWorkshopCard.UseVisualStyleBackColor = false;
			this.taskItemWorkshopCard.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// panelDriverKey
			// 
			resources.ApplyResources(this.panelDriverKey, "panelDriverKey");
			this.panelDriverKey.Controls.Add(this.taskItemDriverKey);
			this.panelDriverKey.Name = "panelDriverKey";
			this.panelDriverKey.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemDriverKey
			// 
			this.taskItemDriverKey.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemDriverKey, "taskItemDriverKey");
			this.taskItemDriverKey.ImageList = this.imageList;
			this.taskItemDriverKey.Name = "taskItemDriverKey";
			this.taskItemDriverKey.UseVisualStyleBackColor = false;
			this.taskItemDriverKey.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// panelFirmware
			// 
			resources.ApplyResources(this.panelFirmware, "panelFirmware");
			this.panelFirmware.Controls.Add(this.taskItemFirmware);
			this.panelFirmware.Name = "panelFirmware";
			this.panelFirmware.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemFirmware
			// 
			this.taskItemFirmware.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemFirmware, "taskItemFirmware");
			this.taskItemFirmware.ImageList = this.imageList;
			this.taskItemFirmware.Name = "taskItemFirmware";
			this.taskItemFirmware.UseVisualStyleBackColor = false;
			this.taskItemFirmware.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// panelCustom
			// 
			resources.ApplyResources(this.panelCustom, "panelCustom");
			this.panelCustom.Controls.Add(this.taskItemCustom);
			this.panelCustom.Name = "panelCustom";
			this.panelCustom.Paint += new System.Windows.Forms.PaintEventHandler(this.taskItemFileTypes_Paint);
			// 
			// taskItemCustom
			// 
			this.taskItemCustom.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.taskItemCustom, "taskItemCustom");
			this.taskItemCustom.ImageList = this.imageList;
			this.taskItemCustom.Name = "taskItemCustom";
			this.taskItemCustom.UseVisualStyleBackColor = false;
			this.taskItemCustom.Click += new System.EventHandler(this.taskItemFileTypes_Click);
			// 
			// expandoFileManagement
			// 
			resources.ApplyResources(this.expandoFileManagement, "expandoFileManagement");
			this.expandoFileManagement.AutoLayout = true;
			this.expandoFileManagement.CanCollapse = false;
			this.expandoFileManagement.ExpandedHeight = 162;
			this.expandoFileManagement.Items.AddRange(new System.Windows.Forms.Control[] {
			this.taskItemUpload,
			this.taskItemDownload,
			this.taskItemDownloadNew,
			this.taskItemDelete,
			this.taskItemDeleteAll,
			this.taskItemProperties});
			this.expandoFileManagement.Name = "expandoFileManagement";
			// 
			// taskItemUpload
			// 
			resources.ApplyResources(this.taskItemUpload, "taskItemUpload");
			this.taskItemUpload.BackColor = System.Drawing.Color.Transparent;
			this.taskItemUpload.ImageList = this.imageList;
			this.taskItemUpload.Name = "taskItemUpload";
			this.taskItemUpload.UseVisualStyleBackColor = false;
			this.taskItemUpload.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// taskItemDownload
			// 
			resources.ApplyResources(this.taskItemDownload, "taskItemDownload");
			this.taskItemDownload.BackColor = System.Drawing.Color.Transparent;
			this.taskItemDownload.ImageList = this.imageList;
			this.taskItemDownload.Name = "taskItemDownload";
			this.taskItemDownload.UseVisualStyleBackColor = false;
			this.taskItemDownload.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// taskItemDownloadNew
			// 
			resources.ApplyResources(this.taskItemDownloadNew, "taskItemDownloadNew");
			this.taskItemDownloadNew.BackColor = System.Drawing.Color.Transparent;
			this.taskItemDownloadNew.ImageList = this.imageList;
			this.taskItemDownloadNew.Name = "taskItemDownloadNew";
			this.taskItemDownloadNew.UseVisualStyleBackColor = false;
			this.taskItemDownloadNew.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// taskItemDelete
			// 
			resources.ApplyResources(this.taskItemDelete, "taskItemDelete");
			this.taskItemDelete.BackColor = System.Drawing.Color.Transparent;
			this.taskItemDelete.ImageList = this.imageList;
			this.taskItemDelete.Name = "taskItemDelete";
			this.taskItemDelete.UseVisualStyleBackColor = false;
			this.taskItemDelete.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// taskItemDeleteAll
			// 
			resources.ApplyResources(this.taskItemDeleteAll, "taskItemDeleteAll");
			this.taskItemDeleteAll.BackColor = System.Drawing.Color.Transparent;
			this.taskItemDeleteAll.ImageList = this.imageList;
			this.taskItemDeleteAll.Name = "taskItemDeleteAll";
			this.taskItemDeleteAll.UseVisualStyleBackColor = false;
			this.taskItemDeleteAll.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// taskItemProperties
			// 
			resources.ApplyResources(this.taskItemProperties, "taskItemProperties");
			this.taskItemProperties.BackColor = System.Drawing.Color.Transparent;
			this.taskItemProperties.ImageList = this.imageList;
			this.taskItemProperties.Name = "taskItemProperties";
			this.taskItemProperties.UseVisualStyleBackColor = false;
			this.taskItemProperties.Click += new System.EventHandler(this.taskItemFileManagement_Click);
			// 
			// expandoProgress
			// 
			resources.ApplyResources(this.expandoProgress, "expandoProgress");
			this.expandoProgress.AutoLayout = true;
			this.expandoProgress.CanCollapse = false;
			this.expandoProgress.ExpandedHeight = 73;
			this.expandoProgress.Items.AddRange(new System.Windows.Forms.Control[] {
			this.labelProgress});
			this.expandoProgress.Name = "expandoProgress";
			// 
			// labelProgress
			// 
			resources.ApplyResources(this.labelProgress, "labelProgress");
			this.labelProgress.Name = "labelProgress";
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuDownload,
			this.toolStripMenuDelete,
			toolStripSeparator1,
			this.toolStripMenuProperties});
			this.contextMenuStrip.Name = "contextMenuStrip";
			resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
			// 
			// toolStripMenuDownload
			// 
			this.toolStripMenuDownload.Name = "toolStripMenuDownload";
			resources.ApplyResources(this.toolStripMenuDownload, "toolStripMenuDownload");
			this.toolStripMenuDownload.Click += new System.EventHandler(this.contextMenuStrip_Click);
			// 
			// toolStripMenuDelete
			// 
			this.toolStripMenuDelete.Name = "toolStripMenuDelete";
			resources.ApplyResources(this.toolStripMenuDelete, "toolStripMenuDelete");
			this.toolStripMenuDelete.Click += new System.EventHandler(this.contextMenuStrip_Click);
			// 
			// toolStripMenuProperties
			// 
			this.toolStripMenuProperties.Name = "toolStripMenuProperties";
			resources.ApplyResources(this.toolStripMenuProperties, "toolStripMenuProperties");
			this.toolStripMenuProperties.Click += new System.EventHandler(this.contextMenuStrip_Click);
			// 
			// openFileDialog
			// 
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			this.openFileDialog.Multiselect = true;
			// 
			// listDirectory
			// 
			resources.ApplyResources(this.listDirectory, "listDirectory");
			this.listDirectory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listDirectory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnName,
			this.columnCardNumber,
			this.columnDrivingLicenceNumber,
			this.columnRegistration,
			this.columnContents,
			this.columnDownloadDate,
			this.columnSize,
			this.columnProgress});
			this.listDirectory.FullRowSelect = true;
			this.listDirectory.HideSelection = false;
			this.listDirectory.Name = "listDirectory";
			this.listDirectory.OwnerDraw = true;
			this.listDirectory.UseCompatibleStateImageBehavior = false;
			this.listDirectory.View = System.Windows.Forms.View.Details;
			this.listDirectory.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listDirectory_ColumnClick);
			this.listDirectory.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listDirectory_DrawColumnHeader);
			this.listDirectory.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listDirectory_DrawSubItem);
			this.listDirectory.SelectedIndexChanged += new System.EventHandler(this.listDirectory_SelectedIndexChanged);
			this.listDirectory.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listDirectory_MouseClick);
			this.listDirectory.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listDirectory_MouseDoubleClick);
			this.listDirectory.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listDirectory_MouseMove);
			// 
			// columnName
			// 
			resources.ApplyResources(this.columnName, "columnName");
			// 
			// columnCardNumber
			// 
			resources.ApplyResources(this.columnCardNumber, "columnCardNumber");
			// 
			// columnDrivingLicenceNumber
			// 
			resources.ApplyResources(this.columnDrivingLicenceNumber, "columnDrivingLicenceNumber");
			// 
			// columnRegistration
			// 
			resources.ApplyResources(this.columnRegistration, "columnRegistration");
			// 
			// columnContents
			// 
			resources.ApplyResources(this.columnContents, "columnContents");
			// 
			// columnDownloadDate
			// 
			resources.ApplyResources(this.columnDownloadDate, "columnDownloadDate");
			// 
			// columnSize
			// 
			resources.ApplyResources(this.columnSize, "columnSize");
			// 
			// columnProgress
			// 
			resources.ApplyResources(this.columnProgress, "columnProgress");
			// 
			// ViewFiles
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.listDirectory);
			this.Controls.Add(this.taskPane);
			this.KeyPreview = true;
			this.Name = "ViewFiles";
			((System.ComponentModel.ISupportInitialize)(this.taskPane)).EndInit();
			this.taskPane.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandoFileTypes)).EndInit();
			this.expandoFileTypes.ResumeLayout(false);
			this.panelDriverCard.ResumeLayout(false);
			this.panelVehicleUnit.ResumeLayout(false);
			this.panelWorkshopCard.ResumeLayout(false);
			this.panelDriverKey.ResumeLayout(false);
			this.panelFirmware.ResumeLayout(false);
			this.panelCustom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandoFileManagement)).EndInit();
			this.expandoFileManagement.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.expandoProgress)).EndInit();
			this.expandoProgress.ResumeLayout(false);
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
