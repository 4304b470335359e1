/*
 * Exception type for the digiCentral component; its constructors forward an optional message and
 * inner exception to ApplicationException.
 */
using System;


namespace digiCentral
{
    /// <summary>Base class for exceptions of this component</summary>
    public class DigiCentralException : ApplicationException
    {
        public DigiCentralException()
        {
        }

        public DigiCentralException(string message) : base(message)
        {
        }

        public DigiCentralException(string message, Exception innerException)
          : base(message, innerException)
        {
        }
    }
}
