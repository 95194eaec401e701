namespace ZedGraph
{
	///
	/// <summary>This enumeration controls the alignment of the item.
	///		(e. g., the vertical alignment of graph labels when AlignP is set
	///		to Inside)</summary>
	/// <remarks>
	/// <para>The gap between the item and the border (e.g., the Margin) is controlled
	/// by properties of various ZedGraph objects.
	/// </para>
	/// </remarks>
	///
	public enum AlignV
	{
		/// <summary>
		/// Specifies that the item is aligned to the Top edge, while remaining
		/// in the plot, canvas, or axis rectangle (a positive justification).
		/// </summary>
		Top,
		/// <summary>
		/// Specifies that the item is aligned to the center between the Top
		/// and Bottom edges of the plot, canvas, or axis rectangle.
		/// </summary>
		Center,
		/// <summary>
		/// Specifies that the item is aligned to the Bottom edge, while remaining
		/// in the plot, canvas, or axis rectangle (a negative justification).
		/// </summary>
		Bottom
	}
}
