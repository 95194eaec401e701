namespace ZedGraph
{
	///
	/// <summary>
	/// Defines a public class for storing a single X,Y point
	/// </summary>
	///
	public struct DataPoint
	{
		/// <summary>
		/// Struct with public fields: editing a copy never changes the original.
		/// </summary>
		public double X;
		public double Y;
	}
}
