namespace ObveRix.Utilities
{
  /// <summary>
  /// Choices from the continue prompt.
  /// </summary>
  internal enum ContinuePromptBoxResult
  {
    Continue = 0,
    Skip = 1,
    Cancel = 2
  }
}
