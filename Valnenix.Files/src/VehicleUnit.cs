using Valnenix.System;

namespace Valnenix.Files
{
    /// <summary>
    /// Represents a vehicle unit download: a sequence of transfer responses, each 0x76, the TREP
    /// byte and its data
    /// </summary>
    public class VehicleUnit
    {
        internal VehicleUnit(byte[] bytes)
        {
            if (bytes.Length < 2)
            {
                return;
            }

            if (bytes[1] == 0x01)
            {
                // First generation overview: member state certificate (194), VU certificate (194),
                // VIN (17), then the registration: nation (1), code page (1) and number (13).
                if (bytes.Length >= 2 + 405 + 15)
                {
                    this.VehicleRegistrationNumber = ByteArray.ToString(bytes, 2 + 405 + 1, 14);
                }
            }
            else if (bytes[1] == 0x21 || bytes[1] == 0x31)
            {
                // Second generation overview: record arrays of record type (1), record size (2),
                // number of records (2) and the records. The registration is a
                // VehicleRegistrationNumber (code page and number) or a
                // VehicleRegistrationIdentification (nation first).
                int offset = 2;
                while (offset + 5 <= bytes.Length)
                {
                    RecordType recordType = (RecordType)bytes[offset];
                    int size = (int)ByteArray.ToUInt32(bytes, offset + 1, 2);
                    int count = (int)ByteArray.ToUInt32(bytes, offset + 3, 2);
                    int data = offset + 5;
                    if (count > 0 && data + size <= bytes.Length)
                    {
                        if (recordType == RecordType.VehicleRegistrationNumber)
                        {
                            this.VehicleRegistrationNumber = ByteArray.ToString(bytes, data, 14);
                            return;
                        }
                        if (recordType == RecordType.VehicleRegistrationIdentification)
                        {
                            this.VehicleRegistrationNumber = ByteArray.ToString(bytes, data + 1, 14);
                            return;
                        }
                    }
                    offset = data + size * count;
                }
            }
        }

        /// <summary>
        /// Vehicle registration number, or null when the file has no overview
        /// </summary>
        public string VehicleRegistrationNumber { get; private set; }
    }
}
