namespace Minonex.CP.ispadmin
{
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;
	using Minonex.WVH;

	/// <summary>
	/// Base of the ISP admin pages. Every request is signed in first; the page's content, built by
	/// RenderForm when the child controls are made, goes inside one server form, under the
	/// toolbar and the error message.
	/// </summary>
	public abstract class ISPAdminPage : Page
	{
		private PlaceHolder toolbar = new PlaceHolder();
		private Label error = new Label();
		private PlaceHolder content = new PlaceHolder();
		public string HelpId;

		public IProvEngineConn ProvEngine
		{
			get { return ConnectionManager.CurrentProvEngine(); }
		}

		/// <summary>
		/// The display string of a message key; no catalogue ships, so the key itself.
		/// </summary>
		public static string _(string msgid)
		{
			return msgid;
		}

		public abstract void RenderForm();

		protected override void OnInit(EventArgs e)
		{
			ConnectionManager.CurrentProvEngine();
			base.OnInit(e);
		}

		protected override void CreateChildControls()
		{
			Controls.Add(new LiteralControl("<html><body>"));
			HtmlForm form = new HtmlForm();
			form.ID = "form";
			Controls.Add(form);
			Controls.Add(new LiteralControl("</body></html>"));

			form.Controls.Add(toolbar);
			error.EnableViewState = false;
			error.CssClass = "error";
			form.Controls.Add(error);
			form.Controls.Add(content);

			if (Session["ErrorMessage"] != null)
			{
				SetErrorMessage((string) Session["ErrorMessage"]);
				Session.Remove("ErrorMessage");
			}
			RenderForm();
		}

		public void SetHtml(Html html)
		{
			content.Controls.Add(html);
		}

		public void SetDiveInToolbar(IEToolbar tb)
		{
			toolbar.Controls.Add(tb);
		}

		public void SetErrorMessage(string message)
		{
			error.Text = HttpUtility.HtmlEncode(message);
		}

		public void SetErrorMessage(string message, Exception ex)
		{
			SetErrorMessage(new ErrorHandler(Severity.Error, message, ex).getMessage());
		}

		/// <summary>
		/// Keeps the message for the next page the session opens, such as a redirect's target.
		/// </summary>
		public void SetSessionErrorMessage(string message, Exception ex)
		{
			Session["ErrorMessage"] = new ErrorHandler(Severity.Error, message, ex).getMessage();
		}
	}
}
