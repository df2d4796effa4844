/*
 * Gives the licensing library the settings it reads through ILicenseKeyProvider, as frmVD's own
 * implementation: each property returns a fixed value except HttpServer, which passes through to
 * the license field.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Manco.Licensing;

namespace VoltageDrop
{
	/// <summary>
	/// Summary description for frmVD.
	/// </summary>
	public partial class frmVD : System.Windows.Forms.Form, Manco.Licensing.ILicenseKeyProvider
	{
		#region License Provider
		public string LicenseParameters
		{
			get
			{
				return "LICENSE_PARAMETERS_PLACEHOLDER";
			}
		}

		public string LicenseKey
		{
			get
			{
				return "LICENSE_KEY_PLACEHOLDER";
			}
		}

		public string LicenseFileName
		{
			get
			{
				// The name is fixed as "vd.exe", whatever the running executable is called.
				return "vd.exe";
			}
		}

		public System.Web.HttpServerUtility HttpServer
		{
			get
			{
				// While license is null, the getter returns null and the setter does nothing, so a
				// value assigned before license exists is not kept.
				if (license != null)
				{
					return license.HttpServer;
				}
				return null;
			}
			set
			{
				if (license != null)
				{
					license.HttpServer = value;
				}
			}
		}

		public bool BypassExpirationCheck
		{
			get
			{
				return true;
			}
		}

		public bool UseMachineKeyStore
		{
			get
			{
				return false;
			}
		}

		public bool EmbeddedOnly
		{
			get
			{
				return false;
			}
		}

		public bool BypassSignatureForEmbedded
		{
			get
			{
				return false;
			}
		}

		public int ServiceIndex
		{
			get
			{
				return 1;
			}
		}

		public int ProtectedStorage
		{
			get
			{
				return 2;
			}
		}

		public System.Reflection.Assembly EmbeddedLicenseAssembly
		{
			get
			{
				return null;
			}
		}

		public bool UseMachineProtectedStorage
		{
			get
			{
				return false;
			}
		}
		#endregion
	}
}
