namespace ZedGraph
{
	///
	/// <summary>
	/// Defines the type of a <see cref="ZedGraph.Axis"/>
	/// </summary>
	///
	public enum AxisType
	{
		/// <summary>
		/// Linear axis type (see <see cref="ZedGraph.LinearAxis"/>)
		/// </summary>
		Linear,
		/// <summary>
		/// Logarithmic axis type (see <see cref="ZedGraph.LogAxis"/>).
		/// </summary>
		Log,
		/// <summary>
		/// Date (and optional time) axis type (see <see cref="ZedGraph.DateAxis"/>).
		/// </summary>
		Date,
		/// <summary>
		/// Text ("categorical") axis type (see <see cref="ZedGraph.TextAxis"/>).
		/// </summary>
		Text,
		/// <summary>
		/// Ordinal axis type (see <see cref="ZedGraph.OrdinalAxis"/>).
		/// </summary>
		Ordinal,
		/// <summary>
		/// Date (and optional time) axis type, but using ordinal numbers for the actual
		/// plot positions, not scaled (see <see cref="ZedGraph.DateAsOrdinalAxis" />)
		/// </summary>
		DateAsOrdinal,
		/// <summary>
		/// Linear axis type, but using ordinal numbers for the actual
		/// plot positions, not scaled (see <see cref="ZedGraph.LinearAsOrdinalAxis" />)
		/// </summary>
		LinearAsOrdinal,
		/// <summary>
		/// Exponential axis type (see <see cref="ZedGraph.ExponentAxis"/>).
		/// </summary>
		Exponent
	};
}
