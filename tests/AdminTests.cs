/*
 * Tests the admin overview page of the shared site: which toolbar items each kind of admin gets,
 * and that suspending, resuming and removing an admin changes whether it can sign in. Each test
 * gets its own viewer admin; Items reads the toolbar and Press clicks one of its links by
 * postback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Minonex.CP.Tests
{
	[Collection("site")]
	public class AdminTests
	{
		private readonly Site site;
		private readonly Browser viewer;

		public AdminTests(Site site)
		{
			this.site = site;
			// xUnit builds the class anew for each test, so a Guid in "N" form gives each test's
			// viewer a name no other test has added.
			string name = "viewer" + Guid.NewGuid().ToString("N");
			Browser.AddAdmin(site, name, false);
			viewer = new Browser(site, name, "pw");
		}

		private static string Items(string page)
		{
			// Only the first toolbar div counts, since the lazy match stops at its first </div>;
			// inside it, elements whose whole text is MSGID_ and digits are joined in page order,
			// e.g. "MSGID_31 MSGID_53".
			return string.Join(" ", Regex.Matches(Regex.Match(page, "<div class=\"toolbar\".*?</div>").Value, ">(MSGID_\\d+)<").Select(m => m.Groups[1].Value));
		}

		private void Press(string page, string item, string location)
		{
			// The postback target is the first argument of the __doPostBack call in the link whose
			// text is the item; the page HTML-encodes its quotes as &#39;.
			string target = Regex.Match(page, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">" + item + "<").Groups[1].Value;
			HttpResponseMessageAssert.RedirectsTo(location, viewer.Post("admins/overview.aspx", page, new Dictionary<string, string>(), target: target));
		}

		[Fact]
		public void MasterGetsEditAndOwnPasswordOnly()
		{
			string page = new Browser(site).Page("admins/overview.aspx?id=1");
			Assert.Equal("MSGID_31 MSGID_53", Items(page));
			Assert.Contains("href=\"change_own_password.aspx\"", page);
		}

		[Fact]
		public void SuspendDisablesTheAdminAndResumeEnablesIt()
		{
			int id = Browser.AddAdmin(site, "suspended", false);
			string page = viewer.Page("admins/overview.aspx?id=" + id);
			Assert.Equal("MSGID_31 MSGID_53 MSGID_412 MSGID_22", Items(page));
			Assert.Contains("href=\"change_password.aspx\"", page);

			Press(page, "MSGID_412", "/admins/overview.aspx");
			page = viewer.Page("admins/overview.aspx");
			// Once suspended, the fourth item turns from MSGID_412 into MSGID_975, and the
			// suspended admin's Basic sign-in gets 401.
			Assert.Equal("MSGID_31 MSGID_53 MSGID_975 MSGID_22", Items(page));
			Assert.Equal(HttpStatusCode.Unauthorized, new Browser(site, "suspended", "pw").Get("appliance/dashboard.aspx").StatusCode);

			Press(page, "MSGID_975", "/admins/overview.aspx");
			Assert.Equal("MSGID_31 MSGID_53 MSGID_412 MSGID_22", Items(viewer.Page("admins/overview.aspx")));
			Assert.Equal(HttpStatusCode.OK, new Browser(site, "suspended", "pw").Get("appliance/dashboard.aspx").StatusCode);
		}

		[Fact]
		public void RemoveDeletesTheAdmin()
		{
			int id = Browser.AddAdmin(site, "removed", false);
			Press(viewer.Page("admins/overview.aspx?id=" + id), "MSGID_22", "/admins/list.aspx");
			Assert.Contains("<span class=\"error\">Failed to load the admin: ", viewer.Page("admins/overview.aspx?id=" + id));
			Assert.Equal(HttpStatusCode.Unauthorized, new Browser(site, "removed", "pw").Get("appliance/dashboard.aspx").StatusCode);
		}

		[Fact]
		public void PersistentAdminCanBeNeitherSuspendedNorRemoved()
		{
			int id = Browser.AddAdmin(site, "persistent", true);
			Assert.Equal("MSGID_31 MSGID_53", Items(viewer.Page("admins/overview.aspx?id=" + id)));
		}
	}
}
