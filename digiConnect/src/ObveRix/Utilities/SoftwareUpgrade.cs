using System;
using System.Drawing;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Fallback for the upgrade task dialog of ApplicationUpgradeBox: a prompt with Download,
    /// Remind me later and Don't ask again buttons.
    /// </summary>
    internal partial class SoftwareUpgrade : Form
    {
        /// <summary>
        /// Set by the button clicked; stays None when the window is closed with X.
        /// </summary>
        private DialogResult result;

        public SoftwareUpgrade()
        {
            InitializeComponent();

            pictureBoxIcon.Image = SystemIcons.Information.ToBitmap();
            FontHelper.UseStandardFont(Controls);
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
        /// The question shown beside the icon.
        /// </summary>
        public string Prompt
        {
            get { return labelPrompt.Text; }
            set { labelPrompt.Text = value; }
        }

        /// <summary>
        /// Shows the prompt as a modal dialog. Returns OK for Download, Cancel for Don't ask
        /// again, Retry for Remind me later and None when the window was closed with X.
        /// </summary>
        public new DialogResult Show(IWin32Window owner)
        {
            result = DialogResult.None;
            ShowDialog(owner);
            return result;
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            result = DialogResult.OK;
            Close();
        }

        private void buttonRemind_Click(object sender, EventArgs e)
        {
            result = DialogResult.Retry;
            Close();
        }

        private void buttonDoNotAskAgain_Click(object sender, EventArgs e)
        {
            result = DialogResult.Cancel;
            Close();
        }
    }
}
