/*
 * Tests the resource pages of the shared site: the overview's per-service quota tables, a saved
 * limit showing on the overview and dashboard, a rejected non-number, and the error shown when the
 * default pool cannot load. That last test breaks DefaultPoolID in the site's web.config and
 * restores it in finally; since the site restarts on each change, OverviewOnce polls until it
 * answers as expected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Minonex.CP.Tests
{
	[Collection("site")]
	public class ResourcesTests
	{
		private readonly Site site;
		private readonly Browser browser;

		public ResourcesTests(Site site)
		{
			this.site = site;
			browser = new Browser(site);
		}

		[Fact]
		public void OverviewShowsTheLimitsOfEachServiceWithQuotas()
		{
			string page = browser.Page("appliance/resources/overview.aspx");
			Assert.Contains("<a id=\"ctl03_edit\" href=\"edit.aspx\">MSGID_31</a>", page);
			foreach (string service in new[] { "web", "mail", "database" })
				Assert.Contains("<caption>" + service + "</caption><tr><td>quota</td><td>limit</td></tr>", Regex.Replace(page, "\\s+", ""));
			Assert.DoesNotContain("dns", page);
			Assert.DoesNotContain("available", page);
		}

		[Fact]
		public void SavedLimitShowsOnTheOverviewAndTheDashboard()
		{
			string form = browser.Page("appliance/resources/edit.aspx");
			Assert.Contains("<a id=\"ctl03_overview\" href=\"overview.aspx\">MSGID_19</a>", form);
			Assert.Contains("<a id=\"cancel\" href=\"overview.aspx\">MSGID_395</a>", form);
			HttpResponseMessageAssert.RedirectsTo("/appliance/resources/overview.aspx",
				browser.Post("appliance/resources/edit.aspx", form, new Dictionary<string, string> { { "bandwidth", "4321" } }, "MSGID_920"));

			Assert.Contains("<td>bandwidth</td><td>4321</td>", browser.Page("appliance/resources/overview.aspx"));
			string dashboard = browser.Page("appliance/dashboard.aspx");
			Assert.Contains("MSGID_163", dashboard);
			Assert.Contains("<td>web</td><td>bandwidth</td><td>4321</td><td>0</td><td>4321</td>", dashboard);
		}

		[Fact]
		public void SaveWithALimitThatIsNotANumberStoresNothing()
		{
			string form = browser.Page("appliance/resources/edit.aspx");
			HttpResponseMessage response = browser.Post("appliance/resources/edit.aspx", form,
				new Dictionary<string, string> { { "diskspace", "777" }, { "mailboxes", "many" } }, "MSGID_920");
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			// The whole save is refused: the valid diskspace of 777 is not stored either.
			Assert.Contains("MSGID_1090: ", response.Content.ReadAsStringAsync().Result);
			Assert.DoesNotContain("<td>diskspace</td><td>777</td>", browser.Page("appliance/resources/overview.aspx"));
		}

		[Fact]
		public void OverviewShowsThatThePoolFailedToLoadWithoutRedirectingToItself()
		{
			string config = Path.Combine(site.Root, "src", "web.config");
			string original = File.ReadAllText(config);
			try
			{
				File.WriteAllText(config, original.Replace("key=\"DefaultPoolID\" value=\"1\"", "key=\"DefaultPoolID\" value=\"none\""));
				// Waiting for a redirect as well as the error means a 302 ends the wait at once
				// and then fails the OK check.
				HttpResponseMessage response = OverviewOnce(page => page.StartsWith("302") || page.Contains("MSGID_441"));
				Assert.Equal(HttpStatusCode.OK, response.StatusCode);
				Assert.Contains("<span class=\"error\">MSGID_441: ", response.Content.ReadAsStringAsync().Result);
			}
			finally
			{
				File.WriteAllText(config, original);
				// Waits for the tables again so later tests do not hit the restarting site.
				OverviewOnce(page => page.Contains("<caption>"));
			}
		}

		/// <summary>
		/// The overview once the site, restarted by a change of its settings, answers as told.
		/// </summary>
		private HttpResponseMessage OverviewOnce(Predicate<string> answered)
		{
			// Up to 61 tries 500 ms apart, about 30 seconds; after the last one the response is
			// returned whatever it says.
			for (int i = 0; ; i++)
			{
				HttpResponseMessage response = browser.Get("appliance/resources/overview.aspx");
				// The predicate sees the status number before the body, e.g. "302..." or
				// "200<html...", so it can test either.
				if (answered((int) response.StatusCode + response.Content.ReadAsStringAsync().Result) || i == 60)
					return response;
				Thread.Sleep(500);
			}
		}
	}
}
