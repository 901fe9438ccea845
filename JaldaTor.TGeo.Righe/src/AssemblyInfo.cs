using System.Reflection;

// General Information about an assembly is controlled through the following 
// set of attributes. Change these attribute values to modify the information
// associated with an assembly.

// Review the values of the assembly attributes

[assembly: AssemblyTitle("JaldaTor.TGeo.Righe")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("JaldaTor.TGeo.Righe")]
[assembly: AssemblyCopyright("Copyright ©  2009")]
[assembly: AssemblyTrademark("")]

[assembly: AssemblyVersion("2.9.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
