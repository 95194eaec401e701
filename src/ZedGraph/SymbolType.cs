namespace ZedGraph
{
	///
	/// <summary>
	/// the enumerated types of symbols for <see cref="ZedGraph.Symbol"/>, used to
	/// indicate the appearance of data points on the <see cref="GraphPane"/> plot.
	/// </summary>
	///
	public enum SymbolType 
	{ 
		/// <summary> A square scatter symbol </summary>
		Square, 
		/// <summary> A diamond-shaped scatter symbol </summary>
		Diamond, 
		/// <summary> A triangle-shaped scatter symbol pointing up </summary>
		Triangle, 
		/// <summary> A circle-shaped scatter symbol </summary>
		Circle, 
		/// <summary> A diagonal cross scatter symbol </summary>
		XCross, 
		/// <summary> A straight cross scatter symbol </summary>
		Plus, 
		/// <summary> A star-shaped scatter symbol</summary>
		Star, 
		/// <summary> A triangle-shaped scatter symbol pointing down </summary>
		TriangleDown, 
		/// <summary> A horizontal dash scatter symbol </summary>
		HDash, 
		/// <summary> A vertical dash scatter symbol </summary>
		VDash, 
		/// <summary> A user-defined scatter symbol.
		/// </summary>
		UserDefined,
		/// <summary> The default scatter symbol.
		/// </summary>
		Default,
		/// <summary> A scatter symbol type that does not display any symbol.  This is
		/// primarily used for plotting just bars (see <see cref="ZedGraph.BarItem"/>)
		/// or just lines (see <see cref="ZedGraph.LineItem"/>)
		/// </summary>
		None
	};
}
