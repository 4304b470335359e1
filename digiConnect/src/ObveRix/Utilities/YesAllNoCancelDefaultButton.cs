namespace ObveRix.Utilities
{
  /// <summary>
  /// Specifies which button on the
  /// <see cref="ObveRix.Windows.Forms.YesAllNoCancelDialog">YesAllNoCancelDialog</see> is the default.
  /// </summary>
  public enum YesAllNoCancelDefaultButton
  {
    /// <summary>
    /// Button 1 on the message box is the default. Button 1 is the left-most button.
    /// </summary>
    Button1 = 0,
    /// <summary>
    /// Button 2 on the message box is the default.
    /// </summary>
    Button2 = 1,
    /// <summary>
    /// Button 3 on the message box is the default.
    /// </summary>
    Button3 = 2,
    /// <summary>
    /// Button 4 on the message box is the default.
    /// </summary>
    Button4 = 3
  }
}
