/*
 * Asks the user whether to continue, skip or cancel, often after an exception. Where task dialogs
 * are supported, the constructor builds a TaskDialog of command links whose click handlers store
 * the choice in the result field and close the dialog with Ok, so Show hands that stored choice
 * back. Otherwise Show falls back to an OK/Cancel message box built from the instruction and
 * continue text. Each shorter constructor chains down to the nine-parameter one, filling in its
 * defaults.
 */
using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    internal sealed class ContinuePromptBox
    {
        private ContinuePromptBoxResult result;
        private TaskDialog dialog;

        private string caption;
        private string text;

        /// <summary>
        /// The exception message becomes the instruction and the inner exception's message, or an
        /// empty string, the body text; a null skipText means no skip link.
        /// </summary>
        public ContinuePromptBox(IWin32Window owner, Exception ex, string continueText, string caption)
            : this(owner, ex.Message, ex.InnerException == null ? String.Empty : ex.InnerException.Message, continueText, null, String.Empty, TaskDialogStandardIcon.Warning, caption)
        { }

        public ContinuePromptBox(IWin32Window owner, Exception ex, string continueText, string skipText, string caption)
            : this(owner, ex.Message, ex.InnerException == null ? String.Empty : ex.InnerException.Message, continueText, skipText, String.Empty, TaskDialogStandardIcon.Warning, caption)
        { }

        public ContinuePromptBox(IWin32Window owner, string instruction, string text, string continueText, string caption)
            : this(owner, instruction, text, continueText, null, String.Empty, TaskDialogStandardIcon.None, caption)
        { }

        public ContinuePromptBox(IWin32Window owner, string instruction, string text, string continueText, string cancelText, TaskDialogStandardIcon icon, string caption)
            : this(owner, instruction, text, continueText, null, cancelText, icon, caption)
        { }

        /// <summary>
        /// Passes a null skipButtonCaption, so any skip link gets the default Ignore label.
        /// </summary>
        public ContinuePromptBox(IWin32Window owner, string instruction, string text, string continueText, string skipText, string cancelText, TaskDialogStandardIcon icon, string caption)
            : this(owner, instruction, text, continueText, null, skipText, cancelText, icon, caption)
        { }

        public ContinuePromptBox(IWin32Window owner, string instruction, string text, string continueText, string skipButtonCaption, string skipText, string cancelText, TaskDialogStandardIcon icon, string caption)
        {
            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner == null ? IntPtr.Zero : owner.Handle,
                    InstructionText = instruction,
                    Text = text,
                    Caption = caption,
                    Cancelable = true,
                    Icon = icon,
                };

                // The label and its note are joined by a newline; the task dialog shows the part
                // after the newline beneath the label.
                TaskDialogCommandLink continueButton = new TaskDialogCommandLink("contineButton", MessageBoxButtonText.Continue + "\n" + continueText);
                continueButton.Click += new EventHandler(continueButton_Click);

                dialog.Controls.Add(continueButton);

                // Only null leaves the skip link out; an empty skipText still adds it, just with
                // an empty note.
                if (skipText != null)
                {
                    // A null or empty skipButtonCaption falls back to the Ignore label, so "" and
                    // null behave alike here.
                    TaskDialogCommandLink skipButton = new TaskDialogCommandLink("skipButton", (String.IsNullOrEmpty(skipButtonCaption) ? MessageBoxButtonText.Ignore : skipButtonCaption) + "\n" + skipText);
                    skipButton.Click += new EventHandler(skipButton_Click);

                    dialog.Controls.Add(skipButton);
                }

                TaskDialogCommandLink cancelButton = new TaskDialogCommandLink("cancelButton", MessageBoxButtonText.Cancel + "\n" + cancelText);
                cancelButton.Click += new EventHandler(cancelButton_Click);

                dialog.Controls.Add(cancelButton);
            }
            else
            {
                // Keep a copy of parameters to use in message box on non supporting OS
                this.caption = caption;
                // The owner is not kept, and the skip and cancel texts are not used on this path.
                this.text = instruction + "\r\n" + continueText;
            }
        }

        public ContinuePromptBoxResult Show()
        {
            if (TaskDialog.IsPlatformSupported)
            {
                TaskDialogResult result = dialog.Show();
                // Every link handler closes with Ok, so Ok means a link was clicked; closing by
                // Esc or the title bar, allowed by Cancelable, gives another result and is
                // reported as Cancel.
                if (result == TaskDialogResult.Ok)
                {
                    // Return the stored value
                    return this.result;
                }
                return ContinuePromptBoxResult.Cancel;
            }
            else
            {
                // Only OK and Cancel are offered here, so this path never returns Skip.
                if (MessageBox.Show(null, text, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    return ContinuePromptBoxResult.Continue;
                }
                return ContinuePromptBoxResult.Cancel;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            result = ContinuePromptBoxResult.Cancel;

            // User clicked the dialog so close the dialog
            if (dialog != null)
            {
                // Closes with Ok rather than Cancel so that Show takes the stored result; either
                // way the caller receives Cancel.
                dialog.Close(TaskDialogResult.Ok);
            }
        }

        private void continueButton_Click(object sender, EventArgs e)
        {
            result = ContinuePromptBoxResult.Continue;

            // User clicked the dialog so close the dialog
            if (dialog != null)
            {
                dialog.Close(TaskDialogResult.Ok);
            }
        }

        private void skipButton_Click(object sender, EventArgs e)
        {
            result = ContinuePromptBoxResult.Skip;

            // User clicked the dialog so close the dialog
            if (dialog != null)
            {
                dialog.Close(TaskDialogResult.Ok);
            }
        }
    }
}
