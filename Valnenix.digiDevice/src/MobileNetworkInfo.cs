namespace Valnenix.digiDevice
{
    /// <summary>
    /// The mobile network a device is registered on, and its SIM and modem numbers.
    /// </summary>
    public class MobileNetworkInfo
    {
        public string ID { get; internal set; }

        public string Name { get; internal set; }

        public string SIMNumber { get; internal set; }

        public string IMEINumber { get; internal set; }
    }
}
