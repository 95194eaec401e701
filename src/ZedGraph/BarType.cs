namespace ZedGraph
{
	///
	/// <summary>
	/// Controls the layout of multiple bar charts on the same graph
	/// </summary>
	///
	public enum BarType
	{
		/// <summary>
		/// Indicates that multiple bars should positioned side-by-side, for each discrete value
		/// on the base axis.
		/// </summary>
		Cluster,
		/// <summary>
		/// Indicates that each bar is to be overlaid with a transparent background.
		/// </summary>
		Overlay,
		/// <summary>
		/// Indicates that each bar is to be overlaid with a transparent background, and the bars
		/// are to be sorted by value.  The bar with the largest (tallest) value will be placed in
		/// the back, while the smallest value will show in front.
		/// </summary>
		SortedOverlay,
		/// <summary>
		/// Indicates that multiple bars should be stacked immediately on top of each other.  This
		/// means that each bar is cumulative.  That is, it should represent its value added to the
		/// sum of all the previous bars.
		/// </summary>
		Stack,
		/// <summary>
		/// Indicates that multiple bars should be stacked immediately on top of each other, where each
		/// bar represents a percentage, so the sum of all the bars equals one hundred percent.
		/// </summary>
		PercentStack
	};
}
