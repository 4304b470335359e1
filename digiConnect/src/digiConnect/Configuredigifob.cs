/*
 * Presents card-reader settings: a language chosen from a bound CardReaderLanguages list, a local
 * time offset in half-hour steps, a POA-as-break option and four analysis check boxes. The owner
 * sets Languages and the other properties, the user edits the controls, and the owner reads the
 * same properties back. Changes in the controls raise SettingChanged. Section headings get an
 * etched line drawn across the rest of their row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Valnenix.digiDevice;
using ObveRix.Utilities;

namespace digiConnect
{
    [CLSCompliant(false)]
    public partial class Configuredigifob : UserControl
    {
        /// <summary>
        /// Holds the list last passed to Languages; the combo box is bound to the same object.
        /// </summary>
        private CardReaderLanguages languages;

        public Configuredigifob()
        {
            InitializeComponent();

            // The offsets run from -14:00 to +14:00 in 30-minute steps.
            BindingList<KeyValuePair<int, string>> offsets = new BindingList<KeyValuePair<int, string>>();
            // Each key is the offset in half-hours: -14:00 gives -840 / 30 = -28, -13:30 gives key
            // -27 and label "-13:30", and +14:00 gives 28, for 57 entries.
            TimeSpan value = new TimeSpan(-14, 0, 0);
            do
            {
                string text = string.Format("{0:+00;-00;00}:{1:00;00}", value.Hours, value.Minutes);
                offsets.Add(new KeyValuePair<int, string>((int)(value.TotalMinutes / 30), text));
                value += new TimeSpan(0, 30, 0);
            } while (value.TotalHours <= 14);
            comboTimeOffset.DataSource = offsets;
            comboTimeOffset.ValueMember = "Key";
            comboTimeOffset.DisplayMember = "Value";

            FontHelper.UseStandardFont(Controls);
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }


        public event EventHandler SettingChanged;

        /// <summary>
        /// The data source and members are set before SelectedValue so the current language can be
        /// matched by its Name; a null value fails when CurrentLanguage is read.
        /// </summary>
        public CardReaderLanguages Languages
        {
            get
            {
                return languages;
            }
            set
            {
                languages = value;
                comboBoxLanguages.DataSource = value;
                comboBoxLanguages.DisplayMember = "NativeName";
                comboBoxLanguages.ValueMember = "Name";
                comboBoxLanguages.SelectedValue = value.CurrentLanguage.Name;
            }
        }

        public CardReaderLanguage SelectedLanguage
        {
            get
            {
                return (CardReaderLanguage)comboBoxLanguages.SelectedItem;
            }
        }

        /// <summary>
        /// The keys run from -28 to 28, which always fits an sbyte, so the byte carries the
        /// half-hour count in two's complement.
        /// </summary>
        public byte LocalTimeOffset
        {
            get
            {
                // The selected key is stored as a signed byte, so -01:00 (-2) gives 254.
                return (byte)Convert.ToSByte(comboTimeOffset.SelectedValue);
            }
            set
            {
                // The byte is read as a signed byte and widened to int because the keys are boxed
                // ints, and a boxed byte would not match any item.
                comboTimeOffset.SelectedValue = (int)(sbyte)value;
            }
        }

        /// <summary>
        /// This and the analysis properties read and write their check boxes directly, with no
        /// stored copy.
        /// </summary>
        public bool POAIsBreak
        {
            get
            {
                return checkBoxPOAAsBreak.Checked;
            }
            set
            {
                checkBoxPOAAsBreak.Checked = value;
            }
        }

        public bool AnalysisIncludesInfringements
        {
            get
            {
                return checkBoxInfringements.Checked;
            }
            set
            {
                checkBoxInfringements.Checked = value;
            }
        }

        public bool AnalysisIncludesSummaries
        {
            get
            {
                return checkBoxSummaries.Checked;
            }
            set
            {
                checkBoxSummaries.Checked = value;
            }
        }

        public bool AnalysisIncludesInformation
        {
            get
            {
                return checkBoxInformation.Checked;
            }
            set
            {
                checkBoxInformation.Checked = value;
            }
        }

        public bool AnalysisIncludesLatest
        {
            get
            {
                return checkBoxLatest.Checked;
            }
            set
            {
                checkBoxLatest.Checked = value;
            }
        }

        /// <summary>
        /// Copying the handler first avoids a null call if the last subscriber leaves after the
        /// check.
        /// </summary>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            var ev = SettingChanged;
            if (ev != null)
                ev(this, e);
        }

        /// <summary>
        /// In column 1 of rows 1, 3 and 6, which hold the language, time-offset and analysis
        /// headings, a dark line is drawn at the cell's vertical middle and a light line one pixel
        /// below it, running from the heading label's right edge to the panel's right edge, which
        /// gives an etched separator.
        /// </summary>
        private void tableLayoutPanelConfigure_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 1 && e.Column == 1)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, labelLanguage.Right, e.CellBounds.Top + e.CellBounds.Height / 2, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, labelLanguage.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
            else if (e.Row == 3 && e.Column == 1)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, labelLocalTimeOffset.Right, e.CellBounds.Top + e.CellBounds.Height / 2, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, labelLocalTimeOffset.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
            else if (e.Row == 6 && e.Column == 1)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, labelAnalysis.Right, e.CellBounds.Top + e.CellBounds.Height / 2, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, labelAnalysis.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, tableLayoutPanelConfigure.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }
    }
}
