/*
 * Shows one table row for each quota of each service, from the ComponentBundle array the
 * constructor is given. The usage column is filled from an EDictionary keyed by quota name. The
 * constructor adds the empty table to the control tree, so Title can be set at once. Rows exist
 * only after LoadForm runs.
 */
namespace Minonex.CP.ispadmin.usage
{
	using System.Web;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;
	using Minonex.Lib.WVH;
	using Minonex.ResourceManager;
	using Minonex.WVH;
	using rm = Minonex.CP.ispadmin.rm;

	/// <summary>
	/// Per service and quota, the limit and the usage. With sub-resellers enabled the usage
	/// includes theirs, which the usage column's title says; showAvailable adds what is left.
	/// </summary>
	public class UsageSummaryTable : ControlBase
	{
		private ComponentBundle[] capacity;
		private EDictionary usage;
		private bool subResellersEnabled;
		private bool showAvailable;
		private Table table = new Table();

		public UsageSummaryTable(ComponentBundle[] capacity, EDictionary usage, bool subResellersEnabled, bool showAvailable)
		{
			this.capacity = capacity;
			this.usage = usage;
			this.subResellersEnabled = subResellersEnabled;
			this.showAvailable = showAvailable;
			// CreateChildControls is not overridden, so the rows come only from LoadForm, and each
			// call to LoadForm adds a new header and a new set of rows.
			Controls.Add(table);
		}

		public string Title
		{
			get { return table.Caption; }
			set { table.Caption = value; }
		}

		/// <summary>
		/// Fills the table.
		/// </summary>
		public void LoadForm()
		{
			TableRow header = new TableRow();
			rm.ResellerServiceInfo_QuotaTable.AddCell(header, _("service"));
			rm.ResellerServiceInfo_QuotaTable.AddCell(header, _("quota"));
			rm.ResellerServiceInfo_QuotaTable.AddCell(header, _("limit"));
			rm.ResellerServiceInfo_QuotaTable.AddCell(header, subResellersEnabled ? _("usage with sub-resellers") : _("usage"));
			if (showAvailable)
				rm.ResellerServiceInfo_QuotaTable.AddCell(header, _("available"));
			table.Rows.Add(header);
			// A bundle with no quotas adds no row; a bundle whose Quotas is null throws.
			foreach (ComponentBundle bundle in capacity)
			{
				foreach (QuotaData quota in bundle.Quotas)
				{
					TableRow row = new TableRow();
					rm.ResellerServiceInfo_QuotaTable.AddCell(row, bundle.Name);
					rm.ResellerServiceInfo_QuotaTable.AddCell(row, quota.Name);
					rm.ResellerServiceInfo_QuotaTable.AddCell(row, quota.Value);
					// Usage is looked up by quota name only, so quotas with the same name in two
					// services show the same usage. A missing name gives null, which
					// Convert.ToString turns into an empty cell.
					rm.ResellerServiceInfo_QuotaTable.AddCell(row, System.Convert.ToString(usage[quota.Name]));
					if (showAvailable)
						rm.ResellerServiceInfo_QuotaTable.AddCell(row, quota.Available.ToString());
					table.Rows.Add(row);
				}
			}
		}
	}
}
