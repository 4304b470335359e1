using System.Runtime.CompilerServices;

// The tests reach the library's internal members (configuration blocks, ToBytes). The build does
// not generate assembly attributes (GenerateAssemblyInfo is off), so the attribute is declared here.
[assembly: InternalsVisibleTo("digiConnect.Tests")]
