namespace Minonex.CP.Lib
{
	using System.Collections;
	using System.Configuration;
	using System.Web;

	/// <summary>
	/// Settings of the control panel (appSettings in web.config) and the signed-in request's data.
	/// </summary>
	public class Globals
	{
		public static bool IsISP
		{
			get { return bool.Parse(ConfigurationManager.AppSettings["IsISP"]); }
		}

		/// <summary>
		/// The site's root path, with no trailing slash.
		/// </summary>
		public static string ISPAdminPath
		{
			get { return HttpRuntime.AppDomainAppVirtualPath.TrimEnd('/'); }
		}

		public static string MasterUsername
		{
			get { return ConfigurationManager.AppSettings["MasterUsername"]; }
		}

		/// <summary>
		/// Data of the current request's sign-in, such as "AdminName".
		/// </summary>
		public static Hashtable LoginLevelData
		{
			get
			{
				IDictionary items = HttpContext.Current.Items;
				if (items["LoginLevelData"] == null)
					items["LoginLevelData"] = new Hashtable();
				return (Hashtable) items["LoginLevelData"];
			}
		}
	}

	public class WWPGlobals
	{
		public static int DefaultPoolID
		{
			get { return int.Parse(ConfigurationManager.AppSettings["DefaultPoolID"]); }
		}

		public static int DefaultServerID
		{
			get { return int.Parse(ConfigurationManager.AppSettings["DefaultServerID"]); }
		}
	}

	public class ResellerAdminGlobals
	{
		public static bool SubResellersEnabled
		{
			get { return bool.Parse(ConfigurationManager.AppSettings["SubResellersEnabled"]); }
		}
	}
}
