namespace ZedGraph
{
	///
	/// <summary>
	/// Defines the axis from which the bars are drawn
	/// </summary>
	///
	public enum BarBase
	{
		/// <summary>Bars are drawn from the X axis</summary>
		X,
		/// <summary>Bars are drawn from the X2 axis</summary>
		X2,
		/// <summary>Bars are drawn from the Y axis</summary>
		Y,
		/// <summary>Bars are drawn from the Y2 axis</summary>
		Y2
	}
}
