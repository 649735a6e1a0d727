/*
 * Tests the database tool pages of the shared site: the list answers only signed-in admins, tools
 * added by SOAP or by the form show up with remove and overview links, and customizing and
 * removing work. AddTool fills the add form and expects the redirect to the list; ToolId pulls a
 * tool's id from the list. The tools stay in the site's store across tests, so each test uses its
 * own tool name.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Minonex.CP.Tests
{
	[Collection("site")]
	public class DatabaseToolsTests
	{
		private readonly Site site;
		private readonly Browser browser;

		public DatabaseToolsTests(Site site)
		{
			this.site = site;
			browser = new Browser(site);
		}

		private void AddTool(string name, string type, string target)
		{
			// toolid=0 opens the empty form for a new tool; the help target is derived from the
			// name, e.g. "help/added".
			string page = browser.Page("appliance/add_databasetool.aspx?toolid=0");
			HttpResponseMessageAssert.RedirectsTo("/appliance/database_tools.aspx", browser.Post("appliance/add_databasetool.aspx?toolid=0", page,
				new Dictionary<string, string> { { "toolname", name }, { "tooltype", type }, { "target", target }, { "helptarget", "help/" + name } }, "save"));
		}

		private static string ToolId(string list, string name)
		{
			// The id comes from the remove link right before the tool's name cell, e.g.
			// "DatabaseTools_remove_7" followed by "<td>listed</td>" gives "7"; with no such row
			// the result is "", which the tests use to check absence.
			return Regex.Match(list, "DatabaseTools_remove_(\\d+)\"[^<]*>Remove</a> </td><td>" + name + "</td>").Groups[1].Value;
		}

		[Fact]
		public void ListAnswersTheSignedInAdminOnly()
		{
			Assert.Contains("Database Tools", browser.Page("appliance/database_tools.aspx"));

			// Both a request with no Authorization header (user null) and one with a wrong
			// password must get 401 with a Basic challenge.
			foreach (Browser stranger in new[] { new Browser(site, null), new Browser(site, "admin", "wrong") })
			{
				HttpResponseMessage response = stranger.Get("appliance/database_tools.aspx");
				Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
				Assert.Equal("Basic", response.Headers.WwwAuthenticate.ToString().Split(' ')[0]);
			}
		}

		[Fact]
		public void ListShowsTheEnginesToolsWithTheirActions()
		{
			// The SOAP reply is not checked here; the list below shows whether the add worked.
			Browser.Soap(site, "EditDatabaseTool", "<data><ToolName>listed</ToolName><ToolType>MySQL</ToolType><Target>t</Target></data><action>add</action>");
			string list = browser.Page("appliance/database_tools.aspx");
			string id = ToolId(list, "listed");
			Assert.NotEqual("", id);
			Assert.Contains("<td>listed</td><td>MySQL</td>", list);
			Assert.Contains("DatabaseTools$overview_" + id, list);
			Assert.Contains("<a href=\"add_databasetool.aspx?toolid=0\">Add a database tool</a>", list);
			Assert.Contains("<th>tool name</th><th>tool type</th>", list);
		}

		[Fact]
		public void AddStoresTheToolAndListsIt()
		{
			AddTool("added", "MySQL", "http://db/added");
			Assert.Contains("<td>added</td><td>MySQL</td>", browser.Page("appliance/database_tools.aspx"));
		}

		[Fact]
		public void AddWithoutNameStaysOnTheFormAndStoresNothing()
		{
			string page = browser.Page("appliance/add_databasetool.aspx?toolid=0");
			HttpResponseMessage response = browser.Post("appliance/add_databasetool.aspx?toolid=0", page,
				new Dictionary<string, string> { { "toolname", "" }, { "target", "http://db/nameless" } }, "save");
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			Assert.Contains(">Required field</span>", response.Content.ReadAsStringAsync().Result);
			// The SOAP CLI list, asked with an empty tool type, must not carry the rejected
			// target.
			Assert.DoesNotContain("http://db/nameless", Browser.Soap(site, "GetDBToolsListForCLI", "<tooltype></tooltype>").Item2);

			// Cancel with the name still empty redirects, so cancel does not run the
			// required-field check.
			HttpResponseMessageAssert.RedirectsTo("/appliance/database_tools.aspx", browser.Post("appliance/add_databasetool.aspx?toolid=0", page,
				new Dictionary<string, string> { { "toolname", "" } }, "cancel"));
		}

		[Fact]
		public void CustomizeOpensTheFilledFormAndSaveStoresTheChanges()
		{
			AddTool("before", "MySQL", "http://db/before");
			string list = browser.Page("appliance/database_tools.aspx");
			string id = ToolId(list, "before");
			HttpResponseMessageAssert.RedirectsTo("/appliance/overview_databasetool.aspx?toolid=" + id,
				browser.Post("appliance/database_tools.aspx", list, new Dictionary<string, string>(), target: "DatabaseTools$overview_" + id));

			string form = browser.Page("appliance/overview_databasetool.aspx?toolid=" + id);
			Assert.Contains("Edit Database Tool", form);
			Assert.Contains("value=\"http://db/before\"", form);
			// Only name and type change; Post keeps the prefilled target from the form's text
			// inputs.
			HttpResponseMessageAssert.RedirectsTo("/appliance/database_tools.aspx", browser.Post("appliance/overview_databasetool.aspx?toolid=" + id, form,
				new Dictionary<string, string> { { "toolname", "after" }, { "tooltype", "Microsoft SQL Server 2005" } }, "save"));

			list = browser.Page("appliance/database_tools.aspx");
			// The same id under the new name shows the tool was changed in place, not added again.
			Assert.Equal(id, ToolId(list, "after"));
			Assert.Contains("<td>after</td><td>Microsoft SQL Server 2005</td>", list);
			Assert.Equal("", ToolId(list, "before"));
		}

		[Fact]
		public void RemoveDeletesTheTool()
		{
			AddTool("doomed", "MySQL", "http://db/doomed");
			string list = browser.Page("appliance/database_tools.aspx");
			string id = ToolId(list, "doomed");
			HttpResponseMessageAssert.RedirectsTo("/appliance/database_tools.aspx",
				browser.Post("appliance/database_tools.aspx", list, new Dictionary<string, string>(), target: "DatabaseTools$remove_" + id));
			Assert.DoesNotContain("<td>doomed</td>", browser.Page("appliance/database_tools.aspx"));
		}
	}
}
