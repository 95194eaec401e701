namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration controls the alignment of an item when the reference
	/// frame is exterior, for example, the alignment of graph labels
	/// outside the chart rectangle.</summary>
	///
	public enum AlignP
	{
		/// <summary>
		/// Specifies that the item is positioned within the chart rectangle.
		/// </summary>
		Inside,
		/// <summary>
		/// Specifies that the item is centered on the chart rectangle.
		/// </summary>
		Center,
		/// <summary>
		/// Specifies that the item is positioned outside the chart rectangle.
		/// </summary>
		Outside
	}
}
