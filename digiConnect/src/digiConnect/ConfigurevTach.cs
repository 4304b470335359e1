/*
 * A settings control for a vehicle registration and related options. It fills a member-state list
 * from every byte code that NationCodes can describe and binds a hidden code-page list. It exposes
 * the registration text and four check boxes as typed properties. Edits to child controls are
 * re-raised as SettingChanged, and rows 1 and 7 get separator rules that run from the end of their
 * heading labels to the right edge.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace digiConnect
{
    public partial class ConfigurevTach : UserControl
    {
        public ConfigurevTach()
        {
            this.InitializeComponent();
            ObveRix.Utilities.FontHelper.UseStandardFont(this.Controls);

            var memberStates = new List<KeyValuePair<byte, string>>();
            // The counter is an int because a byte counter could never exceed 0xFF and the loop
            // would not end. Codes with an empty or null description are left out.
            for (var ind = 0; ind <= 0xFF; ++ind)
            {
                var desc = NationCodes.ToNationDescription((byte)ind);
                if (!String.IsNullOrEmpty(desc))
                    memberStates.Add(new KeyValuePair<byte, string>((byte)ind, desc));
            }
            memberStates.Sort((v1, v2) =>
            {
                // Pairs that involve 0, 0xFD, 0xFE or 0xFF compare by key, and all other pairs
                // compare by description. As a result 0 sorts first, then the ordinary codes
                // alphabetically, then 0xFD, 0xFE and 0xFF in that order.
                if (new byte[] { 0, 0xFD, 0xFE, 0xFF }.Contains(v1.Key) || new byte[] { 0, 0xFD, 0xFE, 0xFF }.Contains(v2.Key))
                    return v1.Key.CompareTo(v2.Key);
                else
                    return v1.Value.CompareTo(v2.Value);
            });
            // KeyValuePair exposes Key and Value properties, so the list shows descriptions while
            // SelectedValue yields the boxed byte key.
            this.comboBoxMemberState.DataSource = memberStates;
            this.comboBoxMemberState.DisplayMember = "Value";
            this.comboBoxMemberState.ValueMember = "Key";

            // Binds to the ID and Name properties of the Codepages items. The designer keeps this
            // combo and its label hidden.
            this.comboCodePage.DataSource = new Valnenix.System.Codepages();
            this.comboCodePage.ValueMember = "ID";
            this.comboCodePage.DisplayMember = "Name";

            ObveRix.Utilities.SettingsDialogHelper.HandleControlChanged(this.Controls, (o, ea) => this.OnSettingChanged(new EventArgs()));
        }

        public event EventHandler SettingChanged;

        public byte RegistrationMemberState
        {
            get
            {
                // With nothing selected this returns 0 instead of unboxing a null SelectedValue.
                if (this.comboBoxMemberState.SelectedIndex == -1)
                    return 0;
                // Unboxing needs the boxed value to be exactly a byte, which the Key of the bound
                // pairs is.
                return (byte)this.comboBoxMemberState.SelectedValue;
            }
            set => this.comboBoxMemberState.SelectedValue = value;
        }

        public int RegistrationCodePage
        {
            get
            {
                if (this.comboCodePage.SelectedIndex == -1)
                    return 0;
                // This cast needs the ID property of the code-page items to hold an int exactly,
                // since unboxing to any other type fails.
                return (int)this.comboCodePage.SelectedValue;
            }
            set => this.comboCodePage.SelectedValue = value;
        }

        public string Registration
        {
            get => this.textBoxRegistration.Text;
            set => this.textBoxRegistration.Text = value;
        }

        public Valnenix.System.Bit UseIgnition
        {
            // The bool/Bit conversion here must be implicit, since both accessors assign one type
            // to the other without a cast.
            get => this.checkBoxUseIgnition.Checked;
            set => this.checkBoxUseIgnition.Checked = value;
        }

        public Valnenix.System.Bit DeepSleep
        {
            get => this.checkBoxDeepSleep.Checked;
            set => this.checkBoxDeepSleep.Checked = value;
        }

        public Valnenix.System.Bit IgnitionOnSetsOtherWork
        {
            get => this.checkBoxIgnitionOn.Checked;
            set => this.checkBoxIgnitionOn.Checked = value;
        }

        public Valnenix.System.Bit IgnitionOffSetsBreakRest
        {
            get => this.checkBoxIgnitionOff.Checked;
            set => this.checkBoxIgnitionOff.Checked = value;
        }

        protected virtual void OnSettingChanged(EventArgs e)
        {
            var h = this.SettingChanged;
            if (h != null)
                h(this, e);
        }

        /// <summary>
        /// The member-state combo is editable with suggest auto-complete. Typed text that matches
        /// no list item leaves SelectedValue null, and cancelling the validation keeps focus in the
        /// combo until a listed item is chosen.
        /// </summary>
        private void comboBoxMemberState_Validating(object sender, System.ComponentModel.CancelEventArgs e) => e.Cancel = ((ComboBox)sender).SelectedValue == null;

        private void tableLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Rows 1 and 7 hold the two heading labels, which span three columns. Each rule starts
            // at the heading label's Right edge. The panel's Right equals its width because it is
            // docked to fill from (0,0).
            if (e.Row == 1 && e.Column == 1)
            {
                e.Graphics.DrawLine
                    (SystemPens.ControlDark,
                    this.labelManual.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2,
                    this.tableLayoutPanel.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine
                    (SystemPens.ControlLightLight,
                    this.labelManual.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1,
                    this.tableLayoutPanel.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
            else if (e.Row == 7 && e.Column == 1)
            {
                e.Graphics.DrawLine
                    (SystemPens.ControlDark,
                    this.labelSettings.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2,
                    this.tableLayoutPanel.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2);
                e.Graphics.DrawLine
                    (SystemPens.ControlLightLight,
                    this.labelSettings.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1,
                    this.tableLayoutPanel.Right,
                    e.CellBounds.Top + e.CellBounds.Height / 2 + 1);
            }
        }
    }
}
