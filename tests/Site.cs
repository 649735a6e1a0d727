/*
 * Site starts the site once through start.sh on a free loopback port with its own temporary run
 * directory, waits until it answers, and kills it on Dispose. SiteCollection makes Site the
 * fixture of the "site" collection, so its test classes share one site and its stored data and
 * xUnit runs them one after another. Browser sends Basic-authenticated requests and imitates
 * WebForms postbacks; Soap and AddAdmin call ProvEngine.asmx.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Minonex.CP.Tests
{
	/// <summary>
	/// The site, started with the start script on a free port for the whole run.
	/// </summary>
	public sealed class Site : IDisposable
	{
		public readonly string Url;
		public readonly string RunDir;
		public readonly string Root;
		private readonly Process process;

		public Site()
		{
			// Port 0 lets the OS pick a free port; the listener is stopped so the site can bind
			// it.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint) listener.LocalEndpoint).Port;
			listener.Stop();
			Url = "http://127.0.0.1:" + port + "/";
			RunDir = Directory.CreateTempSubdirectory("minonex-site").FullName;

			Root = AppContext.BaseDirectory;
			// Walks up from the test binaries to the first folder holding start.sh; TrimEnd drops
			// the trailing slash so GetDirectoryName yields the parent and not the same folder.
			while (!File.Exists(Path.Combine(Root, "start.sh")))
				Root = Path.GetDirectoryName(Root.TrimEnd('/'));
			ProcessStartInfo start = new ProcessStartInfo("bash", Path.Combine(Root, "start.sh"));
			start.Environment["PORT"] = port.ToString();
			start.Environment["RUN_DIR"] = RunDir;
			// Both streams are redirected and read with empty handlers so they are drained and the
			// script never stalls on a full pipe.
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			process = Process.Start(start);
			process.OutputDataReceived += (s, e) => { };
			process.ErrorDataReceived += (s, e) => { };
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();

			using HttpClient client = new HttpClient();
			DateTime until = DateTime.Now.AddMinutes(5);
			while (true)
			{
				// Connection failures come from .Result as AggregateException; the filter swallows
				// them only before the five-minute deadline and while the script runs, otherwise
				// they propagate.
				try
				{
					// The list page needs Basic sign-in, so a 401 to this unsigned client shows
					// the site is up.
					if (client.GetAsync(Url + "appliance/database_tools.aspx").Result.StatusCode == HttpStatusCode.Unauthorized)
						return;
				}
				catch (AggregateException) when (DateTime.Now < until && !process.HasExited)
				{
				}
				if (DateTime.Now > until || process.HasExited)
					throw new InvalidOperationException("The site did not start");
				Thread.Sleep(1000);
			}
		}

		public void Dispose()
		{
			// Kill(true) ends the whole process tree, so processes started by the script stop too.
			process.Kill(true);
			process.WaitForExit();
		}
	}

	[CollectionDefinition("site")]
	public class SiteCollection : ICollectionFixture<Site>
	{
	}

	/// <summary>
	/// A browser signed in with HTTP Basic credentials; it keeps its cookies and follows no
	/// redirects, so a test can read them.
	/// </summary>
	public class Browser
	{
		private readonly Site site;
		private readonly HttpClient client;

		public Browser(Site site, string user = "admin", string password = "admin")
		{
			this.site = site;
			// No automatic redirects, so tests can assert the 302 and its Location; each browser
			// has its own cookie jar.
			HttpClientHandler handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
			client = new HttpClient(handler);
			if (user != null)
				client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic",
					Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password)));
		}

		public HttpResponseMessage Get(string path)
		{
			return client.GetAsync(site.Url + path).Result;
		}

		public string Page(string path)
		{
			HttpResponseMessage response = Get(path);
			// Page requires 200, so a redirect or 401 fails the test right here.
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			return response.Content.ReadAsStringAsync().Result;
		}

		/// <summary>
		/// Posts the page's form back as a browser would: its hidden, text and select fields,
		/// the given field values (by the end of their names), and the pressed button (by name or text) or the
		/// link's postback target.
		/// </summary>
		public HttpResponseMessage Post(string path, string page, Dictionary<string, string> fields, string button = null, string target = null)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			foreach (Match input in Regex.Matches(page, "<input[^>]*>"))
			{
				string type = Attribute(input.Value, "type");
				if (type == "hidden" || type == "text")
					form[Attribute(input.Value, "name")] = WebUtility.HtmlDecode(Attribute(input.Value, "value") ?? "");
				// Only the pressed submit goes along, matched by name suffix, e.g. "save", or by
				// its text, e.g. "MSGID_920", as a browser sends only the clicked button.
				if (type == "submit" && button != null && (Attribute(input.Value, "name").EndsWith("$" + button) || Attribute(input.Value, "value") == button))
					form[Attribute(input.Value, "name")] = Attribute(input.Value, "value");
			}
			foreach (Match select in Regex.Matches(page, "<select name=\"([^\"]+)\".*?</select>", RegexOptions.Singleline))
			{
				Match selected = Regex.Match(select.Value, "<option selected=\"selected\" value=\"([^\"]*)\"");
				// With no selected option, the first value in the select is sent, as a browser
				// does.
				form[select.Groups[1].Value] = selected.Success ? selected.Groups[1].Value : Regex.Match(select.Value, "value=\"([^\"]*)\"").Groups[1].Value;
			}
			foreach (KeyValuePair<string, string> field in fields)
				form[new List<string>(form.Keys).Find(name => name.EndsWith("$" + field.Key))] = field.Value;
			if (target != null)
				form["__EVENTTARGET"] = target;
			return client.PostAsync(site.Url + path, new FormUrlEncodedContent(form)).Result;
		}

		private static string Attribute(string tag, string name)
		{
			Match match = Regex.Match(tag, " " + name + "=\"([^\"]*)\"");
			return match.Success ? match.Groups[1].Value : null;
		}

		/// <summary>
		/// Calls the SOAP service's operation with an AuthInfo header unless user is null.
		/// </summary>
		public static (HttpStatusCode, string) Soap(Site site, string operation, string body, string user = "admin", string password = "admin")
		{
			const string ns = "http://minonex.com/MinonexProvengine/";
			string header = user == null ? "" : "<soap:Header><AuthInfo xmlns=\"" + ns + "\"><UserName>" + user + "</UserName><Password>" + password + "</Password></AuthInfo></soap:Header>";
			string envelope = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">"
				+ header + "<soap:Body><" + operation + " xmlns=\"" + ns + "\">" + body + "</" + operation + "></soap:Body></soap:Envelope>";
			StringContent content = new StringContent(envelope, Encoding.UTF8, "text/xml");
			// SOAP 1.1 style: the action header is the namespace plus the operation name, quoted.
			content.Headers.Add("SOAPAction", "\"" + ns + operation + "\"");
			// A fresh client with no cookies or Basic header; sign-in travels only in the SOAP
			// header.
			HttpResponseMessage response = new HttpClient().PostAsync(site.Url + "ProvEngine.asmx", content).Result;
			return (response.StatusCode, response.Content.ReadAsStringAsync().Result);
		}

		/// <summary>
		/// Adds an admin through the SOAP service and gives back its id.
		/// </summary>
		public static int AddAdmin(Site site, string name, bool persistent = false)
		{
			Assert.Equal(HttpStatusCode.OK, Soap(site, "AddAdminUser", "<info><UserData><Name>" + name + "</Name><Password>pw</Password><Enabled>true</Enabled><IsPersistent>"
				+ (persistent ? "true" : "false") + "</IsPersistent></UserData></info>").Item1);
			// The id is read by signing in as the new admin with VerifyLogin; every admin added
			// here gets the password "pw".
			return int.Parse(Regex.Match(Soap(site, "VerifyLogin", "", name, "pw").Item2, "<UserID>(\\d+)</UserID>").Groups[1].Value);
		}
	}

	public static class HttpResponseMessageAssert
	{
		public static void RedirectsTo(string location, HttpResponseMessage response)
		{
			// Found is 302; Location is compared as sent, e.g. "/admins/list.aspx".
			Assert.Equal(HttpStatusCode.Found, response.StatusCode);
			Assert.Equal(location, response.Headers.Location.OriginalString);
		}
	}
}
