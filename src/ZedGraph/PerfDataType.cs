namespace ZedGraph
{
	///
	/// <summary>
	/// This enumeration defines two specific data types, time and distance, and
	/// two mathematical derivatives of distance.
	/// </summary>
	///
	public enum PerfDataType
	{
		/// <summary> Time </summary>
		Time,
		/// <summary> Distance </summary>
		Distance,
		/// <summary> Distance per Time </summary>
		Velocity,
		/// <summary> Distance per Time per Time </summary>
		Acceleration
	}
}
