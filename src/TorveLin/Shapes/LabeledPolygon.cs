/*
 * Extends the base polygon with an optional label: a string and a TextStyle that constructors and
 * setters only store. CalculateGraphicsPath later turns them into a second GraphicsPath. That pass
 * places the label by the style's alignment, grows the projected extent to cover it, and picks the
 * paint delegate that draws polygon and label together. Setting Text or TextStyle marks the cached
 * path stale, so the label is rebuilt on the next path calculation and not at once. The label text
 * also drives Search and ToString, and it is the name element that WriteXml writes and OnReadXml
 * reads back. Two static members are shared by all instances: a default text style, and a switch
 * that makes painting clip the label area out of later drawing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using TorveLin.Drawing;
using Drawing = TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Projections;

namespace TorveLin.Shapes
{

	public class LabeledPolygon :
	Polygon,
	ILabeledGeographicObject
	{

		#region Private Fields

		/// <summary>
		/// Read by both paint methods at paint time, so a change affects every instance from its
		/// next paint on.
		/// </summary>
		private static bool _IsTextClippingEnabled = false;

		/// <summary>
		/// Every constructor that takes no TextStyle stores this same instance, so all such
		/// polygons share one object. The paint methods assign its BackColor when clipping is on,
		/// and that change is seen by all of them. Centroid alignment with Low precision centres
		/// the label on the centroid and shrinks it when it is larger than the projected extent.
		/// </summary>
		private static TextStyle _DefaultTextStyle =
			new TextStyle( DisposalManager.Font( "Segoe UI", 8f, FontStyle.Regular ),
				DisposalManager.SolidBrush( Color.Blue ),
				LabelAlignment.Centroid, LabelAlignmentPrecision.Low );

		/// <summary>
		/// Null means no label. CalculateGraphicsPath turns whitespace-only text into null.
		/// </summary>
		private string _Text;

		/// <summary>
		/// The setter rejects null, but the parameterless and projection-only constructors leave
		/// this unset. Dispose also clears it.
		/// </summary>
		private TextStyle _TextStyle;
		/// <summary>
		/// Bounds of the polygon path alone, recorded before any label is added. The fixed
		/// alignments and PaintPathWithFixedText use it as their reference box, and it is unioned
		/// with the label bounds to form the projected extent.
		/// </summary>
		private RectangleF _FixedTextAlignmentExtent;
		/// <summary>
		/// Created on first use and then reused through Reset. Disposed and nulled when the text
		/// becomes empty and on Dispose.
		/// </summary>
		private GraphicsPath _TextGraphicsPath = null;

		#endregion
		////////////////////////////////////////////////////////////
		#region Public Events

		public event EventHandler TextChanged;
		public event EventHandler TextStyleChanged;

		#endregion
		////////////////////////////////////////////////////////////
		#region Protected Event Members

		protected virtual void OnTextStyleChanged()
		{
			if (TextStyleChanged != null) TextStyleChanged( this, EventArgs.Empty );
		}

		protected virtual void OnTextChanged()
		{
			if (TextChanged != null) TextChanged( this, EventArgs.Empty );
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Constructors

		public LabeledPolygon()
		: this( Projection.Default )
		{
		}

		/// <summary>
		/// Leaves the text unset and takes the default text style, whose font CalculateGraphicsPath
		/// reads as soon as the text is non-empty.
		/// </summary>
		public LabeledPolygon( Projection projection )
		: base( projection )
		{
			_TextStyle = _DefaultTextStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( List<Position> locations )
		: this( null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( IEnumerable<Position> locations )
		: this( null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( params Position[] locations )
		: this( null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection, IEnumerable<Position> locations )
		: this( projection,
				null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		public LabeledPolygon( Projection projection, List<Position> locations )
		: this( projection,
				null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection, params Position[] locations )
		: this( projection,
				null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection, System.Xml.XmlReader reader )
		: this( projection,
				null,
				_DefaultTextStyle,
				DefaultStyle,
				DefaultSmoothing,
				reader )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Style style,
							   IEnumerable<Position> locations )
		: this( null,
				_DefaultTextStyle,
				style,
				DefaultSmoothing,
				locations )
		{
		}

		public LabeledPolygon( Style style,
							   params Position[] locations )
		: this( null,
				_DefaultTextStyle,
				style,
				DefaultSmoothing,
				locations )
		{
		}

		/// <summary>
		/// These overloads store the arguments as given. Unlike the Text setter, they raise no
		/// events, do not turn empty text into null, and accept a null text style.
		/// </summary>
		public LabeledPolygon( string text,
							   TextStyle textStyle,
							   Style style,
							   IEnumerable<Position> locations )
		: base( style, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( string text,
							   TextStyle textStyle,
							   Style style,
							   params Position[] locations )
		: base( style, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( string text,
							   TextStyle textStyle,
							   Style style,
							   System.Xml.XmlReader reader )
		: base( style, reader )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   IEnumerable<Position> locations )
		: base( projection, style, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   params Position[] locations )
		: base( projection, style, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   System.Xml.XmlReader reader )
		: base( projection, style, reader )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Style style,
							   Percent smoothing,
							   IEnumerable<Position> locations )
		: this( null,
				_DefaultTextStyle,
				style,
				smoothing,
				locations )
		{
		}

		public LabeledPolygon( Style style,
							   Percent smoothing,
							   params Position[] locations )
		: this( null,
				_DefaultTextStyle,
				style,
				smoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( string text,
							   Style style,
							   Percent smoothing,
							   IEnumerable<Position> locations )
		: this( text,
				_DefaultTextStyle,
				style,
				smoothing,
				locations )
		{
		}

		public LabeledPolygon( string text,
							   Style style,
							   Percent smoothing,
							   params Position[] locations )
		: this( text,
				_DefaultTextStyle,
				style,
				smoothing,
				locations )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing,
							   IEnumerable<Position> locations )
		: base( style, smoothing, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing,
							   params Position[] locations )
		: base( style, smoothing, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing,
							   IEnumerable<Position> locations )
		: base( projection, style, smoothing, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing,
							   List<Position> locations )
		: base( projection, style, smoothing, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing, params Position[] locations )
		: base( projection, style, smoothing, locations )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		public LabeledPolygon( Projection projection,
							   string text,
							   TextStyle textStyle,
							   Style style,
							   Percent smoothing,
							   System.Xml.XmlReader reader )
		: base( projection, style, smoothing, reader )
		{
			_Text = text;
			_TextStyle = textStyle;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Style style,
							   TextStyle textStyle )
		: this( Projection.Default, style, textStyle, string.Empty )
		{
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   Style style,
							   TextStyle textStyle,
							   string text )
		: base( projection, style )
		{
			// The (Style, TextStyle) overload passes string.Empty here, so Text returns "" until
			// CalculateGraphicsPath turns it into null.
			_TextStyle = textStyle;
			_Text = text;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   Style style,
							   TextStyle textStyle,
							   System.Xml.XmlReader reader,
							   string text )
		: base( projection, style, reader )
		{
			_TextStyle = textStyle;
			_Text = text;
		}

		////////////////////////////////////////////////

		public LabeledPolygon( Projection projection,
							   Style style,
							   TextStyle textStyle,
							   IEnumerable<Position> locations,
							   string text )
		: base( projection, style, locations )
		{
			_TextStyle = textStyle;
			_Text = text;
		}

		public LabeledPolygon( Projection projection,
							   Style style,
							   TextStyle textStyle,
							   List<Position> locations,
							   string text )
		: base( projection, style, locations )
		{
			_TextStyle = textStyle;
			_Text = text;
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Public Properties

		public string Text
		{
			[DebuggerStepThrough]
			get {
				return _Text;
			}

			// Assigning a value equal to the current text does nothing, and so does assigning null
			// or "" when there is no text. Assigning "" or null over existing text stores null.
			// Example: "Lake" → "" stores null and raises TextChanged, while null → "" does
			// nothing at all.
			set {
				if (_Text != null && _Text.Equals( value )) return;
				if (_Text == null && string.IsNullOrEmpty( value )) return;
				if (_Text != null && string.IsNullOrEmpty( value ))
					_Text = null;
				else
					_Text = value;

				OnTextChanged();

				// Only the path is flagged, with no Refresh. The projected extent is updated when
				// the rebuilt path calls OverrideProjectedExtent.
				IsGraphicsPathNeeded = true;
			}
		}

		////////////////////////////////////////////////

		public TextStyle TextStyle
		{
			[DebuggerStepThrough]
			get {
				return _TextStyle;
			}

			// Null throws, and an equal style is ignored. The stale flags are set before the event
			// and Refresh, so handlers and the repaint already see the state marked for
			// rebuilding.
			set {
				if (value == null)
					throw new ArgumentNullException( "value",
						"The text style of a " +
						"labeled polygon cannot be null." );

				if (_TextStyle != null && _TextStyle.Equals( value ))
					return;

				_TextStyle = value;
				// The label bounds feed the projected extent, so a different font size can widen
				// or narrow it.
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnTextStyleChanged();
				Refresh();
			}
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Protected Properties

		protected GraphicsPath TextGraphicsPath
		{
			// Returns the cached path itself, not a copy; it is null while there is no label. The
			// path stays owned by this polygon.
			get {
				return _TextGraphicsPath;
			}
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Protected Function Members

		[SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
		protected override GraphicsPath CalculateGraphicsPath()
		{
			// The GraphicsPath of this Polygon without any text smushed in
			GraphicsPath path = base.CalculateGraphicsPath();

			// This is where the "fixed" center point is supposed to be with regards to a dynamic
			// styles that alter their bounding extent's size to accommodate the text any which 
			// way they want to.  We will need this to align the text to properly later, should the
			// text style end up being dynamic (DynamicTextStyle or a derived type.)
			_FixedTextAlignmentExtent = path.GetBounds();

			// If we have no Text to draw, then we do not really need to generate a GraphicsPath 
			// for the text.  So, skip the text calculations and set our PaintMethod to the
			// default paint method that doesn't concern itself with text.
			if (_Text == null || _Text.Trim().Length == 0) {
				// Dropping the label also drops its share of the union extent, so the extent is
				// recomputed.
				if (_TextGraphicsPath != null) {
					_TextGraphicsPath.Dispose();
					_TextGraphicsPath = null;
					IsProjectedExtentNeeded = true;
				}
				
				// With no label, painting draws only the polygon path.
				PaintMethod = PaintExistingPath;
				// Whitespace-only text such as "  " becomes null here, so Text, Search, ToString
				// and WriteXml then treat it as no label.
				_Text = null;
				return path;
			}

			////////////////////////////////////////////////
			// Render the text

			if (_TextGraphicsPath == null)
				_TextGraphicsPath = new GraphicsPath();
			else
				_TextGraphicsPath.Reset();

			// Draw the text at the center of the own bounding box - then rotate relative 
			// to the center. Positioning will happen
			// regardless of the text alignament style.
			_TextGraphicsPath.AddString( _Text,
										 _TextStyle.Font.FontFamily,
										 (int)_TextStyle.Font.Style,
										 _TextStyle.Font.Size,
										 PointF.Empty,
										 DefaultStringFormat );

			// AddString placed the glyphs relative to the origin. These bounds are the raw label
			// box before any scaling or moving.
			RectangleF textPathBounds = _TextGraphicsPath.GetBounds();
			// This single matrix first holds the scale and then the moves. It is Reset between
			// uses and disposed after the switch.
			Matrix textPathTransformations = new Matrix();

			////////////////////////////////////////////////
			// Adjust, if needed, the size of the text respect to the 
			// bounding box size

			if (_TextStyle.AlignmentPrecision != LabelAlignmentPrecision.None &&
			   !(_TextStyle is IScaledTextStyle)) {

				// The label is only ever scaled down, and uniformly by the smaller ratio so its
				// shape is kept. Example: text 200×20 in an extent 100×50 gives ratios 0.5 and
				// 2.5, so it is scaled by 0.5 to 100×10.
				if (textPathBounds.Width > ProjectedExtent.Width
				|| textPathBounds.Height > ProjectedExtent.Height) {

					// We need to shrink the text's height to fit the box
					float scaleWidth = ProjectedExtent.Width / (textPathBounds.Width);
					float scaleHeight = ProjectedExtent.Height / (textPathBounds.Height);

					// Set how much to scale it
					if (scaleWidth < scaleHeight)
						textPathTransformations.Scale( scaleWidth, scaleWidth );
					else
						textPathTransformations.Scale( scaleHeight, scaleHeight );

					// Applied at once so the bounds read next reflect the scaled size that the
					// centring maths uses.
					_TextGraphicsPath.Transform( textPathTransformations );

					// Get the new bounds
					textPathBounds = _TextGraphicsPath.GetBounds();
					// Cleared so the scale is not applied a second time together with the
					// translation added next.
					textPathTransformations.Reset();
				}
			}

			// Go back to the origin, and then center the text based on its
			// bottom, center, and ownBounds vertices
			textPathTransformations.Translate( -textPathBounds.Left,
											   -textPathBounds.Top,
											   MatrixOrder.Append );

			// Only Centroid and ShrinkToFit ever apply the pending move to the origin. For the
			// nine fixed alignments the matrix is never applied, and any placement of the path is
			// left to the style's MatchCurrentExtent.
			switch (_TextStyle.Alignment) {
				// The text has a fixed position in its bounding box.
				// Only scaling was needed in the previous step.
				case LabelAlignment.TopLeft:
				case LabelAlignment.TopCenter:
				case LabelAlignment.TopRight:
				case LabelAlignment.MiddleLeft:
				case LabelAlignment.MiddleCenter:
				case LabelAlignment.MiddleRight:
				case LabelAlignment.BottomLeft:
				case LabelAlignment.BottomCenter:
				case LabelAlignment.BottomRight:
					// The rectangular extent may change to deal with text size.
					// Make sure to fetch the textStyle needed position if such a
					// case is simulated...
					textPathBounds = _TextStyle.MatchCurrentExtent(
						_FixedTextAlignmentExtent, _TextGraphicsPath );
					break;

				////////////////////////////////////////////////
				// The graphics path bounds' center of the polygon is translated to the polygon's
				// centroid.  
				case LabelAlignment.Centroid: {
						// The centroid is projected to pixels. This move is composed after the
						// move to the origin, so the net effect puts the label box's centre on the
						// centroid. Example: a box at (5,−12) sized 40×10 with the centroid at
						// (100,50) moves by (−5,12) and then (80,45), ending at (80,45)–(120,55).
						PointF ctrd = Projection.ToPointF( this.Centroid );

						textPathTransformations.Translate(
							ctrd.X - textPathBounds.Width * 0.5f,
							ctrd.Y - textPathBounds.Height * 0.5f,
							MatrixOrder.Append );

						_TextGraphicsPath.Transform( textPathTransformations );
						textPathBounds = _TextGraphicsPath.GetBounds();
					}
					break;

				////////////////////////////////////////////////
				// The graphics path bounds' center is located at the polygon's centroid.
				// After this initial transformation, the text is possibly scaled 
				// with respect to its center point to fit the polygon.
				case LabelAlignment.ShrinkToFit: {
						// The label is centred on the centroid exactly as in the Centroid case,
						// before the fitting below.
						PointF ctrd = Projection.ToPointF( this.Centroid );

						textPathTransformations.Translate(
							ctrd.X - textPathBounds.Width * 0.5f,
							ctrd.Y - textPathBounds.Height * 0.5f,
							MatrixOrder.Append );

						_TextGraphicsPath.Transform( textPathTransformations );

						textPathBounds = _TextGraphicsPath.GetBounds();

						// Graphics path local variables.
						PointF nw = new PointF( textPathBounds.Left, textPathBounds.Top );
						PointF ne = new PointF( textPathBounds.Right, textPathBounds.Top );
						PointF sw = new PointF( textPathBounds.Left, textPathBounds.Bottom );
						// These corners feed the test below. Medium precision always enters the
						// fitting block; any other precision enters only when the top-left corner
						// lies outside the polygon path.
						PointF se = new PointF( textPathBounds.Right, textPathBounds.Bottom );

						// It is totally visible. Nothing to do! Otherwise, proceed.
						if ((_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.Medium) ||
							!path.IsVisible( nw ) ||
							((_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.High) &&
							 !path.IsVisible( nw ) &&
							 !path.IsVisible( ne ) &&
							 !path.IsVisible( sw ) &&
							 !path.IsVisible( se ))) {
							// To keep the text inside the polygon, small shifts from the original
							// position are not allowed (in case of a High LabelAlignmentPrecision),
							// so we define the margins necessary to get closer to the inside
							// of the polygon graphics path. 
							float textShift = 0.01f;  // 1% shift
							// textScale is 0.02, so numIter = round(1/0.02) − 1 = 49 and the loop
							// makes at most 50 passes.
							float textScale = 2.0f * textShift;

							// Number of iterations depends on textShift.
							int numIter = (int)System.Math.Round( 1 / textScale ) - 1;

							// These values will be used to evaluate the incremental local variables.
							// Local variables
							float inflW = 0;
							float inflH = 0;
							float translW = 0;
							float translH = 0;
							// In High mode this grows by 0.25 for every edge moved, and the final
							// scale is 1 − scaleW × 0.02. Example: all four edges moving in one
							// pass gives scaleW 1 and a scale of 0.98. In Medium mode it stays 0,
							// so the label is only moved, never resized.
							float scaleW = 0;
							// Translation to get back to original position.
							PointF nw0 = new PointF( textPathBounds.Left, textPathBounds.Top );

							// Setting the graphics path position respect to the textbounds top-left corner...
							textPathTransformations.Reset();
							// Moving the label's top-left corner to the origin makes the later
							// Scale shrink it about that corner. The final move to nw0 then lands
							// that corner exactly.
							textPathTransformations.Translate( -textPathBounds.Left,
															   -textPathBounds.Top,
															   MatrixOrder.Append );
							_TextGraphicsPath.Transform( textPathTransformations );

							// The steps come from the bounds before the loop, so every pass moves
							// by the same amount. Example: a 200×20 label steps 2 horizontally and
							// 0.2 vertically.
							translW = textPathBounds.Width * textShift;
							translH = textPathBounds.Height * textShift;
							inflW = -(textPathBounds.Width * textShift);
							inflH = -(textPathBounds.Height * textShift);

							// This loop will check and make the necessary arrangements to make the text
							// "inscribed" into the polygon graphics path.
							for (int c = 0; c <= numIter; ++c) {
								// "Medium" or "High" can get a local optimum for the text bounds in this loop
								if (_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.Medium ||
									(_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.High &&
									 (!path.IsVisible( nw ) ||
									  !path.IsVisible( ne ) ||
									  !path.IsVisible( sw ) ||
									  !path.IsVisible( se )))) {
									// Medium mode inflates by negative amounts, pulling every edge
									// in by one step. After 50 passes the box width would shrink
									// by twice 50 × 1%, which is the whole of it.
									if (_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.Medium) {
										// In this case will be no rotated text...
										textPathBounds.Inflate( inflW, inflH );
									} else if (_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.High) {
										// In this case will be no rotated text...

										// Left --> Right
										if (!path.IsVisible( nw ) || !path.IsVisible( sw )) {
											// Moves the left edge right while the right edge stays
											// put. The same goes for top-down below; bottom-up and
											// right-left only reduce Height or Width.
											textPathBounds.X += translW;
											textPathBounds.Width -= translW;
											scaleW += 0.25f;
										}
										nw = new PointF( textPathBounds.Left, textPathBounds.Top );
										sw = new PointF( textPathBounds.Left, textPathBounds.Bottom );

										// Top --> Bottom
										if (!path.IsVisible( nw ) || !path.IsVisible( ne )) {
											textPathBounds.Y += translH;
											textPathBounds.Height -= translH;
											scaleW += 0.25f;
										}
										nw = new PointF( textPathBounds.Left, textPathBounds.Top );
										ne = new PointF( textPathBounds.Right, textPathBounds.Top );

										// Bottom --> Top
										if (!path.IsVisible( sw ) || !path.IsVisible( se )) {
											textPathBounds.Height += inflH;
											scaleW += 0.25f;
										}
										sw = new PointF( textPathBounds.Left, textPathBounds.Bottom );
										se = new PointF( textPathBounds.Right, textPathBounds.Bottom );

										// Right --> Left
										if (!path.IsVisible( ne ) || !path.IsVisible( se )) {
											textPathBounds.Width += inflW;
											scaleW += 0.25f;
										}
									}
								}

								// Updating outer bounds
								nw = new PointF( textPathBounds.Left, textPathBounds.Top );
								ne = new PointF( textPathBounds.Right, textPathBounds.Top );
								sw = new PointF( textPathBounds.Left, textPathBounds.Bottom );
								se = new PointF( textPathBounds.Right, textPathBounds.Bottom );

								// Break the loop when the suitable text bounds have been found.
								// In this case we have a medium precision, so a local optimum is enough.
								// ...and apply the necessary "rotations" to the graphicspath.
								nw0 = nw;
								// && binds tighter than ||. Medium mode stops as soon as the
								// top-left corner is inside; High mode needs all four corners
								// inside.
								if (_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.Medium &&
									path.IsVisible( nw ) ||
									(_TextStyle.AlignmentPrecision == LabelAlignmentPrecision.High &&
									 path.IsVisible( nw ) &&
									 path.IsVisible( ne ) &&
									 path.IsVisible( sw ) &&
									 path.IsVisible( se ))) {
									textPathTransformations.Reset();

									// Contracting/expanding the text to fit into the polygon chart region.
									textPathTransformations.Scale( 1.0f - (scaleW * textScale),
																   1.0f - (scaleW * textScale) );

									_TextGraphicsPath.Transform( textPathTransformations );
									// On success nw0 keeps the accepted corner. If no pass
									// succeeds, the label is never scaled and nw0 is the corner
									// from the last pass.
									break;
								}
							}

							// Returning the "petit-comit" to the initial position
							textPathTransformations.Reset();
							// The label still sits at the origin, so this move puts its top-left
							// corner at nw0.
							textPathTransformations.Translate( nw0.X, nw0.Y, MatrixOrder.Append );
							_TextGraphicsPath.Transform( textPathTransformations );

							// The bounds are refreshed so the extent union below covers the
							// label's final place.
							textPathBounds = _TextGraphicsPath.GetBounds();
						}
					}
					break;
			}

			// We're done with this now.
			textPathTransformations.Dispose();

			// Define the text path alignment (only when needed, that is, depending on the TextStyle.)
			if (_TextStyle is IScaledTextStyle) {
				// When dealing with dynamic text alignment everything is done within
				// DynamicTextStyle. By using the paint member defined in DynamicTextStyle
				// we should obtain the desired outcome, regardless of what is done here.
				// The overridden version of the function MatchCurrentExtent will take care
				// of dynamically resizing the drawn text if needed when not using this
				// approach.
				PaintMethod = PaintPathWithFixedText;
			}
			else {
				// Styles other than IScaledTextStyle paint the precomputed label path as it is.
				PaintMethod = PaintPathWithText;
			}

			// Update the bounding extent (only needed when the text is bigger than
			// the polygon itself.)
			OverrideProjectedExtent( RectangleF.Union( _FixedTextAlignmentExtent,
													   textPathBounds ) );

			// Returns the polygon path alone; the label lives only in _TextGraphicsPath.
			return path;
		}

		public override void Search( string text, bool exactMatch, List<GeographicObject> results )
		{
			// Unsearchable, hidden and unlabelled polygons never match. Nothing is added once the
			// shared results list reaches MaximumSearchResults.
			if (IsSearchable == true) {
				if (_Text != null && results.Count < MaximumSearchResults && Visible == true) {
					if (exactMatch) {
						// Exact mode is ordinal and case-sensitive. Otherwise a case-insensitive
						// substring match in the current culture is used, so "lake" matches "Big
						// Lake", and an empty search text matches every label.
						if (text.Equals( _Text, StringComparison.Ordinal )) {
							results.Add( this );
						}
					}
					else {
						if (_Text.IndexOf( text,
										   StringComparison.CurrentCultureIgnoreCase ) != -1) {
							results.Add( this );
						}
					}
				}
			}
		}

		protected override void OnReadXml( System.Xml.XmlReader reader )
		{
			// ReadElementContentAsString consumes the whole element. The text is assigned
			// directly, so no TextChanged event fires and the path is not flagged. Every other
			// element goes to the base class.
			if (reader.LocalName.Equals( IO.GmlFileConstants.ElementName, StringComparison.Ordinal )) {
				_Text = reader.ReadElementContentAsString();
				return;
			}

			base.OnReadXml( reader );
		}

		public override void WriteXml( System.Xml.XmlWriter writer )
		{
			// Keeps only the lower-cased short type name after the last dot.
			string typeName = GetType().ToString().ToLower(
						System.Globalization.CultureInfo.InvariantCulture );
			typeName = typeName.Substring( typeName.LastIndexOf( "." ) + 1 );

			if (!typeName.Equals( "labeledpolygon" )) {
				writer.WriteStartElement( TorveLinXmlPrefix, typeName, TorveLinXmlNamespace );
			}

			// The name element is written only when there is a label, and boundedBy only when
			// IsExtentSerialized is true. The polygon follows, with one exterior ring and one
			// interior ring per hole.
			writer.WriteStartElement( GmlXmlPrefix, "featureMember", GmlXmlNamespace );

			if (_Text != null) {
				writer.WriteStartElement( GmlXmlPrefix, "name", GmlXmlNamespace );
				writer.WriteString( _Text );
				writer.WriteEndElement();
			}

			if (IsExtentSerialized == true) {
				writer.WriteStartElement( GmlXmlPrefix, "boundedBy", GmlXmlNamespace );
				Extent.GeographicRectangle.WriteXml( writer );
				writer.WriteEndElement();
			}

			writer.WriteStartElement( GmlXmlPrefix, "Polygon", GmlXmlNamespace );

			writer.WriteStartElement( GmlXmlPrefix, "exterior", GmlXmlNamespace );
			WriteXmlPositionList( writer );
			writer.WriteEndElement();

			if (Holes != null && Holes.Count > 0) {
				int holesCount = Holes.Count;
				for (int c = 0; c < holesCount; c++) {
					writer.WriteStartElement( GmlXmlPrefix, "interior", GmlXmlNamespace );
					Holes[c].WriteXmlPositionList( writer );
					writer.WriteEndElement();
				}
			}

			// Closes the Polygon element.
			writer.WriteEndElement();


			// Closes featureMember; each start element above must be matched in this order.
			writer.WriteEndElement();


			if (!typeName.Equals( "labeledpolygon" )) {
				writer.WriteEndElement();
			}
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Public Function Members

		public override string ToString()
		{
			// Shows the label when there is one, otherwise the base text.
			if (_Text != null)
				return _Text;

			return base.ToString();
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Public Properties - Static

		public static TextStyle DefaultTextStyle
		{
			[DebuggerStepThrough]
			get {
				return _DefaultTextStyle;
			}

			// Constructors copy the reference when they run, so a new default only affects
			// polygons created afterwards.
			set {
				if (value == null)
					throw new ArgumentNullException( "value", "The default text " +
						"style for Polygons cannot be null.  Use a value " +
						"of NullStyle.Empty instead." );

				_DefaultTextStyle = value;
			}
		}

		////////////////////////////////////////////////

		public static bool IsTextClippingEnabled
		{
			[DebuggerStepThrough]
			get {
				return _IsTextClippingEnabled;
			}

			set {
				_IsTextClippingEnabled = value;
			}
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Protected Function Members

		protected override void Dispose( bool disposing )
		{
			// Anything that implements IDisposable will die naturally when
			// the styles "die" so we don't need to do this, however we DO need
			// to Finalize this if it is a Finalizer (disposing == false.)
			if (_TextGraphicsPath != null) {
				// Runs on both the Dispose and the finalizer paths. Errors from Dispose are
				// swallowed, and finally nulls the field so a second call skips this block.
				try {
					_TextGraphicsPath.Dispose();
				}
				catch { }
				finally {
					_TextGraphicsPath = null;
				}
			}

			// Only the reference is dropped, never disposed, since the default style object is
			// shared across instances.
			if (disposing)
				_TextStyle = null;

			// Of course, we have more cleanup of our own to do
			base.Dispose( disposing );
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region Private Function Members

		[SuppressMessage( "Microsoft.Globalization",
			"CA1303:Do not pass literals as localized parameters",
			MessageId = "System.Diagnostics.Debug.WriteLine(System.String)" )]
		private void PaintPathWithText( TorveLin.Drawing.GraphicsContext context )
		{
			// Serialises painting with any other code locking GraphicsPathSyncRoot.
			lock (GraphicsPathSyncRoot) {
				if (IsTextClippingEnabled) {
					// Alpha compositing done with the BackColor property.
					GraphicsPath outerPath = GraphicsPath;

					// Colour.Empty remains when Style is none of the three fill types. If more
					// than one cast succeeds, the later check wins, and the alpha is forced to
					// 255.
					Color fillColor = Color.Empty;
					FilledStyle filledStyle = Style as FilledStyle;
					if (filledStyle != null)
						fillColor = Color.FromArgb( 255, filledStyle.FillColor );

					OutlinedFilledStyle outlinedFilledStyle = Style as OutlinedFilledStyle;
					if (outlinedFilledStyle != null)
						fillColor = Color.FromArgb( 255, outlinedFilledStyle.FillColor );

					UnscaledOutlinedFilledStyle unscaledOutlinedFilledStyle = Style as UnscaledOutlinedFilledStyle;
					if (unscaledOutlinedFilledStyle != null)
						fillColor = Color.FromArgb( 255, unscaledOutlinedFilledStyle.FillColor );

					// The solid color of the text matches the color of the polygon.
					_TextStyle.BackColor = fillColor;

					// The polygon is painted first, then the label on top of it.
					Style.InvokePaint( context, GraphicsPath );
					_TextStyle.InvokePaint( context, _TextGraphicsPath );

					// The exclusion is set only for labels taller than the context minimum. It
					// stays on the Graphics after return, so later drawing in this context skips
					// the label area.
					if (_TextGraphicsPath.GetBounds().Height > context.MinimumProjectedTextSize.Height) {
						context.Graphics.SetClip( _TextGraphicsPath, CombineMode.Exclude );
					}
				} else {
					// Without clipping, BackColor is left untouched and no clip is set.
					Style.InvokePaint( context, GraphicsPath );
					_TextStyle.InvokePaint( context, _TextGraphicsPath );
				}
			}
		}

		/// <summary>
		/// Used for IScaledTextStyle. The label is painted from a clone that MatchCurrentExtent can
		/// move on every paint while the cached path stays unchanged.
		/// </summary>
		private void PaintPathWithFixedText( TorveLin.Drawing.GraphicsContext context )
		{
			lock (GraphicsPathSyncRoot) {
				if (IsTextClippingEnabled) {
					// Alpha compositing done with the BackColor property.
					GraphicsPath outerPath = GraphicsPath;

					Color fillColor = Color.Empty;
					FilledStyle filledStyle = Style as FilledStyle;
					if (filledStyle != null)
						fillColor = Color.FromArgb( 255, filledStyle.FillColor );

					OutlinedFilledStyle outlinedFilledStyle = Style as OutlinedFilledStyle;
					if (outlinedFilledStyle != null)
						fillColor = Color.FromArgb( 255, outlinedFilledStyle.FillColor );

					UnscaledOutlinedFilledStyle unscaledOutlinedFilledStyle = Style as UnscaledOutlinedFilledStyle;
					if (unscaledOutlinedFilledStyle != null)
						fillColor = Color.FromArgb( 255, unscaledOutlinedFilledStyle.FillColor );

					// The solid color of the text matches the color of the polygon.
					_TextStyle.BackColor = fillColor;

					// Invoking the outer disk paint routine.
					Style.InvokePaint( context, GraphicsPath );

					// Building up the graphicspath of the text with fixed orientation and position.
					ScaledTextStyle scaledText =
						_TextStyle as ScaledTextStyle;
					GraphicsPath shiftedTextGraphicsPath =
						TextGraphicsPath.Clone() as GraphicsPath;

					// The unlabelled polygon bounds are passed as the reference box the label is
					// fitted to.
					scaledText.MatchCurrentExtent( context, _FixedTextAlignmentExtent, shiftedTextGraphicsPath );

					_TextStyle.InvokePaint( context, shiftedTextGraphicsPath );
					shiftedTextGraphicsPath.Dispose();

					// Setting clip area... just in case.
					if (_TextGraphicsPath.GetBounds().Height > context.MinimumProjectedTextSize.Height) {
						context.Graphics.SetClip( _TextGraphicsPath, CombineMode.Exclude );
					}
				} else {
					// If no text clipping, there is no danger colliding with disk painting.

					// Invoking the outer disk paint routine.
					Style.InvokePaint( context, GraphicsPath );

					// Building up the graphicspath of the text with fixed orientation and position.
					ScaledTextStyle scaledText =
						_TextStyle as ScaledTextStyle;
					GraphicsPath shiftedTextGraphicsPath =
						TextGraphicsPath.Clone() as GraphicsPath;

					scaledText.MatchCurrentExtent( context, _FixedTextAlignmentExtent, shiftedTextGraphicsPath );

					_TextStyle.InvokePaint( context, shiftedTextGraphicsPath );
					shiftedTextGraphicsPath.Dispose();
				}
			}
		}

		#endregion
		////////////////////////////////////////////////////////////
		#region ILabeledGeographicObject Members

		GraphicsPath ILabeledGeographicObject.TextGraphicsPath
		{
			// Exposes the same cached path as the protected property.
			get { return _TextGraphicsPath; }
		}

		#endregion
	}
}
