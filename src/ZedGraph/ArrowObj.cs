using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace ZedGraph
{
	/// <summary>
	/// A subclass of <see cref="LineObj" /> that allows drawing an
	/// arrow on the graph.
	/// </summary>
	[Serializable]
	public class ArrowObj : LineObj, ICloneable, ISerializable
	{
		#region Private data

		/// <summary>
		/// Schema version number for serialization, must increment this value anytime one of the 
		/// serialization data values is modified.
		/// </summary>
		public const int schema3 = 10;

		/// <summary>
		/// private field for the <see cref="Size" /> property
		/// </summary>
		private float _size;
		/// <summary>
		/// private field for the <see cref="IsArrowHead" /> property
		/// </summary>
		private bool _isArrowHead;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the arrow size value (pixels).
		/// </summary>
		public float Size
		{
			// Size is in unscaled pixels; Draw multiplies it by the pane's scale factor before
			// use.
			get { return _size; }
			set { _size = value; }
		}

		/// <summary>
		/// Gets or sets a boolean value indicating if the arrow
		/// should have a pointed arrowhead
		/// </summary>
		public bool IsArrowHead
		{
			// When false, Draw renders a plain line over the full length with no head.
			get { return _isArrowHead; }
			set { _isArrowHead = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor that sets the basic arrow properties as specified.
		/// </summary>
		/// <param name="color">
		/// The color to be used for drawing this arrow
		/// </param>
		/// <param name="size">
		/// The overall size of the arrow, in pixels, from the base to tip
		/// </param>
		/// <param name="x1">
		/// Horizontal start position of the line segment
		/// </param>
		/// <param name="y1">
		/// Vertical start position of the line segment
		/// </param>
		/// <param name="x2">
		/// Horizontal end position of the line segment
		/// </param>
		/// <param name="y2">
		/// Vertical end position of the  line segment
		/// </param>
		public ArrowObj( Color color, float size, double x1, double y1, double x2, double y2 )
			: base( color, x1, y1, x2, y2 )
		{
			// The head flag is copied from the static default when the arrow is built, so later
			// changes to Default.IsArrowHead affect only arrows created afterwards.
			this._isArrowHead = ArrowObj.Default.IsArrowHead;
			this._size = size;
		}

		/// <overloads>
		/// Constructors for constructing a new arrow object
		/// </overloads>
		/// <summary>
		/// Constructor that sets the position of the arrow
		/// using the <see cref="Default.Color"/> and
		/// <see cref="Default.Size"/> properties.
		/// </summary>
		/// <param name="x1">
		/// Horizontal start position of the line segment
		/// </param>
		/// <param name="y1">
		/// Vertical start position of the line segment
		/// </param>
		/// <param name="x2">
		/// Horizontal end position of the line segment
		/// </param>
		/// <param name="y2">
		/// Vertical end position of the  line segment
		/// </param>
		public ArrowObj( double x1, double y1, double x2, double y2 )
			: this( LineBase.Default.Color,
			ArrowObj.Default.Size, x1, y1, x2, y2 )
		{
		}

		/// <summary>
		/// Default constructor that sets the arrow position based
		/// the <see cref="Default.Color"/> and <see cref="Default.Size"/>
		/// values, and sets the start and end points to (0,0) and (1,1),
		/// respectively.
		/// </summary>
		public ArrowObj()
			: this( LineBase.Default.Color,
			ArrowObj.Default.Size, 0, 0, 1, 1 )
		{
		}

		/// <summary>
		/// The Copy Constructor
		/// </summary>
		/// <param name="rhs">The ArrowObject object from which to copy</param>
		public ArrowObj( ArrowObj rhs )
			: base( rhs )
		{
			// The base copy constructor copies the line and location; only the two arrow fields
			// are copied here, and both are value types.
			this._size = rhs.Size;
			this._isArrowHead = rhs.IsArrowHead;
		}

		/// <summary>
		/// Implement the <see cref="ICloneable" /> interface in a typesafe manner by just
		/// calling the typed version of <see cref="Clone" />
		/// </summary>
		/// <returns>A deep copy of this object</returns>
		object ICloneable.Clone()
		{
			// Forwarding to the typed Clone gives ICloneable callers the same copy as direct
			// callers.
			return this.Clone();
		}

		/// <summary>
		/// Typesafe, deep-copy clone method.
		/// </summary>
		/// <returns>A new, independent copy of this class</returns>
		public ArrowObj Clone()
		{
			// This always builds an ArrowObj through the copy constructor, never an instance of a
			// derived type.
			return new ArrowObj( this );
		}
		#endregion

		#region Serialization
		/// <summary>
		/// Serialization constructor for this class.  This method is needed to fulfill the
		/// <see cref="ISerializable"/> interface.  Users should not call this method directly.
		/// </summary>
		/// <param name="info">
		/// A <see cref="SerializationInfo" /> instance that defines the serialized data
		/// </param>
		/// <param name="context">
		/// A <see cref="StreamingContext" /> instance that contains the serialized data
		/// </param>
		protected ArrowObj( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			info.GetInt32( "schema3" );
			// Values are looked up by name, so read order need not follow write order, but each
			// key must match the one written in GetObjectData exactly.
			this._size = info.GetSingle( "size" );
			this._isArrowHead = info.GetBoolean( "isArrowHead" );
		}

		/// <summary>
		/// Populates a <see cref="SerializationInfo"/> instance with the data needed to serialize the target object.
		/// This method is needed to fulfill the <see cref="ISerializable"/> interface.
		/// </summary>
		/// <param name="info">A <see cref="SerializationInfo"/> instance that defines the serialized data</param>
		/// <param name="context">A <see cref="StreamingContext"/> instance that contains the serialized data</param>
		[SecurityPermission( SecurityAction.Demand, SerializationFormatter = true )]
		public override void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			// The base class writes its own entries first into the same info, so the keys added
			// here must not reuse any base key name.
			base.GetObjectData( info, context );

			info.AddValue( "schema3", schema3 );
			info.AddValue( "size", this._size );
			info.AddValue( "isArrowHead", this._isArrowHead );
		}
		#endregion

		#region Rendering Methods

		/// <summary>
		/// Draw the arrow to the specified <see cref="Graphics" /> device at the specified scaling i.e. 
		/// <paramref name="scaleFactor" /> and with the specified <see cref="PaneBase"/>.  The
		/// <see cref="PaneBase.CurrentScale" /> property value is ignored for <see cref="ArrowObj" /> drawing.
		/// </summary>
		/// <param name="g">
		/// A graphic device object to be drawn into.  This is normally e.Graphics from the
		/// PaintEventArgs argument to the Paint() method.
		/// </param>
		/// <param name="pane">
		/// A reference to the <see cref="PaneBase" /> object associated with the parent
		/// <see cref="ZedGraphControl"/>. This is needed for the scale transformation operations.
		/// </param>
		/// <param name="scaleFactor">
		/// The scaling factor to be used for rendering objects.  This is calculated and
		/// passed down by the parent <see cref="PaneBase" /> object using the
		/// <see cref="PaneBase.CalcScaleFactor"/> method, and is used to proportionally adjust
		/// font sizes, etc. according to the actual size of the graph.
		/// </param>
		public override void Draw( Graphics g, PaneBase pane, float scaleFactor )
		{
			// Get the pixel position for the arrow
			PointF pixLocation1 = this.Location.TransformTopLeft( pane );
			// The top-left point is the tail and the bottom-right point is the tip; the head is
			// always drawn at the second point.
			PointF pixLocation2 = this.Location.TransformBottomRight( pane );

			// If the arrow location is way off-scale, then don't draw it.
			if ( pixLocation1.X <= -10000 || pixLocation1.X >= 100000 ||
				pixLocation1.Y <= -100000 || pixLocation1.Y >= 100000 ||
				pixLocation2.X <= -10000 || pixLocation2.X >= 100000 ||
				pixLocation2.Y <= -100000 || pixLocation2.Y >= 100000 )
				return;

			// For example, the default size 12 at a scale factor of 1.5 gives an 18 pixel head.
			float scaledSize = this._size * scaleFactor;

			// Calculate the angle for the line
			double dY = pixLocation2.Y - pixLocation1.Y;
			double dX = pixLocation2.X - pixLocation1.X;
			// RotateTransform takes degrees, so the Atan2 result in the range -180 to 180 is
			// converted; for example dX = 10, dY = 10 gives 45. Screen Y grows downward, so
			// positive angles turn clockwise on screen.
			float angle = (float)Math.Atan2( dY, dX ) * 180.0F / (float)Math.PI;
			// After the rotation below the arrow lies on the positive X axis from 0 to this
			// length; for example dX = 30, dY = 40 gives 50.
			float lengthPixels = (float)Math.Sqrt( dX * dX + dY * dY );

			// Save the old transform matrix
			Matrix saveTransform = g.Transform;

			// Translate to the start position
			g.TranslateTransform( pixLocation1.X, pixLocation1.Y );
			// Rotate the coordinate system along the line
			g.RotateTransform( angle );

			// Draw the line
			using ( Pen pen = this._line.GetPen( pane, scaleFactor ) )
			{
				// Coordinates from here on are in the translated and rotated frame, with the tail
				// at the origin, so every draw call must finish before the saved transform is
				// restored.
				if ( this._isArrowHead )
				{
					// The shaft runs one pixel past the head base so no gap shows between them;
					// with length 50 and size 12 the shaft ends at 39 and the base sits at 38. If
					// the arrow is shorter than the head, this end value becomes negative.
					g.DrawLine( pen, 0, 0, lengthPixels - scaledSize + 1, 0 );

					// Define the arrowhead polygon
					PointF[] pts = new PointF[4];
					// Each side of the head extends a third of its length from the axis; a 12
					// pixel head is 8 pixels wide at the base.
					float halfWidth = scaledSize / 3.0F;

					// The tip of the head is the exact end point of the line.
					pts[0].X = lengthPixels;
					pts[0].Y = 0;

					// Both base corners sit one head length back from the tip, on either side of
					// the axis.
					pts[1].X = lengthPixels - scaledSize;
					pts[1].Y = halfWidth;

					pts[2].X = lengthPixels - scaledSize;
					pts[2].Y = -halfWidth;

					// Repeating the tip closes the triangle back where it started.
					pts[3] = pts[0];

					// Draw the arrowhead
					using ( SolidBrush brush = new SolidBrush( this._line._color ) )
						g.FillPolygon( brush, pts );
				}
				else
				{
					// With no head the line spans the whole length.
					g.DrawLine( pen, 0, 0, lengthPixels, 0 );
				}
			}

			// Restore the matrix
			g.Transform = saveTransform;
		}
		#endregion

		#region Type Specific Properties

		/// <summary>
		/// A simple struct that defines the
		/// default property values for the <see cref="ArrowObj" /> class.
		/// </summary>
		public struct Default
		{
			/// <summary>
			/// The default value for arrow overall size as drawn on the graph. 
			/// The value is in units of pixels.  This applies to the
			/// scaling of the graph based on <see cref="PaneBase.CalcScaleFactor" />.
			/// The default is 12 pixels.
			/// </summary>
			public static float Size = 12.0F;

			/// <summary>
			/// The default value for <see cref="ArrowObj.IsArrowHead"/>.  If true, a
			/// pointed arrowhead will be drawn on the arrow.  If false, a simple line
			/// is drawn.  The default is true.
			/// </summary>
			public static bool IsArrowHead = true;
		}
		#endregion

	} // class ArrowObj
} // namespace ZedGraph
