using System;

using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes
{
	/// <summary>Encapsulates a vehicle, man-made
	/// moving object, like a car.</summary>
	/// <remarks>Override this class to define a vehicle and
	/// pass in the overriden vehicle instead of just a Marker.</remarks>
	public abstract class Vehicle
		: LabeledMarker
	{
		/// <summary>Initializes a new instance of this shape.</summary>
		protected Vehicle(Style style, Position location)
			: base(null, Style.DefaultText, style, location, Distance.FromMeters(5)) { }
		/// <summary>Initializes a new instance of this shape.</summary>
		protected Vehicle(String name, TextStyle textStyle, Style style, Position location)
			: base(name, textStyle, style, location, Distance.FromMeters(50)) { }
		/// <summary>Initializes a new instance of this shape.</summary>
		protected Vehicle(String name, TextStyle textStyle, Style style, Position location, Distance radius)
			: base(name, textStyle, style, location, radius) { }

		/// <summary>Gets whether the object can be moved dynamically.</summary>
		public override Boolean IsMovable { get { return true; } }
	}
}
