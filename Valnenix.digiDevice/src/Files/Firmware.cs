using System;
using System.Text;
using Valnenix.System;

namespace Valnenix.digiDevice.Files
{
    /// <summary>
    /// A firmware file for a device or card reader.
    /// </summary>
    /// <remarks>
    /// Layout (multi-byte values big-endian):
    /// 0: "VXFW"; 4: firmware version (major, minor, edition, resources);
    /// 8: languages version (four bytes, all 0xFF when the file holds no languages);
    /// 12: length N of a serial number prefix; 13: N ASCII bytes, the prefix of the serial numbers
    /// the upgrade is allowed for (N = 0: every unit); then the image; the last 4 bytes are the
    /// 32-bit sum of all bytes before them.
    /// </remarks>
    public class Firmware
    {
        internal static readonly byte[] Magic = Encoding.ASCII.GetBytes("VXFW");
        private const int HeaderLength = 13;

        private readonly byte[] data;
        private readonly string serialPrefix;

        internal Firmware(byte[] data)
        {
            if (!IsFirmware(data))
                throw new FirmwareFileException("The file is not a firmware file.");
            this.data = data;
            FirmwareVersion = new FirmwareVersion(data[4], data[5], data[6], data[7]);
            if (data[8] != 0xFF || data[9] != 0xFF || data[10] != 0xFF || data[11] != 0xFF)
                LanguagesVersion = new FirmwareVersion(data[8], data[9], data[10], data[11]);
            serialPrefix = Encoding.ASCII.GetString(data, HeaderLength, data[12]);
        }

        public FirmwareVersion FirmwareVersion { get; private set; }

        /// <summary>Null when the file holds no languages.</summary>
        public FirmwareVersion LanguagesVersion { get; private set; }

        public bool IsChecksumCorrect()
        {
            uint sum = 0;
            for (int i = 0; i < data.Length - 4; i++)
                sum += data[i];
            return sum == ByteArray.ToUInt32(data, data.Length - 4, 4);
        }

        public bool IsUpgradeAllowed(string serialNumber)
        {
            return serialNumber != null && serialNumber.StartsWith(serialPrefix, StringComparison.Ordinal);
        }

        internal static bool IsFirmware(byte[] data)
        {
            if (data == null || data.Length < HeaderLength + 4)
                return false;
            for (int i = 0; i < Magic.Length; i++)
            {
                if (data[i] != Magic[i])
                    return false;
            }
            return data.Length >= HeaderLength + data[12] + 4;
        }
    }
}
