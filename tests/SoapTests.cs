/*
 * Checks SOAP operations of a shared site by calling Browser.Soap, which returns an HTTP status
 * and the response text, and matching fragments of that text. Two tests write through one
 * operation and read the result back through another, so they need the site to keep that state
 * between calls.
 */
using System.Net;
using Xunit;

namespace Minonex.CP.Tests
{
	/// <summary>
	/// Tests in the "site" collection share one Site instance, and xUnit runs them one after
	/// another.
	/// </summary>
	[Collection("site")]
	public class SoapTests
	{
		private readonly Site site;

		public SoapTests(Site site)
		{
			this.site = site;
		}

		[Fact]
		public void VerifyLoginAnswersTheLoginOfTheAuthInfoHeaderOnly()
		{
			(HttpStatusCode status, string answer) = Browser.Soap(site, "VerifyLogin", "");
			Assert.Equal(HttpStatusCode.OK, status);
			// With no credentials passed, the answer is expected to name admin.
			Assert.Contains("<UserName>admin</UserName><IsSystems>true</IsSystems>", answer);

			// Wrong credentials are expected to yield a SOAP fault, and null credentials the
			// missing-header message.
			Assert.Contains("<faultstring>", Browser.Soap(site, "VerifyLogin", "", "admin", "wrong").Item2);
			Assert.Contains("The AuthInfo header is missing", Browser.Soap(site, "VerifyLogin", "", null).Item2);
		}

		[Fact]
		public void AddedAdminIsAnsweredByGetAdminUserInfo()
		{
			int id = Browser.AddAdmin(site, "soapadmin", false);
			(HttpStatusCode status, string answer) = Browser.Soap(site, "GetAdminUserInfo", "<adminKey><ID>" + id + "</ID></adminKey>");
			Assert.Equal(HttpStatusCode.OK, status);
			Assert.Contains("<UserID>" + id + "</UserID><Name>soapadmin</Name><Enabled>true</Enabled><IsPersistent>false</IsPersistent>", answer);
		}

		[Fact]
		public void EditedToolIsAnsweredByGetDBToolsListForCLI()
		{
			Assert.Equal(HttpStatusCode.OK, Browser.Soap(site, "EditDatabaseTool",
				"<data><ToolName>soaptool</ToolName><ToolType>MySQL</ToolType><Target>http://db/soap</Target></data><action>add</action>").Item1);
			Assert.Contains("<ToolName>soaptool</ToolName><ToolType>MySQL</ToolType><Target>http://db/soap</Target>",
				Browser.Soap(site, "GetDBToolsListForCLI", "<tooltype>MySQL</tooltype>").Item2);
		}

		[Fact]
		public void OperationTheEngineDoesNotServeIsAFaultNamingIt()
		{
			(HttpStatusCode status, string answer) = Browser.Soap(site, "GetSiteInfoList", "<fullDetail>true</fullDetail>");
			// An unserved operation is expected to produce status 500 with a fault naming the
			// operation.
			Assert.Equal(HttpStatusCode.InternalServerError, status);
			Assert.Contains("does not serve GetSiteInfoList", answer);
		}
	}
}
