/*
 * Delegate signature for events that pass a sender and DataEventArgs.
 */
namespace digiCentral
{
  public delegate void DataEventHandler(object sender, DataEventArgs e);
}
