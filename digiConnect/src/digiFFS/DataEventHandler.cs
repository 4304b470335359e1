/*
 * Delegate signature for digiFFS events that pass DataEventArgs.
 */
namespace digiFFS
{
  public delegate void DataEventHandler(object sender, DataEventArgs e);
}
