/*
 * Reads MapInfo MIF text files record by record into geographic objects, and pairs each object
 * with a label from a sibling MID data file when one is found. Construction wraps the stream in a
 * StreamReader, parses the header into a summary that sets encoding, projection and column schema,
 * then calls BeginLoad. The header's projection decides which coordinate parser every record uses.
 * The reader always stays one line ahead in the shared _CurrentLine field, so ReadRecord,
 * IsRecordStart and IsEndOfData all inspect the line already read. Style lines are applied only
 * while the static IsStyleApplied flag is set, and that flag is shared by every instance.
 */
namespace TorveLin.Shapes.IO
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Globalization;
	using System.IO;
	using System.Security.Permissions;
	using System.Text;
	using TorveLin.Drawing.Styles;



	/// <summary>Provides access to a MapInfo© tagged format datasource file ("MIF MID" formatted file).</summary>
	/// <seealso cref="GeographicDataSource"/>
	/// <remarks>
	/// 	<para>MapInfo Interchange Format (MIF) which is an ASCII representation of the MapInfo binary
	/// 		TAB format (Source:  MapInfo Professional 6.0 Help).</para>
	/// 	<para>You can find more information on the MapInfo web site:
	/// 		http://extranet.mapinfo.com/support/files/mif_quick_ref_guide.txt, and
	/// 		http://extranet.mapinfo.com/support/files/MapInfo/9336/mifformat7.txt.
	/// 		</para>
	/// </remarks>
	public sealed class MapInfoFile : GeographicDataSource
	{
		/// <summary>
		/// Turns the two coordinate tokens of a record into a Position; ReadHeader binds it once
		/// per file.
		/// </summary>
		private delegate Position ReadCoordinateDelegate(string x, string y);


		/// <summary>
		/// Null until ReadHeader runs, so no record can be parsed before the header is read.
		/// </summary>
		private ReadCoordinateDelegate ReadCoordinate;

		private MapInfoFileSummary _Summary;

		/// <summary>
		/// Null when the source is not a FileStream or no MID file sits beside it, in which case
		/// ReadLabel returns null.
		/// </summary>
		private MapInfoMidReader _MidStream;
		private StreamReader _Reader;
		private DataTable _Fields;
		/// <summary>
		/// Holds the line most recently read, and is null once the reader passes the end of the
		/// stream.
		/// </summary>
		private string _CurrentLine;
		private string _CurrentRecord;
		/// <summary>
		/// The very string instance that began the record being parsed; IsEndOfData compares it by
		/// reference.
		/// </summary>
		private string _RecordLine;
		private string _BaseFileName;
		/// <summary>
		/// Static, so setting it for one file changes style handling for every reader in the
		/// process.
		/// </summary>
		private static bool _IsStyleApplied;

		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public MapInfoFile(string filePath)
			: this(filePath, null, null, null, Encoding.Default, "Name")
		{
		}

		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public MapInfoFile(string filePath, string textColumnName)
			: this(filePath, null, null, null, Encoding.Default, textColumnName)
		{
		}

		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType)
			: this(filePath, pointType, lineType, polygonType, Encoding.Default, "Name")
		{
		}

		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType, string textColumnName)
			: this(filePath, pointType, lineType, polygonType, Encoding.Default, textColumnName)
		{
		}

		/// <summary>
		/// A path to a .mid file is first redirected to its .mif; the file is opened read-only with
		/// shared read access and an 8192-byte buffer.
		/// </summary>
		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType, Encoding encoding, string textColumnName)
			: this(new FileStream(GetMifPath(filePath), System.IO.FileMode.Open, FileAccess.Read, FileShare.Read, 8192, false), pointType, lineType, polygonType, encoding, textColumnName)

		{

		}

		public MapInfoFile(Stream stream)
			: this(stream, null, null, null, Encoding.Default, "Name")
		{

		}

		public MapInfoFile(Stream stream, string textColumnName)
			: this(stream, null, null, null, Encoding.Default, textColumnName)
		{
		}

		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType)
			: this(stream, pointType, lineType, polygonType, Encoding.Default, "Name")
		{
		}

		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType, string textColumnName)
			: this(stream, pointType, lineType, polygonType, Encoding.Default, textColumnName)
		{
		}

		/// <summary>
		/// All other constructors end here; the MID lookup needs a FileStream because it relies on
		/// the stream's file name.
		/// </summary>
		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType, Encoding encoding, string textColumnName)
			: base(stream, pointType, lineType, polygonType, encoding)
		{

			FileStream fs = stream as FileStream;

			if (fs != null)
			{
				_BaseFileName = Path.GetFileName(fs.Name);

				// Tries the upper-case extension first and then the lower-case one, which matters
				// on case-sensitive file systems; for example "roads.MIF" gives "roads.MID" and
				// then "roads.mid", in the same directory.
				string dataFileName = Path.ChangeExtension(fs.Name, ".MID");

				if (!File.Exists(dataFileName))
				{
					dataFileName = Path.ChangeExtension(fs.Name, ".mid");
				}

				if (File.Exists(dataFileName))
				{
					_MidStream = new MapInfoMidReader(dataFileName, encoding, textColumnName);

					// Labeled types are chosen only when a MID file exists and the caller passed
					// no type of its own; types given by the caller always win.
					if (pointType == null)
					{
						SetMarkerType(typeof(LabeledMarker));
					}

					if (lineType == null)
					{
						SetLineType(typeof(LabeledLine));
					}

					if (polygonType == null)
					{
						SetPolygonType(typeof(LabeledPolygon));
					}
				}
			}
			else
			{
				// Without a file name, the stream's type name is what ToString shows.
				_BaseFileName = stream.GetType().ToString();
			}

			_Reader = new StreamReader(stream);

			// Order matters: ReadHeader needs _Reader and sets ReadCoordinate and the encoding
			// before BeginLoad starts reading records.
			ReadHeader();
			BeginLoad();

		}

		/// <summary>Returns the full path, or for a .mid the .mif beside it.</summary>
		private static string GetMifPath(string filePath)
		{
			// The extension comparison ignores case, so ".MID" is redirected as well.
			return Path.GetExtension(filePath).Equals(".mid", StringComparison.OrdinalIgnoreCase) ? GetSibling(filePath, ".mif") : Path.GetFullPath(filePath);
		}

		public static bool IsStyleApplied
		{
			get
			{
				return MapInfoFile._IsStyleApplied;
			}
			set
			{
				MapInfoFile._IsStyleApplied = value;
			}
		}

		public MapInfoFileSummary SummaryData
		{
			get
			{
				return _Summary;
			}
		}

		public override string Description
		{
			get
			{
				StringBuilder builder = new StringBuilder();

				// The summary writes its text into the builder through a StringWriter.
				this.SummaryData.Summarize(new StringWriter(builder));

				return builder.ToString();
			}
		}

		private Position ReadGeographicPosition(string longitude, string latitude)
		{
			// Invariant culture makes '.' the decimal separator whatever the thread's culture.
			return new Position(new Longitude(longitude, CultureInfo.InvariantCulture),
				new Latitude(latitude, CultureInfo.InvariantCulture));
		}

		private Position ReadProjectedPosition(string easting, string northing)
		{
			// Both values are scaled to metres before projection; for example, if ToMeters were
			// 0.3048, an easting of "1000" would reach the projection as 304.8.
			return this.Projection.ToPosition(double.Parse(easting, CultureInfo.InvariantCulture) * _Summary.ToMeters, double.Parse(northing, CultureInfo.InvariantCulture) * _Summary.ToMeters);
		}

		protected override void ReadHeader()
		{
			// The summary consumes the header lines from _Reader itself, so later reads continue
			// after them.
			_Summary = new MapInfoFileSummary(_Reader);

			// .NET does not support the WindowsLatin1, IsoLatin1 or IsoLatin9 character encodings.

			switch (_Summary.CharacterSet)
			{
				case "WindowsLatin1":
					{
						this.SetEncoding(WindowsLatin1);
						break;
					}
				case "IsoLatin1":
					{
						this.SetEncoding(IsoLatin1);
						break;
					}
				case "IsoLatin9":
					{
						this.SetEncoding(IsoLatin9);
						break;
					}
				case "Neutral":
					{
						this.SetEncoding(Encoding.Unicode);
						break;
					}
			}

			// The projection, or its absence, fixes how every coordinate in the file is read.
			if (_Summary.Projection != null)
			{
				this.Projection = _Summary.Projection;
				this.ReadCoordinate = new ReadCoordinateDelegate(this.ReadProjectedPosition);
			}
			else
			{
				this.ReadCoordinate = new ReadCoordinateDelegate(this.ReadGeographicPosition); ;
			}

			// create schema for the "Points", "Lines" and "Polygons" table

			if (_Summary.ColumnCount > 0)
			{
				_Fields = new DataTable();
				for (int i = 0; i < _Summary.ColumnCount; i++)
				{

					DataColumn c = new DataColumn(_Summary.ColumnNames[i]);

					// Types not listed keep DataColumn's default type, string.
					switch (_Summary.ColumnTypes[i])
					{
						case "INTEGER":
							{
								c.DataType = typeof(int);
								break;
							}
						case "SMALLINT":
							{
								c.DataType = typeof(int);
								break;
							}
						case "FLOAT":
							{
								c.DataType = typeof(double);
								break;
							}
						case "DATE":
							{
								c.DataType = typeof(DateTime);
								break;
							}
						case "LOGICAL":
							{
								c.DataType = typeof(bool);
								break;
							}
						case "CHAR":
							{
								c.DataType = typeof(string);
								// For CHAR columns, the second precision value becomes the
								// column's maximum length.
								c.MaxLength = _Summary.ColumnPrecision[i, 1];
								break;
							}
						case "DECIMAL":
							{
								c.DataType = typeof(decimal);
								break;
							}
					}

					_Fields.Columns.Add(c);
				}

				// The MID reader gets a delimiter and a schema only when the header declares
				// columns.
				if (_MidStream != null)
				{
					this._MidStream.Delimiter = this._Summary.DataRecordDelimiter;
					_MidStream.SetSchema(_Fields);
				}
			}

			// Primes _CurrentLine with the first line after the header, so ReadRecord and
			// IsRecordStart have a line to inspect.
			ReadLine();
		}

		/// <summary>
		/// Concatenates lines with no separators up to the second line that starts with a data
		/// keyword, and stores the result trimmed and upper-cased in _CurrentRecord; the first
		/// keyword line and any lines before it are included, and the stopping line stays in
		/// _CurrentLine. If the stream ends first, _CurrentRecord is left unchanged.
		/// </summary>
		private void ReadDataRecord()
		{
			StringBuilder builder = new StringBuilder(MapInfoFileSummary.KeyWordsData.Length * 32);

			bool found = false;

			while ((_CurrentLine = _Reader.ReadLine()) != null)
			{
				foreach (string kwd in MapInfoFileSummary.KeyWordsData)
				{
					if (_CurrentLine.Trim().ToUpper(System.Globalization.CultureInfo.InvariantCulture).StartsWith(kwd))
					{
						if (!found)
						{
							found = true;
							break;
						}
						else
						{
							_CurrentRecord = builder.ToString().ToUpper(System.Globalization.CultureInfo.InvariantCulture).Trim();

							builder.Remove(0, builder.Length);

							return;
						}
					}
				}

				builder.Append(_CurrentLine);
			}
		}

		/// <summary>
		/// Skips forward to a record start and dispatches on its first token. Each branch reads its
		/// coordinate lines, then consumes the following style lines up to the next record start,
		/// which it leaves in _CurrentLine for the next call.
		/// </summary>
		protected override GeographicObject ReadRecord()
		{
			while (!_Reader.EndOfStream && !this.IsRecordStart)
			{
				ReadLine();
			}

			_RecordLine = _CurrentLine;

			Pen pen = null;
			SolidBrush brush = null;

			Layer layer = null;

			// Empty entries are dropped so that runs of spaces still give clean tokens; for
			// example, "Point  1.5 2.5" becomes ["Point", "1.5", "2.5"].
			string[] tokens = _CurrentLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
			{
				case "POINT":
					{
						GeographicPath marker = this.CreateMarker(ReadCoordinate(tokens[1], tokens[2]));

						while (!_Reader.EndOfStream)
						{
							this.ReadLine();

							if (this.IsRecordStart)
							{
								break;
							}

							// When styles are off, style lines are still read past but ignored.
							if (_IsStyleApplied)
							{
								tokens = _CurrentLine.Trim().Split(new char[] { ' ' });

								switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
								{
									case ("SYMBOL"):
										{
											marker.Style = this.ReadSymbol();

											break;
										}
								}
							}
						}

						return marker;
					}
				case "LINE":
					{
						// A Line record carries both end points on its own line: "Line x1 y1 x2
						// y2".
						Position[] positions = new Position[2];
						positions[0] = ReadCoordinate(tokens[1], tokens[2]);
						positions[1] = ReadCoordinate(tokens[3], tokens[4]);

						GeographicPath line = this.CreateLine(positions);

						while (!_Reader.EndOfStream)
						{
							this.ReadLine();

							if (this.IsRecordStart)
							{
								break;
							}
							if (_IsStyleApplied)
							{
								tokens = _CurrentLine.Trim().Split(new char[] { ' ' });

								switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
								{
									case "PEN":
										{
											pen = this.ReadPen();
											break;
										}
									case "BRUSH":
										{
											brush = this.ReadBrush();
											break;
										}
								}
							}
						}
						// Pen and brush together give an outlined, filled style, and either one
						// alone gives its matching style; with neither, the line keeps the style
						// it was created with.
						if (_IsStyleApplied)
						{
							if (brush != null && pen != null)
							{
								line.Style = new OutlinedFilledStyle(pen, brush);
							}
							else if (brush != null && pen == null)
							{
								line.Style = new FilledStyle(brush);
							}
							else if (brush == null && pen != null)
							{
								line.Style = new OutlinedStyle(pen);
							}
						}

						return line;
					}
				case "PLINE":
					{
						string mult = _CurrentLine;
						string[] v = mult.Split(new char[] { ' ' });
						int layerCount = 1;
						int pointCount = 0;
						GeographicPath path = null;

						// With a two-token header such as "Pline 3", the next line decides the
						// form: a lone token is taken as a point count, while two tokens are the
						// first coordinate of a single part with v[1] points.
						if (v.Length == 2)
						{
							this.ReadLine();

							string multCount = _CurrentLine;
							string[] mc = multCount.Split(new char[] { ' ' });

							if (mc.Length == 1)
							{
								pointCount = System.Convert.ToInt32(mc[0]);

								layerCount = System.Convert.ToInt32(v[1]);
							}
							else
							{
								layerCount = 1;
								pointCount = System.Convert.ToInt32(v[1]);

								List<Position> positions = new List<Position>();

								positions.Add(ReadCoordinate(mc[0], mc[1]));

								// Starts at 1 because the first point came from the line already
								// read.
								for (int i = 1; i < pointCount; i++)
								{
									ReadLine();

									string ln = _CurrentLine;
									string[] toks = ln.Split(new char[] { ' ' });

									positions.Add(ReadCoordinate(toks[0], toks[1]));
								}

								path = CreateLine(positions);

								while (!_Reader.EndOfStream)
								{
									ReadLine();

									if (IsRecordStart)
									{
										break;
									}

									if (_IsStyleApplied)
									{
										tokens = _CurrentLine.Trim().Split(new char[] { ' ' });

										switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
										{
											case "PEN":
												{
													path.Style = new OutlinedStyle(this.ReadPen());

													break;
												}
											case "SMOOTH":
												{
													Line line = path as Line;

													if (line != null)
													{
														// Smooth is applied only when CreateLine returned a
														// Line.
														line.Smoothing = Percent.OneHundredPercent;
													}
													break;
												}
										}
									}
								}

								return path;
							}
						}

						// A three-token header such as "Pline Multiple 2" sets layerCount to 2.
						if (v.Length == 3)
						{
							layerCount = System.Convert.ToInt32(tokens[2]);
						}

						// A Layer is built only for more than one part; a single part is returned
						// as the path itself.
						if (layerCount > 1)
						{
							layer = new Layer(this.Projection, layerCount);
						}

						// Each part is a count line followed by that many "x y" coordinate lines.
						for (int i = 0; i < layerCount; ++i)
						{
							this.ReadLine();

							pointCount = System.Convert.ToInt32(_CurrentLine);

							List<Position> multiPart = new List<Position>();

							for (int j = 0; j < pointCount; j++)
							{
								this.ReadLine();

								string ln = _CurrentLine;
								string[] toks = ln.Split(new char[] { ' ' });

								multiPart.Add(ReadCoordinate(toks[0], toks[1]));
							}

							path = CreateLine(multiPart);

							if (layerCount > 1)
							{
								layer.Add(path);
							}
						}

						while (!_Reader.EndOfStream)
						{
							ReadLine();

							if (IsRecordStart)
							{
								break;
							}

							string styleLine = _CurrentLine;
							tokens = styleLine.Trim().Split(new char[] { ' ' });

							switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
							{
								case "PEN":
									{
										if (_IsStyleApplied)
										{
											// One style instance is shared by every part of the
											// polyline.
											Style penStyle = new OutlinedStyle(this.ReadPen());

											if (layerCount == 1)
											{
												path.Style = penStyle;
											}

											else
											{
												foreach (GeographicPath p in layer)
												{
													p.Style = penStyle;
												}
											}
										}
										break;
									}

								case "SMOOTH":
									{
										if (_IsStyleApplied)
										{
											if (layerCount == 1)
											{
												Line line = path as Line;
												if (line != null)
												{
													line.Smoothing = Percent.OneHundredPercent;
												}
											}
											else
											{
												foreach (GeographicPath p in layer)
												{
													Line line = p as Line;

													if (line != null)
													{
														line.Smoothing = Percent.OneHundredPercent;
													}
												}
											}
										}
										break;
									}
							}
						}

						if (layerCount == 1)
						{
							return path;
						}

						return layer;
					}
				case "REGION":
					{

						// "Region 2" means two rings follow, each preceded by its own point count
						// line.
						int nRegionCount = System.Convert.ToInt32(tokens[1]);
						Polygon outer = null;
						Polygon poly = null;

						if (nRegionCount > 1)
						{
							layer = new Layer(this.Projection, nRegionCount);
						}

						for (int i = 0; i < nRegionCount; ++i)
						{

							this.ReadLine();

							int pointCount = System.Convert.ToInt32(_CurrentLine);

							List<Position> positions = new List<Position>();

							for (int j = 0; j < pointCount; j++)
							{
								this.ReadLine();

								tokens = _CurrentLine.Split(new char[] { ' ' });

								positions.Add(ReadCoordinate(tokens[0], tokens[1]));
							}

							poly = CreatePolygon(positions);

							if (nRegionCount > 1)
							{
								// The first ring, and any clockwise ring, start a new polygon in
								// the layer; other rings become holes of the latest outer polygon.
								// For example, rings that are clockwise, counter-clockwise, then
								// clockwise give polygon A with one hole, then polygon B.
								if (outer == null || Polygon.IsClockwise(poly))
								{
									outer = poly;
									layer.Add(poly);
								}
								else
								{
									outer.AddHole(poly);
								}
							}

						}

						while (!_Reader.EndOfStream)
						{
							this.ReadLine();

							if (this.IsRecordStart)
							{
								break;
							}

							if (_IsStyleApplied)
							{
								tokens = _CurrentLine.Trim().Split(new char[] { ' ' });

								switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
								{
									case "PEN":
										{

											pen = this.ReadPen();
											break;
										}
									case "BRUSH":
										{

											brush = this.ReadBrush();
											break;
										}
								}
							}
						}
						if (_IsStyleApplied)
						{
							Style regionStyle = null;

							if (brush != null && pen != null)
							{
								regionStyle = new OutlinedFilledStyle(pen, brush);
							}
							else if (brush != null && pen == null)
							{
								regionStyle = new FilledStyle(brush);
							}
							else if (brush == null && pen != null)
							{
								regionStyle = new OutlinedStyle(pen);
							}

							// The style is the region's: each of its polygons takes it, not only the ring read last.
							if (regionStyle != null)
							{
								// With one ring the layer is null, so the single polygon is
								// wrapped in an array; with several, the layer holds only the
								// outer polygons, which carry their holes.
								foreach (GeographicPath part in layer ?? (IEnumerable<GeographicObject>)new[] { poly })
								{
									part.Style = regionStyle;
								}
							}
						}

						if (nRegionCount == 1)
						{
							return poly;
						}

						return layer;
					}
			}

			// Record kinds with no branch here, such as Rect or Text, advance one line and yield
			// Empty; the next call's skip loop then moves on to the following record.
			this.ReadLine();

			return GeographicObject.Empty;
		}

		protected override string ReadLabel()
		{
			// Returns null when no MID file was found.
			if (_MidStream != null)
			{
				this._MidStream.Read();
				return this._MidStream.GetLabel();
			}

			return null;
		}

		/// <summary>
		/// Errors from each close are ignored, and the field is cleared in finally either way, so a
		/// second Close call skips these readers.
		/// </summary>
		public override void Close()
		{
			if (_Reader != null)
			{
				try
				{
					try
					{
						_Reader.Close();
					}
					catch
					{
					}
				}
				finally
				{
					_Reader = null;
				}
			}

			if (_MidStream != null)
			{
				try
				{
					try
					{
						_MidStream.Close();
					}
					catch
					{
					}
				}
				finally
				{
					_MidStream = null;
				}
			}

			if (_Fields != null)
			{
				_Fields.Clear();
				_Fields = null;
			}

			_CurrentLine = null;
			_BaseFileName = null;

			base.Close();
		}

		public override string ToString(string format, IFormatProvider formatProvider)
		{
			// The format and provider arguments do not change the result.
			return "MapInfo® MIF File (" + _BaseFileName + ")";
		}

		/// <summary>
		/// Gets whether the text reader, which reads ahead of the stream, has no record left: at its end
		/// the current line is no record start, or the record start that has been read.
		/// </summary>
		protected override bool IsEndOfData
		{
			// At the end of the stream, a trailing "Pen (1,2,0)" line means no data is left, while
			// a final "Point 1 2" not yet parsed means one record is left. Once ReadRecord has
			// taken that line into _RecordLine, the same string instance matches and data ends.
			get { return _CurrentLine == null || (_Reader.EndOfStream && (!IsRecordStart || object.ReferenceEquals(_CurrentLine, _RecordLine))); }
		}

		/// <summary>
		/// Classifies a line by its first space-separated token, ignoring case. An indented line
		/// starts with an empty token, so it never counts as a record start.
		/// </summary>
		private bool IsRecordStart
		{
			get
			{
				string line = this._CurrentLine;

				string[] tokens = line.Split(new char[] { ' ' });

				switch (tokens[0].ToUpper(System.Globalization.CultureInfo.InvariantCulture))
				{
					// Style keywords give false, the same result as unknown tokens.
					case "SYMBOL":
					case "PEN":
					case "BRUSH":
					case "SMOOTH":
					case "CENTER":
					case "SPACING":
					case "JUSTIFY":
					case "ANGLE":
					case "LABEL":
						{
							return false;
						}

					case "POINT":
					case "LINE":
					case "PLINE":
					case "REGION":
					case "RECT":
					case "ROUNDRECT":
					case "ELLIPSE":
					case "ARC":
					case "TEXT":
						{
							return true;
						}
				}

				return false;
			}
		}

		private void ReadLine()
		{
			_CurrentLine = _Reader.ReadLine();
		}

		private SolidBrush ReadBrush()
		{
			// Spaces around commas and the parentheses are removed, so "Brush (2,16711680,0)"
			// becomes "2,16711680,0"; the second argument is the colour used.
			string s = _CurrentLine.Replace(" ,", ",").Replace(", ", ",").Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");
			string[] StyleArgs = s.Split(new char[] { ',' });

			return TorveLin.Drawing.DisposalManager.SolidBrush(OpaqueColor(StyleArgs[1]));
		}

		private Pen ReadPen()
		{
			string s = _CurrentLine.Replace(" ,", ",").Replace(", ", ",").Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");
			string[] StyleArgs = s.Split(new char[] { ',' });

			// The first argument is the width and the third the colour; for example, "Pen (1,2,0)"
			// gives a 1-wide opaque black pen.
			return TorveLin.Drawing.DisposalManager.Pen(OpaqueColor(StyleArgs[2]), System.Convert.ToSingle(StyleArgs[0]));
		}

		/// <summary>MapInfo colours are 24-bit RGB values with no alpha: they are read opaque.</summary>
		private static Color OpaqueColor(string rgb)
		{
			// The inner call leaves alpha at 0 for a 24-bit value, and the outer call sets it to
			// 255.
			return Color.FromArgb(255, Color.FromArgb(System.Convert.ToInt32(rgb)));
		}

		private TorveLin.Drawing.Styles.Style ReadSymbol()
		{

			string s = _CurrentLine.Replace(" ,", ",").Replace(", ", ",").Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");
			string[] StyleArgs = s.Split(new char[] { ',' });
			int count = StyleArgs.Length;

			// Any argument count other than three falls back to the default style; otherwise the
			// second argument becomes the fill colour.
			if (count != 3)
			{
				return TorveLin.Drawing.Styles.Style.Default;
			}

			return new FilledStyle(TorveLin.Drawing.DisposalManager.SolidBrush(OpaqueColor(StyleArgs[1])));
		}
	}

}
