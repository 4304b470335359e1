using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;

namespace ObveRix.Utilities
{
    /// <summary>
    /// Class to display a user-friendly message box.
    /// <para>If Windows Vista or later the TaskDialog API is used. Otherwise the Information dialog box is displayed as a fallback.</para>
    /// </summary>
    internal sealed class WarningBox
    {
        /// <summary>
        /// Displays a warning message box.
        /// </summary>
        /// <param name="instruction">The main instruction text alias the main text of the dialog box</param>
        /// <param name="text">Text to display inthe dialog box.</param>
        /// <param name="caption">The title or caption of the dialog box</param>
        public static void Show(IWin32Window owner, string instruction, string text, string caption)
        {
            // owner must not be null on this path. Both paths block until closed, and nothing is
            // returned.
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
                    StandardButtons = TaskDialogStandardButtons.Close,
                    Icon = TaskDialogStandardIcon.Warning,
                };

                // The result is ignored; any way of closing just dismisses the warning.
                dialog.Show();
            }
            else
            {
                // The instruction carries the warning itself (some callers give no text), so the
                // fallback shows both, as QuestionBox does.
                System.Windows.Forms.MessageBox.Show(owner, instruction + "\r\n" + text, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
