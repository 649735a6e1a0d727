namespace Minonex.Lib.UI.FormTable
{
	using System;
	using System.Collections;
	using System.Web;
	using System.Web.UI.WebControls;
	using Minonex.Lib.UI;

	public enum FormTableMode
	{
		Edit,
		View
	}

	[Flags]
	public enum FormTableFlags
	{
		None = 0,
		Required = 1
	}

	/// <summary>
	/// A form of labelled rows. In Edit mode it has a "save" and a "cancel" button (cancel skips
	/// validation), in View mode an "ok" button unless HasButtons is false; a button raises
	/// Command with its name.
	/// </summary>
	public class FormTable : ControlBase
	{
		private Table table = new Table();
		public FormTableMode Mode = FormTableMode.View;
		public bool HasButtons = true;
		public event CommandEventHandler Command;

		public FormTable()
		{
			Controls.Add(table);
		}

		public string Title
		{
			get { return table.Caption; }
			set { table.Caption = value; }
		}

		public TableRowCollection Rows
		{
			get { return table.Rows; }
		}

		protected override void CreateChildControls()
		{
			if (Mode == FormTableMode.Edit)
			{
				AddButton("save", _("MSGID_920"), true);
				AddButton("cancel", _("MSGID_395"), false);
			}
			else if (HasButtons)
			{
				AddButton("ok", _("OK"), true);
			}
		}

		private void AddButton(string command, string text, bool causesValidation)
		{
			Button button = new Button();
			button.ID = command;
			button.Text = text;
			button.CommandName = command;
			button.CausesValidation = causesValidation;
			button.Command += new CommandEventHandler(OnButtonCommand);
			Controls.Add(button);
		}

		private void OnButtonCommand(object sender, CommandEventArgs e)
		{
			if (Command != null)
				Command(this, e);
		}

		/// <summary>
		/// Fills the rows named in the table with its values.
		/// </summary>
		public void SetFormProperties(Hashtable properties)
		{
			foreach (FormRow row in Rows)
			{
				if (properties.ContainsKey(row.Name))
					row.Value = (string) properties[row.Name];
			}
		}

		/// <summary>
		/// The value of each row, by the row's name.
		/// </summary>
		public Hashtable GetFormProperties()
		{
			Hashtable properties = new Hashtable();
			foreach (FormRow row in Rows)
			{
				properties[row.Name] = row.Value;
			}
			return properties;
		}
	}

	/// <summary>
	/// A row of a FormTable: its label and an input whose ID is the row's name.
	/// </summary>
	public abstract class FormRow : TableRow
	{
		private string name;

		protected FormRow(string id, string label)
		{
			name = id;
			TableCell cell = new TableCell();
			cell.Text = HttpUtility.HtmlEncode(label);
			Cells.Add(cell);
		}

		public string Name
		{
			get { return name; }
		}

		public abstract string Value { get; set; }
	}

	public class TextBoxRow : FormRow
	{
		private TextBox box = new TextBox();

		public TextBoxRow(string id, string label) : this(id, label, FormTableFlags.None)
		{
		}

		public TextBoxRow(string id, string label, FormTableFlags flags) : base(id, label)
		{
			box.ID = id;
			TableCell cell = new TableCell();
			cell.Controls.Add(box);
			if ((flags & FormTableFlags.Required) != 0)
			{
				RequiredFieldValidator validator = new RequiredFieldValidator();
				validator.ID = id + "_required";
				validator.ControlToValidate = id;
				validator.Text = "Required field";
				validator.EnableClientScript = false;
				cell.Controls.Add(validator);
			}
			Cells.Add(cell);
		}

		public override string Value
		{
			get { return box.Text; }
			set { box.Text = value; }
		}
	}

	public class DropDownListRow : FormRow
	{
		private DropDownList list = new DropDownList();

		public DropDownListRow(string id, string label) : base(id, label)
		{
			list.ID = id;
			TableCell cell = new TableCell();
			cell.Controls.Add(list);
			Cells.Add(cell);
		}

		public void AddItem(string text, string value)
		{
			list.Items.Add(new ListItem(text, value));
		}

		public override string Value
		{
			get { return list.SelectedValue; }
			set { list.SelectedValue = value; }
		}
	}
}
