// Stand-in for the IPAddressControlLib control library, which no package registry serves. A
// small working WinForms control with only the members digiConnect calls: four number fields
// for an IPv4 address, read and written as text ("a.b.c.d") or as four bytes.

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>
    /// An IPv4 address entry: four fields of up to three digits separated by dots. Typing a dot
    /// or a third digit moves to the next field, Backspace in an empty field moves back, and a
    /// field over 255 is set to 255 when it loses the focus.
    /// </summary>
    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] fields = new TextBox[4];
        private readonly Rectangle[] dots = new Rectangle[3];
        private bool allowInternalTab;
        private bool autoHeight;
        private bool readOnly;

        public IPAddressControl()
        {
            for (int i = 0; i < fields.Length; i++)
            {
                var field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.Tag = i;
                field.KeyPress += Field_KeyPress;
                field.KeyDown += Field_KeyDown;
                field.TextChanged += Field_TextChanged;
                field.Leave += Field_Leave;
                fields[i] = field;
            }
            // Added together, after all exist, because each Add lays the control out.
            Controls.AddRange(fields);
            BackColor = SystemColors.Window;
            AllowInternalTab = false;
        }

        /// <summary>
        /// When true, Tab moves from field to field; otherwise Tab leaves the control.
        /// </summary>
        public bool AllowInternalTab
        {
            get
            {
                return allowInternalTab;
            }
            set
            {
                allowInternalTab = value;
                for (int i = 1; i < fields.Length; i++)
                    fields[i].TabStop = value;
            }
        }

        /// <summary>
        /// When true, the control's height follows its font.
        /// </summary>
        public bool AutoHeight
        {
            get
            {
                return autoHeight;
            }
            set
            {
                autoHeight = value;
                if (value)
                    Height = PreferredAutoHeight;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
                foreach (var box in fields)
                    box.ReadOnly = value;
            }
        }

        /// <summary>
        /// The address as "a.b.c.d"; an empty field gives an empty part, so a cleared control
        /// reads "...". Setting it fills the fields from the dot-separated parts.
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return string.Join(".", Array.ConvertAll(fields, f => f.Text));
            }
            set
            {
                var parts = (value ?? "").Split('.');
                for (int i = 0; i < fields.Length; i++)
                    fields[i].Text = i < parts.Length ? parts[i].Trim() : "";
            }
        }

        /// <summary>
        /// The four fields as bytes; an empty field gives 0.
        /// </summary>
        public byte[] GetAddressBytes()
        {
            var bytes = new byte[4];
            for (int i = 0; i < fields.Length; i++)
                bytes[i] = fields[i].Text.Length == 0 ? (byte)0 : (byte)Math.Min(255, int.Parse(fields[i].Text));
            return bytes;
        }

        /// <summary>
        /// Fills the fields from the first four bytes; null clears the control.
        /// </summary>
        public void SetAddressBytes(byte[] bytes)
        {
            if (bytes == null)
            {
                Clear();
                return;
            }
            for (int i = 0; i < fields.Length; i++)
                fields[i].Text = bytes[i].ToString();
        }

        /// <summary>
        /// Empties all four fields.
        /// </summary>
        public void Clear()
        {
            foreach (var box in fields)
                box.Text = "";
        }

        private int PreferredAutoHeight
        {
            get { return fields[0].PreferredHeight + (BorderStyle == BorderStyle.None ? 0 : 4); }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (autoHeight)
                Height = PreferredAutoHeight;
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            BackColor = Enabled ? SystemColors.Window : SystemColors.Control;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            foreach (var box in fields)
                box.BackColor = BackColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);

            var area = ClientRectangle;
            int dotWidth = TextRenderer.MeasureText(".", Font).Width + 2;
            int fieldWidth = Math.Max(1, (area.Width - 3 * dotWidth) / 4);
            int fieldHeight = fields[0].PreferredHeight;
            int y = Math.Max(0, (area.Height - fieldHeight) / 2);
            int x = 0;
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].SetBounds(x, y, fieldWidth, fieldHeight);
                x += fieldWidth;
                if (i < dots.Length)
                {
                    dots[i] = new Rectangle(x, y, dotWidth, fieldHeight);
                    x += dotWidth;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Draws the dots in the gaps between the fields.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var dot in dots)
                TextRenderer.DrawText(e.Graphics, ".", Font, dot, Enabled ? ForeColor : SystemColors.GrayText,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.Bottom | TextFormatFlags.NoPadding);
        }

        private void Field_KeyPress(object sender, KeyPressEventArgs e)
        {
            var field = (TextBox)sender;
            int index = (int)field.Tag;
            if (e.KeyChar == '.')
            {
                e.Handled = true;
                if (field.Text.Length > 0 && field.SelectionLength == 0 && index < fields.Length - 1)
                    SelectField(index + 1);
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Field_KeyDown(object sender, KeyEventArgs e)
        {
            var field = (TextBox)sender;
            int index = (int)field.Tag;
            if (e.KeyCode == Keys.Back && field.SelectionStart == 0 && field.SelectionLength == 0 && index > 0)
            {
                SelectField(index - 1);
                fields[index - 1].SelectionStart = fields[index - 1].Text.Length;
                e.Handled = true;
            }
        }

        private void Field_TextChanged(object sender, EventArgs e)
        {
            var field = (TextBox)sender;
            int index = (int)field.Tag;
            if (field.Focused && field.Text.Length == 3 && field.SelectionStart == 3 && index < fields.Length - 1)
                SelectField(index + 1);
            OnTextChanged(EventArgs.Empty);
        }

        private void Field_Leave(object sender, EventArgs e)
        {
            var field = (TextBox)sender;
            if (field.Text.Length > 0 && int.Parse(field.Text) > 255)
                field.Text = "255";
        }

        private void SelectField(int index)
        {
            fields[index].Focus();
            fields[index].SelectAll();
        }
    }
}
