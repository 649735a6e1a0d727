/*
 * Lists database tools in a Fliplist filled from the unfiltered tool list. A global action links
 * to the add/edit page in add mode. Row commands are forwarded to List_Action_Handler: "overview"
 * opens the tool's overview page, and "remove" deletes the tool and reloads this list.
 */
using System;

namespace Minonex.CP.ispadmin.appliance
{
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Minonex.WVH;
	
	using Minonex.Lib;
	using Minonex.Lib.UI;
	using Minonex.Lib.UI.Fliplist;
	using Minonex.Lib.UI.Controls;
	using Minonex.Lib.DataBase;

	public class DatabaseTools : ISPAdminPage
	{
		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		public override void RenderForm()
		{
			Html html = new Html();
			dbtoolsDatabaseList dl = new dbtoolsDatabaseList();
			// toolid=0 is the value the add/edit page treats as add mode.
			ToolbarLink tl = new ToolbarLink (_("Add a database tool"), "add_databasetool.aspx?toolid=0");
			dl.GlobalActions.Add(tl);
			dl.DataSource = new DatabaseToolsListData();
			HelpId = "appliance_view_database_tools";
			dl.Command += new CommandEventHandler(List_Action_Handler);
			html += dl;
			this.SetHtml(html);
		}

		private void List_Action_Handler (object sender, CommandEventArgs e)
		{
			if (e.CommandName == "overview")
			{
				// The argument is parsed as an integer before it goes into the URL, so an argument
				// that is not numeric throws here instead of being passed on.
				int id = int.Parse(e.CommandArgument.ToString());
				Response.Redirect ("overview_databasetool.aspx?toolid=" + id.ToString());
			}
			else if (e.CommandName == "remove")
			{
				try
				{
					ConnectionManager.CurrentProvEngine().DeleteDatabaseTool(e.CommandArgument.ToString());
					// Redirecting back to this page rebuilds the list without the removed tool. If
					// the delete fails, the user stays here and sees the message instead.
					Response.Redirect ("database_tools.aspx", false);
				}
				catch (Exception ex)
				{
					this.SetErrorMessage(_("Failed to remove database tool"), ex);
				}
			}
		}

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

	}
	class dbtoolsDatabaseList : Fliplist
	{
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			ID = "DatabaseTools";
			ShowAlwaysAllItems = true;
			Title = _("Database Tools");
			ActionsColumn col = new ActionsColumn("id");
			// Both actions are added to the same column, and its commands reach the page through
			// ParentCommandHandler.
			col.Actions |= Minonex.Lib.UI.Fliplist.Action.Customize;
			col.Actions |= Minonex.Lib.UI.Fliplist.Action.Remove;
			col.Command += new CommandEventHandler(ParentCommandHandler);
			AddColumn(col);

			AddColumn("toolname", _("tool name"), true, false, false);
			AddColumn("tooltype", _("tool type"), true, false, false);
	
		}

	}

	class DatabaseToolsListData : DataSource
	{
		protected override System.Data.DataView GetData()
		{
			IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
			// An empty string and a null filter fetch every tool, unlike the ID-filtered call used
			// when editing.
			DataTable table = pe.GetDBToolsList("", null);

			return table.DefaultView;
		}
	}
}
