namespace Valnenix.MessageBox
{
  /// <summary>
  /// The icon shown in the exception message box.
  /// </summary>
  public enum ExceptionMessageBoxSymbol
  {
    /// <summary>
    /// Error icon, the default.
    /// </summary>
    Error = 0,
    /// <summary>
    /// Information icon.
    /// </summary>
    Information = 1
  }
}
