namespace ZedGraph
{
	///
	/// <summary>This enumeration controls the alignment of the item.
	///		(e. g., the horizontal alignment of graph labels)</summary>
	/// <remarks>
	/// <para>The gap between the item and the border (i.e., the Margin) is controlled
	/// by properties of various ZedGraph objects.
	/// </para>
	/// </remarks>
	///
	public enum AlignH
	{
		/// <summary>
		/// Specifies alignment to the left of the border 
		/// (justified horizontal position).
		/// </summary>
		Left,
		/// <summary>
		/// Specifies centered alignment between the left and right of the border.
		/// </summary>
		Center,
		/// <summary>
		/// Specifies alignment to the right of the border.
		/// </summary>
		Right
	}
}
