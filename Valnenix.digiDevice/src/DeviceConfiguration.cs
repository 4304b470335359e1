/*
 * Turns a raw configuration block into a per-device-type object and supplies the big-endian and
 * bit helpers that subclasses and the data-bundle views use. FromBytes picks the subclass from the
 * device type and pads the block to that subclass's size, so field reads stay in range. Unknown
 * types get a GenericConfiguration over the bytes as given. Every accessor works on the one shared
 * array, which ToBytes returns without copying, so the object that was read is the one written
 * back.
 */
using System;
using System.Xml.Serialization;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device's configuration block. Each device type has a subclass whose properties read and
    /// write fields of the block in place, so a changed object is sent back whole with ToBytes.
    /// Multi-byte fields are big-endian and flags are bits counted from the least significant.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(digidlConfiguration)), XmlInclude(typeof(digiDLeexConfiguration)), XmlInclude(typeof(digiTRKConfiguration))]
    [XmlInclude(typeof(digidlbConfiguration)), XmlInclude(typeof(digidlhConfiguration)), XmlInclude(typeof(digidlsConfiguration))]
    [XmlInclude(typeof(FMSGPSModConfiguration)), XmlInclude(typeof(vTachConfiguration)), XmlInclude(typeof(digifobConfiguration))]
    [XmlInclude(typeof(digipostproConfiguration)), XmlInclude(typeof(digipostpro2Configuration))]
    [XmlInclude(typeof(digivuConfiguration)), XmlInclude(typeof(digivu2Configuration)), XmlInclude(typeof(GenericConfiguration))]
    public abstract class DeviceConfiguration
    {
        /// <summary>
        /// Reachable by subclasses and same-assembly views so they can pass it to the helpers.
        /// Replacing it detaches any view already built over the old array.
        /// </summary>
        protected internal byte[] data;

        protected DeviceConfiguration(byte[] data)
        {
            this.data = data;
        }

        internal byte[] ToBytes()
        {
            return data;
        }

        /// <summary>
        /// The configuration object for a device type. A block shorter than the type's fields
        /// (an unwritten device) is padded with zeros, which the configuration pages read as
        /// their defaults.
        /// </summary>
        internal static DeviceConfiguration FromBytes(DeviceTypes deviceType, byte[] data)
        {
            // Several device types share a layout: digifobpro reads as digivu, and the pro2 and
            // pro3 fobs and vu2 and vu3 read as digivu2.
            switch (deviceType)
            {
                case DeviceTypes.digifobpro:
                case DeviceTypes.digivu:
                    return new digivuConfiguration(Pad(data, digivuConfiguration.maxSize));
                case DeviceTypes.digifobpro2:
                case DeviceTypes.digifobpro3:
                case DeviceTypes.digivu2:
                case DeviceTypes.digivu3:
                    return new digivu2Configuration(Pad(data, digivu2Configuration.maxSize));
                case DeviceTypes.digipostpro:
                    return new digipostproConfiguration(Pad(data, digipostproConfiguration.maxSize));
                case DeviceTypes.digipostpro2:
                    return new digipostpro2Configuration(Pad(data, digipostpro2Configuration.maxSize));
                case DeviceTypes.digidl:
                    return new digidlConfiguration(Pad(data, digidlConfiguration.maxSize));
                case DeviceTypes.digidleex:
                    return new digiDLeexConfiguration(Pad(data, digiDLeexConfiguration.maxSize));
                case DeviceTypes.digiTRK:
                    return new digiTRKConfiguration(Pad(data, digiTRKConfiguration.maxSize));
                case DeviceTypes.digidlb:
                    return new digidlbConfiguration(Pad(data, digidlbConfiguration.maxSize));
                case DeviceTypes.digidlh:
                    return new digidlhConfiguration(Pad(data, digidlhConfiguration.maxSize));
                case DeviceTypes.digidls:
                    return new digidlsConfiguration(Pad(data, digidlsConfiguration.maxSize));
                case DeviceTypes.FMSGPSMod:
                    return new FMSGPSModConfiguration(Pad(data, FMSGPSModConfiguration.maxSize));
                case DeviceTypes.vTach:
                    return new vTachConfiguration(Pad(data, vTachConfiguration.maxSize));
                case DeviceTypes.digifob:
                    return new digifobConfiguration(Pad(data, digifobConfiguration.maxSize));
                default:
                    // No size is known here, so the block is kept unpadded, and a null block
                    // becomes empty.
                    return new GenericConfiguration(data ?? new byte[0]);
            }
        }

        /// <summary>
        /// Returns the input itself when it is already long enough, and a new zero-filled copy
        /// otherwise. For example, 5 bytes padded to 8 gives those 5 followed by three zeros.
        /// Longer input is not trimmed.
        /// </summary>
        private static byte[] Pad(byte[] data, int size)
        {
            if (data == null)
                return new byte[size];
            if (data.Length >= size)
                return data;
            byte[] result = new byte[size];
            Array.Copy(data, result, data.Length);
            return result;
        }

        internal static bool GetBit(byte[] data, int index, int bit)
        {
            // Bits count from the least significant: bit 0 is mask 0x01 and bit 4 is 0x10.
            return (data[index] & (1 << bit)) != 0;
        }

        internal static void SetBit(byte[] data, int index, int bit, bool value)
        {
            // Setting bit 3 on 0x01 gives 0x09, and clearing it on 0x0F gives 0x07.
            if (value)
                data[index] |= (byte)(1 << bit);
            else
                data[index] &= (byte)~(1 << bit);
        }

        internal static ushort GetUInt16(byte[] data, int index)
        {
            // High byte first: bytes 0x12, 0x34 read as 0x1234 (4660). Both index and index + 1
            // must be in range.
            return (ushort)((data[index] << 8) | data[index + 1]);
        }

        internal static void SetUInt16(byte[] data, int index, ushort value)
        {
            // The inverse of GetUInt16, with the high byte stored at index.
            data[index] = (byte)(value >> 8);
            data[index + 1] = (byte)value;
        }
    }
}
