namespace Minonex.Lib.UI
{
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;

	/// <summary>
	/// Base of the control panel's composite controls: a naming container with the string lookup.
	/// </summary>
	public class ControlBase : Control, INamingContainer
	{
		/// <summary>
		/// The display string of a message key; no catalogue ships, so the key itself.
		/// </summary>
		protected static string _(string msgid)
		{
			return msgid;
		}
	}

	/// <summary>
	/// The controls of a page's content, in order: html += control.
	/// </summary>
	public class Html : PlaceHolder
	{
		public static Html operator +(Html html, Control control)
		{
			html.Controls.Add(control);
			return html;
		}
	}

	public class HtmlUtil
	{
		public static Control Br()
		{
			return new LiteralControl("<br />");
		}

		public static Control nbsp()
		{
			return new LiteralControl("&nbsp;");
		}
	}

	public enum Severity
	{
		Error
	}

	/// <summary>
	/// Joins a message and the exception that caused it into the text shown to the user.
	/// </summary>
	public class ErrorHandler
	{
		private string message;

		public ErrorHandler(Severity severity, string message, Exception ex)
		{
			this.message = ex == null ? message : message + ": " + ex.Message;
		}

		public string getMessage()
		{
			return message;
		}
	}

	/// <summary>
	/// A link shown in a list's global actions.
	/// </summary>
	public class ToolbarLink : HyperLink
	{
		public ToolbarLink(string text, string url)
		{
			Text = text;
			NavigateUrl = url;
		}
	}

	public enum Position
	{
		Left
	}

	/// <summary>
	/// A page's toolbar: links, and commands that raise ToolbarCommand.
	/// </summary>
	public class IEToolbar : ControlBase
	{
		public event CommandEventHandler ToolbarCommand;
		public Position MenuPosition;
		public bool NeedSeparator;

		public new Minonex.CP.ispadmin.ISPAdminPage Page
		{
			get { return (Minonex.CP.ispadmin.ISPAdminPage) base.Page; }
		}

		public void AddItem(string text, string url, string id)
		{
			HyperLink link = new HyperLink();
			link.ID = id;
			link.Text = text;
			link.NavigateUrl = url;
			Add(link);
		}

		public void AddItem(string text, string command)
		{
			LinkButton button = new LinkButton();
			button.ID = "command" + Controls.Count;
			button.Text = text;
			button.CommandName = command;
			button.CausesValidation = false;
			button.Command += new CommandEventHandler(OnItemCommand);
			Add(button);
		}

		private void Add(Control item)
		{
			if (NeedSeparator && Controls.Count > 0)
				Controls.Add(new LiteralControl(" | "));
			Controls.Add(item);
		}

		private void OnItemCommand(object sender, CommandEventArgs e)
		{
			if (ToolbarCommand != null)
				ToolbarCommand(this, e);
		}

		protected override void Render(HtmlTextWriter writer)
		{
			writer.Write("<div class=\"toolbar\" style=\"text-align:" + MenuPosition.ToString().ToLower() + "\">");
			RenderChildren(writer);
			writer.Write("</div>");
		}
	}
}

namespace Minonex.Lib.UI.Controls
{
	using System.Web.UI.WebControls;

	/// <summary>
	/// A link drawn as a button. Being a link, it leaves the page without posting the form, so
	/// it never validates it.
	/// </summary>
	public class ButtonLink : HyperLink
	{
		public bool CausesValidation;
	}
}
