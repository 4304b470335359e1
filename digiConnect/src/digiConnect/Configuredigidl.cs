/*
 * Exposes the data logger settings edited in this control as boolean and byte properties,
 * converting between stored byte units and the values shown in the spin boxes. Byte setters
 * replace a zero with a default, and any edit reported through SettingsDialogHelper raises
 * SettingChanged.
 */
using System;
using System.Windows.Forms;

using ObveRix.Utilities;
using System.Drawing;

namespace digiConnect
{
	public partial class Configuredigidl : UserControl
	{
		public Configuredigidl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			FontHelper.UseStandardFont(this.Controls);

			// Each change a child control reports is forwarded as a SettingChanged event for the
			// host.
			SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) => { OnSettingChanged(new EventArgs());});
		}

		public event EventHandler SettingChanged;

		public Boolean TachographModeLogging {
			get { return checkBoxTachographModeLogging.Checked; }
			set { checkBoxTachographModeLogging.Checked = value; }
		}

		public Boolean DriverDecisionLogging {
			get { return checkBoxDriverDecisionLogging.Checked; }
			set { checkBoxDriverDecisionLogging.Checked = value; }
		}

		public Boolean OdometerLogging {
			get { return checkBoxOdometerLogging.Checked; }
			set { checkBoxOdometerLogging.Checked = value; }
		}

		public Boolean ReducedTachographMode {
			get { return checkBoxReducedTachoMode.Checked; }
			set { checkBoxReducedTachoMode.Checked = value; }
		}

		/// <summary>
		/// The spin box steps in halves, so the stored byte is twice its value: 3.5 reads back as
		/// 7. Zero is set as 2, shown as 1.0; a byte above 18 exceeds the maximum of 9, and
		/// NumericUpDown throws.
		/// </summary>
		public Byte DDSLogFrequency {
			get { return (byte) (numericDDSLogFrequency.Value * 2); }
			set { numericDDSLogFrequency.Value =  (decimal) ifZero(value, (byte) 2) / 2.0m; }
		}

		public Byte TaskPollInterval {
			get { return (byte) ( numericTaskPoll.Value * 2); }
			set { numericTaskPoll.Value = (decimal) ifZero(value, (byte) 6) / 2.0m; }
		}

		public Byte WakeFromSleepInterval {
			get { return (byte) (numericWakeFromSleep.Value * 2); }
			set { numericWakeFromSleep.Value = (decimal) ifZero(value, (byte) 2) / 2.0m; }
		}

		/// <summary>
		/// The spin box steps by 10, so the byte is a tenth of it: 60 reads back as 6, and zero is
		/// set as 60.
		/// </summary>
		public Byte LogSendInterval {
			get { return (byte) (numericDataSend.Value / 10); }
			set { numericDataSend.Value = ifZero(value, (byte) 6) * 10; }
		}

		public byte CANAddress {
			get { return (byte) numericCANAddress.Value; }
			// Zero becomes 251, which the hexadecimal spin box shows as FB.
			set { numericCANAddress.Value = ifZero(value, (byte) 251); }
		}

		protected virtual void OnSettingChanged(EventArgs e) {
			if (this.SettingChanged != null) {
				SettingChanged(this, e);
			}
		}

		void tableLayoutDLConfiguration_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			// Rows 5 and 10 hold no controls; a line through the middle of their inner cells
			// separates the checkbox rows, the interval rows and the address row.
			if (e.Row==5 && e.Column!=0 && e.Column!=tableLayoutDLConfiguration.ColumnCount-1) e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
			if (e.Row==10 && e.Column!=0 && e.Column!=tableLayoutDLConfiguration.ColumnCount-1) e.Graphics.DrawLine(SystemPens.ControlDark, e.CellBounds.Left, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
		}

		int ifZero(byte value, byte whenZero)
		{
			if (value == 0) return whenZero;
			return value;
		}
	}
}
