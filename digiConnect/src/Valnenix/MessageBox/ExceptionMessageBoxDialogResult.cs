namespace Valnenix.MessageBox
{
  /// <summary>
  /// How the exception message box was closed.
  /// </summary>
  public enum ExceptionMessageBoxDialogResult
  {
    /// <summary>
    /// Closed without the OK button.
    /// </summary>
    None = 0,
    /// <summary>
    /// The OK button was clicked.
    /// </summary>
    OK = 1
  }
}
