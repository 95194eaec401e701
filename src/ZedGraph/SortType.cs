namespace ZedGraph
{
	///
	/// <summary>
	/// Determines how the curve data will be sorted
	/// </summary>
	///
	public enum SortType
	{
		/// <summary>Indicates that the data will be sorted on the y-values</summary>
		YValues,
		/// <summary>Indicates that the data will be sorted on the x-values</summary>
		XValues
	}
}
