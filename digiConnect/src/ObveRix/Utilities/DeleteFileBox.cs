using System;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly question box for when deleting files.
    /// <para>If Windows Vista or later the TaskDialog API is used. Otherwise the Yes/No/Cancel/Yes to all dialog box is displayed as fallback.</para>
    /// </summary>
    internal sealed class DeleteFileBox : IDisposable
    {
        // Used for YesAllNoCancel style
        private YesAllNoCancel messageBox;

        private TaskDialog dialog;
        private IWin32Window owner;
        private TaskDialogButton buttonYes;
        private TaskDialogButton buttonYesToAll;
        private TaskDialogButton buttonNo;
        private TaskDialogButton buttonCancel;

        /// <summary>
        /// Kept across Show calls on the same instance. After Yes to all, later calls return Yes
        /// without showing anything.
        /// </summary>
        private YesAllNoCancelDialogResult lastResult;

        /// <summary>
        /// Initializes the DeleteFileBox.
        /// </summary>
        /// <param name="owner">The current window to attach this message box.</param>
        /// <param name="caption">The title or caption of the dialog box</param>
        public DeleteFileBox(IWin32Window owner, string caption)
        {
            // Kept for the fallback box. The task-dialog path needs a non-null owner for its
            // Handle.
            this.owner = owner;

            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner.Handle,
                    Caption = caption,
                    Cancelable = true,
                };

                // Add dialog buttons will all the controls
                this.AddTaskDialogButtons();
            }
            else
            {
                // Create a message box
                messageBox = new YesAllNoCancel();

                messageBox.Symbol = YesAllNoCancelSymbol.Question;
                messageBox.Title = caption;
                messageBox.DefaultButton = YesAllNoCancelDefaultButton.Button3;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        public void Dispose()
        {
            if (messageBox != null)
            {
                messageBox.Close();
            }
        }

        /// <summary>
        /// Shows the question box.
        /// </summary>
        /// <param name="instruction">Main instruction displayed in the box</param>
        /// <param name="text">Text displayed in the box</param>
        /// <returns>Result of the message box.</returns>
        public YesAllNoCancelDialogResult Show(string instruction, string text)
        {
            // Check if feature is supported (Windows Vista or above)
            if (TaskDialog.IsPlatformSupported)
            {
                // Yes to all clicked already
                if (lastResult == YesAllNoCancelDialogResult.YesToAll)
                {
                    // Yes to all is reported as Yes here and on the first call as well, so the
                    // task-dialog path never returns YesToAll.
                    return YesAllNoCancelDialogResult.Yes;
                }

                // The dialog is reused, so the texts are replaced on every call.
                dialog.InstructionText = instruction;
                dialog.Text = text;

                TaskDialogResult result = dialog.Show();

                if (result == TaskDialogResult.Yes)
                {
                    return YesAllNoCancelDialogResult.Yes;
                }
                else if (result == TaskDialogResult.No)
                {
                    return YesAllNoCancelDialogResult.No;
                }
                else
                {
                    // Covers the Cancel button as well as X and Esc, which are allowed because
                    // Cancelable is set.
                    return YesAllNoCancelDialogResult.Cancel;
                }
            }
            else
            {
                // As on the task-dialog path, Yes to all is remembered and reported as Yes.
                if (lastResult != YesAllNoCancelDialogResult.YesToAll)
                    lastResult = messageBox.Show(owner, instruction + "\r\n" + text);
                return lastResult == YesAllNoCancelDialogResult.YesToAll ? YesAllNoCancelDialogResult.Yes : lastResult;
            }
        }

        /// <summary>
        /// Create the task dialog buttons that can be clicked to dismiss the dialog with and determine the result and action.
        /// </summary>
        private void AddTaskDialogButtons()
        {
            // A fallback form is created only to borrow its button captions, so both paths use the
            // same wording. It is never shown.
            YesAllNoCancel messageBox = new YesAllNoCancel();

            // Yes button
            buttonYes = new TaskDialogButton("buttonYes", messageBox.buttonYes.Text);
            buttonYes.Click += buttonYes_Click;
            dialog.Controls.Add(buttonYes);

            // Yes to all button
            buttonYesToAll = new TaskDialogButton("buttonYesToAll", messageBox.buttonYesToAll.Text);
            buttonYesToAll.Click += buttonYesToAll_Click;
            dialog.Controls.Add(buttonYesToAll);

            // No button
            buttonNo = new TaskDialogButton("buttonNo", messageBox.buttonNo.Text);
            buttonNo.Click += buttonNo_Click;
            // No is the default, so pressing Enter does not delete.
            buttonNo.Default = true;
            dialog.Controls.Add(buttonNo);

            // Cancel button
            buttonCancel = new TaskDialogButton("buttonCancel", messageBox.buttonCancel.Text);
            buttonCancel.Click += buttonCancel_Click;
            dialog.Controls.Add(buttonCancel);
        }

        /// <summary>
        /// Button clicked event handler to set the last result and closes the dialog.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            lastResult = YesAllNoCancelDialogResult.Cancel;
            dialog.Close(TaskDialogResult.Cancel);
        }

        /// <summary>
        /// Button clicked event handler to set the last result and closes the dialog.
        /// </summary>
        private void buttonNo_Click(object sender, EventArgs e)
        {
            lastResult = YesAllNoCancelDialogResult.No;
            dialog.Close(TaskDialogResult.No);
        }

        /// <summary>
        /// Button clicked event handler to set the last result and closes the dialog.
        /// </summary>
        private void buttonYes_Click(object sender, EventArgs e)
        {
            lastResult = YesAllNoCancelDialogResult.Yes;
            dialog.Close(TaskDialogResult.Yes);
        }

        /// <summary>
        /// Button clicked event handler to set the last result and closes the dialog.
        /// </summary>
        private void buttonYesToAll_Click(object sender, EventArgs e)
        {
            lastResult = YesAllNoCancelDialogResult.YesToAll;
            // Closes with Yes so this call returns Yes. lastResult makes the following calls skip
            // the dialog.
            dialog.Close(TaskDialogResult.Yes);
        }
    }
}
