// Stands in for the SOAP faults of the digiCentral upgrade web service (see UpgradeService.cs).
using System;

namespace ServerStandIn
{
    /// <summary>
    /// A failure reported to the caller as a SOAP 1.1 fault with the given fault code.
    /// </summary>
    public class SoapFault : Exception
    {
        public SoapFault(string code, string message) : base(message)
        {
            Code = code;
        }

        public string Code { get; private set; }
    }
}
