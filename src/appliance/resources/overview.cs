/*
 * Shows the capacity of the default resource pool. Each ResellerServiceInfo returned for the pool
 * becomes a quota table, and empty tables are skipped. A failure while reading capacity is shown
 * as a message on this page. The toolbar offers editing only on ISP installations.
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
	public class overview : ResourceBasePage
	{
		public override void RenderForm()
		{
			ResourceEditSingularToolbar tb = new ResourceEditSingularToolbar();
			this.SetDiveInToolbar(tb);
			HelpId = "appliance_about_resource_limits";
			Html tmpHtml = new Html();

			RenderCanvas(ref tmpHtml);

			this.SetHtml(tmpHtml);
		}

		protected override void RenderCanvas(ref Html html)
		{
			try
			{
				IProvEngine pe = ConnectionManager.CurrentProvEngine();
				// A pool that failed to load has already set its message.
				if (PoolData == null)
					return;
				// PoolData is cached after the check above, so this second access does not fetch
				// the pool again.
				ResellerServiceInfo[] capacityInfo = pe.GetPoolCapacity(PoolData);

				foreach (ResellerServiceInfo rinfo in capacityInfo)
				{
					rm.ResellerServiceInfo_QuotaTable serverCapacity = new rm.ResellerServiceInfo_QuotaTable(rinfo);
					// Only capacity is shown here; the available amounts are hidden.
					serverCapacity.ShowAvailable = false;
					if (!serverCapacity.IsEmpty)
					{
						html += serverCapacity;
						html += HtmlUtil.Br();
					}

				}
			}
			catch (Exception ex)
			{
				this.SetErrorMessage(_("MSGID_477"), ex);
			}
		}
	}

	internal class ResourceEditSingularToolbar : IEToolbar
	{
		public ResourceEditSingularToolbar()
		{
			MenuPosition = Position.Left;
			NeedSeparator = true;
		}

		protected override void OnInit(System.EventArgs e)
		{
			// On other installations the toolbar stays empty, so the edit page is not offered.
			if (Globals.IsISP)
				AddItem(_("MSGID_31"), "edit.aspx", "edit");
		}
	}
}
