/*
 * Defines an arc marker whose outline is an arc drawn inside the marker's projected extent,
 * running between a start and an end azimuth. The two azimuths are held here, while style,
 * location and radius belong to the Marker base. Changing either azimuth flags the base to
 * recompute the extent and path and raises a change event. CalculateGraphicsPath builds the path
 * from the current values.
 */
using System;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;
using TorveLin.Compatibility;

namespace TorveLin.Shapes
{
	/// <summary>
	/// Represents an arc marker drawn between a start and an end azimuth.
	/// </summary>
	public class Arc : Marker
	{
		#region Fields

		private Azimuth _Start;
		private Azimuth _End;

		#endregion

		/// <summary>
		/// Creates a new instance of the <see cref="Arc"/> class.
		/// </summary>
		/// <param name="style">The style to use.</param>
		/// <param name="location">The location of the arc.</param>
		/// <param name="radius">The radius of the arc.</param>
		/// <param name="start">The start azimuth.</param>
		/// <param name="end">The end azimuth.</param>
		public Arc(Style style, Position location, Distance radius, Azimuth start,
								 Azimuth end) : base(style, location, radius)
		{
			// The constructor stores the azimuths directly, so no change event fires and no
			// recalculation flag is set here.
			_Start = start;
			_End = end;
		}

		#region Events

		/// <summary>
		/// Occurs when 
		/// Start Changed has occurred.
		/// </summary>
		public event EventHandler StartChanged;

		/// <summary>
		/// Occurs when 
		/// End Changed has occurred.
		/// </summary>
		public event EventHandler EndChanged;

		/// <summary>
		/// Raises the <see cref="StartChanged"/> event.
		/// </summary>
		protected virtual void OnStartChanged()
		{
			if (StartChanged != null)
			{
				StartChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Raises the <see cref="EndChanged"/> event.
		/// </summary>
		protected virtual void OnEndChanged()
		{
			if (EndChanged != null)
			{
				EndChanged(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the end azimuth of the arc.
		/// </summary>
		public Azimuth End
		{
			get { return _End; }
			set
			{
				// Assigning an equal azimuth returns early: no flags change and EndChanged is not
				// raised.
				if (_End.Equals(value))
				{
					return;
				}
				_End = value;
				// Both flags are set before the event is raised, so handlers already see the arc
				// marked for recalculation.
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnEndChanged();
			}
		}

		/// <summary>
		/// Gets or sets the start azimuth of the arc.
		/// </summary>
		public Azimuth Start
		{
			get { return _Start; }
			set
			{
				if (_Start.Equals(value))
				{
					return;
				}
				_Start = value;
				IsProjectedExtentNeeded = true;
				IsGraphicsPathNeeded = true;
				OnStartChanged();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Method implementation for <see cref="GeographicPath.CalculateGraphicsPath"/>.
		/// </summary>
		protected override GraphicsPath CalculateGraphicsPath()
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			// Both azimuths are converted to single precision; AddArc gets the start and the sweep
			// from start to end, with ProjectedExtent as the bounding rectangle.
			graphicsPath.AddArc(ProjectedExtent, (float)_Start.DecimalDegrees, (float)(_End.DecimalDegrees - _Start.DecimalDegrees));
			return graphicsPath;
		}

		#endregion
	}
}
