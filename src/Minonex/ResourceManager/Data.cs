namespace Minonex.ResourceManager
{
	using Minonex.WVH;

	public class PoolData
	{
		public int id;
	}

	public class ResourceData
	{
		public int id;
	}

	/// <summary>
	/// A quota: its name and, as the value, its limit. Available is what is left of the limit.
	/// </summary>
	public class QuotaData : Option
	{
		public long Available;
	}

	public class ResourceDetails
	{
		public ResourceData Resource;
		public QuotaData[] Quotas;
	}
}
