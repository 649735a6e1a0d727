namespace Minonex.ResourceManager
{
	// Types of the engine's API that no page reads: the SOAP service hands them on as they
	// are, so they carry no members here.

	public class CapacityData
	{
	}

	public class CapacityDataList
	{
	}

	public class CapacityDetails
	{
	}

	public class PoolDataList
	{
	}

	public class QuotaGroupData
	{
	}

	public class QuotaTypeData
	{
	}

	public class ResourceDataList
	{
	}

	public class ResourceDetailsList
	{
	}

	public class RoleData
	{
	}
}
