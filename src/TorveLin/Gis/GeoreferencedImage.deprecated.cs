/*
 * Empty sealed type that lets old references still build while warning users to switch to Picture.
 */
using System;
using TorveLin.Drawing;

namespace TorveLin.Gis
{

	[Obsolete( "The GeoreferencedImage class has been deprecated in GIS.NET 3.0.  Rename this type to 'Picture' h can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class GeoreferencedImage 
	{
		public GeoreferencedImage() { }
	}
}
