/*
 * Empty sealed type that carries only an Obsolete warning pointing callers to Marker or
 * LabeledMarker.
 */
using System;
using TorveLin.Shapes;

namespace TorveLin.Gis
{

    [Obsolete( "The Adornment class has been deprecated in GIS.NET 3.0.  The 'Marker' class is now used to represent a single point.  Rename this type to 'Marker' or 'LabeledMarker' if the object is associated with text." )]
    public sealed class Adornment 
	{
		public Adornment() { }

	}
}
