using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly information message box.
    /// If Windows Vista or later the TaskDialog API is used. Otherwise the Information dialog box is displayed as a fallback.
    /// </summary>
    internal sealed class TestResultBox
    {
        /// <summary>
        /// Displays the test-result information message box.
        /// </summary>
        /// <param name="owner">The window that owns the test-result information message box.</param>
        /// <param name="text">Text to display in the test result dialog</param>
        /// <param name="caption">The title or caption of the test result</param>
        public static void Show(IWin32Window owner, string text, string caption)
        {
            // owner must not be null on this path. Both paths block until the box is closed.
            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                TaskDialog dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner.Handle,
                    Text = text,
                    Caption = caption,
                    Cancelable = true,
                    StandardButtons = TaskDialogStandardButtons.Close,
                    Icon = TaskDialogStandardIcon.Information
                };

                // The result is ignored; Close, X and Esc all simply dismiss the box.
                dialog.Show();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(owner, text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
    }
}
