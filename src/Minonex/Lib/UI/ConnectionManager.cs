namespace Minonex.Lib.UI
{
	using System;
	using System.Configuration;
	using System.Text;
	using System.Web;
	using Minonex.WVH;
	using Minonex.CP.Lib;

	/// <summary>
	/// Connects to the provisioning engine, whose class the setting ProvEngineClass names, and
	/// signs each request in with its HTTP Basic credentials.
	/// </summary>
	public class ConnectionManager
	{
		/// <summary>
		/// A connection signed in as the given user; throws when the engine refuses the user.
		/// </summary>
		public static IProvEngineConn Connect(string username, string password)
		{
			Type engine = Type.GetType(ConfigurationManager.AppSettings["ProvEngineClass"], true);
			IProvEngineConn pe = (IProvEngineConn) Activator.CreateInstance(engine, new object[] { username, password });
			pe.VerifyLogin();
			return pe;
		}

		/// <summary>
		/// The current request's connection. A request without credentials, or whose credentials
		/// the engine refuses, is ended with 401 and a Basic challenge.
		/// </summary>
		public static IProvEngineConn CurrentProvEngine()
		{
			HttpContext context = HttpContext.Current;
			IProvEngineConn pe = (IProvEngineConn) context.Items["ProvEngine"];
			if (pe != null)
				return pe;

			string username = null;
			try
			{
				string password = null;
				string header = context.Request.Headers["Authorization"];
				if (header != null && header.StartsWith("Basic "))
				{
					string credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
					int colon = credentials.IndexOf(':');
					if (colon >= 0)
					{
						username = credentials.Substring(0, colon);
						password = credentials.Substring(colon + 1);
					}
				}
				pe = Connect(username, password);
			}
			catch (Exception)
			{
				context.Response.StatusCode = 401;
				context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ISP admin\"");
				context.Response.End();
			}
			context.Items["ProvEngine"] = pe;
			Globals.LoginLevelData["AdminName"] = username;
			return pe;
		}
	}
}
