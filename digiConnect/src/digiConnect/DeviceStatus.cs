/*
 * Wraps a fixed-layout device status buffer and reads or writes its fields in place. Byte 0 holds
 * a code page, bytes 1 to 13 the registration, bytes 14 to 17 the last authentication time and
 * offset 18 the last download time. The wrapper keeps the caller's array, so every setter changes
 * that array.
 */
using System.Text;
using Valnenix.System;

namespace digiConnect
{
    public class DeviceStatus
    {
        private readonly byte[] data;

        public DeviceStatus(byte[] data)
        {
            this.data = data;
        }

        public int RegistrationCodePage
        {
            get { return data[0]; }
            set
            {
                data[0] = (byte) value;
            }
        }

        public string Registration
        {
            get
            {
                // The 14 bytes read here start at offset 0, so the code page byte is included.
                return ByteArray.ToString(data, 0, 14);
            }
            set
            {
                // The encoding comes from the stored code page, so RegistrationCodePage must be
                // set before this setter runs.
                Encoding enc = TachographEncoding.GetEncoding(data[0]);
                ByteArray ba = new ByteArray(13);
                ba.SetRange(0, 13, enc.GetBytes(value));
                // Only offsets 1 to 13 are overwritten; the code page byte is left alone.
                System.Array.Copy(ba.ToBytes(), 0, data, 1, 13);
            }
        }

        public TimeReal DateOfLastAuthentication
        {
            get {
                return ByteArray.ToTimeReal(data, 14);
            }
            set
            {
                System.Array.Copy(ByteArray.FromTimeReal(value), 0, data, 14, 4);
            }
        }

        public TimeReal DateOfLastDownload
        {
            get
            {
                return ByteArray.ToTimeReal(data, 18);
            }
        }

        public byte[] ToBytes()
        {
            // Returns the same array given to the constructor, with any changes made through the
            // setters.
            return data;
        }
    }
}
