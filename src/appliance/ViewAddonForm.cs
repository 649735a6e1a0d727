namespace Minonex.CP.ispadmin.appliance
{
	using Minonex.Lib.UI.FormTable;

	/// <summary>
	/// The form under the add-on list; it has no rows of its own, only the form's buttons.
	/// </summary>
	public class ViewAddonForm : FormTable
	{
	}
}
