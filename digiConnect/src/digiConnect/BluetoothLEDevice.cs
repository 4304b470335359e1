namespace digiConnect
{
    /// <summary>
    /// A Bluetooth LE direct downloader the user has enabled, as stored in the application
    /// settings.
    /// </summary>
    public class BluetoothLEDevice
    {
        public BluetoothLEDevice()
        {
        }

        public string DeviceId { get; set; }

        public string Name { get; set; }
    }
}
