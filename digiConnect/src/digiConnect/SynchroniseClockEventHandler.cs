/*
 * Delegate signature for clock-synchronisation events carrying SynchroniseClockEventArgs.
 */
namespace digiConnect
{
  public delegate void SynchroniseClockEventHandler(object sender, SynchroniseClockEventArgs e);
}
