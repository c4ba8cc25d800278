using System.Drawing;
using System.Windows.Forms;

using TorveLin;

namespace TorveLin.Shapes.IO
{
	/// <summary>Defines the record type definitions (Ordinals) used in shape files (more at http://www.esri.com/library/whitepapers/pdfs/shapefile.pdf).</summary>
	public enum ShapefileRecordType
		: int
	{
		/// <summary>An automatic marker.</summary>
		Automatic = 100,
		/// <summary>A "null" record.</summary>
		NullShape = 0,
		/// <summary>A point.</summary>
		Point = 1,
		/// <summary>Polyline (multi-segmented lines).</summary>
		PolyLine = 3,
		/// <summary>A polygon.</summary>
		Polygon = 5,
		/// <summary>MultiPoint.</summary>
		MultiPoint = 8,
		/// <summary>A Point with associated Z value (3rd dimension altitude, for 3D and 2.5D datasets).</summary>
		PointZ = 11,
		/// <summary>A PolyLine with associated Z value (3rd dimension altitude, for 3D and 2.5D datasets).</summary>
		PolyLineZ = 13,
		/// <summary>A Polygon with associated Z value (3rd dimension altitude, for 3D and 2.5D datasets).</summary>
		PolygonZ = 15,
		/// <summary>MultiPoint with associated Z value (3rd dimension altitude, for 3D and 2.5D datasets).</summary>
		MultiPointZ = 18,
		/// <summary>A Point with associated M value (4th dimension altitude, for MaPS and temporal datasets).</summary>
		PointM = 21,
		/// <summary>A PolyLine with associated M value (4th dimension altitude, for MaPS and temporal datasets).</summary>
		PolyLineM = 23,
		/// <summary>A Polygon with associated M value (4th dimension altitude, for MaPS and temporal datasets).</summary>
		PolygonM = 25,
		/// <summary>A MultiPoint with associated M value (4th dimension altitude, for MaPS and temporal datasets).</summary>
		MultiPointM = 28,
		/// <summary>A 4D MultiPatch (3D shape with polygonal walls and a base).</summary>
		MultiPatch = 31
	}
}
