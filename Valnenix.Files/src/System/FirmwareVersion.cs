using System;

namespace Valnenix.System
{
    /// <summary>
    /// Firmware version: major, minor, edition and resources, one byte each. Versions compare in
    /// that order.
    /// </summary>
    [Serializable]
    public class FirmwareVersion
    {
        /// <summary>
        /// Maps Major, Minor, Build and Revision of the version to Major, Minor, Edition and
        /// Resources. A missing Build or Revision gives 0.
        /// </summary>
        public FirmwareVersion(Version version)
            : this((byte)version.Major, (byte)version.Minor, (byte)Math.Max(version.Build, 0), (byte)Math.Max(version.Revision, 0))
        {
        }

        public FirmwareVersion(byte major, byte minor, byte edition, byte resources)
        {
            this.Major = major;
            this.Minor = minor;
            this.Edition = edition;
            this.Resources = resources;
        }

        public byte Major { get; private set; }

        public byte Minor { get; private set; }

        public byte Edition { get; private set; }

        public byte Resources { get; private set; }

        /// <summary>
        /// True when both versions are of the same edition.
        /// </summary>
        public bool IsEditionEqual(FirmwareVersion other)
        {
            return other != null && this.Edition == other.Edition;
        }

        private uint ToUInt32()
        {
            return ((uint)this.Major << 24) | ((uint)this.Minor << 16) | ((uint)this.Edition << 8) | this.Resources;
        }

        public static bool operator ==(FirmwareVersion a, FirmwareVersion b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
                return ReferenceEquals(a, b);
            return a.ToUInt32() == b.ToUInt32();
        }

        public static bool operator !=(FirmwareVersion a, FirmwareVersion b)
        {
            return !(a == b);
        }

        public static bool operator >(FirmwareVersion a, FirmwareVersion b)
        {
            return !ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.ToUInt32() > b.ToUInt32();
        }

        public static bool operator <(FirmwareVersion a, FirmwareVersion b)
        {
            return !ReferenceEquals(a, null) && !ReferenceEquals(b, null) && a.ToUInt32() < b.ToUInt32();
        }

        public override bool Equals(object obj)
        {
            return this == obj as FirmwareVersion;
        }

        public override int GetHashCode()
        {
            return (int)this.ToUInt32();
        }

        /// <summary>
        /// Major.Minor.Edition.Resources, e.g. 2.1.0.3
        /// </summary>
        public override string ToString()
        {
            return String.Format("{0}.{1}.{2}.{3}", this.Major, this.Minor, this.Edition, this.Resources);
        }
    }
}
