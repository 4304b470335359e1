/*
 * Three archive modes, implicitly numbered 0 to 2; Automatic is the settings default.
 */
using ObveRix.DigitalTachograph;

namespace digiConnect
{
  public enum ArchiveOptions
  {
    Automatic,
    Notify,
    Manual
  }
}
