using ObveRix.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace digiConnect
{
	internal class AboutBox : Form
	{
		/// <summary>
		/// Designer height of the assembly list, captured before it is hidden; the form's height is
		/// always changed by exactly this amount so the collapsed and expanded sizes stay paired.
		/// </summary>
		private int assemblyHeight;
		/// <summary>
		/// Plain-text copy of everything shown, filled in OnLoad and read by the Copy button.
		/// </summary>
		private System.Text.StringBuilder assemblyInfo;
		/// <summary>
		/// True while the assembly list and Copy button are shown; drives both the form height and
		/// GetImage.
		/// </summary>
		private bool showingMore;
		/// <summary>
		/// Whether the pointer is over the More button, so GetImage can pick the hover variant.
		/// </summary>
		private bool moreHover;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelProductName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelCopyright;
		private System.Windows.Forms.Label labelResourceLanguage;
		private System.Windows.Forms.ListView listAssembly;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonMore;
		private System.Windows.Forms.Button buttonCopy;

		public AboutBox()
		{
			InitializeComponent();

			this.Icon = Properties.Resources.App;
			this.Text = String.Format(this.Text, ApplicationInfo.Title);

			FontHelper.UseStandardFont(this.Controls);

			this.assemblyHeight = this.listAssembly.Height;

			this.listAssembly.Visible = false;
			this.buttonCopy.Visible = false;

			// Start collapsed; buttonMore_Click adds this height back when expanding.
			this.Height -= this.assemblyHeight;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.assemblyInfo = new System.Text.StringBuilder();
			
            this.labelProductName.Text = ApplicationInfo.CompanyName + " " + ApplicationInfo.Title;
			// The label's designer text serves as the format template, so this only works once; a
			// second pass would find the placeholders already replaced.
			this.labelVersion.Text = String.Format(this.labelVersion.Text, ApplicationInfo.Version.Major, ApplicationInfo.Version.Minor, ApplicationInfo.Version.Build, ApplicationInfo.Version.Revision);
			this.labelCopyright.Text = ApplicationInfo.Copyright;
			this.labelResourceLanguage.Text = String.Format(this.labelResourceLanguage.Text, Properties.Resources.Language);

			this.assemblyInfo.AppendLine(this.labelProductName.Text);
			this.assemblyInfo.AppendLine(this.labelVersion.Text);
			this.assemblyInfo.AppendLine(this.labelCopyright.Text);
			// Blank line separates the header from the per-assembly blocks.
			this.assemblyInfo.AppendLine();
			
			this.listAssembly.Items.Clear();
			foreach (Info info in this.GetUsedAssemblyList(Assembly.GetExecutingAssembly()))
			{
				this.listAssembly.Items.Add(info.Name).SubItems.AddRange(new String[] { info.Version, info.Location });
				this.assemblyInfo.AppendLine(string.Format("{0}, {1}", info.Name, info.Version));
				this.assemblyInfo.AppendLine(info.Location);
				this.assemblyInfo.AppendLine();
			}

			this.listAssembly.ListViewItemSorter = new ListViewAssemblyComparer();

			foreach (ColumnHeader column in this.listAssembly.Columns)
			{
				// A width of -1 makes WinForms size each column to its widest item.
				column.Width = -1;
			}
		}

		/// <summary>
		/// focus bort
		/// </summary>
		/// <param name="e"></param>
		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);

			// Clearing the active control removes the focus cue while the dialog is inactive.
			this.ActiveControl = null;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void buttonCopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(this.assemblyInfo.ToString());
		}

		private void buttonCopy_MouseDown(object sender, MouseEventArgs e)
		{
			this.buttonCopy.Image = Properties.Resources.copy_down;
		}

		/// <summary>
		/// hover in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCopy_MouseEnter(object sender, EventArgs e)
		{
			this.buttonCopy.Image = Properties.Resources.copy_hover;
		}

		/// <summary>
		/// hover out
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCopy_MouseLeave(object sender, EventArgs e)
		{
			this.buttonCopy.Image = Properties.Resources.copy_btn;
		}

		/// <summary>
		/// hover
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCopy_MouseMove(object sender, MouseEventArgs e)
		{
			// Bounds are in the button's own coordinates, matching e.Location, so moving off the
			// button while pressed restores the normal image and moving back shows the pressed
			// one.
			Rectangle hover = new Rectangle(0, 0, this.buttonCopy.Width, this.buttonCopy.Height);

			if (hover.Contains(e.Location))
			{
				if (e.Button == MouseButtons.Left)
				{
					this.buttonCopy.Image = Properties.Resources.copy_down;
				}
				else
				{
					this.buttonCopy.Image = Properties.Resources.copy_hover;
				}
			}
			else
			{
				this.buttonCopy.Image = Properties.Resources.copy_btn;
			}
		}

		private void buttonCopy_MouseUp(object sender, MouseEventArgs e)
		{
			this.buttonCopy.Image = Properties.Resources.copy_btn;
		}

		private void buttonMore_Click(object sender, EventArgs e)
		{
			// Toggling, not setting, keeps height changes balanced: each expand is undone by the
			// next collapse.
			this.showingMore = !this.showingMore;

			if (this.showingMore)
			{
				this.Height += this.assemblyHeight;
			}
			else
			{
				this.Height -= this.assemblyHeight;
			}

			this.listAssembly.Visible = this.showingMore;
			this.buttonCopy.Visible = this.showingMore;

			this.buttonMore.Image = this.GetImage();
		}

		/// <summary>
		/// hover in
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonMore_MouseEnter(object sender, EventArgs e)
		{
			this.moreHover = true;

			this.buttonMore.Image = this.GetImage();
		}

		/// <summary>
		/// hover out
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonMore_MouseLeave(object sender, EventArgs e)
		{
			this.moreHover = false;

			this.buttonMore.Image = this.GetImage();
		}

		/// <summary>
		/// Returns each distinct assembly once, in depth-first discovery order, with the root
		/// first.
		/// </summary>
		private ArrayList GetUsedAssemblyList(Assembly root)
		{
			Hashtable assemblyNames = new Hashtable();
			ArrayList assemblyUsed = new ArrayList();
			Stack assemblyForCheck = new Stack();

			assemblyForCheck.Push(new Info(root, 0));
			
			while (assemblyForCheck.Count > 0)
			{
				Info info = (Info)assemblyForCheck.Pop();
				
				// Names are simple names without version, so a second version of the same assembly
				// is dropped; the first one popped wins.
				if (!assemblyNames.Contains(info.Name))
				{	// undvik dupletter
					assemblyNames.Add(info.Name, info.Name);
					assemblyUsed.Add(info);
					
					// Other assemblies are listed but not expanded; e.g. a root referencing a
					// company-prefixed library and System lists all three but only opens the
					// library's references.
					if (info.Name.StartsWith(ApplicationInfo.AssemblyName) |
					    info.Name.StartsWith(ApplicationInfo.CompanyName))
					{	// bara egna och externa rekursivt
						foreach (AssemblyName name in info.Assembly.GetReferencedAssemblies())
						{
							Assembly assembly = null;
							try
							{
								// A reference that cannot be loaded is skipped silently and never
								// appears in the list.
								assembly = Assembly.ReflectionOnlyLoad(name.FullName);
							}
							catch
							{
							}

							if (assembly != null)
							{
								// Pushed children are popped before the root's remaining siblings,
								// giving depth-first order.
								assemblyForCheck.Push(new Info(assembly, info.Level + 1));
							}
						}
					}
				}
			}

			return assemblyUsed;
		}

		private Bitmap GetImage()
		{
			if (this.showingMore)
			{
				// Four images cover the combinations of expanded/collapsed and hovered/not
				// hovered.
				return this.moreHover ? Properties.Resources.less_hover : Properties.Resources.less;
			}
			else
			{
				return this.moreHover ? Properties.Resources.more_hover : Properties.Resources.more;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelAbout;
			System.Windows.Forms.TableLayoutPanel tableLayoutPanelText;
			System.Windows.Forms.ColumnHeader columnHeader1;
			System.Windows.Forms.ColumnHeader columnHeader2;
			System.Windows.Forms.ColumnHeader columnHeader3;
			System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
			this.labelProductName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.labelResourceLanguage = new System.Windows.Forms.Label();
			this.listAssembly = new System.Windows.Forms.ListView();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonMore = new System.Windows.Forms.Button();
			this.buttonCopy = new System.Windows.Forms.Button();
			tableLayoutPanelAbout = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanelText = new System.Windows.Forms.TableLayoutPanel();
			columnHeader1 = new System.Windows.Forms.ColumnHeader();
			columnHeader2 = new System.Windows.Forms.ColumnHeader();
			columnHeader3 = new System.Windows.Forms.ColumnHeader();
			tableLayoutPanelAbout.SuspendLayout();
			tableLayoutPanelText.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelAbout
			// 
			tableLayoutPanelAbout.BackColor = System.Drawing.SystemColors.Control;
			resource.ApplyResources(tableLayoutPanelAbout, "tableLayoutPanelAbout");
			tableLayoutPanelAbout.Controls.Add(tableLayoutPanelText, 0, 0);
			tableLayoutPanelAbout.Controls.Add(this.listAssembly, 0, 1);
			tableLayoutPanelAbout.Controls.Add(this.buttonOK, 1, 2);
			tableLayoutPanelAbout.Controls.Add(this.buttonMore, 0, 2);
			tableLayoutPanelAbout.Controls.Add(this.buttonCopy, 2, 1);
			tableLayoutPanelAbout.Name = "tableLayoutPanelAbout";
			// 
			// tableLayoutPanelText
			// 
			tableLayoutPanelText.BackColor = System.Drawing.Color.Transparent;
			resource.ApplyResources(tableLayoutPanelText, "tableLayoutPanelText");
			tableLayoutPanelAbout.SetColumnSpan(tableLayoutPanelText, 3);
			tableLayoutPanelText.Controls.Add(this.labelProductName, 1, 1);
			tableLayoutPanelText.Controls.Add(this.labelVersion, 1, 2);
			tableLayoutPanelText.Controls.Add(this.labelCopyright, 1, 3);
			tableLayoutPanelText.Controls.Add(this.labelResourceLanguage, 1, 5);
			tableLayoutPanelText.ForeColor = System.Drawing.Color.White;
			tableLayoutPanelText.Name = "tableLayoutPanelText";
			// 
			// labelProductName
			// 
			resource.ApplyResources(this.labelProductName, "labelProductName");
			this.labelProductName.ForeColor = System.Drawing.Color.White;
			this.labelProductName.Name = "labelProductName";
			// 
			// labelVersion
			// 
			resource.ApplyResources(this.labelVersion, "labelVersion");
			this.labelVersion.ForeColor = System.Drawing.Color.White;
			this.labelVersion.Name = "labelVersion";
			// 
			// labelCopyright
			// 
			resource.ApplyResources(this.labelCopyright, "labelCopyright");
			this.labelCopyright.ForeColor = System.Drawing.Color.White;
			this.labelCopyright.Name = "labelCopyright";
			// 
			// labelResourceLanguage
			// 
			resource.ApplyResources(this.labelResourceLanguage, "labelResourceLanguage");
			this.labelResourceLanguage.ForeColor = System.Drawing.Color.White;
			this.labelResourceLanguage.Name = "labelResourceLanguage";
			// 
			// listAssembly
			// 
			this.listAssembly.Columns.AddRange(new ColumnHeader[]
			{
				columnHeader1,
				columnHeader2,
				columnHeader3
			});
			tableLayoutPanelAbout.SetColumnSpan(this.listAssembly, 2);
			resource.ApplyResources(this.listAssembly, "listAssembly");
			this.listAssembly.Name = "listAssembly";
			this.listAssembly.UseCompatibleStateImageBehavior = false;
			this.listAssembly.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			resource.ApplyResources(columnHeader1, "columnAssembly");
			// 
			// columnHeader2
			// 
			resource.ApplyResources(columnHeader2, "columnVersion");
			// 
			// columnHeader3
			// 
			resource.ApplyResources(columnHeader3, "columnLocation");
			// 
			// buttonOK
			// 
			resource.ApplyResources(this.buttonOK, "buttonOK");
			tableLayoutPanelAbout.SetColumnSpan(this.buttonOK, 2);
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonMore
			// 
			this.buttonMore.FlatAppearance.BorderSize = 0;
			this.buttonMore.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.buttonMore.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			resource.ApplyResources(this.buttonMore, "buttonMore");
			this.buttonMore.Image = Properties.Resources.more;
			this.buttonMore.Name = "buttonMore";
			this.buttonMore.TabStop = false;
			this.buttonMore.UseVisualStyleBackColor = true;
			this.buttonMore.Click += new System.EventHandler(this.buttonMore_Click);
			this.buttonMore.MouseEnter += new System.EventHandler(this.buttonMore_MouseEnter);
			this.buttonMore.MouseLeave += new System.EventHandler(this.buttonMore_MouseLeave);
			// 
			// buttonCopy
			// 
			resource.ApplyResources(this.buttonCopy, "buttonCopy");
			this.buttonCopy.FlatAppearance.BorderSize = 0;
			this.buttonCopy.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.Control;
			this.buttonCopy.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Control;
			this.buttonCopy.Image = Properties.Resources.copy_btn;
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
			// AboutBox
			// 
			resource.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonOK;
			this.Controls.Add(tableLayoutPanelAbout);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			tableLayoutPanelAbout.ResumeLayout(false);
			tableLayoutPanelText.ResumeLayout(false);
			tableLayoutPanelText.PerformLayout();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Snapshot of one assembly's name, formatted version, file location and depth in the
		/// reference walk.
		/// </summary>
		private struct Info
		{
			public Info(Assembly assembly, int level)
			{
				this.Level = level;
				this.Assembly = assembly;
				this.Location = assembly.Location;

				AssemblyName assemblyName = assembly.GetName();
				this.Name = assemblyName.Name;
				this.Version = string.Format("{0}.{1:00}.{2}.{3}", assemblyName.Version.Major, assemblyName.Version.Minor, assemblyName.Version.Build, assemblyName.Version.Revision);
			}

			public readonly Assembly Assembly;
			public readonly string Name;
			public readonly string Version;
			public readonly string Location;
			public readonly int Level;
		}		
	}
}
