using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Fallback for the delete task dialog of DeleteFileBox: a question with Yes, Yes to all, No
    /// and Cancel buttons. One instance can be shown again for each file.
    /// </summary>
    internal partial class YesAllNoCancel : Form
    {
        /// <summary>
        /// Set by the button clicked; closing the window with X leaves Cancel.
        /// </summary>
        private YesAllNoCancelDialogResult result;

        private YesAllNoCancelSymbol symbol;
        private YesAllNoCancelDefaultButton defaultButton;

        public YesAllNoCancel()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
        }

        /// <summary>
        /// The icon beside the text; None shows no icon.
        /// </summary>
        public YesAllNoCancelSymbol Symbol
        {
            get
            {
                return symbol;
            }
            set
            {
                symbol = value;
                switch (value)
                {
                    case YesAllNoCancelSymbol.Warning:
                    case YesAllNoCancelSymbol.Exclamation:
                        pictureBoxSymbol.Image = SystemIcons.Warning.ToBitmap();
                        break;
                    case YesAllNoCancelSymbol.Information:
                    case YesAllNoCancelSymbol.Asterisk:
                        pictureBoxSymbol.Image = SystemIcons.Information.ToBitmap();
                        break;
                    case YesAllNoCancelSymbol.Error:
                    case YesAllNoCancelSymbol.Hand:
                        pictureBoxSymbol.Image = SystemIcons.Error.ToBitmap();
                        break;
                    case YesAllNoCancelSymbol.Question:
                        pictureBoxSymbol.Image = SystemIcons.Question.ToBitmap();
                        break;
                    default:
                        pictureBoxSymbol.Image = null;
                        break;
                }
            }
        }

        /// <summary>
        /// The title of the window.
        /// </summary>
        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The button Enter presses and that has the focus when the box opens; Button1 to
        /// Button4 are Yes, Yes to all, No and Cancel.
        /// </summary>
        public YesAllNoCancelDefaultButton DefaultButton
        {
            get
            {
                return defaultButton;
            }
            set
            {
                defaultButton = value;
                Button[] buttons = { buttonYes, buttonYesToAll, buttonNo, buttonCancel };
                AcceptButton = buttons[(int)value];
            }
        }

        /// <summary>
        /// Shows text as a modal dialog and returns the button clicked.
        /// </summary>
        public YesAllNoCancelDialogResult Show(IWin32Window owner, string text)
        {
            labelText.Text = text;
            result = YesAllNoCancelDialogResult.Cancel;
            ActiveControl = (Control)AcceptButton;
            ShowDialog(owner);
            return result;
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            result = YesAllNoCancelDialogResult.Yes;
            Close();
        }

        private void buttonYesToAll_Click(object sender, EventArgs e)
        {
            result = YesAllNoCancelDialogResult.YesToAll;
            Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            result = YesAllNoCancelDialogResult.No;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            result = YesAllNoCancelDialogResult.Cancel;
            Close();
        }
    }
}
