/*
 * Holds one mobile network profile as five plain strings. The constructor sets each to empty
 * rather than null, and Clone makes a member-by-member copy.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A mobile network (APN) profile.
    /// </summary>
    public class MobileNetwork
    {
        public MobileNetwork()
        {
            Name = String.Empty;
            APN = String.Empty;
            User = String.Empty;
            PWD = String.Empty;
            PIN = String.Empty;
        }

        public string Name { get; set; }

        public string APN { get; set; }

        public string User { get; set; }

        public string PWD { get; set; }

        public string PIN { get; set; }

        public MobileNetwork Clone()
        {
            // A shallow copy is enough here, since every field is an immutable string.
            return (MobileNetwork)MemberwiseClone();
        }
    }
}
