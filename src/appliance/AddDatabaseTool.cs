/*
 * Adds a new database tool or edits an existing one, depending on the toolid query value: "0"
 * means add, and any other value is the ID of the tool to edit. RenderForm builds the
 * AddDatabaseToolForm and routes its commands to OnClick. On a first request for an existing tool,
 * Page_Load fills the form from the tool list filtered by that ID. On save, GetData reads the
 * fields back, the ID is attached for edits, and EditDatabaseTool is called with "add" or "edit"
 * before returning to the tool list. The same toolid test also picks the title, help topic and
 * error text.
 */
using System;

namespace Minonex.CP.ispadmin.appliance
{
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Minonex.WVH;
	
	using Minonex.Lib.UI;
	using Minonex.Lib.UI.Controls;
	using Minonex.Lib.UI.FormTable;
	using Minonex.Lib.DataBase;


	public class AddDatabaseTool : ISPAdminPage
	{

		private AddDatabaseToolForm m_AddDBTool;
		private void Page_Load(object sender, System.EventArgs e)
		{
			// m_AddDBTool is only assigned in RenderForm, so the child controls must be built
			// before the form can be filled; the null check skips loading if it was not built.
			EnsureChildControls();
			// Loading only on the first request keeps a posted-back form from being overwritten by
			// the stored values.
			if (!this.Page.IsPostBack && m_AddDBTool != null && this.Request.QueryString["toolid"] != "0")
			{
				m_AddDBTool.LoadData(this.Request.QueryString["toolid"].ToString());
			}
		}

		public override void RenderForm()
		{
			Html html = new Html();
			m_AddDBTool = new AddDatabaseToolForm();
			m_AddDBTool.Mode = FormTableMode.Edit;
			m_AddDBTool.Command += new System.Web.UI.WebControls.CommandEventHandler (this.OnClick);

			if (this.Request.QueryString["toolid"] == "0")
			{
				m_AddDBTool.Title = _("Add Database Tool");
				HelpId = "appliance_add_database_tool";
			}
			else
			{
				m_AddDBTool.Title = _("Edit Database Tool");
				HelpId = "appliance_edit_database_tool";
			}

			html += m_AddDBTool;

			this.SetHtml(html);
		}
		private  void OnClick (Object sender, CommandEventArgs e)
		{ 
			switch (e.CommandName)
			{
				case "save":
					try
					{
						if (Page.IsValid == true)
						{
							string editType = "";
							DatabaseToolsData dtdata = m_AddDBTool.GetData();
							IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
							if (this.Request.QueryString["toolid"] == "0")
							{
								editType = "add";
							}
							else
							{
								editType = "edit";
								// For an edit, the key comes from the query string, so toolid "7"
								// becomes DatabaseToolsKey(7). A value that is not an integer
								// makes int.Parse throw, and the catch below shows the edit error.
								dtdata.ID = new DatabaseToolsKey(int.Parse(this.Request.QueryString["toolid"]));
							}
							pe.EditDatabaseTool(dtdata, editType);
							this.Response.Redirect ("database_tools.aspx");
						}
					}
					catch (Exception ex)
					{
						// The message is chosen by the same toolid test as the title, so it
						// matches the mode the user is in.
						if (this.Request.QueryString["toolid"] == "0")
						{
							this.SetErrorMessage(_("Failed to add database tool"), ex);
						}
						else
						{
							this.SetErrorMessage(_("Failed to edit database tool"), ex);
						}
					}
					break;
				case "cancel":
					this.Context.Response.Redirect("database_tools.aspx");
					break;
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

	// Subclass out our Add AddDBtool form
	public class AddDatabaseToolForm : FormTable
	{
		protected override void OnInit(EventArgs e)
		{

			TextBoxRow ToolName = new TextBoxRow ("toolname", _("Tool name"), FormTableFlags.Required);
			Rows.Add(ToolName);

			// Each choice uses its display text as its value, so the stored tool type is that
			// exact string, such as "MySQL".
			DropDownListRow ToolType = new DropDownListRow ("tooltype", "Tool type"); 
			ToolType.AddItem("Microsoft SQL Server 2005", "Microsoft SQL Server 2005");
			ToolType.AddItem("MySQL", "MySQL");
			Rows.Add(ToolType);

			TextBoxRow Target = new TextBoxRow ("target", _("Target"), FormTableFlags.Required);
			Rows.Add(Target);
				
			TextBoxRow Helptarget = new TextBoxRow ("helptarget", _("Help target"));
			Rows.Add(Helptarget);
		}

		public void LoadData(string toolid)
		{
			IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
			SearchObject filter = new SearchObject ();
			filter.AddComparison("ID", toolid);

			// The ID comparison should narrow the list to the one tool being edited.
			DataTable table = pe.GetDBToolsList("", filter);
		
			Hashtable formProp = new Hashtable();
			// Values are read by column position, with columns 1 to 4 taken in the order of the
			// form fields. If no row matches, Rows[0] throws.
			formProp.Add("toolname", table.Rows[0][1].ToString().Trim());
			formProp.Add("tooltype", table.Rows[0][2].ToString().Trim());
			formProp.Add("target", table.Rows[0][3].ToString().Trim());
			formProp.Add("helptarget", table.Rows[0][4].ToString().Trim());
			
			SetFormProperties(formProp);
		}

		public DatabaseToolsData GetData()
		{
			DatabaseToolsData data = new DatabaseToolsData();
			IDictionary formProp = GetFormProperties();
			data.ToolName = (string)formProp["toolname"];
			data.ToolType = (string)formProp["tooltype"];
			data.Target = (string)formProp["target"];
			data.Helptarget = (string)formProp["helptarget"];
			// Tools entered through this form are always saved with SystemGenerated set to 0.
			data.SystemGenerated = 0;

			return data;
		}
	}
}
