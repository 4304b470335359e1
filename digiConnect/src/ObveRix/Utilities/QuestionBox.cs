using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly question box.
    /// <para>If Windows Vista or later the TaskDialog API is used. Otherwise the Yes/No dialog box is displayed as a fallback.</para>
    /// </summary>
    internal sealed class QuestionBox
    {
        /// <summary>
        /// Displays the question box.
        /// </summary>
        /// <param name="owner">The current window to attach this dialog box.</param>
        /// <param name="text">Text to display in the dialog box</param>
        /// <param name="caption">The title or caption of the dialog box</param>
        /// <returns>Result of the message box.</returns>
        public static DialogResult Show(IWin32Window owner, string instruction, string text, string caption)
        {
            // owner must not be null on this path because its Handle is read.
            if (TaskDialog.IsPlatformSupported)
            {
                // Initialize the dialog box properties
                TaskDialog dialog = new TaskDialog()
                {
                    OwnerWindowHandle = owner.Handle,
                    InstructionText = instruction,
                    Text = text,
                    Caption = caption,
                    Cancelable = true,
                    StandardButtons = TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.No,
                    Icon = TaskDialogStandardIcon.None,
                };

                TaskDialogResult result = dialog.Show();

                // Anything but Yes, including X and Esc, becomes No, so callers only ever see Yes
                // or No.
                return result == TaskDialogResult.Yes ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.No;
            }
            else
            {
                // The fallback has no separate instruction area, so instruction and text are
                // joined with a line break.
                return System.Windows.Forms.MessageBox.Show(owner, instruction + "\r\n" + text, caption, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            }
        }
    }
}
