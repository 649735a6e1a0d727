namespace Minonex.WVH
{
	using System.Data;
	using Minonex.Lib.DataBase;
	using Minonex.Lib.RealmNet;
	using Minonex.Lib.WVH;
	using Minonex.ResourceManager;

	/// <summary>
	/// The operations of the provisioning engine that the control panel calls.
	/// </summary>
	public interface IProvEngine
	{
		LoginInfo VerifyLogin();

		UserInfo GetAdminUserInfo(UserKey adminKey);
		void SetAdminUserData(UserData data, string oldpassword);
		void DeleteAdminUser(UserKey adminKey);

		/// <summary>
		/// The tools of the given type (every type when empty) that the search keeps, with the
		/// columns id, toolname, tooltype, target and helptarget.
		/// </summary>
		DataTable GetDBToolsList(string tooltype, SearchObject search);
		void EditDatabaseTool(DatabaseToolsData data, string action);
		void DeleteDatabaseTool(string id);

		License GetLicenseInformation();

		PoolData GetPool(PoolData pool);
		ResellerServiceInfo[] GetPoolCapacity(PoolData pool);
		ResourceDetails GetResource(ResourceData resource, bool getQuotas);
		ResourceData UpdateResource(ResourceData resource, Option[] quotas);
		ResellerServiceInfo[] GetResellerCapacity(OUKey ou, PoolData srcPool);
		EDictionary GetResellerUsageSummary(OUKey oukey);
	}

	/// <summary>
	/// A connection to the engine, signed in as one user.
	/// </summary>
	public interface IProvEngineConn : IProvEngine
	{
		LoginInfo Login { get; }
	}
}
