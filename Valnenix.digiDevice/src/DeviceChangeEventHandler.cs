/*
 * Handler signature for USB unit arrival and removal notifications.
 */
namespace Valnenix.digiDevice
{
    public delegate void DeviceChangeEventHandler(object sender, DeviceChangeEventArgs e);
}
