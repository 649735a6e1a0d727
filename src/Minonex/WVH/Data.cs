namespace Minonex.WVH
{
	using System.Collections;
	using System.Xml.Serialization;
	using Minonex.ResourceManager;

	/// <summary>
	/// A name and value pair: a setting, or the limit of a quota.
	/// </summary>
	public class Option
	{
		public string Name;
		public string Value;
	}

	/// <summary>
	/// The quotas of one service.
	/// </summary>
	public class ComponentBundle
	{
		public string Name;
		public QuotaData[] Quotas;
	}

	public class ResellerServiceInfo : ComponentBundle
	{
	}

	public class UserKey
	{
		public int ID;

		public UserKey()
		{
		}

		public UserKey(int id)
		{
			ID = id;
		}
	}

	public class UserData
	{
		public int UserID;
		public string Name;
		public string Password;
		public bool Enabled;
		public bool IsPersistent;
	}

	public class UserInfo
	{
		public UserData UserData;
	}

	public class DatabaseToolsKey
	{
		public int ID;

		public DatabaseToolsKey()
		{
		}

		public DatabaseToolsKey(int id)
		{
			ID = id;
		}
	}

	public class DatabaseToolsData
	{
		public DatabaseToolsKey ID;
		public string ToolName;
		public string ToolType;
		public string Target;
		public string Helptarget;
		public int SystemGenerated;
	}

	[XmlInclude(typeof(License))]
	public class LicenseData
	{
	}

	public class License : LicenseData
	{
		/// <summary>
		/// Licensed value by add-on name; the SOAP serializer cannot write a dictionary.
		/// </summary>
		[XmlIgnore]
		public Hashtable Addons;
		public bool IsGracePeriod;
		public string ResponseMessage;
	}
}
