/*
 * Builds two quota tables for the resource manager pages: ResellerServiceInfo_QuotaTable shows one
 * service's quotas read-only, and EditResourceServiceQuotaTable shows one text box for each quota
 * of a ResourceDetails and reads the boxes back through getQuota. Both build their rows in
 * CreateChildControls. The editing table pairs each box with its quota through the quota's name,
 * which is used as the box ID. AddCell is shared with UsageSummaryTable.
 */
namespace Minonex.CP.ispadmin.rm
{
	using System.Web;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;
	using Minonex.ResourceManager;
	using Minonex.WVH;

	/// <summary>
	/// One service's quotas: each quota's limit and, while ShowAvailable is true, what is left.
	/// </summary>
	public class ResellerServiceInfo_QuotaTable : ControlBase
	{
		private ResellerServiceInfo info;
		public bool ShowAvailable = true;

		public ResellerServiceInfo_QuotaTable(ResellerServiceInfo info)
		{
			this.info = info;
		}

		public bool IsEmpty
		{
			// CreateChildControls loops over Quotas without a null check, so a null Quotas throws
			// there; this property reports that case and the case of no rows.
			get { return info.Quotas == null || info.Quotas.Length == 0; }
		}

		protected override void CreateChildControls()
		{
			Table table = new Table();
			table.Caption = HttpUtility.HtmlEncode(info.Name);
			TableRow header = new TableRow();
			AddCell(header, _("quota"));
			AddCell(header, _("limit"));
			if (ShowAvailable)
				AddCell(header, _("available"));
			table.Rows.Add(header);
			foreach (QuotaData quota in info.Quotas)
			{
				TableRow row = new TableRow();
				AddCell(row, quota.Name);
				// Value holds the limit as a string, for example "100"; AddCell encodes it.
				AddCell(row, quota.Value);
				if (ShowAvailable)
					AddCell(row, quota.Available.ToString());
				table.Rows.Add(row);
			}
			Controls.Add(table);
		}

		/// <summary>
		/// The text is HTML-encoded here, so callers pass raw text; text that is already encoded
		/// would be encoded twice.
		/// </summary>
		internal static void AddCell(TableRow row, string text)
		{
			TableCell cell = new TableCell();
			cell.Text = HttpUtility.HtmlEncode(text);
			row.Cells.Add(cell);
		}
	}

	/// <summary>
	/// A text box for the limit of each quota of the Resource; getQuota gives what was entered.
	/// </summary>
	public class EditResourceServiceQuotaTable : ControlBase
	{
		public ResourceDetails Resource;
		private Table table = new Table();

		protected override void CreateChildControls()
		{
			foreach (QuotaData quota in Resource.Quotas)
			{
				TableRow row = new TableRow();
				ResellerServiceInfo_QuotaTable.AddCell(row, quota.Name);
				TextBox box = new TextBox();
				// getQuota finds the box by this ID inside this naming container, so quota names
				// must be unique within one Resource.
				box.ID = quota.Name;
				box.Text = quota.Value;
				TableCell cell = new TableCell();
				cell.Controls.Add(box);
				row.Cells.Add(cell);
				table.Rows.Add(row);
			}
			Controls.Add(table);
		}

		public Option[] getQuota()
		{
			// Builds the boxes first if they do not exist yet, so FindControl can find them.
			EnsureChildControls();
			// Resource is a plain field and is not kept in view state, so it must be set again on
			// postback, with the same quotas in the same order.
			Option[] quotas = new Option[Resource.Quotas.Length];
			for (int i = 0; i < quotas.Length; i++)
			{
				quotas[i] = new Option();
				quotas[i].Name = Resource.Quotas[i].Name;
				quotas[i].Value = ((TextBox) FindControl(quotas[i].Name)).Text;
			}
			return quotas;
		}
	}
}
