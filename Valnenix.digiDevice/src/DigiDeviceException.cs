using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A device or card reader could not do what was asked.
    /// </summary>
    [Serializable]
    public class DigiDeviceException : Exception
    {
        public DigiDeviceException(string message) : base(message)
        {
        }

        public DigiDeviceException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
