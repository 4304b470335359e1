using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using digiConnect.Properties;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly prompt combined with commandlink button to start Archiving.
    /// <para>If Windows Vista or later the TaskDialog API is used. Otherwise the OKCancel dialog box is displayed as a fallback.</para>
    /// </summary>
    internal sealed class ArchivePromptBox
    {
        /// <summary>
        /// The current window to attach this dialog box.
        /// </summary>
        private IWin32Window owner;

        private TaskDialog dialog;
        /// <summary>
        /// Set by the button handlers; read only when the dialog closes with Ok.
        /// </summary>
        private ArchivePromptBoxResult result;

        private string caption;
        private string text;

        /// <summary>
        /// Initializes the ArchivePromptWindow.
        /// </summary>
        /// <param name="owner">The current window to attach this dialog box.</param>
        /// <param name="instruction">The main instruction text alias the main text of the dialog box</param>
        /// <param name="caption">The title or caption of the dialog box</param>
        public ArchivePromptBox(IWin32Window owner, string instruction, string caption)
        {
            // A null owner is allowed here and gives a dialog with no owner window.
            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner == null ? IntPtr.Zero : owner.Handle,
                    InstructionText = instruction,
                    Text = String.Format(Resources.ArchivePromptText, Resources.ButtonArchive),
                    Caption = caption,
                    Cancelable = true,
                    Icon = TaskDialogStandardIcon.None,
                };

                // ArchivePromptText has one placeholder, filled with this button's caption so the
                // text names the button the user actually sees.
                TaskDialogButton archiveButton = new TaskDialogButton("archiveButton", Resources.ButtonArchive);
                archiveButton.Click += new EventHandler(buttonArchive_Click);

                TaskDialogButton closeButton = new TaskDialogButton("closeButton", MessageBoxButtonText.Close);
                closeButton.Click += new EventHandler(buttonClose_Click);

                // Archive is added first, so it appears before Close.
                dialog.Controls.Add(archiveButton);
                dialog.Controls.Add(closeButton);
            }
            else
            {
                // Keep a copy of parameters to use in message box on non supporting OS
                this.owner = owner;
                this.caption = caption;
                // The fallback box shows OK rather than Archive, so the prompt names OK instead.
                this.text = instruction + "\r\n" + String.Format(Resources.ArchivePromptText, MessageBoxButtonText.OK);
            }
        }

        /// <summary>
        /// Show the dialog.
        /// </summary>
        /// <returns>Result of the dialog.</returns>
        public ArchivePromptBoxResult Show()
        {
            if (TaskDialog.IsPlatformSupported)
            {
                TaskDialogResult result = dialog.Show();
                // Only the archive button closes with Ok. The Close button, X and Esc all end up
                // as Cancel.
                if (result == TaskDialogResult.Ok)
                {
                    return this.result;
                }
                return ArchivePromptBoxResult.Cancel;
            }
            else
            {
                // OK means archive; Cancel and X both mean cancel.
                if (MessageBox.Show(owner, text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    return ArchivePromptBoxResult.Archive;
                }
                return ArchivePromptBoxResult.Cancel;
            }
        }
        #region Event Handlers

        private void buttonArchive_Click(object sender, EventArgs e)
        {
            result = ArchivePromptBoxResult.Archive;

            dialog.Close(TaskDialogResult.Ok);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            result = ArchivePromptBoxResult.Cancel;

            dialog.Close(TaskDialogResult.Cancel);
        }
        #endregion
    }
}
