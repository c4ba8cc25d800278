/*
 * Holds nothing; using it raises a warning to rename it to Layer, the container for any kind of
 * geographic object.
 */
using System;

namespace TorveLin.IO.Esri
{
	/// <summary>
	/// Represents a collections of ShapefileRecords.
	/// </summary>
    [Obsolete( "The ShapefileRecordCollection class has been deprecated in GIS.NET 3.0.  Rename this type to 'Layer', which is used to organize any kind of geographic object." )]
    public sealed class ShapefileRecordCollection 
	{
		public ShapefileRecordCollection() { }

	}
}
