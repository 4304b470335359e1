namespace ObveRix.Utilities
{
  /// <summary>
  /// Choices from the continue prompt.
  /// </summary>
  internal enum ContinuePromptBoxResult
  {
    Continue = 0,
    /// <summary>
    /// Same value as Continue, for callers that name the choice after the OK button.
    /// </summary>
    OK = Continue,
    Skip = 1,
    Cancel = 2
  }
}
