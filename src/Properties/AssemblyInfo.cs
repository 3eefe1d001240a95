using System.Reflection;
using System.Runtime.CompilerServices;

// GenerateAssemblyInfo is off in GPSLog.csproj, so its InternalsVisibleTo item is not emitted.
[assembly: InternalsVisibleTo("GPSLog.Tests")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
