using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing.Drawing2D;

using TorveLin.Projections;

namespace TorveLin.Shapes.IO
{

    /// <summary>
    /// Reads the header portion of an open MapInfo Interchange (.MIF) file
    /// and provides information about the dimensions and capabilities  
    /// available within the file.
    /// </summary>
    /// <remarks>
    /// 	<para>
    /// Any projection parameter not specified in the MIF file will be assumed 
    /// to have the default value, as defined by each projection. Refer to the
    /// corresponding public property for assumed values when using this class. 
    /// The property values stored in this class are modified as each header 
    /// keyword is read from the MIF file. 
    /// </para >
    /// 	<para>
    /// The StreamReader provided to the constructor of this class must be open
    /// and positioned at the start of the MIF file's content. As header lines are 
    /// read successfully, the StreamReader's position is updated accordingly. As 
    /// such, this StreamReader will only be considered valid within the client
    /// context following the successful construction of a 
    /// MapInfoFileSummary instance.
    /// </para >
    /// </remarks>
		public sealed class MapInfoFileSummary : IObjectSummary, IDisposable
		{
			#region nested enum declarations

			enum MapInfoProjections
			{
				LongitudeLatitude						= 1,
				CylindricalEqualArea				= 2,
				LambertConformalConic				= 3,
				LambertAzimuthalEqualArea_polaraspectonly	= 4,
				AzimuthalEquidistant_polaraspectonly		= 5,
				EquidistantConic						= 6,
				HotineObliqueMercator				= 7,
				GaussKruger							= 8,
				AlbersEqualAreaConic				= 9,
				Mercator								= 10,
				MillerCylindrical						= 11,
				Robinson								= 12,
				Mollweide							= 13,
				EckertIV								= 14,
				EckertVI								= 15,
				Sinusoidal							= 16,
				Gall									= 17,
				NewZealandMapGrid						= 18,
				LambertConformalConic_modifiedforBelgium1972	= 19,
				Stereographic							= 20,
				TransverseMercator_modifiedforDanishSystem34Jylland_Fyn	= 21,
				TransverseMercator_modifiedforDanishSystem34Sjaelland	= 22,
				TransverseMercator_modifiedforDanishSystem3445Bornholm	= 23,
				TransverseMercator_modifiedforFinnishKKJ		= 24,
				SwissObliqueMercator							= 25,
				RegionalMercator						= 26,
				Polyconic								= 27,
				AzimuthalEquidistant_alloriginlatitudes			= 28,
				LambertAzimuthalEqualArea						= 29,
				CassiniSoldner						= 30,
				PrinceEdwardIslandDoubleStereographic			= 31,
			}
			#endregion

			#region constant declarations

			/// <remarks>
			/// The sequence of actual projection parameters begins at index 2. 
			/// Indices 0 and 1 are reserved for the Central Longitude and 
			/// Central Latitude parameters. This is necessary because all 
			/// projections have a central latitude and central longitude 
			/// parameter with a default value of 0 degrees. 
			/// </remarks>
			private const Int32 
				ParameterIndexCenterLatitude			= 0,
				ParameterIndexCenterLongitude			= 1,
				ParameterIndexFirstStandardParallel		= 2,
				ParameterIndexSecondStandardParallel	= 3,
				ParameterIndexAzimuth					= 4,
				ParameterIndexScaleFactor				= 5,
				ParameterIndexFalseNorthing				= 6,
				ParameterIndexFalseEasting				= 7;

			/// <remarks>
			/// Any keyword not in this array should be ignored by the MapInfoFileSummary class.
			/// </remarks>
		internal static readonly string[] KeyWordsHeader = {
														 "VERSION",
														 "CHARSET",
														 "DELIMITER",
														 "UNIQUE",
														 "INDEX",
														 "COORDSYS",
														 "TRANSFORM",
														 "COLUMNS",
														 "DATA"
													 };
		internal const string KeyWordsHeaderVersion		= "VERSION";
		internal const string KeyWordsHeaderCharset		= "CHARSET";
		internal const string KeyWordsHeaderDelimiter	= "DELIMITER";
		internal const string KeyWordsHeaderUnique		= "UNIQUE";
		internal const string KeyWordsHeaderIndex		= "INDEX";
		internal const string KeyWordsHeaderCoordsys	= "COORDSYS";
		internal const string KeyWordsHeaderTransform	= "TRANSFORM";
		internal const string KeyWordsHeaderColumns		= "COLUMNS";
		internal const string KeyWordsEndHeader			= "DATA";

		internal static readonly string[] KeyWordsSubHeaderCoordSys = {
																"PROJECTION",
																"BOUNDS",
																"AFFINE UNITS",
																"UNITS"
															};
		internal const string KeyWordsSubHeaderCoordSysProjection	= "PROJECTION";
		internal const string KeyWordsSubHeaderCoordSysBounds		= "BOUNDS";
		internal const string KeyWordsSubHeaderCoordSysAffineUnits	= "AFFINE UNITS";
		internal const string KeyWordsSubHeaderCoordSysUnits		= "UNITS";

		internal static readonly string[] KeyWordsData = {
													  "NONE",
													  "POINT",
													  "LINE",
													  "PLINE",
													  "REGION",
													  "ARC",
													  "TEXT",
													  "RECT",
													  "ROUNDRECT",
													  "ELLIPSE"
												  };
		internal const string KeyWordsDataNone		= "NONE";
		internal const string KeyWordsDataPoint		= "POINT";
		internal const string KeyWordsDataLine		= "LINE";
		internal const string KeyWordsDataPline		= "PLINE";
		internal const string KeyWordsDataRegion	= "REGION";
		internal const string KeyWordsDataArc		= "ARC";
		internal const string KeyWordsDataText		= "TEXT";
		internal const string KeyWordsDataRect		= "RECT";
		internal const string KeyWordsDataRoundRect	= "ROUNDRECT";
		internal const string KeyWordsDataEllipse	= "ELLIPSE";

		internal static readonly string[] KeyWordsSubData = {
														 "SYMBOL",
														 "PEN",
														 "BRUSH",
														 "CENTER",
														 "FONT"
													 };
		internal const string KeyWordsSubDataSymbol = "SYMBOL";
		internal const string KeyWordsSubDataPen	= "PEN";
		internal const string KeyWordsSubDataBrush	= "BRUSH";
		internal const string KeyWordsSubDataCenter	= "CENTER";
		internal const string KeyWordsSubDataFont	= "FONT";


			#endregion

			#region private field declarations

			private String _CurrentLine, _CurrentRecord;
			private String _Version, _Charset; 
			private Char _Delimiter = '\t'; // a tab when the file has no DELIMITER line
			private String _CoordSys;
			private Projection _Projection;
			private Matrix _Transform;
			private Double[] _Parameters = new Double[8];
			private Int32 _Columns;
			private String[] _ColumnNames, _ColumnTypes;
			private Int32[,] _ColumnPrecision;
			private Double _ToMeters = 1.0; // default is meters
			private Datum _Datum = Datum.Default;

			#endregion

			#region internal constructor declarations

			internal MapInfoFileSummary(StreamReader reader)
			{
				StringBuilder buffer = new StringBuilder(KeyWordsHeader.Length * 32);

				//                   "VERSION",     0
				//                   "CHARSET",     1
				//                   "DELIMITER",   2
				//                      "UNIQUE",   3
				//                       "INDEX",   4
				//                    "COORDSYS",   5
				//                   "TRANSFORM",   6
				//                     "COLUMNS",   7
				//                        "DATA"    8
				Boolean HeaderStarted = false, HeaderEnded = false;
				// the column definitions still to come after a COLUMNS line; their names may begin with a header keyword
				Int32 ColumnLines = 0;
							
				// the first header keyword is located by reading lines from the 
				// file until the client's expected line is encountered. once 
				// located, the method is resumed.              
				while ((this._CurrentLine=reader.ReadLine()) != null)
				{
					foreach (String keyword in MapInfoFileSummary.KeyWordsHeader)
					{
						if (ColumnLines == 0 && this._CurrentLine.Trim().ToUpper(CultureInfo.InvariantCulture).StartsWith(keyword))
						{
							if (!HeaderStarted)
							{
								HeaderStarted = true;
								break;
							}
							else
							{				
								_CurrentRecord = buffer.ToString().ToUpper(CultureInfo.InvariantCulture).Trim();
								buffer.Remove(0, buffer.Length);
								if (this._CurrentLine.Trim().ToUpper(CultureInfo.InvariantCulture)
									== KeyWordsEndHeader) 
								{
									HeaderEnded = true;
								}

								String[] block = _CurrentRecord.Replace(", ", ",").Replace("  ", " ").Split(' ');
								String prefix = block[0];

								switch (prefix)
								{
									#region "VERSION" processor

									case MapInfoFileSummary.KeyWordsHeaderVersion:
										Char[] digits = block[1].ToCharArray();
										List<Object> value = new List<Object>(3);
										foreach (Char digit in digits)
											value.Add(digit);
										while (value.Count<3)
											value.Add(0);
										_Version = String.Format("{0}.{1}.{2}", value.ToArray());
										break;

									#endregion

									#region "CHARSET" processor

									case MapInfoFileSummary.KeyWordsHeaderCharset:
										_Charset = block[1].Replace("\"", "");
										break;

									#endregion

									#region "DELIMITER" processor

									case MapInfoFileSummary.KeyWordsHeaderDelimiter:
										_Delimiter = block[1].Replace("\"","")[0]; 	
										break;

									#endregion

									#region "COORDSYS" processor

									case MapInfoFileSummary.KeyWordsHeaderCoordsys:
										this._CoordSys = block[1];

										String[] subrecord = this._CurrentRecord.ToUpper(CultureInfo.InvariantCulture).Replace("  "," ").Split(new String[] { MapInfoFileSummary.KeyWordsSubHeaderCoordSysBounds }, StringSplitOptions.None);
										if (block.Length > 2)
										{
											String[] block2 = subrecord[0].Replace("  "," ").Split(new String[] { MapInfoFileSummary.KeyWordsSubHeaderCoordSysProjection }, StringSplitOptions.None);
											String[] parameters = new String[0];
											if (block2.Length > 1)
											{
												parameters = block2[1].Split(',');
											}
											if (parameters.Length>2 && parameters[2].Length!=0)
											{
												this._ToMeters = ResolveUOM(parameters[2].Trim().Trim('"').ToLower(CultureInfo.InvariantCulture));
											}
											if (parameters.Length>1 && parameters[1].Length!=0)
											{
												this._Datum = ResolveDatum(int.Parse(parameters[1], CultureInfo.InvariantCulture));
											} 
											if (parameters.Length>0 && parameters[0].Length!=0)
											{
												this._Projection = ResolveProjection(int.Parse(parameters[0], CultureInfo.InvariantCulture), parameters);
											}
										}
										break;

									#endregion

									#region "COLUMNS" processor

									case MapInfoFileSummary.KeyWordsHeaderColumns:
										this._Columns = int.Parse(block[1], CultureInfo.InvariantCulture);
										if (this._Columns < 0 || this._Columns > (block.Length - 2) / 2)
										{
											throw new FormatException("The COLUMNS header declares more columns than it defines.");
										}
										this._ColumnTypes = new String[_Columns];
										this._ColumnNames = new String[_Columns];
										this._ColumnPrecision = new Int32[_Columns, 2];
										int nColumn = 0;
										while (nColumn < _Columns && this._CurrentRecord != null)
										{
											this._ColumnNames[nColumn] = block[nColumn * 2 + 2];
											String[] element = block[nColumn*2+3].ToUpper(CultureInfo.InvariantCulture).Split('(',',');
											this._ColumnTypes[nColumn]=element[0];
											if (element.Length > 1)
											{
												_ColumnPrecision[nColumn,0] = int.Parse(element[1].Replace(")", String.Empty), CultureInfo.InvariantCulture);
											}
											if (element.Length > 2)
											{
												_ColumnPrecision[nColumn,1] = int.Parse(element[2].Replace(")", String.Empty), CultureInfo.InvariantCulture);
											}
											nColumn++;
										}
										break;

									#endregion

									#region "TRANSFORM" processor

									case MapInfoFileSummary.KeyWordsHeaderTransform:
										String[] coefficients = block[1].Split(',');
										
										_Transform = new Matrix(Convert.ToSingle(coefficients[0], CultureInfo.InvariantCulture),
											0F,
											0F,
											Convert.ToSingle(coefficients[1], CultureInfo.InvariantCulture),
											Convert.ToSingle(coefficients[2], CultureInfo.InvariantCulture),
											Convert.ToSingle(coefficients[3], CultureInfo.InvariantCulture));
										break;

									#endregion

									#region MapInfoFileSummary.KeyWordsEndHeader processor

									case KeyWordsEndHeader:
										return;

									#endregion

									#region default method body

									default:
										// ignore unrecognized header lines
										break;
								
									#endregion
								}// end of switch statement
								
								// stop scanning keywords for the current line
								break;
									
							}// end of if ... else 
						}// end of if statement
					}// end of foreach statement

					// the line read didn't indicate the end of header, so continue processing it anyways... 
					if (HeaderEnded)
					{
						break;
					}
					else
					{
						if (ColumnLines > 0)
							ColumnLines--;
						else if (this._CurrentLine.Trim().ToUpper(CultureInfo.InvariantCulture).StartsWith(KeyWordsHeaderColumns))
							ColumnLines = int.Parse(this._CurrentLine.Trim().Substring(KeyWordsHeaderColumns.Length), CultureInfo.InvariantCulture);
						// one space between lines, so that a line without indentation stays apart from the one before
						buffer.Append(this._CurrentLine.Trim()).Append(' ');
					}

				}// end of while statement

			}// end of constructor declaration

			#endregion

			#region private method declarations

			private static Double ResolveUOM(String uom) 
			{
				// Sixty-six feet to one survey chain.
				if (uom=="ch") { return(20.1168); }
				// One hundredth of a meter
				if (uom=="cm") { return(0.01); }
				// A linear unit measuring twelve inches, or precisely 0.3048 meters.
				if (uom=="ft") { return(0.3048); }
				// A linear unit measuring one twelfth of a foot, or precisely 0.0254 meters.
				if (uom=="in") { return(0.0254); }
				// One thousand meters
				if (uom=="km") { return(1000); }
				// One hundredth of a survey chain.
				if (uom=="li") { return(0.201168); }
				// Base measurement unit; equivalent to 10 decimetres
				if (uom=="m") { return(1); }
				// Equal to 5280 feet
				if (uom=="mi") { return(1609.344); }
				// One thousandth of a meter
				if (uom=="mm") { return(0.001); }
				// One international nautical mile.
				if (uom=="nmi") { return(1852); }
				// Five and one half yards to one rod.
				if (uom=="rd") { return(5.0292); }
				// United States survey foot, 1200/3937 of a meter.
				if (uom=="survey ft") { return(0.30480060960121924); }
				// Linear unit equal to three feet.
				if (uom=="yd") { return(0.9144); }

				return(1.0);
			}			
			
			private static Datum ResolveDatum(int id) 
			{
				if (id ==   1) { return Datum.FromEPSGNumber(6201); }
				if (id ==   2) { return Datum.FromEPSGNumber(6205); }
				if (id ==   3) { return Datum.FromEPSGNumber(6204); }
				if (id ==   4) { return Datum.FromEPSGNumber(6708); }
				if (id ==   5) { return Datum.FromEPSGNumber(6209); }
				if (id ==   6) { return Datum.FromEPSGNumber(6210); }
				if (id ==   7) { return Datum.FromEPSGNumber(6712); }
				if (id ==   8) { return Datum.FromEPSGNumber(6709); }
				if (id ==   9) { return Datum.FromEPSGNumber(6707); }
				if (id ==  10) { return Datum.FromEPSGNumber(6710); }
				if (id ==  11) { return Datum.FromEPSGNumber(6711); }
				if (id ==  12) { return Datum.FromEPSGNumber(6202); }
				if (id ==  13) { return Datum.FromEPSGNumber(6203); }
				if (id ==  14) { return Datum.FromEPSGNumber(6714); }
				if (id ==  15) { return Datum.FromEPSGNumber(6216); }
				if (id ==  16) { return Datum.FromEPSGNumber(6218); }
				if (id ==  17) { return Datum.FromEPSGNumber(6221); }
				if (id ==  18) { return Datum.FromEPSGNumber(6716); }
				if (id ==  19) { return Datum.FromEPSGNumber(6222); }
				if (id ==  20) { return Datum.FromEPSGNumber(6717); }
				if (id ==  21) { return Datum.FromEPSGNumber(6223); }
				if (id ==  22) { return Datum.FromEPSGNumber(6672); }
				if (id ==  23) { return Datum.FromEPSGNumber(6224); }
				if (id ==  24) { return Datum.FromEPSGNumber(6225); }
				if (id ==  25) { return Datum.FromEPSGNumber(6280); }
				if (id ==  26) { return Datum.FromEPSGNumber(6718); }
				if (id ==  27) { return Datum.FromEPSGNumber(6719); }
				if (id ==  28) { return Datum.FromEPSGNumber(6230); }
				if (id ==  29) { return Datum.FromEPSGNumber(6668); }
				if (id ==  30) { return Datum.FromEPSGNumber(6685); }
				if (id ==  31) { return Datum.FromEPSGNumber(6272); }
				if (id ==  32) { return Datum.FromEPSGNumber(6036); }
				if (id ==  33) { return Datum.FromEPSGNumber(6019); }
				if (id ==  34) { return Datum.FromEPSGNumber(6675); }
				if (id ==  35) { return Datum.FromEPSGNumber(6718); }
				if (id ==  36) { return Datum.FromEPSGNumber(6254); }
				if (id ==  37) { return Datum.FromEPSGNumber(6658); }
				if (id ==  38) { return Datum.FromEPSGNumber(6738); }
				if (id ==  39) { return Datum.FromEPSGNumber(6236); }
				if (id ==  40) { return Datum.FromEPSGNumber(6131); }
				if (id ==  41) { return Datum.FromEPSGNumber(6239); }
				if (id ==  42) { return Datum.FromEPSGNumber(6300); }
				if (id ==  43) { return Datum.FromEPSGNumber(6724); }
				if (id ==  44) { return Datum.FromEPSGNumber(6725); }
				if (id ==  45) { return Datum.FromEPSGNumber(6244); }
				if (id ==  46) { return Datum.FromEPSGNumber(6631); }
				if (id ==  47) { return Datum.FromEPSGNumber(6751); }
				if (id ==  48) { return Datum.FromEPSGNumber(6726); }
				if (id ==  49) { return Datum.FromEPSGNumber(6251); }
				if (id ==  50) { return Datum.FromEPSGNumber(6008); }
				if (id ==  51) { return Datum.FromEPSGNumber(6008); }
				if (id ==  52) { return Datum.FromEPSGNumber(6256); }
				if (id ==  53) { return Datum.FromEPSGNumber(6686); }
				if (id ==  54) { return Datum.FromEPSGNumber(6262); }
				if (id ==  55) { return Datum.FromEPSGNumber(6261); }
				if (id ==  56) { return Datum.FromEPSGNumber(6727); }
				if (id ==  57) { return Datum.FromEPSGNumber(6263); }
				if (id ==  58) { return Datum.FromEPSGNumber(6034); }
				if (id ==  59) { return Datum.FromEPSGNumber(6034); }
				if (id ==  60) { return Datum.FromEPSGNumber(6034); }
				if (id ==  61) { return Datum.FromEPSGNumber(6158); }
				if (id ==  62) { return Datum.FromEPSGNumber(6008); }
				if (id ==  63) { return Datum.FromEPSGNumber(6008); }
				if (id ==  64) { return Datum.FromEPSGNumber(6008); }
				if (id ==  65) { return Datum.FromEPSGNumber(6008); }
				if (id ==  66) { return Datum.FromEPSGNumber(6008); }
				if (id ==  67) { return Datum.FromEPSGNumber(6008); }
				if (id ==  68) { return Datum.FromEPSGNumber(6008); }
				if (id ==  69) { return Datum.FromEPSGNumber(6008); }
				if (id ==  70) { return Datum.FromEPSGNumber(6008); }
				if (id ==  71) { return Datum.FromEPSGNumber(6008); }
				if (id ==  72) { return Datum.FromEPSGNumber(6008); }
				if (id ==  73) { return Datum.FromEPSGNumber(6009); }
				if (id ==  74) { return Datum.FromEPSGNumber(6269); }
				if (id ==  75) { return Datum.FromEPSGNumber(6129); }
				if (id ==  76) { return Datum.FromEPSGNumber(6020); }
				if (id ==  77) { return Datum.FromEPSGNumber(6135); }
				if (id ==  78) { return Datum.FromEPSGNumber(6034); }
				if (id ==  79) { return Datum.FromEPSGNumber(6277); }
				if (id ==  80) { return Datum.FromEPSGNumber(6728); }
				if (id ==  81) { return Datum.FromEPSGNumber(6729); }
				if (id ==  82) { return Datum.FromEPSGNumber(6248); }
				if (id ==  83) { return Datum.FromEPSGNumber(6139); }
				if (id ==  84) { return Datum.FromEPSGNumber(6286); }
				if (id ==  85) { return Datum.FromEPSGNumber(6194); }
				if (id ==  86) { return Datum.FromEPSGNumber(6626); }
				if (id ==  87) { return Datum.FromEPSGNumber(6022); }
				if (id ==  88) { return Datum.FromEPSGNumber(6730); }
				if (id ==  89) { return Datum.FromEPSGNumber(6022); }
				if (id ==  90) { return Datum.FromEPSGNumber(6292); }
				if (id ==  91) { return Datum.FromEPSGNumber(6293); }
				if (id ==  92) { return Datum.FromEPSGNumber(6618); }
				if (id ==  93) { return Datum.SouthAsia; }
				if (id ==  94) { return Datum.FromEPSGNumber(6022); }
				if (id ==  95) { return Datum.FromEPSGNumber(6022); }
				if (id ==  96) { return Datum.FromEPSGNumber(6298); }
				if (id ==  97) { return Datum.FromEPSGNumber(6301); }
				if (id ==  98) { return Datum.FromEPSGNumber(6734); }
				if (id ==  99) { return Datum.FromEPSGNumber(6731); }
				if (id == 100) { return Datum.FromEPSGNumber(6733); }
				if (id == 101) { return Datum.WorldGeodeticSystem1960; }
				if (id == 102) { return Datum.WorldGeodeticSystem1966; }
				if (id == 103) { return Datum.FromEPSGNumber(6322); }
				if (id == 104) { return Datum.FromEPSGNumber(6326); }
				if (id == 105) { return Datum.FromEPSGNumber(6309); }
				if (id == 106) { return Datum.FromEPSGNumber(6311); }
				if (id == 107) { return Datum.FromEPSGNumber(6275); }
				if (id == 108) { return Datum.FromEPSGNumber(6231); }
				if (id == 109) { return Datum.FromEPSGNumber(6004); }
				if (id == 110) { return Datum.FromEPSGNumber(6215); }
				if (id == 111) { return Datum.FromEPSGNumber(6322); }
				if (id == 112) { return Datum.FromEPSGNumber(6124); }
				if (id == 113) { return Datum.FromEPSGNumber(6022); }
				if (id == 114) { return Datum.FromEPSGNumber(6274); }
				if (id == 115) { return Datum.FromEPSGNumber(6258); }
				if (id == 116) { return Datum.FromEPSGNumber(6283); }
				if (id == 117) { return Datum.FromEPSGNumber(6167); }
				if (id == 118) { return Datum.FromEPSGNumber(6169); }
				if (id == 119) { return Datum.FromEPSGNumber(6601); }
				if (id == 120) { return Datum.FromEPSGNumber(6713); }
				if (id == 121) { return Datum.FromEPSGNumber(6219); }
				if (id == 122) { return Datum.FromEPSGNumber(6004); }
				if (id == 123) { return Datum.FromEPSGNumber(6155); }
				if (id == 124) { return Datum.FromEPSGNumber(6736); }
				if (id == 125) { return Datum.FromEPSGNumber(6605); }
				if (id == 126) { return Datum.FromEPSGNumber(6183); }
				if (id == 127) { return Datum.FromEPSGNumber(6255); }
				if (id == 128) { return Datum.FromEPSGNumber(6312); }
				if (id == 129) { return Datum.FromEPSGNumber(6042); }
				if (id == 130) { return Datum.FromEPSGNumber(6239); }
				if (id == 131) { return Datum.FromEPSGNumber(6131); }
				if (id == 132) { return Datum.FromEPSGNumber(6240); }
				if (id == 133) { return Datum.FromEPSGNumber(6238); }
				if (id == 134) { return Datum.FromEPSGNumber(6722); }
				if (id == 135) { return Datum.FromEPSGNumber(6735); }
				if (id == 136) { return Datum.FromEPSGNumber(6250); }
				if (id == 137) { return Datum.FromEPSGNumber(6604); }
				if (id == 138) { return Datum.FromEPSGNumber(6266); }
				if (id == 139) { return Datum.FromEPSGNumber(6307); }
				if (id == 140) { return Datum.FromEPSGNumber(6182); }
				if (id == 141) { return Datum.FromEPSGNumber(6620); }
				if (id == 142) { return Datum.FromEPSGNumber(6282); }
				if (id == 143) { return Datum.FromEPSGNumber(6615); }
				if (id == 144) { return Datum.FromEPSGNumber(6616); }
				if (id == 145) { return Datum.FromEPSGNumber(6174); }
				if (id == 146) { return Datum.FromEPSGNumber(6818); }
				if (id == 147) { return Datum.FromEPSGNumber(6297); }
				if (id == 148) { return Datum.FromEPSGNumber(6304); }
				if (id == 149) { return Datum.FromEPSGNumber(6034); }
				if (id == 150) { return Datum.FromEPSGNumber(6148); }
				if (id == 1000) { return Datum.FromEPSGNumber(6314); }
				if (id == 1001) { return Datum.FromEPSGNumber(6284); }
				if (id == 1002) { return Datum.FromEPSGNumber(6807); }
				if (id == 1004) { return Datum.FromEPSGNumber(6237); }
				if (id == 1005) { return Datum.FromEPSGNumber(6222); }
				if (id == 1006) { return Datum.FromEPSGNumber(6203); }
				if (id == 1007) { return Datum.FromEPSGNumber(6202); }
				if (id == 1008) { return Datum.FromEPSGNumber(6202); }
				if (id == 1009) { return Datum.FromEPSGNumber(6202); }
				if (id == 1010) { return Datum.FromEPSGNumber(6272); }
				if (id == 1011) { return Datum.FromEPSGNumber(6124); }

				return Datum.Default;
			}

			private Projection ResolveProjection(int id, string[] parameters)
			{
				Projection projection = null;
				switch ((MapInfoProjections) id)
				{
					case MapInfoProjections.AlbersEqualAreaConic: // 9, // Minimum Set        
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							_Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the First Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFirstStandardParallel] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the Second Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexSecondStandardParallel] = Double.Parse(parameters[6], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 8) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[8], CultureInfo.InvariantCulture) * this._ToMeters;

							        
						// create the projection instance object
						projection = new AlbersEqualArea(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FirstStandardParallel,
							this.SecondStandardParallel,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.AzimuthalEquidistant_alloriginlatitudes: // 28, // Minimum Set
					case MapInfoProjections.AzimuthalEquidistant_polaraspectonly: // 5, // Minimum Set

						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new AzimuthalEquidistant(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
					case MapInfoProjections.CassiniSoldner: // 30, // Minimum Set
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new Cassini(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
					case MapInfoProjections.CylindricalEqualArea:
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new CylindricalEqualArea(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);

					case MapInfoProjections.EckertIV:
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new EckertIV(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);

					case MapInfoProjections.EckertVI:
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new EckertVI(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);

					case MapInfoProjections.EquidistantConic: // 6 // Minimum Set        
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the First Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFirstStandardParallel] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the Second Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexSecondStandardParallel] = Double.Parse(parameters[6], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 8) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[8], CultureInfo.InvariantCulture) * this._ToMeters;
							                
						// create the projection instance object
						projection = new EquidistantConic(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FirstStandardParallel,
							this.SecondStandardParallel,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.Gall:
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new Gall(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);

					case MapInfoProjections.HotineObliqueMercator: // 7 // Minimum Set
					case MapInfoProjections.SwissObliqueMercator:

						// the Swiss form gives no azimuth or scale factor: its centre line runs east and its false offsets follow the origin
						Int32 offsets = 7;
						if (id == (int)MapInfoProjections.SwissObliqueMercator)
						{
							offsets = 5;
							this._Parameters[ParameterIndexAzimuth] = 90;
						}
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the Azimuth assumed value (0.0 by default)
						if (offsets == 7 && parameters.Length > 5) 
							this._Parameters[ParameterIndexAzimuth] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the Scale Factor assumed value
						if (offsets == 7 && parameters.Length > 6) 
							this._Parameters[ParameterIndexScaleFactor] = Double.Parse(parameters[6], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > offsets) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[offsets], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > offsets + 1) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[offsets + 1], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new ObliqueMercator(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this.Azimuth,
							this._Datum.Ellipsoid);

					case MapInfoProjections.LambertAzimuthalEqualArea: // 29 // Minimum Set
					case MapInfoProjections.LambertAzimuthalEqualArea_polaraspectonly: // 4 // Minimum Set

						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						return new LambertAzimuthalEqualArea(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);

					case MapInfoProjections.LambertConformalConic: // 3 // Minimum Set        
					case MapInfoProjections.LambertConformalConic_modifiedforBelgium1972: // 19 // Minimum Set

						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the First Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFirstStandardParallel] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the Second Standard Parallel assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexSecondStandardParallel] = Double.Parse(parameters[6], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 8) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[8], CultureInfo.InvariantCulture) * this._ToMeters;
							                
						// create the projection instance object
						projection = new LambertConformalConic(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FirstStandardParallel,
							this.SecondStandardParallel,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.LongitudeLatitude: // 1 // Minimum Set      
			    
						// latitude-longitude does not require any projection method        
						projection = null;
						break;

					case MapInfoProjections.Mercator: // 10 // Minimum Set        
					case MapInfoProjections.RegionalMercator:            
			
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the True Scale assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFirstStandardParallel] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the Scale Factor assumed value        
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexScaleFactor] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;
									    
						// create the projection instance object
						projection = new Mercator(
							this.FirstStandardParallel,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.MillerCylindrical: // 11 // Minimum Set        
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the instance object
						projection = new MillerCylindrical(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);
						break;

					case MapInfoProjections.Mollweide: // 13 // Minimum Set
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						projection = new Mollweide(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);
						break;

					case MapInfoProjections.NewZealandMapGrid:
						// assign the default New Zealand Map Grid projection instance
						projection = TorveLin.Projections.Common.NewZeadlandMapGrid;
						break;

					case MapInfoProjections.Polyconic: // 27 // Minimum Set        
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;
						      
						// create the projection instance object
						projection = new Polyconic(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.PrinceEdwardIslandDoubleStereographic:
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the Scale Factor assumed value
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexScaleFactor] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;
						      
						// create the projection instance object
						projection = new DoubleStereographic(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.Robinson: // 12 // Minimum Set
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						projection = new Robinson(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing);
						break;

					case MapInfoProjections.Sinusoidal: // 16 // Minimum Set
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[4], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[5], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						projection = new SansonFlamsteed(
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.Stereographic: // 20 // Minimum Set
						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the Scale Factor assumed value
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexScaleFactor] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						projection = new Stereographic(
							this.FirstStandardParallel,
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this._Datum.Ellipsoid);
						break;

					case MapInfoProjections.GaussKruger: // 8 // Minimum Set
					case MapInfoProjections.TransverseMercator_modifiedforDanishSystem34Jylland_Fyn: //21, // Minimum Set
					case MapInfoProjections.TransverseMercator_modifiedforDanishSystem34Sjaelland: //22, // Minimum Set
					case MapInfoProjections.TransverseMercator_modifiedforDanishSystem3445Bornholm: //23, // Minimum Set
					case MapInfoProjections.TransverseMercator_modifiedforFinnishKKJ: // 24: // Minimum Set

						// determine the Central Longitude assumed value (0.0 by default)
						if (parameters.Length > 3)
							this._Parameters[ParameterIndexCenterLongitude] = Double.Parse(parameters[3], CultureInfo.InvariantCulture);
						// determine the Central Latitude assumed value (0.0 by default)
						if (parameters.Length > 4)
							this._Parameters[ParameterIndexCenterLatitude] = Double.Parse(parameters[4], CultureInfo.InvariantCulture);
						// determine the Scale Factor assumed value
						if (parameters.Length > 5) 
							this._Parameters[ParameterIndexScaleFactor] = Double.Parse(parameters[5], CultureInfo.InvariantCulture);
						// determine the False Easting assumed value (0.0 by default)
						if (parameters.Length > 6) 
							this._Parameters[ParameterIndexFalseEasting] = Double.Parse(parameters[6], CultureInfo.InvariantCulture) * this._ToMeters;
						// determine the False Northing assumed value (0.0 by default)
						if (parameters.Length > 7) 
							this._Parameters[ParameterIndexFalseNorthing] = Double.Parse(parameters[7], CultureInfo.InvariantCulture) * this._ToMeters;

						// create the projection instance object
						projection = new TransverseMercator(
							this.CenterLatitude,
							this.CenterLongitude,
							this.FalseEasting,
							this.FalseNorthing,
							this.ScaleFactor,
							this._Datum.Ellipsoid);
						break;
								
					default:
						projection = null;
						break;
				}

				return projection;
			}
			#endregion

			#region public property declarations

			/// <summary>
			/// <para>
			/// The MIF Version Number. 
			/// </para>
			/// </summary>
			/// <value>
			/// The VERSION header line in a MIF file is required.
			/// </value>	
			/// <remarks>
			///	<para>
			///	The 2-3 digit syntax is a convention borrowed previously from 
			/// the nomenclature of previous software products by MapInfo 
			/// Corporation. Keep in mind the major release number is expected,
			/// as specified by the MapInfo documentation. Also, kepp in mind
			/// some older versions might have features that are only compatible
			/// with those readers.  
			/// </para>
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.CharacterSet"/>
			public String Version
			{
				get 
				{
					return this._Version; 
				}
			}
			
			/// <summary>
			/// Stores the character set encoded into the data element of column values.
			/// </summary>
			/// <value>
			/// The CHARSET header line in a MIF file is optional, buthighly recommended. 
			/// </value>
			/// <remarks>
			/// 	<para>
			/// Values are assigned from one of the following strings: WindowsLatin1, 
			/// Neutral, WindowsLatin2, System, Mac, PC8, Greek, Hebrew, PC850, 
			/// Nordic, Icelandic, Turkish, Cyrillic, or MSDOS.
			/// </para>
			/// 	<para>
			/// The Default value for the WinCode Page is overridden by the 
			/// Win Charset keyword when the Character set saved in the 
			/// Workspace / Tab file is different.
			/// </para>
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.CoordinateSystemType"/>
			public String CharacterSet
			{
				get 
				{
					return this._Charset;
				}
			}

			/// <summary>
			/// Stores the data field delimiter character used in the MIF file, as described below:
			/// </summary>
			/// <value>
			/// The DELIMITER header line in a MIF file is optional. 
			/// </value>
			///	<remarks>
			/// 	<para>
			/// If DELIMITER is not included, the interchange file reader treats a 
			/// tab as the DELIMITER by default. DELIMITER characters are most 
			/// useful when used with Library columns, since FirasTab skips any 
			/// lines at the beginning of your text file that cannot be imported; 
			/// they have no effect on column headings. Layout columns should 
			/// always be specified within Bracket delimiters.) Tab is probably 
			/// the more efficient field separator, especially with Library columns.
			/// </p>
			///	<p>
			/// The DELIMITER must be a single character which can be a printing 
			/// character or a non-printing character represented by its standard 
			/// ASCII Integer value.
			/// </p>
			///	<p>
			/// Only one character type may be used for a file (either a single delimiter for all fields, or single tabs).
			/// </p>
			///	<p>
			/// The use of tab separators for delimiters is preferred because they 
			/// show up better when not displayed with the correct font.
			/// </p>
			/// </remarks>
			public Char DataRecordDelimiter
			{
				get 
				{
					return this._Delimiter;
				}
			}
            		
			/// <summary>
			/// <para>
			/// Displayed data can be projected principally in one or more of three 
			/// different ways in MapInfo. They are:
			/// </p>
			/// <p>
			/// 'Earth' Projection ProjectionType DatumID
			/// </p>
			/// <p>
			/// 'Non Earth' Units MeasurementUnit
			/// </p>
			/// <p>
			/// 'Non Earth' Bounds (MinimumX, MinimumY) (MaximumX, MaximumY).
			/// </p>
			/// </summary>
			/// <value>The CoordSys header line in a MIF file is required.</value>
			///	<remarks>
			/// A common example of coordinate-based file:
			///		"Earth Projection 1,104" 
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.Transform"/>
			public String CoordinateSystemType 
			{
				get 
				{
					return this._CoordSys;
				}
			}

			public TorveLin.Projections.Projection Projection 
			{
				get 
				{
					return this._Projection;
				}
			}

			/// <value>
			/// The central latitude of the projection.
			/// </value>	
			/// <remarks>
			/// The default value for the axis orienation parameter Latitude of 
			/// Origin should be taken as zero in the absence of an alternative 
			/// representation. It is only effective when using a 'non-allowed' 
			/// projection type.
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.CenterLongitude"/>
			public Latitude CenterLatitude 
			{
				get 
				{
					return new Latitude(this._Parameters[ParameterIndexCenterLatitude]);
				}
			}

			/// <value>
			/// The central longitude of the projection.
			/// </value>
			/// <remarks>
			/// The default value for the axis orienation parameter Longitude of 
			/// Origin should be taken as zero in the absence of an alternative 
			/// representation. It is only effective when using a 'non-allowed'
			/// projection type.
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.CenterLatitude"/>
			public Longitude CenterLongitude 
			{
				get
				{
					return new Longitude(this._Parameters[ParameterIndexCenterLongitude]);
				}
			}

			/// <value>
			/// The first standard parallel of the projection.
			/// </value>
			/// <remarks>
			/// This is an optionally specified value. The default value for this 
			/// parameter should be taken as 0.0 in the case of Lambert Azimuthal
			/// equal Area projection, Cylindrical equal area projection, and 
			/// Sinusoidal and Equidistant Conic projections. This is also an 
			/// optional parameter for a True Scale Mercator. 
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.SecondStandardParallel"/>
			public Latitude FirstStandardParallel 
			{
				get 
				{
					return new Latitude(this._Parameters[ParameterIndexFirstStandardParallel]);
				}
			}

			/// <value>
			/// The second standard parallel of the projection.
			/// </value>	
			/// <remarks>
			/// This is an optionally specified value. The default value for this 
			/// parameter should be taken as 0.0 in the case of Lambert Azimuthal
			/// equal Area projection, Cylindrical equal area projection, and 
			/// Sinusoidal and Equidistant Conic projections.                
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.FirstStandardParallel"/>
			public Latitude SecondStandardParallel 
			{
				get 
				{
					return new Latitude(this._Parameters[ParameterIndexSecondStandardParallel]);
				}
			}

			/// <value>
			/// The azimuth of the projection.
			/// </value>
			/// <remarks>
			/// It is optionally specified value for 'Oblique Mercator'. The default 
			/// value for this parameter is 0.0. 
			/// </remarks>
			public Double Azimuth 
			{
				get 
				{
					return this._Parameters[ParameterIndexAzimuth];
				}
			}

			/// <value>
			/// The scale factor of the projection.
			/// </value>
			/// <remarks>
			/// It is a optional parameter. 
			/// </remarks>
			public Double ScaleFactor 
			{
				get 
				{
					return this._Parameters[ParameterIndexScaleFactor];
				}
			}
			
			/// <value>
			/// The false Eastings of the projection.
			/// </value>	
			public Distance FalseEasting 
			{
				get 
				{
					return Distance.FromMeters(this._Parameters[ParameterIndexFalseEasting]);
				}
			}

			/// <value>
			/// The false Northings of the projection.
			/// </value>	
			public Distance FalseNorthing 
			{
				get 
				{
					return Distance.FromMeters(this._Parameters[ParameterIndexFalseNorthing]);
				}
			}

			/// <value>
			/// Meters in one unit of the coordinate system, the unit of the projected coordinates.
			/// </value>	
			internal Double ToMeters 
			{
				get 
				{
					return this._ToMeters;
				}
			}

			/// <value>
			/// The transformation matrix of the bitmap tile, as described below: 
			/// </value>
			///	<remarks>
			/// 	<para>
			/// This parameter is required if the tile is a bitmap. (TAB files 
			/// only. Note that the syntax of the matrix within the interchange 
			/// file is dependent on language conventions, and it uses a 
			/// proscribed one for MapInfo.) This is a set of six 8-byte floating 
			/// point values to transform from pixel coordinates to ground 
			/// coordinates. It is of the form
			/// </p>
			/// </remarks>
			/// <example>
			/// <para>
			/// A      0    C
			/// </p>
			/// <p>
			/// 0      B    D
			/// </p>
			/// <p>
			/// 0      0    1
			/// </p>
			/// <p>
			/// The elements of the matrix define an affine transformation from 
			/// pixel coordinates to ground coordinates. A rotation of angle q, 
			/// followed by a translation of (xorig, yorig), followed by a scaling 
			/// in the x and y directions of resx and resy respectively, gives
			/// </p>
			/// <p>
			/// A   =   resx * cos(q)
			/// </p>
			/// <p>
			/// C   =   xorig
			/// </p>
			/// <p>
			/// B   =   -resy * cos(q)
			/// </p>
			/// <p>
			/// D   =   yorig
			/// </p>
			/// <p>
			/// The current transformation matrix is: (1 0 0 1 0 0).This is the 
			/// default value for a rotated orthomosaic. For a non-rotated 
			/// orthomosaic or a rectified image, this values: A = (xre solution), 
			/// B=-(yresolution), C= (minimum bounds for X), and D = (maximum 
			/// bounds for Y).
			/// </p>
			/// </example>
			public Matrix Transform
			{
				get 
				{
					return this._Transform;
				}
			}

			/// <summary>
			/// Stores the number of attribute fields (columns) in the datafile.
			/// </summary>
			/// <remarks>
			/// 	<para>
			/// Attribute field names must be entered in the data statements. 
			/// MacDOS uses the same characters as Windows.
			/// </para>
			/// 	<para>
			/// DATA and TYPE designators indicate the end of a column.
			/// </para>
			/// </remarks>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnNames"/>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnTypes"/>
			/// <value>The COLUMNS header line in a MIF file is required.</value>
			public Int32 ColumnCount
			{
				get 
				{
					return this._Columns;
				}
			}

			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnCount"/>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnTypes"/>
			public String[] ColumnNames 
			{
				get 
				{
					return this._ColumnNames;
				}
			}

			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnCount"/>
			/// <seealso cref="TorveLin.Shapes.IO.MapInfoFileSummary.ColumnNames"/>
			public String[] ColumnTypes 
			{
				get 
				{
					return this._ColumnTypes;
				}
			}

			public Int32[,] ColumnPrecision 
			{
				get 
				{
					return this._ColumnPrecision;
				}
			}

			#endregion

			public void Summarize(TextWriter writer)
			{
				writer.WriteLine("MapInfo Version {0}", this._Version);
				writer.WriteLine("Encoding Character Set {0}", this._Charset);
				if (this._Delimiter != 0)
				{
					writer.WriteLine("Data Field Delimiter {0}", this._Delimiter);
				}
				if (this._CoordSys != null)
				{
					writer.WriteLine("Coordinate System Type {0}", this._CoordSys);
				}
				if (this._Projection != null)
				{
					writer.WriteLine("Projection {0}", this._Projection.ToString());
				}
				if (this._Columns > 0)
				{
					writer.WriteLine("Columns");
				}
				for (Int32 column=0; column<this._Columns; column++)
				{
					writer.WriteLine("    {0} {1}", this._ColumnNames[column], this._ColumnTypes[column]);
				}
			}

			public void Dispose()
			{
				if (this._Transform != null)
				{
					this._Transform.Dispose();
				}
			}
		}
}
