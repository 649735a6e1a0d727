namespace Minonex.Lib.WVH
{
	using System.Collections;
	using Minonex.WVH;

	/// <summary>
	/// Values by name. The SOAP serializer writes it as its Items, name and value pairs.
	/// </summary>
	public class EDictionary
	{
		private Hashtable table = new Hashtable();

		public object this[string name]
		{
			get { return table[name]; }
			set { table[name] = value; }
		}

		public Option[] Items
		{
			get
			{
				Option[] items = new Option[table.Count];
				int i = 0;
				foreach (DictionaryEntry entry in table)
				{
					items[i] = new Option();
					items[i].Name = (string) entry.Key;
					items[i].Value = System.Convert.ToString(entry.Value);
					i++;
				}
				return items;
			}
			set
			{
				table.Clear();
				foreach (Option item in value)
				{
					table[item.Name] = item.Value;
				}
			}
		}
	}
}
