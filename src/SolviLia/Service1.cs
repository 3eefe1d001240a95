using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace GPSLog.SolviLia {
	/// <summary>
	/// Proxy of the upgrade web service. The address comes from the settings file through
	/// Program.g_strUpgradeServiceUrl.
	/// </summary>
	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
	public partial class Service1 : SoapHttpClientProtocol {
		public Service1() {
			this.Url = Program.g_strUpgradeServiceUrl;
		}

		[SoapDocumentMethod("http://tempuri.org/GetLastSoftwareVersion", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string GetLastSoftwareVersion() {
			object[] results = this.Invoke("GetLastSoftwareVersion", new object[0]);
			return ((string)(results[0]));
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetDatabaseUpgradeStringCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetDatabaseUpgradeStringCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetDownloadFileInfoCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetDownloadFileInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetDownloadUpgradeFileInfoCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetDownloadUpgradeFileInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetLastSoftwareVersionCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetLastSoftwareVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetLastUpgradeSoftwareVersionCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetLastUpgradeSoftwareVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMainApplicationNameCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMainApplicationNameCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public string Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.33440")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetTimeCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
			this.results = results;
		}

		public DateTime Result {
			get {
				this.RaiseExceptionIfNecessary();
				return ((DateTime)(this.results[0]));
			}
		}
	}
}
