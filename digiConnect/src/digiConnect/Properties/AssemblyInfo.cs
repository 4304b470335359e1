using System.Reflection;
using System.Runtime.InteropServices;

// General Information about an assembly is controlled through the following
// set of attributes. ObveRix.Utilities.ApplicationInfo reads Title, Company and
// Copyright; Title and Company also name the data folders.
[assembly: AssemblyTitle("digiConnect")]
[assembly: AssemblyDescription("Downloads, archives and uploads digital tachograph data")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Valnenix")]
[assembly: AssemblyProduct("digiConnect")]
[assembly: AssemblyCopyright("Copyright © Valnenix")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// Setting ComVisible to false makes the types in this assembly not visible
// to COM components.
[assembly: ComVisible(false)]

// Version information for an assembly consists of the following four values:
// Major, Minor, Build and Revision. The home screen shows Major.Minor.
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
