namespace ZedGraph
{
	///
	/// <summary>
	/// Controls the type of <see cref="LineItem"/> graphing (how the individual curves are rendered)
	/// </summary>
	///
	public enum LineType
	{
		/// <summary>
		/// Allow curve to display as independent values (i.e. they are not related to the prior
		/// curves in any way).
		/// </summary>
		Normal,
		/// <summary>
		/// Add the current values to the previous curves, so each curve represents a cumulative
		/// result.
		/// </summary>
		Stack
	};
}
