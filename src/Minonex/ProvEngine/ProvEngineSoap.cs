/*
 * Publishes a SOAP web service in which each web method forwards one named operation to
 * InvokeMethod, which it inherits from PEConnectionProxyWrapper. A method puts its arguments into
 * an object array in the order they are declared. It passes that array with a string naming the
 * operation, then either drops the returned object or casts it to its declared return type.
 * SetLicenseInformation is the exception: it returns one property of the cast result. Every method
 * takes the AuthInfo SOAP header and runs with session state off. The class holds no fields, so no
 * method here needs another to run first.
 */
using System.Web ;
using System.Web.Security ;
using Minonex.Lib.DataBase ;
using Minonex.Lib.WVH ;
using Minonex.ResourceManager ;
using Minonex.WVH ;
using Minonex.Lib.RealmNet ;
using System.IO;

#region file overview

//	File overview:
//	Content:	NAPI Wrapper for Web services

#endregion

#region Using Directives
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
#endregion


namespace Minonex.ProvEngine
{
	#region class ProvEngineSoap
	///	<summary>
	///	This class is the NAPI wrapper
	///	</summary>
	[WebServiceAttribute(Namespace = "http://minonex.com/MinonexProvengine/")]
	internal class ProvEngineSoap : Minonex.ProvEngine.PEConnectionProxyWrapper
	{

		/// <summary>
		/// Every web method below has the same two attributes. SoapHeaderAttribute binds the
		/// incoming AuthInfo SOAP header to the member of that name before the body runs.
		/// WebMethodAttribute(false) publishes the method with ASP.NET session state disabled.
		/// ValidateLicense sends an empty argument list and ignores whatever comes back.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ValidateLicense()
		{
			string method = "ValidateLicense";
			// The empty initializer gives a zero-length array, the same shape
			// ValidateLicenseForCLI builds with new object[0].
			object[] parameters = new object[]
			{
			};
			// The return value is dropped. Any exception thrown by InvokeMethod leaves this method
			// unchanged, since nothing here catches it.
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same call shape as ValidateLicense, written as one expression. The operation string and
		/// a zero-length array go straight to InvokeMethod.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ValidateLicenseForCLI()
		{
			this.InvokeMethod("ValidateLicenseForCLI", new object[0]);
		}

		/// <summary>
		/// Sends tooltype as element 0 and search as element 1. The cast to DatabaseToolsData[]
		/// turns a null reply into null and throws InvalidCastException for any other runtime type.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public DatabaseToolsData[] GetDBToolsListForCLI(string tooltype, Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetDBToolsListForCLI";
			object[] parameters = new object[]
			{
				tooltype, search
			};
			return (DatabaseToolsData[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The array is typed object, so only the element order ties each value to its meaning.
		/// Listing action before data would still compile.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void EditDatabaseTool(Minonex.WVH.DatabaseToolsData data, string action)
		{
			string method = "EditDatabaseTool";
			// data is stored by reference; this method neither reads nor copies it before the
			// call.
			object[] parameters = new object[]
			{
				data, action
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The id string is forwarded as the only element, with no null or empty check here.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteDatabaseTool(string id)
		{
			string method = "DeleteDatabaseTool";
			object[] parameters = new object[]
			{
				id
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Unlike the other methods, the caller does not get the object InvokeMethod returns. That
		/// object is cast to License, and only its ResponseMessage string is handed back.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public string SetLicenseInformation(string licenseFile)
		{
			string method = "SetLicenseInformation";
			object[] parameters = new object[]
			{
				licenseFile
			};
			// A null reply makes the member access throw NullReferenceException. A reply of
			// another type throws InvalidCastException. In both cases no string is returned.
			return ((Minonex.WVH.License) this.InvokeMethod(method, parameters)).ResponseMessage;
		}

		/// <summary>
		/// Takes no arguments. The whole LicenseData reply is returned after a plain cast with no
		/// further checks.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public LicenseData GetLicenseInformation()
		{
			string method = "GetLicenseInformation";
			object[] parameters = new object[]
			{
			};
			return (LicenseData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The SearchObject is passed on unchanged as the only element, and this method reads none
		/// of its fields.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.SearchDataList GetSearchDataList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetSearchDataList";
			object[] parameters = new object[]
			{
				search
			};
			return (Minonex.WVH.SearchDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The ReportType value goes into the array, boxed if it is a value type. Because the reply
		/// is cast to string, a null reply comes back as null instead of throwing.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public string GetCSVReport(ReportType type)
		{
			string method = "GetCSVReport";
			object[] parameters = new object[]
			{
				type
			};
			return (string) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one plugin record as the only element and drops the result. The reference is
		/// placed into the array as it is.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetSystemServerPluginData(Minonex.WVH.SystemServerPluginData plugin)
		{
			string method = "SetSystemServerPluginData";
			object[] parameters = new object[]
			{
				plugin
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Keyed by a SystemServerKey. The reply is cast to SystemServerPluginData[], so null
		/// passes through and a reply of another type throws InvalidCastException.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SystemServerPluginData[] GetSystemServerPluginList(Minonex.WVH.SystemServerKey server)
		{
			string method = "GetSystemServerPluginList";
			object[] parameters = new object[]
			{
				server
			};
			return (SystemServerPluginData[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// DeleteSystemServer, RebootSystemServer, SuspendSystemServer and ResumeSystemServer have
		/// identical code apart from the operation string. A wrong string would therefore dispatch
		/// a different operation with no compile-time error.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteSystemServer(Minonex.WVH.SystemServerKey server)
		{
			string method = "DeleteSystemServer";
			object[] parameters = new object[]
			{
				server
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as DeleteSystemServer: one SystemServerKey in, nothing returned. Only the
		/// operation string differs.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void RebootSystemServer(Minonex.WVH.SystemServerKey server)
		{
			string method = "RebootSystemServer";
			object[] parameters = new object[]
			{
				server
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as RebootSystemServer. The key goes as element 0 and the reply is discarded.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendSystemServer(Minonex.WVH.SystemServerKey server)
		{
			string method = "SuspendSystemServer";
			object[] parameters = new object[]
			{
				server
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as SuspendSystemServer. Only the operation string sets this call apart from
		/// the other three.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeSystemServer(Minonex.WVH.SystemServerKey server)
		{
			string method = "ResumeSystemServer";
			object[] parameters = new object[]
			{
				server
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes a full SystemServerData object rather than a key, passes it as the only element,
		/// and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetSystemServerData(Minonex.WVH.SystemServerData server)
		{
			string method = "SetSystemServerData";
			object[] parameters = new object[]
			{
				server
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes a SystemServerKey and returns the reply cast to SystemServerData. A reply of the
		/// wrong type throws InvalidCastException at the cast.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SystemServerData GetSystemServer(Minonex.WVH.SystemServerKey server)
		{
			string method = "GetSystemServer";
			object[] parameters = new object[]
			{
				server
			};
			return (SystemServerData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Returns a SystemServerList for the given SearchObject. The search is forwarded without
		/// inspection.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SystemServerList GetSystemServerList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetSystemServerList";
			object[] parameters = new object[]
			{
				search
			};
			return (SystemServerList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same search-only pattern as GetSystemServerList, with the reply cast to ActionLogList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.ActionLogList GetActionLogList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetActionLogList";
			object[] parameters = new object[]
			{
				search
			};
			return (Minonex.WVH.ActionLogList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Four values go out in this order: templateID, boxed as an int, then fromAddress, subject
		/// and data. The last three are all strings, so mixing them up would compile and send the
		/// wrong fields.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetEmailTemplateData(int templateID, string fromAddress, string subject, string data)
		{
			string method = "SetEmailTemplateData";
			object[] parameters = new object[]
			{
				templateID, fromAddress, subject, data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request whose reply is cast to EmailTemplateList. Nothing here pages or
		/// filters the result.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EmailTemplateList GetEmailTemplates(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetEmailTemplates";
			object[] parameters = new object[]
			{
				search
			};
			return (EmailTemplateList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// o and t come first, then fromDate and toDate, which are DateTime structs boxed into the
		/// array. Nothing here checks that fromDate precedes toDate or what DateTimeKind the values
		/// carry.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary GetOUBandwidthData(OUKey o, BandwidthAggregationType t, System.DateTime fromDate, System.DateTime toDate)
		{
			string method = "GetOUBandwidthData";
			object[] parameters = new object[]
			{
				o, t, fromDate, toDate
			};
			return (Minonex.Lib.WVH.EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes no arguments and discards the reply. It is one of several zero-argument
		/// operations, along with UpdateServersStatus and GetScopeSummary.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void CollectUsage()
		{
			string method = "CollectUsage";
			object[] parameters = new object[]
			{
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends five elements in this order: server key, statistic key, from, to, interval. The
		/// two DateTime values sit at positions 2 and 3, so swapping them would compile unnoticed.
		/// The reply is cast to HistoricalStatisticList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.HistoricalStatisticList GetServerHistoricalStatisticInfo(SystemServerKey serverID, StatisticInstanceKey stat, System.DateTime from, System.DateTime to, StatisticInterval interval)
		{
			string method = "GetServerHistoricalStatisticInfo";
			object[] parameters = new object[]
			{
				serverID, stat, from, to, interval
			};
			return (HistoricalStatisticList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same first four arguments as GetServerHistoricalStatisticInfo, without the interval. It
		/// returns a single long instead of a list.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public long GetServerStatisticDiff(SystemServerKey serverID, StatisticInstanceKey stat, System.DateTime from, System.DateTime to)
		{
			string method = "GetServerStatisticDiff";
			object[] parameters = new object[]
			{
				serverID, stat, from, to
			};
			// Unboxing with (long) works only for a boxed long. A boxed int or another numeric
			// type throws InvalidCastException, and a null reply throws NullReferenceException.
			return (long) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Mirrors GetServerHistoricalStatisticInfo with an OUKey in place of the server key. The
		/// element order and the HistoricalStatisticList cast are the same.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public HistoricalStatisticList GetOUHistoricalStatisticInfo(OUKey ou, StatisticInstanceKey stat, System.DateTime from, System.DateTime to, StatisticInterval interval)
		{
			string method = "GetOUHistoricalStatisticInfo";
			object[] parameters = new object[]
			{
				ou, stat, from, to, interval
			};
			return (HistoricalStatisticList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Mirrors GetServerStatisticDiff keyed by OUKey. The same unboxing rule applies: the reply
		/// must be a boxed long.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public long GetOUStatisticDiff(OUKey ou, StatisticInstanceKey stat, System.DateTime from, System.DateTime to)
		{
			string method = "GetOUStatisticDiff";
			object[] parameters = new object[]
			{
				ou, stat, from, to
			};
			return (long) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Forwards one string as it is and discards the reply. Its content is not parsed or
		/// validated here.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void CollectStatistic(string data)
		{
			string method = "CollectStatistic";
			object[] parameters = new object[]
			{
				data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// GetCurrentServerStatus and GetServerStatusLogs have the same signature and cast. They
		/// differ only in the operation string, so any difference in their results comes from what
		/// InvokeMethod does with that name.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.MonitorLogDataList GetCurrentServerStatus(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetCurrentServerStatus";
			object[] parameters = new object[]
			{
				search
			};
			return (Minonex.WVH.MonitorLogDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Identical to GetCurrentServerStatus apart from the operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.MonitorLogDataList GetServerStatusLogs(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetServerStatusLogs";
			object[] parameters = new object[]
			{
				search
			};
			return (Minonex.WVH.MonitorLogDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Zero-argument call whose reply is dropped, built the same way as CollectUsage.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UpdateServersStatus()
		{
			string method = "UpdateServersStatus";
			object[] parameters = new object[]
			{
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The ExportImportOptionsUser[] array becomes element 0 of parameters as a single object.
		/// It is not spread out, because it sits inside an initializer. InvokeMethod therefore sees
		/// one argument however many options the array holds.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ImportUsersFromBackup(ExportImportOptionsUser[] exportimportoptions)
		{
			string method = "ImportUsersFromBackup";
			object[] parameters = new object[]
			{
				exportimportoptions
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same argument shape as ImportUsersFromBackup, with the options array nested as one
		/// element. The reply is discarded.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ExportUsers(ExportImportOptionsUser[] exportimportoptions)
		{
			string method = "ExportUsers";
			object[] parameters = new object[]
			{
				exportimportoptions
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Site counterpart of the user import, using ExportImportOptionsSite[]. The array is
		/// nested as a single element.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ImportSites(ExportImportOptionsSite[] exportimportoptions)
		{
			string method = "ImportSites";
			object[] parameters = new object[]
			{
				exportimportoptions
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same nesting as ImportSites, sent under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ExportSites(ExportImportOptionsSite[] exportimportoptions)
		{
			string method = "ExportSites";
			object[] parameters = new object[]
			{
				exportimportoptions
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request returning the reply cast to ExportList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ExportList GetExportList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetExportList";
			object[] parameters = new object[]
			{
				search
			};
			return (ExportList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The string[] of addresses becomes element 0 and description element 1. An empty or null
		/// array is forwarded without a check here.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UnReserveIPAddresses(string[] ips, string description)
		{
			string method = "UnReserveIPAddresses";
			object[] parameters = new object[]
			{
				ips, description
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as UnReserveIPAddresses, so only the operation string separates reserving
		/// from unreserving.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ReserveIPAddresses(string[] ips, string description)
		{
			string method = "ReserveIPAddresses";
			object[] parameters = new object[]
			{
				ips, description
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one address string and casts the reply to ScopeInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ScopeInfo GetScopeInfoForIPAddress(string ip)
		{
			string method = "GetScopeInfoForIPAddress";
			object[] parameters = new object[]
			{
				ip
			};
			return (ScopeInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes no arguments and returns the reply cast to ScopeSummary.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.ScopeSummary GetScopeSummary()
		{
			string method = "GetScopeSummary";
			object[] parameters = new object[]
			{
			};
			return (Minonex.WVH.ScopeSummary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ScopeInfo as the only element and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UpdateScope(ScopeInfo sd)
		{
			string method = "UpdateScope";
			object[] parameters = new object[]
			{
				sd
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes a ScopeKey and returns ScopeInfo[]. A null reply comes back as null.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ScopeInfo[] GetScopeInfoArray(ScopeKey sKey)
		{
			string method = "GetScopeInfoArray";
			object[] parameters = new object[]
			{
				sKey
			};
			return (ScopeInfo[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Order is search, then sKey, which is the reverse of AddIPs, where the key comes first.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public IPAddressDataCollection GetIPAddressDataCollection(Minonex.Lib.DataBase.SearchObject search, ScopeKey sKey)
		{
			string method = "GetIPAddressDataCollection";
			object[] parameters = new object[]
			{
				search, sKey
			};
			return (IPAddressDataCollection) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Despite the singular parameter name, ip is a string array and travels as one nested
		/// element.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteIPs(string[] ip)
		{
			string method = "DeleteIPs";
			object[] parameters = new object[]
			{
				ip
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one address string and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ReleaseIP(string ip)
		{
			string method = "ReleaseIP";
			object[] parameters = new object[]
			{
				ip
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends three strings: subnetMask, subnetIP, description. Because all three are strings,
		/// only their positions distinguish them. The reply is cast to IPAddressData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public IPAddressData AllocateIP(string subnetMask, string subnetIP, string description)
		{
			string method = "AllocateIP";
			object[] parameters = new object[]
			{
				subnetMask, subnetIP, description
			};
			return (IPAddressData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same three-string shape as AllocateIP, with manualIP in place of subnetIP. Unlike
		/// AllocateIP, it returns nothing to the caller.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AllocateManualIP(string subnetMask, string manualIP, string description)
		{
			string method = "AllocateManualIP";
			object[] parameters = new object[]
			{
				subnetMask, manualIP, description
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends sKey, startIP and endIP in that order. Nothing here checks that startIP precedes
		/// endIP or that either is well formed.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AddIPs(ScopeKey sKey, string startIP, string endIP)
		{
			string method = "AddIPs";
			object[] parameters = new object[]
			{
				sKey, startIP, endIP
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Forwards one ScopeKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteScope(Minonex.WVH.ScopeKey sKey)
		{
			string method = "DeleteScope";
			object[] parameters = new object[]
			{
				sKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// addIPs and completeRange are adjacent boxed bools, so the compiler cannot catch them
		/// being swapped. They follow the ScopeInfo at positions 1 and 2.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AddScope(ScopeInfo sd, bool addIPs, bool completeRange)
		{
			string method = "AddScope";
			object[] parameters = new object[]
			{
				sd, addIPs, completeRange
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The available flag is boxed as element 1 after the search. The reply is cast to
		/// ScopeInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ScopeInfoList GetScopeInfoList(Minonex.Lib.DataBase.SearchObject search, bool available)
		{
			string method = "GetScopeInfoList";
			object[] parameters = new object[]
			{
				search, available
			};
			return (ScopeInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a CapacityData and returns the reply cast to ResourceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.ResourceManager.ResourceData GetRealResource(CapacityData capacity)
		{
			string method = "GetRealResource";
			object[] parameters = new object[]
			{
				capacity
			};
			return (Minonex.ResourceManager.ResourceData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends four elements: srcPool, role, quotaGroup and the QuotaData[] quotas. The quotas
		/// array is nested as a single element.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void RevokeCapacity(PoolData srcPool, RoleData role, QuotaGroupData quotaGroup, QuotaData[] quotas)
		{
			string method = "RevokeCapacity";
			object[] parameters = new object[]
			{
				srcPool, role, quotaGroup, quotas
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the capacity with its quotas array, nested as element 1, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UndelegateCapacity(CapacityData capacity, QuotaData[] quotas)
		{
			string method = "UndelegateCapacity";
			object[] parameters = new object[]
			{
				capacity, quotas
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends srcPool, quotaGroup, ou and quotas, and returns the reply cast to CapacityData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityData DelegateCapacity(PoolData srcPool, QuotaGroupData quotaGroup, OUKey ou, QuotaData[] quotas)
		{
			string method = "DelegateCapacity";
			object[] parameters = new object[]
			{
				srcPool, quotaGroup, ou, quotas
			};
			return (CapacityData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The capacity comes first, then targetPool, then quotas. The reply is cast to
		/// CapacityData, so a null reply comes back as null.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityData TransferCapacity(CapacityData capacity, PoolData targetPool, QuotaData[] quotas)
		{
			string method = "TransferCapacity";
			object[] parameters = new object[]
			{
				capacity, targetPool, quotas
			};
			return (CapacityData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one CapacityData and casts the reply to CapacityDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList GetCapacityAllocations(CapacityData capacity)
		{
			string method = "GetCapacityAllocations";
			object[] parameters = new object[]
			{
				capacity
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// ListUsedCapacitiesInPool and ListAddedCapacitiesInPool share arguments, order and cast.
		/// Only the operation string differs.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList ListUsedCapacitiesInPool(Minonex.Lib.DataBase.SearchObject search, PoolData pool)
		{
			string method = "ListUsedCapacitiesInPool";
			object[] parameters = new object[]
			{
				search, pool
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same search-then-pool shape as ListUsedCapacitiesInPool.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList ListAddedCapacitiesInPool(Minonex.Lib.DataBase.SearchObject search, PoolData pool)
		{
			string method = "ListAddedCapacitiesInPool";
			object[] parameters = new object[]
			{
				search, pool
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the search first, then the RoleData, and casts the reply to CapacityDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList ListRoleCapacities(Minonex.Lib.DataBase.SearchObject search, RoleData role)
		{
			string method = "ListRoleCapacities";
			object[] parameters = new object[]
			{
				search, role
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request returning CapacityDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList ListCapacities(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "ListCapacities";
			object[] parameters = new object[]
			{
				search
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// getQuotas is boxed as element 1 and forwarded as it is. This method does not look at the
		/// flag or change how it casts the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDetails GetCapacity(CapacityData capacity, bool getQuotas)
		{
			string method = "GetCapacity";
			object[] parameters = new object[]
			{
				capacity, getQuotas
			};
			return (CapacityDetails) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends so, qg and pool in that order and casts the reply to ResourceDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.ResourceManager.ResourceDataList ListDelegatableResources(Minonex.Lib.DataBase.SearchObject so, QuotaGroupData qg, PoolData pool)
		{
			string method = "ListDelegatableResources";
			object[] parameters = new object[]
			{
				so, qg, pool
			};
			return (Minonex.ResourceManager.ResourceDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends so, pool and vsi. The reply is cast to a ResourceDetails[] array rather than a
		/// list type.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceDetails[] ListAllocatableResources(Minonex.Lib.DataBase.SearchObject so, PoolData pool, VirtualServiceInfo vsi)
		{
			string method = "ListAllocatableResources";
			object[] parameters = new object[]
			{
				so, pool, vsi
			};
			return (ResourceDetails[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one ResourceData and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UndelegateResource(ResourceData rd)
		{
			string method = "UndelegateResource";
			object[] parameters = new object[]
			{
				rd
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The resource comes first, then the OUKey. The reply is returned as ResourceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.ResourceManager.ResourceData DelegateResource(Minonex.ResourceManager.ResourceData resource, OUKey ou)
		{
			string method = "DelegateResource";
			object[] parameters = new object[]
			{
				resource, ou
			};
			return (Minonex.ResourceManager.ResourceData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the resource and its quotas array, nested as one element. The reply is cast back
		/// to ResourceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.ResourceManager.ResourceData UpdateResource(Minonex.ResourceManager.ResourceData resource, QuotaData[] quotas)
		{
			string method = "UpdateResource";
			object[] parameters = new object[]
			{
				resource, quotas
			};
			return (Minonex.ResourceManager.ResourceData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the search, then the ResourceData. The reply is cast to CapacityDataList, the same
		/// type the capacity listings use.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDataList GetResourceAllocations(Minonex.Lib.DataBase.SearchObject search, ResourceData resource)
		{
			string method = "GetResourceAllocations";
			object[] parameters = new object[]
			{
				search, resource
			};
			return (CapacityDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one ResourceData and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UnregisterServer(ResourceData resource)
		{
			string method = "UnregisterServer";
			object[] parameters = new object[]
			{
				resource
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends resourceData followed by three arrays: serviceComponents, configs and quotas. Each
		/// array is nested as one element, and nothing here checks that their lengths match. The
		/// reply is cast to ResourceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceData RegisterServer(ResourceData resourceData, ServiceComponentKey[] serviceComponents, EDictionary[] configs, QuotaData[] quotas)
		{
			string method = "RegisterServer";
			object[] parameters = new object[]
			{
				resourceData, serviceComponents, configs, quotas
			};
			return (ResourceData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The three bools follow search and pool at positions 2 to 4. Because they are adjacent
		/// and of the same type, their order is the only thing that marks which flag is which.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceDetailsList ListResourcesInPool(Minonex.Lib.DataBase.SearchObject search, PoolData pool, bool returnServices, bool returnServiceComponents, bool returnQuotas)
		{
			string method = "ListResourcesInPool";
			object[] parameters = new object[]
			{
				search, pool, returnServices, returnServiceComponents, returnQuotas
			};
			return (ResourceDetailsList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same five-element layout as ListResourcesInPool, with an OUKey in the second slot.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceDetailsList ListOUResources(Minonex.Lib.DataBase.SearchObject search, OUKey ou, bool returnServices, bool returnServiceComponents, bool returnQuotas)
		{
			string method = "ListOUResources";
			object[] parameters = new object[]
			{
				search, ou, returnServices, returnServiceComponents, returnQuotas
			};
			return (ResourceDetailsList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Drops the pool or OU slot, so the three flags move to positions 1 to 3.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceDetailsList ListResources(Minonex.Lib.DataBase.SearchObject search, bool returnServices, bool returnServiceComponents, bool returnQuotas)
		{
			string method = "ListResources";
			object[] parameters = new object[]
			{
				search, returnServices, returnServiceComponents, returnQuotas
			};
			return (ResourceDetailsList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the resource with a boxed getQuotas flag and casts the reply to ResourceDetails.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResourceDetails GetResource(Minonex.ResourceManager.ResourceData resource, bool getQuotas)
		{
			string method = "GetResource";
			object[] parameters = new object[]
			{
				resource, getQuotas
			};
			return (ResourceDetails) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Forwards a PoolData and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeletePool(PoolData pool)
		{
			string method = "DeletePool";
			object[] parameters = new object[]
			{
				pool
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PoolData and returns the reply cast to PoolData. The caller's object is passed
		/// by reference and not replaced here.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PoolData UpdatePool(PoolData pool)
		{
			string method = "UpdatePool";
			object[] parameters = new object[]
			{
				pool
			};
			return (PoolData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as UpdatePool under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PoolData AddPool(PoolData pool)
		{
			string method = "AddPool";
			object[] parameters = new object[]
			{
				pool
			};
			return (PoolData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PoolData and casts the reply to ResellerServiceInfo[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.ResellerServiceInfo[] GetPoolCapacity(Minonex.ResourceManager.PoolData pool)
		{
			string method = "GetPoolCapacity";
			object[] parameters = new object[]
			{
				pool
			};
			return (Minonex.WVH.ResellerServiceInfo[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request returning PoolDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PoolDataList ListPools(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "ListPools";
			object[] parameters = new object[]
			{
				search
			};
			return (PoolDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes a PoolData, not a key, to identify the pool, and returns PoolData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PoolData GetPool(Minonex.ResourceManager.PoolData pool)
		{
			string method = "GetPool";
			object[] parameters = new object[]
			{
				pool
			};
			return (PoolData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one OUKey and casts the reply to EDictionary.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary GetResellerUsageSummary(OUKey oukey)
		{
			string method = "GetResellerUsageSummary";
			object[] parameters = new object[]
			{
				oukey
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends ou, then srcPool, and casts the reply to CapacityDetails[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public CapacityDetails[] GetSiteCapacity(OUKey ou, PoolData srcPool)
		{
			string method = "GetSiteCapacity";
			object[] parameters = new object[]
			{
				ou, srcPool
			};
			return (CapacityDetails[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same arguments and order as GetSiteCapacity, but casts the reply to
		/// ResellerServiceInfo[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerServiceInfo[] GetResellerCapacity(OUKey ou, PoolData srcPool)
		{
			string method = "GetResellerCapacity";
			object[] parameters = new object[]
			{
				ou, srcPool
			};
			return (ResellerServiceInfo[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to QuotaTypeData[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public QuotaTypeData[] ListQuotaTypes(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "ListQuotaTypes";
			object[] parameters = new object[]
			{
				search
			};
			return (QuotaTypeData[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The parameter named method holds the caller's operation name, so the local is called
		/// _method to avoid a clash. Only _method goes to InvokeMethod as the operation. The
		/// caller's method string and args array travel as elements 1 and 2, with args nested
		/// rather than spread. The reply is returned uncast as object.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnVirtualServiceComponentUser(VirtualServiceComponentUserKey vscuKey, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnVirtualServiceComponentUser";
			object[] parameters = new object[]
			{
				vscuKey, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// Same relay as InvokeSvcMethodOnVirtualServiceComponentUser, with a VirtualServiceKey as
		/// element 0.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnVirtualService(VirtualServiceKey vsKey, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnVirtualService";
			object[] parameters = new object[]
			{
				vsKey, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// Same relay keyed by ServiceComponentKey. The reply is returned as a raw object, with no
		/// cast.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnServiceComponent(ServiceComponentKey scKey, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnServiceComponent";
			object[] parameters = new object[]
			{
				scKey, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// Same relay keyed by ServiceKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnService(ServiceKey sKey, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnService";
			object[] parameters = new object[]
			{
				sKey, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// Same relay with a VirtualServiceComponentKey, sent under the operation string
		/// InvokeSvcMethodOnSite.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnSite(VirtualServiceComponentKey vsc, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnSite";
			object[] parameters = new object[]
			{
				vsc, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// The only relay with four elements: resource, scKey, method and args. The caller's method
		/// and args shift to positions 2 and 3.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public object InvokeSvcMethodOnServer(ResourceData resource, ServiceComponentKey scKey, string method, object[] args)
		{
			string _method = "InvokeSvcMethodOnServer";
			object[] parameters = new object[]
			{
				resource, scKey, method, args
			};
			return this.InvokeMethod(_method, parameters);
		}

		/// <summary>
		/// Sends one VirtualServiceKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeVirtualService(VirtualServiceKey vskey)
		{
			string method = "ResumeVirtualService";
			object[] parameters = new object[]
			{
				vskey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as ResumeVirtualService under the opposite operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendVirtualService(VirtualServiceKey vskey)
		{
			string method = "SuspendVirtualService";
			object[] parameters = new object[]
			{
				vskey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// resourceId is an int boxed as element 1. It is a bare number rather than a ResourceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void MoveVirtualService(VirtualServiceKey vskey, int resourceId)
		{
			string method = "MoveVirtualService";
			object[] parameters = new object[]
			{
				vskey, resourceId
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the component key and an EDictionary, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetVirtualServiceComponent(VirtualServiceComponentKey vscKey, EDictionary config)
		{
			string method = "SetVirtualServiceComponent";
			object[] parameters = new object[]
			{
				vscKey, config
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the key and casts the reply to VirtualServiceComponentData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public VirtualServiceComponentData GetVirtualServiceComponent(VirtualServiceComponentKey vscKey)
		{
			string method = "GetVirtualServiceComponent";
			object[] parameters = new object[]
			{
				vscKey
			};
			return (VirtualServiceComponentData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one VirtualServiceComponentKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeVirtualServiceComponent(VirtualServiceComponentKey vscompkey)
		{
			string method = "ResumeVirtualServiceComponent";
			object[] parameters = new object[]
			{
				vscompkey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as ResumeVirtualServiceComponent.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendVirtualServiceComponent(VirtualServiceComponentKey vscompkey)
		{
			string method = "SuspendVirtualServiceComponent";
			object[] parameters = new object[]
			{
				vscompkey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends resource, scKey and config in that order, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey, EDictionary config)
		{
			string method = "SetServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey, config
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends resource and scKey, and casts the reply to ServiceComponentInstanceData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ServiceComponentInstanceData GetServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey)
		{
			string method = "GetServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey
			};
			return (ServiceComponentInstanceData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// RestartServiceComponentInstance, StopServiceComponentInstance and
		/// StartServiceComponentInstance share the resource-then-key shape. Only the operation
		/// string differs.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void RestartServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey)
		{
			string method = "RestartServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as RestartServiceComponentInstance.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void StopServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey)
		{
			string method = "StopServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as StopServiceComponentInstance.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void StartServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey)
		{
			string method = "StartServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ResourceData and casts the reply to ServiceComponentInstanceData[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.ServiceComponentInstanceData[] GetServiceComponentInstanceList(Minonex.ResourceManager.ResourceData resource)
		{
			string method = "GetServiceComponentInstanceList";
			object[] parameters = new object[]
			{
				resource
			};
			return (ServiceComponentInstanceData[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same three arguments as SetServiceComponentInstance, under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AddServiceComponentInstance(Minonex.ResourceManager.ResourceData resource, ServiceComponentKey scKey, EDictionary config)
		{
			string method = "AddServiceComponentInstance";
			object[] parameters = new object[]
			{
				resource, scKey, config
			};
			this.InvokeMethod(method, parameters);
		}

		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ServiceComponentData GetServiceComponentConfig(ServiceComponentKey serviceComponent)
		{
			string method = "GetServiceComponentConfig";
			// The trailing comma after serviceComponent is legal in a C# array initializer and
			// adds no element, so the array has length 1.
			object[] parameters = new object[]
			{
				serviceComponent, 
			};
			return (ServiceComponentData) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the component key and config, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetServiceComponentConfig(ServiceComponentKey serviceComponent, EDictionary config)
		{
			string method = "SetServiceComponentConfig";
			object[] parameters = new object[]
			{
				serviceComponent, config
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes no arguments and casts the reply to ServiceInfo[].
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ServiceInfo[] GetServiceInfoList()
		{
			string method = "GetServiceInfoList";
			object[] parameters = new object[]
			{
			};
			return (ServiceInfo[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the service key and config. It has the same layout as SetServiceConfig, but a
		/// different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetResellerServiceConfig(ServiceKey service, EDictionary config)
		{
			string method = "SetResellerServiceConfig";
			object[] parameters = new object[]
			{
				service, config
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ServiceKey and casts the reply to EDictionary.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary GetResellerServiceConfig(ServiceKey service)
		{
			string method = "GetResellerServiceConfig";
			object[] parameters = new object[]
			{
				service
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same argument layout as SetResellerServiceConfig.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetServiceConfig(ServiceKey service, EDictionary config)
		{
			string method = "SetServiceConfig";
			object[] parameters = new object[]
			{
				service, config
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one ServiceKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendService(ServiceKey service)
		{
			string method = "SuspendService";
			object[] parameters = new object[]
			{
				service
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as SuspendService.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeService(ServiceKey service)
		{
			string method = "ResumeService";
			object[] parameters = new object[]
			{
				service
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ServiceKey and casts the reply to ServiceInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ServiceInfo GetServiceInfo(ServiceKey service)
		{
			string method = "GetServiceInfo";
			object[] parameters = new object[]
			{
				service
			};
			return (ServiceInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and casts the reply to UserPlanInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.UserPlanInfo GetUserTemplateInfo(PlanDefKey templateKey)
		{
			string method = "GetUserTemplateInfo";
			object[] parameters = new object[]
			{
				templateKey
			};
			return (UserPlanInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a UserPlanInfo and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetUserTemplateInfo(UserPlanInfo info)
		{
			string method = "SetUserTemplateInfo";
			object[] parameters = new object[]
			{
				info
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteUserTemplate(PlanDefKey templateKey)
		{
			string method = "DeleteUserTemplate";
			object[] parameters = new object[]
			{
				templateKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the UserPlanInfo and returns the reply cast to PlanDefKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PlanDefKey AddUserTemplate(UserPlanInfo info)
		{
			string method = "AddUserTemplate";
			object[] parameters = new object[]
			{
				info
			};
			return (PlanDefKey) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to UserPlanInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public UserPlanInfoList GetUserTemplateInfoList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetUserTemplateInfoList";
			object[] parameters = new object[]
			{
				search
			};
			return (UserPlanInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// fullDetail is boxed as element 1 after the search. The reply is cast to UserInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public Minonex.WVH.UserInfoList GetUserInfoList(Minonex.Lib.DataBase.SearchObject search, bool fullDetail)
		{
			string method = "GetUserInfoList";
			object[] parameters = new object[]
			{
				search, fullDetail
			};
			return (UserInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one UserKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeUser(UserKey userKey)
		{
			string method = "ResumeUser";
			object[] parameters = new object[]
			{
				userKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as ResumeUser.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendUser(UserKey userKey)
		{
			string method = "SuspendUser";
			object[] parameters = new object[]
			{
				userKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// oldPassword and newPassword are adjacent strings at positions 1 and 2, so swapping them
		/// compiles. Both are placed in the array as plain strings.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ChangeUserPassword(UserKey userKey, string oldPassword, string newPassword)
		{
			string method = "ChangeUserPassword";
			object[] parameters = new object[]
			{
				userKey, oldPassword, newPassword
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the user key and a nested VirtualServiceUserKey[] array, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UserRemoveServices(UserKey user, VirtualServiceUserKey[] deadServices)
		{
			string method = "UserRemoveServices";
			object[] parameters = new object[]
			{
				user, deadServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Like UserRemoveServices, but the array holds VirtualServiceUserInfo objects.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UserUpdateServices(UserKey user, VirtualServiceUserInfo[] existingServices)
		{
			string method = "UserUpdateServices";
			object[] parameters = new object[]
			{
				user, existingServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same argument types as UserUpdateServices under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UserAddServices(UserKey user, VirtualServiceUserInfo[] newServices)
		{
			string method = "UserAddServices";
			object[] parameters = new object[]
			{
				user, newServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// System.String is the same type as string. The old password goes as element 1 after the
		/// UserData.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetUserData(UserData userData, System.String oldpassword)
		{
			string method = "SetUserData";
			object[] parameters = new object[]
			{
				userData, oldpassword
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a UserKey and casts the reply to UserInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public UserInfo GetUserInfo(UserKey userKey)
		{
			string method = "GetUserInfo";
			object[] parameters = new object[]
			{
				userKey
			};
			return (UserInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// forced is boxed as element 1, and the reply is dropped.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteUser(UserKey userKey, bool forced)
		{
			string method = "DeleteUser";
			object[] parameters = new object[]
			{
				userKey, forced
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The users string array is nested as element 0, followed by the OUKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ImportUsers(string[] users, OUKey oukey)
		{
			string method = "ImportUsers";
			object[] parameters = new object[]
			{
				users, oukey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a UserInfo and returns the reply cast to UserKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public UserKey AddUser(UserInfo userInfo)
		{
			string method = "AddUser";
			object[] parameters = new object[]
			{
				userInfo
			};
			return (UserKey) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and casts the reply to SitePlanInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SitePlanInfo GetSiteTemplateInfo(PlanDefKey templateKey)
		{
			string method = "GetSiteTemplateInfo";
			object[] parameters = new object[]
			{
				templateKey
			};
			return (SitePlanInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a SitePlanInfo and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetSiteTemplateInfo(SitePlanInfo info)
		{
			string method = "SetSiteTemplateInfo";
			object[] parameters = new object[]
			{
				info
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteSiteTemplate(PlanDefKey templateKey)
		{
			string method = "DeleteSiteTemplate";
			object[] parameters = new object[]
			{
				templateKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a SitePlanInfo and returns the reply cast to PlanDefKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PlanDefKey AddSiteTemplate(SitePlanInfo info)
		{
			string method = "AddSiteTemplate";
			object[] parameters = new object[]
			{
				info
			};
			return (PlanDefKey) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to SitePlanInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SitePlanInfoList GetSiteTemplateInfoList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetSiteTemplateInfoList";
			object[] parameters = new object[]
			{
				search
			};
			return (SitePlanInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one OUKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void RefreshSiteInfo(OUKey site)
		{
			string method = "RefreshSiteInfo";
			object[] parameters = new object[]
			{
				site
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends site, then a nested VirtualServiceKey[] array, then a boxed forced flag.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SiteRemoveServices(OUKey site, VirtualServiceKey[] deadServices, bool forced)
		{
			string method = "SiteRemoveServices";
			object[] parameters = new object[]
			{
				site, deadServices, forced
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the site key and a nested VirtualServiceInfo[] array, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SiteUpdateServices(OUKey site, VirtualServiceInfo[] existingServices)
		{
			string method = "SiteUpdateServices";
			object[] parameters = new object[]
			{
				site, existingServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same argument types as SiteUpdateServices.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SiteAddServices(OUKey site, VirtualServiceInfo[] newServices)
		{
			string method = "SiteAddServices";
			object[] parameters = new object[]
			{
				site, newServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// The site key travels separately from the SiteData object, as element 0.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetSiteData(OUKey site, SiteData data)
		{
			string method = "SetSiteData";
			object[] parameters = new object[]
			{
				site, data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends an OUKey and casts the reply to SiteInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SiteInfo GetSiteInfo(OUKey site)
		{
			string method = "GetSiteInfo";
			object[] parameters = new object[]
			{
				site
			};
			return (SiteInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one OUKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeSiteServices(OUKey site)
		{
			string method = "ResumeSiteServices";
			object[] parameters = new object[]
			{
				site
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as ResumeSiteServices.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendSiteServices(OUKey site)
		{
			string method = "SuspendSiteServices";
			object[] parameters = new object[]
			{
				site
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends site, then ApplySettingsOn as a boxed int, then IsSuspended as a boxed bool. Their
		/// different types keep the two from being swapped silently.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendSiteServicesForCLI(OUKey site, int ApplySettingsOn, bool IsSuspended)
		{
			string method = "SuspendSiteServicesForCLI";
			object[] parameters = new object[]
			{
				site, ApplySettingsOn, IsSuspended
			};

			this.InvokeMethod(method, parameters);
		}
		
		/// <summary>
		/// forced is boxed as element 1 after the site key.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteSite(OUKey site, bool forced)
		{
			string method = "DeleteSite";
			object[] parameters = new object[]
			{
				site, forced
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a SiteInfo and the admin's UserData in that order, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AddSite(SiteInfo siteInfo, UserData adminInfo)
		{
			string method = "AddSite";
			object[] parameters = new object[]
			{
				siteInfo, adminInfo
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// fullDetail follows the search as a boxed bool, and the reply is cast to SiteInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SiteInfoList GetSiteInfoList(Minonex.Lib.DataBase.SearchObject search, bool fullDetail)
		{
			string method = "GetSiteInfoList";
			object[] parameters = new object[]
			{
				search, fullDetail
			};
			return (SiteInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// GetGlobalSiteDataList and GetSiteDataList share signature and cast. Only the operation
		/// string separates them.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SiteDataList GetGlobalSiteDataList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetGlobalSiteDataList";
			object[] parameters = new object[]
			{
				search
			};
			return (SiteDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same search-only shape as GetGlobalSiteDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public SiteDataList GetSiteDataList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetSiteDataList";
			object[] parameters = new object[]
			{
				search
			};
			return (SiteDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and casts the reply to ResellerPlanInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerPlanInfo GetResellerTemplateInfo(PlanDefKey templateKey)
		{
			string method = "GetResellerTemplateInfo";
			object[] parameters = new object[]
			{
				templateKey
			};
			return (ResellerPlanInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ResellerPlanInfo and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetResellerTemplateInfo(ResellerPlanInfo info)
		{
			string method = "SetResellerTemplateInfo";
			object[] parameters = new object[]
			{
				info
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a PlanDefKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteResellerTemplate(PlanDefKey templateKey)
		{
			string method = "DeleteResellerTemplate";
			object[] parameters = new object[]
			{
				templateKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a ResellerPlanInfo and returns the reply cast to PlanDefKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public PlanDefKey AddResellerTemplate(ResellerPlanInfo info)
		{
			string method = "AddResellerTemplate";
			object[] parameters = new object[]
			{
				info
			};
			return (PlanDefKey) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to ResellerPlanInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerPlanInfoList GetResellerTemplateInfoList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetResellerTemplateInfoList";
			object[] parameters = new object[]
			{
				search
			};
			return (ResellerPlanInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends an OUKey and casts the reply to ResellerInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerInfo GetResellerInfo(OUKey resellerKey)
		{
			string method = "GetResellerInfo";
			object[] parameters = new object[]
			{
				resellerKey
			};
			return (ResellerInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one OUKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResumeReseller(OUKey resellerKey)
		{
			string method = "ResumeReseller";
			object[] parameters = new object[]
			{
				resellerKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same shape as ResumeReseller.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendReseller(OUKey resellerKey)
		{
			string method = "SuspendReseller";
			object[] parameters = new object[]
			{
				resellerKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Mirrors SuspendSiteServicesForCLI: an int and a bool follow the key and are boxed at
		/// positions 1 and 2.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SuspendResellerForCLI(OUKey resellerKey, int ApplysettingsOn, bool IsSuspend)
		{
			string method = "SuspendResellerForCLI";
			object[] parameters = new object[]
			{
				resellerKey, ApplysettingsOn, IsSuspend
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the reseller key and a nested ResellerServiceKey[] array.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResellerDeleteServices(OUKey resellerKey, ResellerServiceKey[] deleteServices)
		{
			string method = "ResellerDeleteServices";
			object[] parameters = new object[]
			{
				resellerKey, deleteServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the reseller key and a nested CreateResellerServiceInfo[] array.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void ResellerAddServices(OUKey resellerKey, CreateResellerServiceInfo[] newServices)
		{
			string method = "ResellerAddServices";
			object[] parameters = new object[]
			{
				resellerKey, newServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends the key and a ResellerData, and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetResellerData(OUKey resellerKey, ResellerData data)
		{
			string method = "SetResellerData";
			object[] parameters = new object[]
			{
				resellerKey, data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Combines SetResellerData, ResellerAddServices and ResellerDeleteServices into one call
		/// with four elements: key, data, newServices, removeServices. Both arrays are nested.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetResellerInfo(OUKey resellerKey, ResellerData data, CreateResellerServiceInfo[] newServices, ResellerServiceKey[] removeServices)
		{
			string method = "SetResellerInfo";
			object[] parameters = new object[]
			{
				resellerKey, data, newServices, removeServices
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// forced is boxed as element 1, and the reply is dropped.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteReseller(OUKey resellerKey, bool forced)
		{
			string method = "DeleteReseller";
			object[] parameters = new object[]
			{
				resellerKey, forced
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a CreateResellerInfo and a UserData, and returns the reply cast to OUKey.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public OUKey AddReseller(CreateResellerInfo resellerInfo, UserData userInfo)
		{
			string method = "AddReseller";
			object[] parameters = new object[]
			{
				resellerInfo, userInfo
			};
			return (OUKey) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to ResellerInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerInfoList GetResellerInfoList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetResellerInfoList";
			object[] parameters = new object[]
			{
				search
			};
			return (ResellerInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Search-only request cast to ResellerDataList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public ResellerDataList GetResellerDataList(Minonex.Lib.DataBase.SearchObject search)
		{
			string method = "GetResellerDataList";
			object[] parameters = new object[]
			{
				search
			};
			return (ResellerDataList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// name and category are both strings at positions 0 and 1, so only their order
		/// distinguishes them. The EDictionary follows.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetOUConfig(string name, string category, EDictionary data)
		{
			string method = "SetOUConfig";
			object[] parameters = new object[]
			{
				name, category, data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends name and category in the same order as SetOUConfig, and casts the reply to
		/// EDictionary.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary GetOUConfig(string name, string category)
		{
			string method = "GetOUConfig";
			object[] parameters = new object[]
			{
				name, category
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same layout as SetOUConfig under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetGlobalConfig(string name, string category, EDictionary data)
		{
			string method = "SetGlobalConfig";
			object[] parameters = new object[]
			{
				name, category, data
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same layout as GetOUConfig under a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary GetGlobalConfig(string name, string category)
		{
			string method = "GetGlobalConfig";
			object[] parameters = new object[]
			{
				name, category
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one filetype string and discards the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteBrandingBlob(string filetype)
		{
			string method = "DeleteBrandingBlob";
			object[] parameters = new object[]
			{
				filetype
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends filetype and casts the reply to EDictionary. It has the same shape as
		/// ReadBrandingConfig.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary DownloadBrandingConfig(string filetype)
		{
			string method = "DownloadBrandingConfig";
			object[] parameters = new object[]
			{
				filetype
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same signature and cast as DownloadBrandingConfig, but a different operation string.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public EDictionary ReadBrandingConfig(string filetype)
		{
			string method = "ReadBrandingConfig";
			object[] parameters = new object[]
			{
				filetype
			};
			return (EDictionary) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Calls InvokeMethod without this, which is the same call as in every other method. The
		/// byte[] cast lets a null reply through as null.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public byte[] ReadBrandingBlob(string filetype)
		{
		    string method = "ReadBrandingBlob";
		    object[] parameters = new object[]
		    {
		        filetype
		    };
		    return (byte[]) InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same as ReadBrandingBlob apart from the operation string and the explicit this.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public byte[] DownloadBrandingBlob(string filetype)
		{
		    string method = "DownloadBrandingBlob";
		    object[] parameters = new object[]
		    {
		        filetype
		    };
		    return (byte[]) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// enable is an int, not a bool, and is boxed as element 1. The contents byte array is
		/// nested as element 3, not copied.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void UploadBrandingBlob(string filename, int enable, string filetype, byte[] contents)
		{
			string method = "UploadBrandingBlob";
			object[] parameters = new object[]
			{
				filename, enable, filetype, contents
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends one UserKey and drops the reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void DeleteAdminUser(UserKey adminKey)
		{
			string method = "DeleteAdminUser";
			object[] parameters = new object[]
			{
				adminKey
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a UserInfo and discards the reply. Unlike AddUser, it returns no key.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void AddAdminUser(UserInfo info)
		{
			string method = "AddAdminUser";
			object[] parameters = new object[]
			{
				info
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Same two-element layout as SetUserData: the data first, then the old password.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public void SetAdminUserData(UserData data, string oldpassword)
		{
			string method = "SetAdminUserData";
			object[] parameters = new object[]
			{
				data, oldpassword
			};
			this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Sends a UserKey and casts the reply to UserInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public UserInfo GetAdminUserInfo(UserKey adminKey)
		{
			string method = "GetAdminUserInfo";
			object[] parameters = new object[]
			{
				adminKey
			};
			return (UserInfo) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// fullDetails is boxed as element 1, and the reply is cast to UserInfoList.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public UserInfoList GetAdminUserList(Minonex.Lib.DataBase.SearchObject search, bool fullDetails)
		{
			string method = "GetAdminUserList";
			object[] parameters = new object[]
			{
				search, fullDetails
			};
			return (UserInfoList) this.InvokeMethod(method, parameters);
		}

		/// <summary>
		/// Takes no arguments of its own, so only the AuthInfo header reaches the call. The reply
		/// is cast to LoginInfo.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("AuthInfo")]
		[System.Web.Services.WebMethodAttribute(false)]
		public LoginInfo VerifyLogin()
		{
			string method = "VerifyLogin";
			object[] parameters = new object[]
			{
			};
			return (LoginInfo) this.InvokeMethod(method, parameters);
		}

	}
	#endregion
}
