namespace Minonex.Lib.DataBase
{
	using Minonex.WVH;

	/// <summary>
	/// A search filter: the rows kept are those whose every compared field equals its value.
	/// </summary>
	public class SearchObject
	{
		public Option[] Comparisons = new Option[0];

		public void AddComparison(string field, string value)
		{
			Option[] comparisons = new Option[Comparisons.Length + 1];
			Comparisons.CopyTo(comparisons, 0);
			Option comparison = new Option();
			comparison.Name = field;
			comparison.Value = value;
			comparisons[Comparisons.Length] = comparison;
			Comparisons = comparisons;
		}
	}
}
