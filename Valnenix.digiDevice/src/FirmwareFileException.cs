using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A file to upload is not one the device accepts.
    /// </summary>
    [Serializable]
    public class FirmwareFileException : DigiDeviceException
    {
        public FirmwareFileException(string message) : base(message)
        {
        }

        public FirmwareFileException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
