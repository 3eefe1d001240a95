using System.Runtime.CompilerServices;

// GenerateAssemblyInfo is off in GPSLog.csproj, so its InternalsVisibleTo item is not emitted.
[assembly: InternalsVisibleTo("GPSLog.Tests")]
