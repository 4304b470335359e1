using System.Windows.Forms;

namespace ObveRix.Utilities
{
  /// <summary>
  /// Specifies which button was clicked to close the
  /// <see cref="ObveRix.Windows.Forms.YesAllNoCancelDialog.ShowDialog()">ShowDialog()</see>
  /// method of the <see cref="ObveRix.Windows.Forms.YesAllNoCancelDialog">YesAllNoCancelDialog</see> class.
  /// </summary>
  public enum YesAllNoCancelDialogResult
  {
    /// <summary>
    /// The <b><see langword="Yes" /></b> button was clicked.
    /// </summary>
    Yes = 0,
    /// <summary>
    /// The <b><see langword="Yes To All" /></b> button was clicked.
    /// </summary>
    YesToAll = 1,
    /// <summary>
    /// The <b><see langword="No" /></b> button was clicked.
    /// </summary>
    No = 2,
    /// <summary>
    /// The <b><see langword="Cancel" /></b> button was clicked; or the close button
    /// on the <b><see langword="YesAllNoCancelDialog">YesAllNoCancelDialog</see></b> was clicked.
    /// </summary>
    Cancel = 3
  }
}
