/*
 * Signature for handlers receiving a device whose battery runs low.
 */
namespace Valnenix.digiDevice
{
    public delegate void BatteryLowEventHandler(object sender, BatteryLowEventArgs e);
}
