// Stands in for one upgrade held by the digiCentral upgrade web service (see Upgrades.cs).
namespace ServerStandIn
{
    /// <summary>
    /// An upgrade file and the version its name gives.
    /// </summary>
    public class Upgrade
    {
        public string Path;
        public string Key;
        public byte Major;
        public byte Minor;
        /// <summary>Firmware edition; 0 for application upgrades.</summary>
        public byte Edition;
    }
}
