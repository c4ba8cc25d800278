/*
 * Sealed, empty type; its warning names GraphicsContext, used to paint directly onto a map
 * surface, as the replacement.
 */
using System;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Shapes;

namespace TorveLin.Gis
{
	[Obsolete( "The WorldGraphics class has been deprecated in GIS.NET 3.0.  Rename this type to 'GraphicsContext', which is now used to paint directly to a map surface." )]
    public sealed class WorldGraphics
	{
		public WorldGraphics() { }
	}
}
