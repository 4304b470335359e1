using System;
using System.Text;
using System.Windows.Forms;

namespace Valnenix.MessageBox
{
    /// <summary>
    /// Shows an exception to the user: its message, then the message of each inner exception,
    /// in a standard message box with an OK button.
    /// </summary>
    public class ExceptionMessageBox
    {
        private readonly Exception exception;

        public ExceptionMessageBox(Exception exception)
        {
            this.exception = exception;
            Caption = Application.ProductName;
            Symbol = ExceptionMessageBoxSymbol.Error;
        }

        /// <summary>
        /// The title of the box.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The icon shown beside the text; Error unless set.
        /// </summary>
        public ExceptionMessageBoxSymbol Symbol { get; set; }

        /// <summary>
        /// Shows the box without an owner window.
        /// </summary>
        public ExceptionMessageBoxDialogResult Show()
        {
            return Show(null);
        }

        /// <summary>
        /// Shows the box in front of owner and waits until the user closes it.
        /// </summary>
        public ExceptionMessageBoxDialogResult Show(IWin32Window owner)
        {
            var text = new StringBuilder(exception.Message);
            for (var inner = exception.InnerException; inner != null; inner = inner.InnerException)
            {
                text.AppendLine();
                text.AppendLine();
                text.Append(inner.Message);
            }

            var icon = Symbol == ExceptionMessageBoxSymbol.Information ? MessageBoxIcon.Information : MessageBoxIcon.Error;
            // Fully qualified: inside this namespace the name MessageBox means Valnenix.MessageBox.
            var result = global::System.Windows.Forms.MessageBox.Show(owner, text.ToString(), Caption, MessageBoxButtons.OK, icon);

            return result == DialogResult.OK ? ExceptionMessageBoxDialogResult.OK : ExceptionMessageBoxDialogResult.None;
        }
    }
}
