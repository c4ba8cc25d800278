/*
 * Sealed and memberless; its warning tells callers to rename it to Layer, a container for any kind
 * and number of objects.
 */
using System;
using TorveLin.Drawing;

namespace TorveLin.Gis
{

    [Obsolete( "The GeoreferencedImageLayer class has been deprecated in GIS.NET 3.0.  The 'Layer' class is now used to contain any kind and number of objects, including other 'Layer' objects.  Rename this type to 'Layer'." )]
    public sealed class GeoreferencedImageLayer 
	{
		public GeoreferencedImageLayer() { }

	}
}
