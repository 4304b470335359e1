/*
 * Handler signature for events carrying bytes exchanged with a unit.
 */
namespace Valnenix.digiDevice
{
    public delegate void DataEventHandler(object sender, DataEventArgs e);
}
