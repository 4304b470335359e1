/*
 * Signature for handlers told of each Bluetooth LE device discovery finds.
 */
namespace Valnenix.digiDevice
{
    public delegate void BluetoothLEDeviceDiscoveredEventHandler(object sender, BluetoothLEDeviceDiscoveredEventArgs e);
}
