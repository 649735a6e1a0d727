/*
 * Lists the product add-ons from the license together with their status, but only on ISP
 * installations. getaddonlist maps each add-on name to an enabled flag. AddonDatabaseListData
 * turns that map into a two-column table, or into a single explanatory row when the map is empty.
 * A view-only form is added below the list, and its "ok" command leads to the license page.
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
	using Minonex.Lib;
	using Minonex.Lib.UI;
	using Minonex.Lib.UI.Fliplist;
	using Minonex.Lib.UI.Controls;
	using Minonex.Lib.UI.FormTable;
	using Minonex.Lib.DataBase;
	using License = Minonex.WVH.License;

	public class addondetails : ISPAdminPage
	{
		private ViewAddonForm m_viewaddon;
		private AddondatabaseList m_dblist;

		private void Page_Load(object sender, System.EventArgs e)
		{
			if (!this.Page.IsPostBack)
			{
				EnsureChildControls();
			}
		}

		public override void RenderForm()
		{
			// On other installations nothing is rendered, so the page has no content.
			if (Minonex.CP.Lib.Globals.IsISP)
			{
				Html html = new Html();
				m_dblist =  new AddondatabaseList();
				m_dblist.DataSource = new AddonDatabaseListData(getaddonlist());
				m_dblist.ShowAlwaysAllItems = true;
				HelpId = "appliance_addon_list";

				html += m_dblist;
				m_viewaddon = new ViewAddonForm();
				m_viewaddon.Mode = FormTableMode.View;
				m_viewaddon.HasButtons = false;
				m_viewaddon.Command += new System.Web.UI.WebControls.CommandEventHandler (this.OnClick);

				html += m_viewaddon;

				this.SetHtml(html);
			}
  		}

		private Hashtable getaddonlist()
		{ 
			License license = ProvEngine.GetLicenseInformation();
			Hashtable addonshash = new Hashtable();
			// If the license is in its grace period or has no add-ons, the map stays empty and the
			// list shows the explanatory row.
			if ((license.Addons != null) && (license.Addons.Count > 0) && (!license.IsGracePeriod))
			{
				foreach (string addonname in license.Addons.Keys)
				{
					switch (addonname)
					{
						case "MSSQL":
							// MSSQL is shown under a readable name with the license's own value.
							// Every other add-on is listed under its key with false, which shows
							// as Disabled. For example, {MSSQL: true, X: ...} gives "Microsoft SQL
							// Server 2005 Management" Enabled and "X" Disabled.
							addonshash.Add(_("Microsoft SQL Server 2005 Management"), license.Addons[addonname]);
							break;
						default:
							addonshash.Add(addonname,false);
							break;
					}
				}
			}
            return addonshash;
        }

		private  void OnClick (Object sender, CommandEventArgs e)
		{ 
			switch (e.CommandName)
			{
				case "ok":
					Context.Response.Redirect("view_license.aspx");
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
			this.ID = "Form1";
			this.Load += new System.EventHandler(this.Page_Load);
		}


		#endregion
	}

	public class AddondatabaseList : Fliplist
	{
		protected override void OnInit(EventArgs e)
		{
			ID = "addons";
			Title = _("name");
			AddColumn("addonname", _("name"), false, false, false);
			AddColumn("status", _("status"), false, false, false);
		}
	}


	public class AddonDatabaseListData : DataSource
	{
		Hashtable m_addons;

		public AddonDatabaseListData(Hashtable ht)
		{
			m_addons = ht;
		}

		protected override System.Data.DataView GetData()
		{
			DataTable productaddons = new DataTable("Addon Data Table");
  
			productaddons.Columns.Add(new DataColumn("addonname", typeof(string)));
			productaddons.Columns.Add(new DataColumn("status", typeof(string)));

			// An empty map still yields one row, so the list never renders blank.
			if (m_addons.Count == 0)
			{
				DataRow newErrorRow = productaddons.NewRow();
				newErrorRow["addonname"] = "Addons information is not available. Product is in Grace period or no Addons are available.";
				newErrorRow["status"] = "";
				productaddons.Rows.Add(newErrorRow);
			}
			else
			{
				bool flag = false;
				foreach (string key in m_addons.Keys)
				{
					DataRow newRow = productaddons.NewRow();
					newRow["addonname"] = key;
					// Each value must be a bool; any other value makes this cast throw.
					flag = (bool)m_addons[key];
					if (flag)
					{
						newRow["status"] = "Enabled";
					}
					else
					{
						newRow["status"] = "Disabled";
					}
					productaddons.Rows.Add(newRow);
				}
			}

			return productaddons.DefaultView;
		}
	}
}
