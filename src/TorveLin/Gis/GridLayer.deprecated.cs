/*
 * Carries no behaviour; any use raises a warning naming Grid in TorveLin.Shapes as the type that
 * draws grids.
 */
using System;
using TorveLin.Drawing;

namespace TorveLin.Gis
{

    [Obsolete( "The GridLayer class has been deprecated in GIS.NET 3.0.  The 'Grid' class is now used to draw a grid.  Rename this type to 'Grid' which can be found in the 'TorveLin.Shapes' namespace." )]
    public sealed class GridLayer 
	{
		public GridLayer() { }
	}
}
