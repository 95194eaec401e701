namespace ZedGraph
{
	///
	/// <summary>
	/// Defines the units for <see cref="ZedGraph.DateAxis"/> and <see cref="ZedGraph.TextAxis"/>
	/// </summary>
	///
	public enum DateUnit
	{
		/// <summary>Indicates that the date unit is years</summary>
		Year,
		/// <summary>Indicates that the date unit is months</summary>
		Month,
		/// <summary>Indicates that the date unit is days</summary>
		Day,
		/// <summary>Indicates that the time unit is hours</summary>
		Hour,
		/// <summary>Indicates that the time unit is minutes</summary>
		Minute,
		/// <summary>Indicates that the time unit is seconds</summary>
		Second,
		/// <summary>Indicates that the time unit is milliseconds</summary>
		Millisecond
	}
}
