/*
 * Signature of handlers receiving the device that connected or disconnected.
 */
namespace Valnenix.digiDevice
{
    public delegate void NetworkedDeviceConnectionEventHandler(object sender, NetworkedDeviceConnectionEventArgs e);
}
