namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration controls the position of the graph legend.
	///</summary>
	///
	public enum LegendPos
	{
		/// <summary>
		/// Specifies positioning of the legend at the top of the graphing
		/// region, justified to the left of the axis frame.
		/// </summary>
		Top,
		/// <summary>
		/// Specifies positioning of the legend at the left of the graphing
		/// region.
		/// </summary>
		Left,
		/// <summary>
		/// Specifies positioning of the legend at the right of the graphing
		/// region.
		/// </summary>
		Right,
		/// <summary>
		/// Specifies positioning of the legend at the bottom of the graphing
		/// region, justified to the left of the axis frame.
		/// </summary>
		Bottom,
		/// <summary>
		/// Specifies positioning of the legend at the inside top left corner of the axis frame.
		/// </summary>
		InsideTopLeft,
		/// <summary>
		/// Specifies positioning of the legend at the inside top right corner of the axis frame.
		/// </summary>
		InsideTopRight,
		/// <summary>
		/// Specifies positioning of the legend at the inside bottom left corner of the axis frame.
		/// </summary>
		InsideBotLeft,
		/// <summary>
		/// Specifies positioning of the legend at the inside bottom right corner of the axis frame.
		/// </summary>
		InsideBotRight,
		/// <summary>
		/// Specifies a floating positioning of the legend, controlled by the
		/// <see cref="ZedGraph.Legend.Location" />property.
		/// </summary>
		Float,
		/// <summary>
		/// Specifies positioning of the legend at the top of the graphing
		/// region, justified at the center of the axis frame.
		/// </summary>
		TopCenter,
		/// <summary>
		/// Specifies positioning of the legend at the bottom of the graphing
		/// region, justified at the center of the axis frame.
		/// </summary>
		BottomCenter,
		/// <summary>
		/// Specifies positioning of the legend at the top of the graphing
		/// region, justified flush with the left edge of the axis rectangle.
		/// </summary>
		TopFlushLeft,
		/// <summary>
		/// Specifies positioning of the legend at the bottom of the graphing
		/// region, justified flush with the left edge of the axis rectangle.
		/// </summary>
		BottomFlushLeft
	}
}
