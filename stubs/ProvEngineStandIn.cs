// Stand-in for the provisioning engine, a server that commands other machines and is also the
// licence server. It keeps one in-memory state for the application: the admin users (the master
// admin from the settings MasterUsername and MasterPassword), the database tools, and one pool
// holding one server whose quotas are grouped by service. Nothing is hosted, so usage is what
// the state holds. The licence operations always refuse. web.config names this class.
namespace Minonex.Stubs
{
	using System;
	using System.Collections;
	using System.Configuration;
	using System.Data;
	using Minonex.CP.Lib;
	using Minonex.Lib.DataBase;
	using Minonex.Lib.RealmNet;
	using Minonex.Lib.WVH;
	using Minonex.ResourceManager;
	using Minonex.WVH;

	public class ProvEngineStandIn : IProvEngineConn
	{
		private static object sync = new object();
		private static ArrayList admins = new ArrayList();
		private static int nextAdminID = 1;
		private static ArrayList tools = new ArrayList();
		private static int nextToolID = 1;
		// Each service, then the names of its quotas.
		private static string[][] services = new string[][]
		{
			new string[] { "web", "diskspace", "bandwidth" },
			new string[] { "mail", "mailboxes" },
			new string[] { "database", "databases" },
			new string[] { "dns" }
		};
		private static Hashtable limits = new Hashtable();
		private static Hashtable usage = new Hashtable();

		private string username;
		private string password;

		static ProvEngineStandIn()
		{
			UserData master = new UserData();
			master.UserID = nextAdminID++;
			master.Name = Globals.MasterUsername;
			master.Password = ConfigurationManager.AppSettings["MasterPassword"];
			master.Enabled = true;
			master.IsPersistent = true;
			admins.Add(master);

			limits["diskspace"] = 10240L;
			limits["bandwidth"] = 102400L;
			limits["mailboxes"] = 100L;
			limits["databases"] = 10L;
			foreach (string quota in limits.Keys)
			{
				usage[quota] = 0L;
			}
		}

		public ProvEngineStandIn(string username, string password)
		{
			this.username = username;
			this.password = password;
		}

		public LoginInfo Login
		{
			get { return VerifyLogin(); }
		}

		public LoginInfo VerifyLogin()
		{
			lock (sync)
			{
				foreach (UserData admin in admins)
				{
					if (admin.Name == username && admin.Password == password)
					{
						if (!admin.Enabled)
							throw new UnauthorizedAccessException("The admin " + username + " is suspended");
						LoginInfo login = new LoginInfo();
						login.UserID = admin.UserID;
						login.UserName = admin.Name;
						login.IsSystems = true;
						return login;
					}
				}
			}
			throw new UnauthorizedAccessException("Wrong user name or password");
		}

		private static UserData FindAdmin(int id)
		{
			foreach (UserData admin in admins)
			{
				if (admin.UserID == id)
					return admin;
			}
			throw new ArgumentException("No admin has the id " + id);
		}

		public void AddAdminUser(UserInfo info)
		{
			lock (sync)
			{
				foreach (UserData admin in admins)
				{
					if (admin.Name == info.UserData.Name)
						throw new ArgumentException("An admin named " + admin.Name + " exists");
				}
				UserData added = new UserData();
				added.UserID = nextAdminID++;
				added.Name = info.UserData.Name;
				added.Password = info.UserData.Password;
				added.Enabled = info.UserData.Enabled;
				added.IsPersistent = info.UserData.IsPersistent;
				admins.Add(added);
			}
		}

		/// <summary>
		/// A copy of the admin's data, without the password.
		/// </summary>
		public UserInfo GetAdminUserInfo(UserKey adminKey)
		{
			lock (sync)
			{
				UserData admin = FindAdmin(adminKey.ID);
				UserInfo info = new UserInfo();
				info.UserData = new UserData();
				info.UserData.UserID = admin.UserID;
				info.UserData.Name = admin.Name;
				info.UserData.Enabled = admin.Enabled;
				info.UserData.IsPersistent = admin.IsPersistent;
				return info;
			}
		}

		/// <summary>
		/// Stores the admin's name and state, and its password when one is given.
		/// </summary>
		public void SetAdminUserData(UserData data, string oldpassword)
		{
			lock (sync)
			{
				UserData admin = FindAdmin(data.UserID);
				admin.Name = data.Name;
				admin.Enabled = data.Enabled;
				admin.IsPersistent = data.IsPersistent;
				if (data.Password != null)
					admin.Password = data.Password;
			}
		}

		public void DeleteAdminUser(UserKey adminKey)
		{
			lock (sync)
			{
				admins.Remove(FindAdmin(adminKey.ID));
			}
		}

		public DataTable GetDBToolsList(string tooltype, SearchObject search)
		{
			DataTable table = new DataTable("tools");
			table.Columns.Add("id", typeof(int));
			table.Columns.Add("toolname", typeof(string));
			table.Columns.Add("tooltype", typeof(string));
			table.Columns.Add("target", typeof(string));
			table.Columns.Add("helptarget", typeof(string));
			lock (sync)
			{
				foreach (DatabaseToolsData tool in tools)
				{
					if (tooltype == null || tooltype == "" || tooltype == tool.ToolType)
						table.Rows.Add(new object[] { tool.ID.ID, tool.ToolName, tool.ToolType, tool.Target, tool.Helptarget });
				}
			}
			if (search != null)
			{
				foreach (Option comparison in search.Comparisons)
				{
					for (int i = table.Rows.Count - 1; i >= 0; i--)
					{
						if (Convert.ToString(table.Rows[i][comparison.Name]) != comparison.Value)
							table.Rows.RemoveAt(i);
					}
				}
			}
			return table;
		}

		public DatabaseToolsData[] GetDBToolsListForCLI(string tooltype, SearchObject search)
		{
			DataTable table = GetDBToolsList(tooltype, search);
			DatabaseToolsData[] found = new DatabaseToolsData[table.Rows.Count];
			for (int i = 0; i < found.Length; i++)
			{
				DataRow row = table.Rows[i];
				found[i] = new DatabaseToolsData();
				found[i].ID = new DatabaseToolsKey((int) row["id"]);
				found[i].ToolName = row["toolname"] as string;
				found[i].ToolType = row["tooltype"] as string;
				found[i].Target = row["target"] as string;
				found[i].Helptarget = row["helptarget"] as string;
			}
			return found;
		}

		private static DatabaseToolsData FindTool(int id)
		{
			foreach (DatabaseToolsData tool in tools)
			{
				if (tool.ID.ID == id)
					return tool;
			}
			throw new ArgumentException("No database tool has the id " + id);
		}

		/// <summary>
		/// "add" stores the tool under the next id, "edit" replaces the tool of the data's id.
		/// </summary>
		public void EditDatabaseTool(DatabaseToolsData data, string action)
		{
			DatabaseToolsData tool = new DatabaseToolsData();
			tool.ToolName = data.ToolName;
			tool.ToolType = data.ToolType;
			tool.Target = data.Target;
			tool.Helptarget = data.Helptarget;
			tool.SystemGenerated = data.SystemGenerated;
			lock (sync)
			{
				if (action == "add")
				{
					tool.ID = new DatabaseToolsKey(nextToolID++);
					tools.Add(tool);
				}
				else if (action == "edit")
				{
					tool.ID = new DatabaseToolsKey(data.ID.ID);
					tools[tools.IndexOf(FindTool(data.ID.ID))] = tool;
				}
				else
				{
					throw new ArgumentException("Unknown action " + action);
				}
			}
		}

		public void DeleteDatabaseTool(string id)
		{
			lock (sync)
			{
				tools.Remove(FindTool(int.Parse(id)));
			}
		}

		/// <summary>
		/// No licence is set: a licence with no add-ons, in its grace period.
		/// </summary>
		public License GetLicenseInformation()
		{
			License license = new License();
			license.Addons = new Hashtable();
			license.IsGracePeriod = true;
			return license;
		}

		public void ValidateLicense()
		{
			throw new InvalidOperationException("The licence server refuses: no valid licence");
		}

		public void ValidateLicenseForCLI()
		{
			ValidateLicense();
		}

		public License SetLicenseInformation(string licenseFile)
		{
			throw new InvalidOperationException("The licence server refuses the licence");
		}

		public PoolData GetPool(PoolData pool)
		{
			if (pool.id != WWPGlobals.DefaultPoolID)
				throw new ArgumentException("No pool has the id " + pool.id);
			PoolData found = new PoolData();
			found.id = pool.id;
			return found;
		}

		private static QuotaData Quota(string name)
		{
			QuotaData quota = new QuotaData();
			quota.Name = name;
			quota.Value = limits[name].ToString();
			quota.Available = (long) limits[name] - (long) usage[name];
			return quota;
		}

		/// <summary>
		/// The pool's quotas, one entry for each service.
		/// </summary>
		public ResellerServiceInfo[] GetPoolCapacity(PoolData pool)
		{
			GetPool(pool);
			lock (sync)
			{
				ResellerServiceInfo[] capacity = new ResellerServiceInfo[services.Length];
				for (int i = 0; i < services.Length; i++)
				{
					capacity[i] = new ResellerServiceInfo();
					capacity[i].Name = services[i][0];
					capacity[i].Quotas = new QuotaData[services[i].Length - 1];
					for (int j = 1; j < services[i].Length; j++)
					{
						capacity[i].Quotas[j - 1] = Quota(services[i][j]);
					}
				}
				return capacity;
			}
		}

		public ResourceDetails GetResource(ResourceData resource, bool getQuotas)
		{
			if (resource.id != WWPGlobals.DefaultServerID)
				throw new ArgumentException("No server has the id " + resource.id);
			ResourceDetails details = new ResourceDetails();
			details.Resource = new ResourceData();
			details.Resource.id = resource.id;
			if (getQuotas)
			{
				lock (sync)
				{
					ArrayList quotas = new ArrayList();
					foreach (string[] service in services)
					{
						for (int j = 1; j < service.Length; j++)
						{
							quotas.Add(Quota(service[j]));
						}
					}
					details.Quotas = (QuotaData[]) quotas.ToArray(typeof(QuotaData));
				}
			}
			return details;
		}

		/// <summary>
		/// Sets the limits of the named quotas; nothing is stored unless every limit is a number
		/// and every name a quota of the server.
		/// </summary>
		public ResourceData UpdateResource(ResourceData resource, Option[] quotas)
		{
			GetResource(resource, false);
			long[] values = new long[quotas.Length];
			for (int i = 0; i < quotas.Length; i++)
			{
				if (!limits.ContainsKey(quotas[i].Name))
					throw new ArgumentException("The server has no quota " + quotas[i].Name);
				values[i] = long.Parse(quotas[i].Value);
			}
			lock (sync)
			{
				for (int i = 0; i < quotas.Length; i++)
				{
					limits[quotas[i].Name] = values[i];
				}
			}
			return resource;
		}

		/// <summary>
		/// The signed-in admin's capacity (no organisation given) is the whole default pool's.
		/// </summary>
		public ResellerServiceInfo[] GetResellerCapacity(OUKey ou, PoolData srcPool)
		{
			if (ou != null)
				throw new ArgumentException("No reseller is hosted");
			if (srcPool == null)
			{
				srcPool = new PoolData();
				srcPool.id = WWPGlobals.DefaultPoolID;
			}
			return GetPoolCapacity(srcPool);
		}

		/// <summary>
		/// The usage of each quota, by the quota's name.
		/// </summary>
		public EDictionary GetResellerUsageSummary(OUKey oukey)
		{
			if (oukey != null)
				throw new ArgumentException("No reseller is hosted");
			EDictionary summary = new EDictionary();
			lock (sync)
			{
				foreach (string quota in usage.Keys)
				{
					summary[quota] = usage[quota];
				}
			}
			return summary;
		}
	}
}
