using System.Resources;

namespace ObveRix.Utilities
{
  /// <summary>
  /// Specifies which symbol is displayed on the
  /// <see cref="ObveRix.Windows.Forms.YesAllNoCancelDialog">YesAllNoCancelDialog</see>.
  /// </summary>
  public enum YesAllNoCancelSymbol
  {
    /// <summary>
    /// No symbol shown.
    /// </summary>
    None = 0,
    /// <summary>
    /// Warning applied.
    /// </summary>
    Warning = 1,
    /// <summary>
    /// Informational symbol.
    /// </summary>
    Information = 2,
    /// <summary>
    /// Error.
    /// </summary>
    Error = 3,
    /// <summary>
    /// Exclamation point symbol.
    /// </summary>
    Exclamation = 4,
    /// <summary>
    /// Asterisk symbol
    /// </summary>
    Asterisk = 5,
    /// <summary>
    /// Question mark symbol.
    /// </summary>
    Question = 6,
    /// <summary>
    /// Hand symbol.
    /// </summary>
    Hand = 7
  }
}
