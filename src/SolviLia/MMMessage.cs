using System.CodeDom.Compiler;
using System.Resources;

namespace GPSLog.SolviLia {
	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetDatabaseUpgradeStringCompletedEventHandler(object sender, GetDatabaseUpgradeStringCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetDownloadFileInfoCompletedEventHandler(object sender, GetDownloadFileInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetDownloadUpgradeFileInfoCompletedEventHandler(object sender, GetDownloadUpgradeFileInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetLastSoftwareVersionCompletedEventHandler(object sender, GetLastSoftwareVersionCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetLastUpgradeSoftwareVersionCompletedEventHandler(object sender, GetLastUpgradeSoftwareVersionCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetMainApplicationNameCompletedEventHandler(object sender, GetMainApplicationNameCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	public delegate void GetTimeCompletedEventHandler(object sender, GetTimeCompletedEventArgs e);
}
