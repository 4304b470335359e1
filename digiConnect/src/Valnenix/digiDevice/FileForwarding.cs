// ConfigureFileForwardingParameters.cs imports the namespace Valnenix.digiDevice.FileForwarding,
// while Configure.cs uses the type Valnenix.digiDevice.FileForwarding from the device library. One
// assembly cannot declare both, so the library holds the type (with Parameters, Parameter and
// Datatypes beside it in Valnenix.digiDevice) and the namespace is declared here, empty, for that
// using directive. The compiler warns (CS0435) and takes this namespace for the directive.
namespace Valnenix.digiDevice.FileForwarding
{
}
