using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// A request could not be sent because the unit is no longer connected.
    /// </summary>
    [Serializable]
    public class SendFailureException : DigiDeviceException
    {
        public SendFailureException(string message) : base(message)
        {
        }

        public SendFailureException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
