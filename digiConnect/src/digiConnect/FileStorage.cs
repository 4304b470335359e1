/*
 * A settings panel for automatic deletion of stored files, offered as three radio buttons, plus a
 * separate option with its own heading that can be hidden. AutoDelete maps between the buttons and
 * AutoDeleteMode, PrepareForStoneridgeSmart2 passes the check box through, and
 * ShowPrepareForStoneridgeSmart2 shows or hides the option. Changes reported by the settings
 * helper come out as SettingChanged, and cell painting draws a separator after each heading.
 */
using System;
using System.Windows.Forms;
using Valnenix.digiDevice;
using ObveRix.Utilities;
using System.Drawing;

namespace digiConnect
{
    public partial class FileStorage : UserControl
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public FileStorage()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
            // Runs after InitializeComponent so Controls already holds the table; each reported
            // change becomes SettingChanged with this control as sender.
            SettingsDialogHelper.HandleControlChanged(Controls, (o, ea) => OnSettingChanged(new EventArgs()));
        }

        /// <summary>
        /// Event indicating setting is changed
        /// </summary>
        public event EventHandler SettingChanged;

        /// <summary>
        /// Auto Verhalten zum löschen von Dateien im Speicher
        /// </summary>
        public AutoDeleteMode AutoDelete
        {
            get
            {
                // Archived is tested before Off and Oldest is the fallback, so Oldest is returned
                // also when no button is checked.
                if (radioAutoDeleteArchived.Checked)
                    return AutoDeleteMode.Archived;

                if (radioAutoDeleteOff.Checked)
                    return AutoDeleteMode.Off;
                
                return AutoDeleteMode.Oldest;
            }

            set
            {
                // Each button is set to whether it matches, so a value equal to none of the three
                // clears all of them and the getter then reports Oldest.
                radioAutoDeleteOldest.Checked = value == AutoDeleteMode.Oldest;
                radioAutoDeleteArchived.Checked = value == AutoDeleteMode.Archived;
                radioAutoDeleteOff.Checked = value == AutoDeleteMode.Off;
            }
        }

        /// <summary>
        /// Vorbereitung für Smart 2 an.
        /// </summary>
        public bool PrepareForStoneridgeSmart2
        {
            get { return this.checkBoxPrepare.Checked; }
            set { this.checkBoxPrepare.Checked = value; }
        }

        /// <summary>
        /// Anzeige der Vorbereitung für Smart 2 steuern.
        /// </summary>
        public bool ShowPrepareForStoneridgeSmart2
        {
            // Visible reports effective visibility, so this returns false while a parent is
            // hidden, even after true was set.
            get { return this.checkBoxPrepare.Visible; }
            set
            {
                this.labelStoneridge.Visible = value;
                this.checkBoxPrepare.Visible = value;
            }
        }

        /// <summary>
        /// Event SettingChanged auslösen
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected virtual void OnSettingChanged(EventArgs e)
        {
            if (SettingChanged != null)
                SettingChanged(this, e);
        }

        /// <summary>
        /// Zellen im TableLayout-Control werden gezeichnet. Hier zeichen wir die Linie ein.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">CellPaint-Argumente</param>
        private void tableLayoutPanelFileStorage_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 1)
            {
                e.Graphics.DrawLine(SystemPens.ControlDark, this.labelFileStorage.Right, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, this.labelFileStorage.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
            else if (e.Row == 11)
            {
                // The second separator belongs to the option's heading and is skipped while that
                // heading is hidden.
                if (!this.labelStoneridge.Visible) return;

                e.Graphics.DrawLine(SystemPens.ControlDark, this.labelStoneridge.Right, e.CellBounds.Top + e.CellBounds.Height / 2, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine(SystemPens.ControlLightLight, this.labelStoneridge.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1, e.CellBounds.Right, e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }

        }
    }
}
