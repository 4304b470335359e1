using System.IO;

namespace Valnenix.digiDevice.Files
{
    /// <summary>
    /// A file on disk, typed as a device would type it.
    /// </summary>
    public class DeviceFile
    {
        public DeviceFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            Length = data.Length;
            if (Firmware.IsFirmware(data))
            {
                Type = Types.Firmware;
                Firmware = new Firmware(data);
            }
            else
            {
                Type = FileMetadata.Read(path).Type;
            }
        }

        public Types Type { get; private set; }

        public int Length { get; private set; }

        /// <summary>The firmware the file holds, or null when it is not a firmware file.</summary>
        public Firmware Firmware { get; private set; }
    }
}
