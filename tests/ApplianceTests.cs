/*
 * Tests the appliance pages of the shared site: a valid name-based IP is written to the registry
 * file under the run directory, rejected ones leave that file as it was, the addon page shows only
 * its notice, and the SOAP licence check fails.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using Xunit;

namespace Minonex.CP.Tests
{
	[Collection("site")]
	public class ApplianceTests
	{
		private readonly Site site;
		private readonly Browser browser;
		private readonly string registry;

		public ApplianceTests(Site site)
		{
			this.site = site;
			browser = new Browser(site);
			// Site passes RunDir to the start script as RUN_DIR; the file is read straight from
			// disk.
			registry = Path.Combine(site.RunDir, "registry/LocalMachine/software/minonex/webppliance/values.xml");
		}

		[Fact]
		public void ValidNamebasedIPIsAddedToTheRegistryList()
		{
			string form = browser.Page("appliance/add_namebasedip.aspx");
			Assert.Contains("MSGID_69", form);
			HttpResponseMessageAssert.RedirectsTo("/appliance/list_namebasedip.aspx",
				browser.Post("appliance/add_namebasedip.aspx", form, new Dictionary<string, string> { { "ipaddress", "10.1.2.3" } }, "save"));
			Assert.Contains(",10.1.2.3:0", File.ReadAllText(registry));
		}

		[Fact]
		public void RejectedNamebasedIPsLeaveTheRegistryAlone()
		{
			string form = browser.Page("appliance/add_namebasedip.aspx");
			string before = File.ReadAllText(registry);
			// An octet over 255, three parts, an empty part, a negative part, and nothing: the
			// empty one hits the required-field check, the others the address error.
			foreach (string address in new[] { "300.1.1.1", "1.2.3", "1..2.3", "1.-0.2.3", "" })
			{
				HttpResponseMessage response = browser.Post("appliance/add_namebasedip.aspx", form, new Dictionary<string, string> { { "ipaddress", address } }, "save");
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
				Assert.Contains(address == "" ? ">Required field</span>" : "<span class=\"error\">MSGID_FB9A44E</span>", response.Content.ReadAsStringAsync().Result);
			}
			// Whole-text comparison, so any write by a rejected post fails here.
			Assert.Equal(before, File.ReadAllText(registry));
		}

		[Fact]
		public void AddonDetailsShowTheNoticeRowAndNoButtons()
		{
			string page = browser.Page("appliance/addondetails.aspx");
			Assert.Contains("<th>name</th><th>status</th>", page);
			Assert.Contains("<td>Addons information is not available. Product is in Grace period or no Addons are available.</td><td></td>", page);
			Assert.DoesNotContain("type=\"submit\"", page);
		}

		[Fact]
		public void LicenceServerRefusesValidation()
		{
			(HttpStatusCode status, string answer) = Browser.Soap(site, "ValidateLicense", "");
			Assert.Equal(HttpStatusCode.InternalServerError, status);
			Assert.Contains("The licence server refuses", answer);
		}
	}
}
