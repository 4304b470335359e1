/*
 * Two answers to an archive prompt: archive (0) or cancel (1).
 */
namespace ObveRix.Utilities
{
  internal enum ArchivePromptBoxResult
  {
    Archive = 0,
    Cancel = 1
  }
}
