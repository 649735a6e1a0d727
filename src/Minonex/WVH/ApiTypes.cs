/*
 * Declares API types that have no members, so each has only the implicit public parameterless
 * constructor. XmlSerializer can therefore create them, and writes each as an element with no
 * content.
 */
namespace Minonex.WVH
{
	// Types of the engine's API that no page reads: the SOAP service hands them on as they
	// are, so they carry no members here.

	public class ActionLogList
	{
	}

	public class BandwidthAggregationType
	{
	}

	public class CreateResellerInfo
	{
	}

	public class CreateResellerServiceInfo
	{
	}

	public class EmailTemplateList
	{
	}

	public class ExportImportOptionsSite
	{
	}

	public class ExportImportOptionsUser
	{
	}

	public class ExportList
	{
	}

	public class HistoricalStatisticList
	{
	}

	public class IPAddressData
	{
	}

	public class IPAddressDataCollection
	{
	}

	public class MonitorLogDataList
	{
	}

	/// <summary>
	/// OUKey is the organisation argument of GetResellerCapacity and GetResellerUsageSummary. Since
	/// it has no fields, callers can pass only an empty instance or null, and two instances compare
	/// equal only when they are the same reference.
	/// </summary>
	public class OUKey
	{
	}

	public class PlanDefKey
	{
	}

	public class ReportType
	{
	}

	public class ResellerData
	{
	}

	public class ResellerDataList
	{
	}

	public class ResellerInfo
	{
	}

	public class ResellerInfoList
	{
	}

	public class ResellerPlanInfo
	{
	}

	public class ResellerPlanInfoList
	{
	}

	public class ResellerServiceKey
	{
	}

	public class ScopeInfo
	{
	}

	public class ScopeInfoList
	{
	}

	public class ScopeKey
	{
	}

	public class ScopeSummary
	{
	}

	public class SearchDataList
	{
	}

	public class ServiceComponentData
	{
	}

	public class ServiceComponentInstanceData
	{
	}

	public class ServiceComponentKey
	{
	}

	public class ServiceInfo
	{
	}

	public class ServiceKey
	{
	}

	public class SiteData
	{
	}

	public class SiteDataList
	{
	}

	public class SiteInfo
	{
	}

	public class SiteInfoList
	{
	}

	public class SitePlanInfo
	{
	}

	public class SitePlanInfoList
	{
	}

	public class StatisticInstanceKey
	{
	}

	public class StatisticInterval
	{
	}

	public class SystemServerData
	{
	}

	public class SystemServerKey
	{
	}

	public class SystemServerList
	{
	}

	public class SystemServerPluginData
	{
	}

	public class UserInfoList
	{
	}

	public class UserPlanInfo
	{
	}

	public class UserPlanInfoList
	{
	}

	public class VirtualServiceComponentData
	{
	}

	public class VirtualServiceComponentKey
	{
	}

	public class VirtualServiceComponentUserKey
	{
	}

	public class VirtualServiceInfo
	{
	}

	public class VirtualServiceKey
	{
	}

	public class VirtualServiceUserInfo
	{
	}

	public class VirtualServiceUserKey
	{
	}
}
