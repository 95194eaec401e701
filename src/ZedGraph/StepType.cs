namespace ZedGraph
{
	///
	/// <summary>
	/// Defines the type of step for a <see cref="ZedGraph.LineItem"/> object
	/// </summary>
	///
	public enum StepType
	{
		/// <summary>
		/// Indicates a forward step (the step occurs on the rightmost edge of the two points
		/// defining the step graph segment)
		/// </summary>
		ForwardStep,
		/// <summary>
		/// Indicates a rearward step (the step occurs on the leftmost edge of the two points
		/// defining the step graph segment)
		/// </summary>
		RearwardStep,
		/// <summary>
		/// Indicates that the step is to be ignored (no step between the two points)
		/// </summary>
		NonStep,
		/// <summary>
		/// Indicates that the segment is to be drawn as the forward-step of the first point
		/// and the rearward-step of the second point.
		/// </summary>
		ForwardSegment,
		/// <summary>
		/// Indicates that the segment is to be drawn as the rearward-step of the first point
		/// and the forward-step of the second point.
		/// </summary>
		RearwardSegment
	};
}
