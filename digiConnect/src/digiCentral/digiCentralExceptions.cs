/*
 * Defines the exceptions that Client raises. Each one takes its message from the localized
 * Resources strings or from the text passed in, and all derive from DigiCentralException, so
 * callers can catch the whole family at once.
 */
using System;
using digiConnect.Properties;

namespace digiCentral
{
    /// <summary>
    /// Raised when a framed reply, or any part of one, does not arrive before the request deadline.
    /// </summary>
    public class AcknowledgeTimeoutException: DigiCentralException
    {
        public AcknowledgeTimeoutException(): base(Resources.AcknowledgeTimeout) {}
    }

    public class ChecksumFailureException: DigiCentralException
    {
        public ChecksumFailureException(): base(Resources.ChecksumFailure) {}
    }

    /// <summary>
    /// Wraps any failure during Connect, proxy handshake errors included, keeping the cause as the
    /// inner exception.
    /// </summary>
    public class ConnectionFailureException: DigiCentralException
    {
        public ConnectionFailureException(Exception innerException):
                    base(Resources.digiCentralConnectionFailed, innerException) {}
    }

    /// <summary>
    /// The message is supplied by the caller: either a resource string or a formatted proxy status.
    /// </summary>
    public class ProxyConnectionFailureException: DigiCentralException
    {
        public ProxyConnectionFailureException(String message): base(message) {}

    }
    
    public class SendFailureException: DigiCentralException
    {
        public SendFailureException(Exception innerException):
                    base(Resources.digiCentralSendFailure, innerException) {}
    }
    
    /// <summary>
    /// The message is the text taken from the server's error reply.
    /// </summary>
    public class UnauthorisedDeviceException: DigiCentralException
    {
        public UnauthorisedDeviceException(String message): base(message) {}
    }
}
