using System;

namespace ZedGraph
{
	///
	/// <summary>
	/// Public interface definition for an <see cref="ZedGraph.IPointListEdit"/>.
	/// An <see cref="ZedGraph.IPointListEdit"/>
	/// is a container for an array of <see cref="PointPair" /> values that
	/// also has editing methods (specified in this interface).
	/// </summary>
	///
	public interface IPointListEdit : IPointList, ICloneable
	{
		///
		/// <summary> The indexer (read-write) for the point data</summary>
		///
		/// <param name="index">The zero-based ordinal position of the requested
		/// <see cref="ZedGraph.PointPair" />
		/// </param>
		/// <returns> A <see cref="ZedGraph.PointPair" /> value</returns>
		///
		new PointPair this[int index] { get; set; }
		
		///
		/// <summary>
		/// Method to add a <see cref="ZedGraph.PointPair" /> to the list at the end.
		/// </summary>
		///
		/// <param name="point">The <see cref="ZedGraph.PointPair" /> value to be appended</param>
		///
		void Add(PointPair point);
		
		///
		/// <summary>
		/// Method to add a x,y pair to the list at the end.
		/// </summary>
		///
		/// <param name="x">The x axis value for the point</param>
		/// <param name="y">The associated y axis value for the point</param>
		///
		void Add(double x, double y);
		
		///
		/// <summary>
		/// Remove the <see cref="ZedGraph.PointPair" /> at the specified index position
		/// </summary>
		/// <param name="index">The ordinal position of the item to remove from the
		/// list (zero-based)</param>
		///
		void RemoveAt(int index);

		///
		/// <summary>
		/// Clear all points from the list
		/// </summary>
		///
		void Clear();
	}
}
