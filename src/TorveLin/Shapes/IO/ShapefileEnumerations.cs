using System;
using System.Windows.Forms;

using TorveLin;

namespace TorveLin.Shapes.IO
{
	#region Enumerations

	/// <summary>Indicates the columns type for an Dbase file (dbase III, or dBaseII Compatible).</summary>
	public enum DbaseColumnType
		: int
	{
		/// <summary>Indicates a string or character type ('C')- simple alphanumeric character string
		/// (any printable character using ANSI extended character set values 32 to 255, inclusive)
		/// up to 254 chars long.  DBase III databases are padded- OTOH dBase 4
		/// databases override and contain a length/content indicator.</summary>
		String = (int)'C',
		/// <summary>An alphanumeric date ('D') with format YYMMDD (ie, '891207').
		/// These are nearly always 8 chars long.</summary>
		Date = (int)'D',
		/// <summary>A floating point number ('F') (no longer a formal type, deprecated
		/// by Number type for 3.x files).</summary>
		Float = (int)'F',
		/// <summary>Only ever Y or N; Numeric representation is 0 or false,
		/// 1 or true (along with other values).</summary>
		Boolean = (int)'L',
		/// <summary>Indicates BLOB or binary/large object/memo file 
		/// (arbitrary 10-digit ASCII chars representing block in the .DBT file).
		/// Only used for SGL data, un-used for text, image, OLE, etc.)</summary>
		Memo = (int)'M',
		/// <summary>Normal character-encoded whole decimal number fomat ('N').
		/// Right justified ASCII values with left pad chars as spaces
		 /// (0x20).  Can be up to 18 chars long ((wfw24) oe 20 chars
		 /// (dBase IV 2.0 and 2.7) with included decimal point.  
		 /// Most situations will never have the maximum non-zero digit count.</summary>
		Number = (int)'N'
	}

	/// <summary>Indicates the coordinate format of an ESRI data file.</summary>
	internal enum EsriCoordinateFormat
		: int
	{
		/// <summary>The format is not known.</summary>
		Unknown = 0,
		/// <summary>Coordinates are in decimal degrees.</summary>
		DecimalDegrees = 1,
		/// <summary>Coordinates are in meters.</summary>
		Meters = 2
	}
	#endregion
}
