using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("Raltevio.RobotBrands")]
[assembly: AssemblyVersion(RevisionClass.FullVersion)]
[assembly: AssemblyFileVersion(RevisionClass.FullVersion)]
[assembly: InternalsVisibleTo("Raltevio.RobotBrands.Tests")]
