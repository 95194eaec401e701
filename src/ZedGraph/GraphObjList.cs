using System;
using System.Drawing;
using System.Collections.Generic;

namespace ZedGraph
{
	#region GraphObjList

	/// <summary>
	/// A simple strongly-typed collection of <see cref="GraphObj"/> objects.
	/// </summary>
	[Serializable]
	public class GraphObjList : List<GraphObj>, ICloneable 
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public GraphObjList()
		{
		}

		public GraphObjList( GraphObjList rhs )
		{
			// Each item is cloned through ICloneable, so the copy shares no GraphObj instances
			// with rhs. An item that does not implement ICloneable makes the cast throw.
			foreach( GraphObj r in rhs )
				Add( (GraphObj)((ICloneable)r).Clone() );
		}

		/// <summary>
		/// Implement the <see cref="ICloneable" /> interface in a typesafe manner by just
		/// calling the typed version of <see cref="Clone" />
		/// </summary>
		object ICloneable.Clone() { return this.Clone(); }

		/// <summary>
		/// Typesafe, deep-copy clone method.
		/// </summary>
		/// <returns>A new, independent copy of this class</returns>
		public GraphObjList Clone()
		{
			return new GraphObjList( this );
		}

		/// <summary>
		/// Indexer to access the specified <see cref="GraphObjList" /> object by its
		/// (<see cref="GraphObj" />) <see cref="GraphObj.Tag" /> string value.
		/// </summary>
		/// <param name="tag">The <see cref="string"/> value representing the 
		/// <see cref="GraphObj.Tag" /> value of the <see cref="GraphObj" /> item to be accessed.</param>
		/// <returns>A <see cref="GraphObj" /> type object from the list</returns>
		public GraphObj this[ string tag ]
		{
			// Returns null rather than throwing when no item carries the tag.
			get{ int index = IndexOfTag( tag ); return index >= 0 ? base[index] : null; }
		}

		/// <summary>
		/// Find a <see cref="GraphObj" /> class whose tag is the given string
		/// </summary>
		/// <param name="tag">The <see cref="string" /> value representing the 
		/// <see cref="GraphObj.Tag" /> value of the <see cref="GraphObj" /> item to be accessed.</param>
		/// <returns>
		/// Returns the zero-based index of the first <see cref="GraphObj"/> item in the list
		/// which has a <see cref="GraphObj.Tag" /> property that matches the
		/// supplied <paramref name="tag"/>.  Returns -1 if no match is found.
		/// </returns>
		public int IndexOfTag( string tag )
		{
			int index = 0;
			foreach ( GraphObj curObj in this )
			{
				// The comparison ignores case. Items whose Tag is not a string are skipped, and
				// the first match wins.
				if ( curObj.Tag is string && string.Compare( (string) curObj.Tag, tag, true ) == 0 )
					return index;
				index++;
			}
			return -1;
		}

		/// <summary>
		/// Move an item up or down in the z-order
		/// </summary>
		/// <param name="index">The index of the item to be moved.</param>
		/// <param name="relativePos">A positive or negative relative number of element
		/// positions to move the item.  I.e., -1 moves the item down one element
		/// in the z-order, 1 moves the item up one element in the z-order.</param>
		/// <returns>The zero-based location where the item was moved to, or -1 if
		/// the <paramref name="index"/> was invalid.</returns>
		public int Move( int index, int relativePos )
		{
			if ( index < 0 || index >= base.Count )
				return -1;
			GraphObj item = base[index];
			// After RemoveAt, Count is one smaller, so clamping to Count places the item last. For
			// example, with 5 items, Move(1, 10) clamps 11 to 4 and returns 4.
			base.RemoveAt( index );
			index += relativePos;
			if ( index < 0 )
				index = 0;
			if ( index > Count )
				index = Count;
			base.Insert( index, item );
			return index;
		}

		/// <summary>
		/// Render all <see cref="GraphObj"/> items in the collection to the specified
		/// <see cref="Graphics"/> device.  Rendering is performed from the
		/// end of the list to the start of the list because the end of the list
		/// is the foreground, and we need these elements to be rendered on top
		/// of the existing display.
		/// </summary>
		/// <param name="g">
		/// A graphic device associated with a <see cref="GraphPane"/> object.
		/// </param>
		/// <param name="pane">
		/// A reference to the <see cref="GraphPane"/> object on which the
		/// item will be drawn.
		/// </param>
		/// <param name="scaleFactor">
		/// The scaling factor to be used for rendering objects.  This is calculated and
		/// passed down by the parent <see cref="GraphPane"/> object's 
		/// <see cref="GraphPane.ApplyMasterScale"/> method, and is used to proportionally adjust
		/// font sizes, etc. according to the actual size of the graph.
		/// </param>
		/// <param name="zOrder">
		/// The desired <see cref="ZOrder"/>.  Typically, this method is called twice; once
		/// with <see cref="ZOrder.BehindLegend" /> to render the axis, grid, etc., and again with
		/// <see cref="ZOrder.FrontOfLegend" /> to render objects on top of the graph.  By specifying
		/// <see cref="ZOrder.BehindLegend" />, then only the objects in this <see cref="GraphObjList" />
		/// collection with <see cref="GraphObj.ZOrder"/> equal to <see cref="ZOrder.BehindLegend" />
		/// will be rendered on this call.  To render objects behind the curves, but in front of
		/// the axis, grid, etc., you can use <see cref="ZOrder.BehindCurves" />.
		/// </param>
		public void Draw( Graphics g, PaneBase pane, float scaleFactor, ZOrder zOrder )
		{
			// The walk runs from the end of the list to the start, so later items are painted over
			// earlier ones. Only items with the requested zOrder that are visible are drawn.
			for ( int i = base.Count - 1; i >= 0; i-- )
			{
				GraphObj obj = base[i];
				if( obj.ZOrder == zOrder && obj.IsVisible )
				{
					Region saveRegion = null;
					if ( obj.IsClippedToChartRect && pane is GraphPane )
					{
						// The current clip is copied (g.Clip hands out a copy) before it is
						// narrowed to the chart rectangle, then restored after drawing so the
						// following objects are not clipped too.
						saveRegion = g.Clip;
						g.SetClip( ((GraphPane)pane).Chart._rect );
					}

					obj.Draw( g, pane, scaleFactor );

					if ( obj.IsClippedToChartRect && pane is GraphPane )
					{
						g.Clip = saveRegion;		// restore clip
						saveRegion.Dispose();
					}
				}
			}

		}

		/// <summary>
		/// Determine which <see cref="GraphObj" /> object contains the specified
		/// screen point.
		/// </summary>
		/// <param name="mousePt">The screen point, in pixel coordinates</param>
		/// <param name="pane">A reference to the <see cref="GraphPane"/> object on which the
		/// item will be drawn.</param>
		/// <param name="g">
		/// A graphic device associated with a <see cref="GraphPane"/> object (typically
		/// the <see cref="Form.CreateGraphics" /> value.
		/// </param>
		/// <param name="scaleFactor">
		/// The scaling factor to be used for rendering objects.  This is calculated and
		/// passed down by the parent <see cref="GraphPane"/> object's 
		/// <see cref="GraphPane.ApplyMasterScale"/> method, and is used to proportionally adjust
		/// font sizes, etc. according to the actual size of the graph.
		/// </param>
		/// <param name="index">Outputs the zero-based index into the collection which is the
		/// <see cref="GraphObj" /> that contains the point <paramref name="mousePt"/>.</param>
		/// <returns>True if <see cref="GraphObj" /> object is found that contains
		/// the point <paramref name="mousePt"/>, or false otherwise.  The parameter
		/// <paramref name="index"/> will contain the index value of the <see cref="GraphObj" />
		/// in the collection.</returns>
		public bool FindPoint( PointF mousePt, PaneBase pane, Graphics g, float scaleFactor,
			out int index )
		{
			// Stays -1 when nothing is hit, which makes the method return false.
			index = -1;
			// Search in reverse order, from highest z-order value to lowest
			// since higher z-order elements are drawn on top of others
			for ( int i = base.Count - 1; i >= 0; i-- )
			{
				 if ( base[i].PointInBox( mousePt, pane, g, scaleFactor ) )
				{
					// && binds tighter than ||, so the first hit is always taken. A later hit
					// replaces it only when its ZOrder has a strictly greater numeric value. On
					// ties, the hit with the higher list index wins.
					if ( index >= 0 && base[i].ZOrder > base[index].ZOrder ||
						 index < 0 )
						index = i;
				}
			}

			if ( index >= 0 )
				return true;
			return false;
		}

	}
	#endregion
}
