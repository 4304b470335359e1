/*
 * Three answers, numbered 0 to 2, to an upgrade prompt: download, remind later, or stop asking.
 */
namespace ObveRix.Utilities
{
  internal enum ApplicationUpgradeBoxResult
  {
    Download = 0,
    Remind = 1,
    DoNotAskAgain = 2
  }
}
