/*
 * Delegate type for handlers that receive a DeviceConnectionEventArgs.
 */
namespace Valnenix.digiDevice
{
    public delegate void DeviceConnectionEventHandler(object sender, DeviceConnectionEventArgs e);
}
