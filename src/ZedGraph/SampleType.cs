namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration defines what type of derived variable to use for sampling
	/// performance data.
	/// </summary>
	///
	public enum SampleType
	{
		/// <summary>
		/// uses the actual time of the position data in seconds.
		/// </summary>
		Time,
		
		/// <summary>
		/// uses the cumulative distance traveled for each sampled distance in nm.
		/// </summary>
		Position,

		/// <summary>
		/// uses the instantaneous velocity in knots at each point, based on the actual
		/// time and position differences
		/// </summary>
		VelocityInst,
		
		/// <summary>
		/// uses the time difference in seconds from point to point in the sampling.
		/// </summary>
		TimeDiff,
		
		/// <summary>
		/// uses the average velocity in knots at each point, based on the average distance
		/// traveled over the actual time difference in seconds.
		/// </summary>
		VelocityAvg
	}
}
