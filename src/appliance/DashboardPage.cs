/*
 * Shows the reseller dashboard as a single usage summary table. RenderForm fetches reseller
 * capacity and the usage summary from the provisioning engine, then builds the table with the
 * sub-reseller setting. OnLoad calls LoadForm on the table only on the first request.
 */
using System;

namespace Minonex.CP.ispadmin.appliance
{
	using System.Web;
	using System.Web.SessionState;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;

	using Minonex.Lib.UI;
	using Minonex.Lib.UI.Fliplist;
	using Minonex.Lib.WVH;
	using Minonex.WVH;
	using wwp=Minonex.WVH;
	
	using Minonex.CP.Lib;

	public class DashboardPage : ISPAdminPage
	{
		private usage.UsageSummaryTable _utbl;

		protected override void OnLoad( EventArgs  e )
		{
			if( !Page.IsPostBack )
			{
				// _utbl is only assigned in RenderForm, so the child controls must be built before
				// LoadForm is called on it.
				EnsureChildControls();

				_utbl.LoadForm();
			}
                        
			base.OnLoad( e );
		}

		public override void RenderForm()
		{
			IProvEngineConn pe = ConnectionManager.CurrentProvEngine();
			bool subResellerFlag = ResellerAdminGlobals.SubResellersEnabled;

			// Get the current admin user capacity information
			ResellerServiceInfo[] rinfo = pe.GetResellerCapacity(null, null);

			// Null is passed here as the argument, just as it is for both capacity arguments
			// above.
			EDictionary rusage = pe.GetResellerUsageSummary(null);

			_utbl = new usage.UsageSummaryTable(rinfo, rusage, subResellerFlag, true);
			_utbl.Title = _("MSGID_163");

			Html html = new Html();
			html += _utbl;
        	
            HelpId = "dashboard";

			this.SetHtml(html);
		}
	}
}
