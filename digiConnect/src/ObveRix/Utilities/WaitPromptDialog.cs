using System;
using System.Windows.Forms;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Fallback for the wait task dialog of WaitPrompt: an instruction, a text and a moving
    /// progress bar. The window cannot be closed by the user until WaitCompleted enables its
    /// button.
    /// </summary>
    internal partial class WaitPromptDialog : Form
    {
        public WaitPromptDialog()
        {
            InitializeComponent();

            FontHelper.UseStandardFont(Controls);
            labelInstruction.Font = new System.Drawing.Font(labelInstruction.Font, System.Drawing.FontStyle.Bold);
        }

        /// <summary>
        /// The main instruction, shown in bold at the top.
        /// </summary>
        public string InstructionText
        {
            get { return labelInstruction.Text; }
            set { labelInstruction.Text = value; }
        }

        /// <summary>
        /// The text under the instruction. As in the task dialog, Text is the message and
        /// Caption is the window title.
        /// </summary>
        public new string Text
        {
            get { return labelText.Text; }
            set { labelText.Text = value; }
        }

        /// <summary>
        /// The title of the window.
        /// </summary>
        public string Caption
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// The caption of the close button.
        /// </summary>
        public string ButtonText
        {
            get { return buttonClose.Text; }
            set { buttonClose.Text = value; }
        }

        /// <summary>
        /// Stops the progress bar and enables the close button.
        /// </summary>
        public void WaitCompleted()
        {
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = progressBar.Maximum;
            buttonClose.Enabled = true;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
