namespace ZedGraph
{
	///
	/// <summary>
	/// Defines the fill types for the background of a <see cref="ZedGraph.GraphPane"/> or
	/// a <see cref="ZedGraph.Border"/>
	/// </summary>
	///
	public enum FillType
	{
		/// <summary>
		/// Indicates no fill.  The area behind the item is completely transparent (no fill)
		/// </summary>
		None,
		/// <summary>
		/// Indicates a solid fill with the specified color.  Alpha transparency is supported if
		/// the specified color has an alpha value (not 255) set.
		/// </summary>
		Solid,
		/// <summary>
		/// Uses a System.Drawing.Brush for filling.  The brush color may specify the alpha transparency.
		/// </summary>
		Brush,
		/// <summary>
		/// Indicates that the fill should be a gradient across the X axis (left to right).
		/// </summary>
		GradientByX,
		/// <summary>
		/// Indicates that the fill should be a gradient across the Y axis (top to bottom).
		/// </summary>
		GradientByY,
		/// <summary>
		/// Indicates that the fill should be a gradient across the Z axis (front to back).
		/// </summary>
		GradientByZ,
		/// <summary>
		/// A special gradient type used to assigned a gradient fill based on the color
		/// value component of each point.
		/// </summary>
		GradientByColorValue
	}
}
