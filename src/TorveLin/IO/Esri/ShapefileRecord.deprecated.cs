/*
 * Empty sealed class with no replacement; its warning explains that per-record shapefile
 * information is no longer kept in memory, to save resources with many objects.
 */
using System;
using TorveLin.Shapes;
using TorveLin.Projections;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Represents an Esri shapefile record.
	/// </summary>
    [Obsolete( "The ShapefileRecord class has been deprecated in GIS.NET 3.0.  ESRI information is no longer kept in memory because it uses valuable system resources, especially when thousands of objects are loaded." )]
    public sealed class ShapefileRecord 
	{
		public ShapefileRecord() { }

	}
}
