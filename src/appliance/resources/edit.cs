/*
 * Edits the resource limits of the default server. RenderForm adds a toolbar linking back to the
 * overview, then builds the canvas. The canvas holds a quota table bound to ResourceDetails, a
 * save button, and a cancel link. On save, UpdateServerResources sends the table's quota options
 * with the resource to UpdateResource and returns to the overview.
 */
using System;
using Minonex.Lib.UI;
using JCL = Minonex.Lib.UI.Controls;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using wwpOption = Minonex.WVH.Option;
using Minonex.WVH;
using Minonex.CP.Lib;
using Minonex.ResourceManager;
using Minonex.CP;
using rm = Minonex.CP.ispadmin.rm;

namespace Minonex.CP.ispadmin.appliance.resources
{
	public class edit : ResourceBasePage
	{
		protected rm.EditResourceServiceQuotaTable _quotaTable;

		public override void RenderForm()
		{
			// This overrides the base RenderForm only to add the toolbar first; the canvas steps
			// are the same.
			ResourceOverviewSingularToolbar tb = new ResourceOverviewSingularToolbar();
			this.SetDiveInToolbar(tb);

			Html tmpHtml = new Html();

			RenderCanvas(ref tmpHtml);

			this.SetHtml(tmpHtml);
		}

		protected override void RenderCanvas(ref Html html)
		{
			_quotaTable = new rm.EditResourceServiceQuotaTable();
			// If the details fail to load, this getter redirects to the overview before the table
			// is shown.
			_quotaTable.Resource = ResourceDetails;
			html += _quotaTable;
			html += HtmlUtil.Br();
			// add the ok and cancel buttons
			Panel pnl = new Panel();
			pnl.HorizontalAlign = HorizontalAlign.Right;

			Button btns = new Button();
			btns.Text = _("MSGID_920");
			btns.Command += new CommandEventHandler(UpdateServerResources);
			pnl.Controls.Add(btns);

			pnl.Controls.Add(HtmlUtil.nbsp());

			JCL.ButtonLink btnc = new JCL.ButtonLink();
			btnc.ID = "cancel";
			btnc.Text = _("MSGID_395");
			btnc.NavigateUrl = "overview.aspx";
			// Cancel skips validation, so leaving the page works even with invalid quota entries.
			btnc.CausesValidation = false;

			pnl.Controls.Add(btnc);
			HelpId = "appliance_edit_resource_limits";
			html += pnl;
		}

		protected void UpdateServerResources(Object sender, CommandEventArgs e)
		{
			try
			{
				IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
				// A postback creates a new page instance, so this fetches the resource details
				// again before updating.
				ResourceData resourceData = ResourceDetails.Resource;
				wwpOption[] options = _quotaTable.getQuota();
				pe.UpdateResource(resourceData, options);
				Response.Redirect("overview.aspx", false);
			}
			catch (Exception ex)
			{
				// The exception is wrapped with Error severity, and only the resulting message
				// text is shown.
				ErrorHandler eh = new ErrorHandler(Severity.Error, _("MSGID_1090"), ex);
				this.SetErrorMessage(eh.getMessage());
			}
		}
	}

	internal class ResourceOverviewSingularToolbar : IEToolbar
	{
		public ResourceOverviewSingularToolbar()
		{
			MenuPosition = Position.Left;
			NeedSeparator = true;
		}

		protected override void OnInit(System.EventArgs e)
		{
			// The toolbar's only item leads back to the overview page.
			AddItem(_("MSGID_19"), "overview.aspx", "overview");
		}
	}
}
