namespace Minonex.Lib.UI.Fliplist
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;

	[Flags]
	public enum Action
	{
		Customize = 1,
		Remove = 2
	}

	/// <summary>
	/// The rows a Fliplist shows.
	/// </summary>
	public abstract class DataSource
	{
		protected abstract DataView GetData();

		internal DataView Load()
		{
			return GetData();
		}
	}

	/// <summary>
	/// A column of buttons on each row: Customize raises the command "overview" and Remove the
	/// command "remove", with the row's key field as the argument.
	/// </summary>
	public class ActionsColumn
	{
		internal string KeyField;
		public Action Actions;
		public event CommandEventHandler Command;

		public ActionsColumn(string keyField)
		{
			KeyField = keyField;
		}

		internal void AddButtons(TableCell cell, string key)
		{
			if ((Actions & Action.Customize) != 0)
				AddButton(cell, _("Customize"), "overview", key);
			if ((Actions & Action.Remove) != 0)
				AddButton(cell, _("Remove"), "remove", key);
		}

		private void AddButton(TableCell cell, string text, string command, string key)
		{
			LinkButton button = new LinkButton();
			button.ID = command + "_" + key;
			button.Text = text;
			button.CommandName = command;
			button.CommandArgument = key;
			button.CausesValidation = false;
			button.Command += new CommandEventHandler(OnAction);
			cell.Controls.Add(button);
			cell.Controls.Add(new LiteralControl(" "));
		}

		private void OnAction(object sender, CommandEventArgs e)
		{
			if (Command != null)
				Command(this, e);
		}

		private static string _(string msgid)
		{
			return msgid;
		}
	}

	/// <summary>
	/// A titled list of the data source's rows, with the global actions' links above it.
	/// </summary>
	public class Fliplist : ControlBase
	{
		private ArrayList columns = new ArrayList();
		private ArrayList globalActions = new ArrayList();
		public string Title;
		public bool ShowAlwaysAllItems;
		public DataSource DataSource;
		public event CommandEventHandler Command;

		public ArrayList GlobalActions
		{
			get { return globalActions; }
		}

		public void AddColumn(ActionsColumn column)
		{
			columns.Add(column);
		}

		/// <summary>
		/// Adds a column that shows the field. This list neither sorts, searches nor hides
		/// columns, so the three flags are not read.
		/// </summary>
		public void AddColumn(string field, string title, bool sortable, bool searchable, bool hidden)
		{
			columns.Add(new string[] { field, title });
		}

		/// <summary>
		/// Raises the list's Command with a column's command.
		/// </summary>
		public void ParentCommandHandler(object sender, CommandEventArgs e)
		{
			if (Command != null)
				Command(this, e);
		}

		protected override void CreateChildControls()
		{
			foreach (Control link in globalActions)
			{
				Controls.Add(link);
				Controls.Add(new LiteralControl(" "));
			}

			Table table = new Table();
			table.Caption = Title;
			TableRow header = new TableRow();
			foreach (object column in columns)
			{
				TableHeaderCell cell = new TableHeaderCell();
				if (column is string[])
					cell.Text = HttpUtility.HtmlEncode(((string[]) column)[1]);
				header.Cells.Add(cell);
			}
			table.Rows.Add(header);

			foreach (DataRowView data in DataSource.Load())
			{
				TableRow row = new TableRow();
				foreach (object column in columns)
				{
					TableCell cell = new TableCell();
					if (column is ActionsColumn)
						((ActionsColumn) column).AddButtons(cell, data[((ActionsColumn) column).KeyField].ToString());
					else
						cell.Text = HttpUtility.HtmlEncode(data[((string[]) column)[0]].ToString());
					row.Cells.Add(cell);
				}
				table.Rows.Add(row);
			}
			Controls.Add(table);
		}
	}
}
