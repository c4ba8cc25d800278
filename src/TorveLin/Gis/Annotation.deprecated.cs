/*
 * Holds no members; any reference to it gets a warning naming LabeledMarker in TorveLin.Shapes as
 * the type for a point with text.
 */
using System;
using TorveLin.Shapes;

namespace TorveLin.Gis
{

    [Obsolete( "The Annotation class has been deprecated in GIS.NET 3.0.  The 'LabeledMarker' class is now used to represent a single point associated with text.  Rename this type to 'LabeledMarker' which can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class Annotation 
	{
		public Annotation() { }

	}
}
