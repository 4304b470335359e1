using System;

namespace Valnenix.digiDevice
{
    /// <summary>
    /// Where a device forwards its files: the destination type and its parameters.
    /// </summary>
    /// <remarks>
    /// The program also imports a namespace Valnenix.digiDevice.FileForwarding. A namespace and a
    /// type of one name cannot be declared in one assembly, so the parameter types live in
    /// Valnenix.digiDevice and the program declares that namespace itself.
    /// </remarks>
    public class FileForwarding
    {
        public FileForwarding()
        {
            FileForwardingParameters = new Parameters();
        }

        public string ForwardingType { get; set; }

        public Parameters FileForwardingParameters { get; set; }
    }
}
