namespace Minonex.CP.ispadmin.admins
{
	using System;
	using System.Web;
	using System.Web.UI;
	using Minonex.Lib.UI;
	using Minonex.WVH;

	/// <summary>
	/// A single admin's page: its name, whether it is enabled, and its toolbar. Without an id it
	/// shows the admin last opened in this session, as the toolbar's redirects carry no id.
	/// </summary>
	public class overview : ISPAdminPage
	{
		public override void RenderForm()
		{
			Html html = new Html();
			string id = Request.QueryString["id"];
			if (id == null)
				id = (string) Session["AdminID"];
			else
				Session["AdminID"] = id;

			try
			{
				UserData info = ProvEngine.GetAdminUserInfo(new UserKey(int.Parse(id))).UserData;
				this.SetDiveInToolbar(new SingularToolbar(info));
				html += new LiteralControl("<p>" + HttpUtility.HtmlEncode(info.Name) + ", "
					+ (info.Enabled ? _("enabled") : _("suspended")) + "</p>");
			}
			catch (Exception ex)
			{
				this.SetErrorMessage(_("Failed to load the admin"), ex);
			}
			this.SetHtml(html);
		}
	}
}
