/*
 * Holds a device's wired network settings as settable properties, each address a four-byte array.
 * Clone gives a copy whose address arrays are separate from the original's.
 */
using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// The wired network settings of a device; the addresses are four bytes each.
    /// </summary>
    public class LANConnection
    {
        public LANConnection()
        {
            // Each address starts as four zero bytes, so no property is null.
            IPAddress = new byte[4];
            SubnetMask = new byte[4];
            DefaultGateway = new byte[4];
            PreferredDNS = new byte[4];
            AlternateDNS = new byte[4];
        }

        public bool UseDHCP { get; set; }

        public byte[] IPAddress { get; set; }

        public byte[] SubnetMask { get; set; }

        public byte[] DefaultGateway { get; set; }

        public byte[] PreferredDNS { get; set; }

        public byte[] AlternateDNS { get; set; }

        public LANConnection Clone()
        {
            // MemberwiseClone copies UseDHCP and the array references only; each reference is then
            // swapped for its own copy, so editing one object's bytes leaves the other's
            // unchanged.
            LANConnection clone = (LANConnection)MemberwiseClone();
            clone.IPAddress = (byte[])IPAddress.Clone();
            clone.SubnetMask = (byte[])SubnetMask.Clone();
            clone.DefaultGateway = (byte[])DefaultGateway.Clone();
            clone.PreferredDNS = (byte[])PreferredDNS.Clone();
            clone.AlternateDNS = (byte[])AlternateDNS.Clone();
            return clone;
        }
    }
}
