namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration allows a user to determine the front-to-back display order
	/// of the object in the <see cref="ZedGraph.GraphPane"/>
	/// </summary>
	///
	public enum ZOrder
	{
		/// <summary>
		/// Specifies that this object should be displayed behind all others in all cases.
		/// </summary>
		H_BehindAll,
		/// <summary>
		/// Specifies that this object should be displayed behind the chart rectangle fill.
		/// </summary>
		G_BehindChartFill,
		/// <summary>
		/// Specifies that this object should be displayed behind the grid lines
		/// (but in front of the chart rectangle fill).
		/// </summary>
		F_BehindGrid,
		/// <summary>
		/// Specifies that this object should be displayed behind the curves (but in front
		/// of the grid lines).
		/// </summary>
		E_BehindCurves,
		/// <summary>
		/// Specifies that this object should be displayed behind the axes
		/// (but in front of the curves themselves).
		/// </summary>
		D_BehindAxis,
		
		/// <summary>
		/// Specifies that this object should be displayed behind the chart rectangle
		/// border (but in front of the axes).
		/// </summary>
		C_BehindChartBorder,

		/// <summary>
		/// Specifies that this object should be displayed behind the legend (but in front
		/// of the chart rectangle border).
		/// </summary>
		B_BehindLegend,
	
		/// <summary>
		/// Specifies that this object should be displayed in front of all other objects.
		/// </summary>
		A_InFront
	}
}
