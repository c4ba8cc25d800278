/*
 * Memberless sealed class; its Obsolete attribute raises a warning rather than an error, steering
 * callers to the nestable Layer class in TorveLin.Shapes.
 */
using System;
using TorveLin.Shapes;

namespace TorveLin.Gis
{

    [Obsolete( "The AdornmentLayer class has been deprecated in GIS.NET 3.0.  The 'Layer' class is now used to contain any kind and number of objects, including other 'Layer' objects.  Rename this type to 'Layer' which can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class AdornmentLayer 
	{
		public AdornmentLayer() { }

	}
}
