using System;

namespace ZedGraph
{
	///
	/// <summary>
	/// Interface definition for an <see cref="IPointList"/>.  An <see cref="IPointList"/>
	/// is a container for an array of <see cref="PointPair" /> values.
	/// </summary>
	/// <remarks>
	/// The public methods in this interface provide only indexed read-only access to the list items.
	/// To modify list values, use the <see cref="IPointListEdit"/> interface.
	/// </remarks>
	///
	public interface IPointList : ICloneable
	{
		///
		/// <summary>The indexer (read-only) for the point data</summary>
		///
		/// <param name="index">The zero-based ordinal position of the requested
		/// <see cref="PointPair"/>
		/// </param>
		/// <returns>A <see cref="PointPair"/> value</returns>
		///
		PointPair this[int index] { get; }
		
		///
		/// <summary>
		/// The number of points in the list
		/// </summary>
		int Count { get; }
	}
}
