// Stand-in for the third-party Manco licensing component (Manco.Licensing.dll), which no package
// registry serves. It holds only the members that src/ calls, and it grants no licence: every
// licence it hands out is not valid, not evaluation and not expired, and no unlock or activation
// key ever validates.
using System;
using System.Reflection;
using System.Web;

namespace Manco.Licensing
{
	/// <summary>What a licensed class tells the licensing component about its licence.</summary>
	public interface ILicenseKeyProvider
	{
		string LicenseParameters { get; }
		string LicenseKey { get; }
		string LicenseFileName { get; }
		HttpServerUtility HttpServer { get; set; }
		bool BypassExpirationCheck { get; }
		bool UseMachineKeyStore { get; }
		bool EmbeddedOnly { get; }
		bool BypassSignatureForEmbedded { get; }
		int ServiceIndex { get; }
		int ProtectedStorage { get; }
		Assembly EmbeddedLicenseAssembly { get; }
		bool UseMachineProtectedStorage { get; }
	}

	/// <summary>The provider that [LicenseProvider] names: hands every licensed instance a License.</summary>
	public class LicenseProvider : System.ComponentModel.LicenseProvider
	{
		public override System.ComponentModel.License GetLicense(System.ComponentModel.LicenseContext context, Type type, object instance, bool allowExceptions)
		{
			ILicenseKeyProvider provider = instance as ILicenseKeyProvider;
			return new License(provider == null ? string.Empty : provider.LicenseKey);
		}
	}

	/// <summary>A licence that is never valid: the stand-in checks no key.</summary>
	public class License : System.ComponentModel.License
	{
		private readonly string licenseKey;

		public License(string licenseKey)
		{
			this.licenseKey = licenseKey;
		}

		public override string LicenseKey
		{
			get { return licenseKey; }
		}

		public virtual bool IsValid
		{
			get { return false; }
		}

		public bool IsEvaluation
		{
			get { return false; }
		}

		public bool IsExpired
		{
			get { return false; }
		}

		public string UnlockKey { get; set; }
		public string ActivationKey { get; set; }
		public HttpServerUtility HttpServer { get; set; }
		public Assembly CallingAssembly { get; set; }
		public Assembly LicensedAssembly { get; set; }

		public void ClearUnlockKeys()
		{
			UnlockKey = null;
			ActivationKey = null;
		}

		public override void Dispose()
		{
		}
	}
}
