/*
 * Maps the dialog's controls to a DownloadOptions object in both directions and keeps the
 * dependent inputs enabled only when their choice applies. The constructor builds the controls,
 * bounds the date pickers and hands the controls to SettingsDialogHelper with Setting_Changed as
 * the callback. The getter reads the current choices into a new DownloadOptions, and the setter
 * writes a given one back into the controls.
 */
using ObveRix.Utilities;
using System;
using System.Windows.Forms;
using Valnenix.System;
using Valnenix.digiDevice;

namespace digiConnect
{
	public partial class VUDownloadDialog : Form
	{
		public VUDownloadDialog()
		{
			InitializeComponent();
			// Limit both pickers to the range TimeReal spans, so a date picked here lies within
			// TimeReal's bounds before the getter casts it.
			this.datePickerDownloadRangeStart.MinDate = (DateTime)TimeReal.MinValue;
			this.datePickerDownloadRangeStart.MaxDate = (DateTime)TimeReal.MaxValue;
			this.datePickerDownloadRangeEnd.MinDate = (DateTime)TimeReal.MinValue;
			this.datePickerDownloadRangeEnd.MaxDate = (DateTime)TimeReal.MaxValue;
			this.Icon = digiConnect.Properties.Resources.App_Download;
			FontHelper.UseStandardFont(this.Controls);
			SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) => this.Setting_Changed(o, ea));
		}

		public DownloadOptions DownloadOptions
		{
			get
			{
				DownloadOptions downloadOptions = new DownloadOptions();
				downloadOptions.EventsFaults = this.checkBoxTREP03.Checked;
				downloadOptions.DetailedSpeed = this.checkBoxTREP04.Checked;
				downloadOptions.ExtendedSpeed = this.checkBoxExtendedSpeed.Checked;
				// Activities holds either an ActivitiesOptions code or, for the "last days"
				// choice, the day count itself. An unchecked TREP02 box gives NONE whatever radio
				// is set.
				if (!this.checkBoxTREP02.Checked)
				{
					downloadOptions.Activities = (byte)DownloadOptions.ActivitiesOptions.NONE;
				}
				else if (this.radioActivitiesAll.Checked)
				{
					downloadOptions.Activities = (byte)DownloadOptions.ActivitiesOptions.ALL;
				}
				else if (this.radioActivitiesVULast.Checked)
				{
					downloadOptions.Activities = (byte)DownloadOptions.ActivitiesOptions.VU_READY_FOR_TRANSFER;
				}
				else if (this.radioActivitiesRange.Checked)
				{
					downloadOptions.Activities = (byte)DownloadOptions.ActivitiesOptions.RANGE;
					downloadOptions.StartDate = (TimeReal)this.datePickerDownloadRangeStart.Value.Date;
					downloadOptions.EndDate = (TimeReal)this.datePickerDownloadRangeEnd.Value.Date;
				}
				else
				{
					// Reached for radioActivitiesLast, and also when TREP02 is checked but no
					// radio is. The designer limits the value to 1..250, so for example 90 days is
					// stored as 90.
					downloadOptions.Activities = (byte)this.numericDaysActivities.Value;
				}

				return downloadOptions;
			}

			set
			{
				this.checkBoxTREP02.Checked = value.Activities != (byte)DownloadOptions.ActivitiesOptions.NONE;
				// A value that matches no named option is taken as a day count. For example, 90
				// selects radioActivitiesLast and sets the day count to 90. A count outside 1..250
				// makes NumericUpDown throw.
				switch ((DownloadOptions.ActivitiesOptions)value.Activities)
				{
					case DownloadOptions.ActivitiesOptions.ALL:
						this.radioActivitiesAll.Checked = true;
						break;
					case DownloadOptions.ActivitiesOptions.VU_READY_FOR_TRANSFER:
						this.radioActivitiesVULast.Checked = true;
						break;
					case DownloadOptions.ActivitiesOptions.RANGE:
						this.radioActivitiesRange.Checked = true;
						this.datePickerDownloadRangeStart.Value = (DateTime)value.StartDate;
						this.datePickerDownloadRangeEnd.Value = (DateTime)value.EndDate;
						break;
					// Leave the radios as they are.
					case DownloadOptions.ActivitiesOptions.VU_OVERVIEW:
					case DownloadOptions.ActivitiesOptions.NONE:
						break;
					default:
						this.radioActivitiesLast.Checked = true;
						this.numericDaysActivities.Value = value.Activities;
						break;
				}

				this.checkBoxTREP03.Checked = value.EventsFaults;
				this.checkBoxTREP04.Checked = value.DetailedSpeed;
				this.checkBoxExtendedSpeed.Checked = value.ExtendedSpeed;
			}
		}

		/// <summary>
		/// Synchronize the settings of the dialog controls
		/// </summary>
		private void Setting_Changed(object sender, EventArgs e)
		{
			// VU activity dependencies
			if (sender == this.checkBoxTREP02)
			{
				if (this.checkBoxTREP02.Checked)
				{
					// Checking TREP02 selects the VU-last option as the default. Unchecking it
					// clears all four radios.
					this.radioActivitiesVULast.Checked = true; // receive the last VU activities
				}
				else
				{
					this.radioActivitiesVULast.Checked = false;
					this.radioActivitiesRange.Checked = false;
					this.radioActivitiesLast.Checked = false;
					this.radioActivitiesAll.Checked = false;
				}

				// The radios can be used only while TREP02 is checked.
				this.radioActivitiesVULast.Enabled = this.checkBoxTREP02.Checked;
				this.radioActivitiesRange.Enabled = this.checkBoxTREP02.Checked;
				this.radioActivitiesLast.Enabled = this.checkBoxTREP02.Checked;
				this.radioActivitiesAll.Enabled = this.checkBoxTREP02.Checked;
			}

			// number of days activities
			this.numericDaysActivities.Enabled = this.radioActivitiesLast.Checked;

			// range activities
			this.datePickerDownloadRangeStart.Enabled = this.radioActivitiesRange.Checked;
			this.datePickerDownloadRangeEnd.Enabled = this.radioActivitiesRange.Checked;
		}
	}
}
