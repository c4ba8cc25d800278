using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Drawing;
using System.Globalization;
using TorveLin;
using TorveLin.Drawing;
using TorveLin.Drawing.Styles;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// A file of geographic features stored by MapInfo.
	/// </summary>
	public sealed class MapInfoFile : GeographicDataSource
	{
		private delegate Position ReadCoordinateDelegate(string x, string y);

		private MapInfoFileSummary _Summary;
		private MapInfoMidReader _MidStream;
		private StreamReader _Reader;
		private DataTable _Fields;

		private string _CurrentLine;
		private string _CurrentRecord;
		private ReadCoordinateDelegate ReadCoordinate;
		private string _BaseFileName;
		private static bool _IsStyleApplied;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		public MapInfoFile(string filePath) : this(filePath, null, null, null, Encoding.Default, "Name") { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(string filePath, string textColumnName)
			: this(filePath, null, null, null, Encoding.Default, textColumnName) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType)
			: this(filePath, pointType, lineType, polygonType, Encoding.Default, "Name") { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType, string textColumnName)
			: this(filePath, pointType, lineType, polygonType, Encoding.Default, textColumnName) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="filePath">The file path.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(string filePath, Type pointType, Type lineType, Type polygonType, Encoding encoding, string textColumnName)
			: this(
				new FileStream(Path.GetFullPath(filePath), FileMode.Open, FileAccess.Read, FileShare.Read, 8192, false),
				pointType,
				lineType,
				polygonType,
				encoding,
				textColumnName) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public MapInfoFile(Stream stream) : this(stream, null, null, null, Encoding.Default, "Name") { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(Stream stream, string textColumnName)
			: this(stream, null, null, null, Encoding.Default, textColumnName) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType)
			: this(stream, pointType, lineType, polygonType, Encoding.Default, "Name") { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType, string textColumnName)
			: this(stream, pointType, lineType, polygonType, Encoding.Default, textColumnName) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="MapInfoFile"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="pointType">Type of the point.</param>
		/// <param name="lineType">Type of the line.</param>
		/// <param name="polygonType">Type of the polygon.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="textColumnName">Name of the text column.</param>
		public MapInfoFile(Stream stream, Type pointType, Type lineType, Type polygonType, Encoding encoding, string textColumnName)
			: base(stream, pointType, lineType, polygonType, encoding)
		{
			FileStream fileStream = stream as FileStream;

			if (fileStream != null)
			{
				_BaseFileName = Path.GetFileName(fileStream.Name);
				string MIDPath = Path.GetDirectoryName(fileStream.Name) + "\\" + Path.GetFileNameWithoutExtension(fileStream.Name) + ".MID";

				if (File.Exists(MIDPath))
				{
					_MidStream = new MapInfoMidReader(MIDPath, encoding, textColumnName);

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
				_BaseFileName = stream.GetType().ToString();
			}

			_Reader = new StreamReader(stream);

			ReadHeader();
			BeginLoad();
		}

		/// <summary>
		/// Gets the summary data.
		/// </summary>
		/// <value>The summary data.</value>
		public MapInfoFileSummary SummaryData
		{
			get { return _Summary; }
		}

		/// <summary>
		/// Gets a <see cref="System.String"/> that describes this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that describes this instance.
		/// </returns>
		public override string Description
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				
				SummaryData.Summarize(new StringWriter(sb));

				return sb.ToString();
			}
		}

		/// <summary>
		/// Reads the header.
		/// </summary>
		protected override void ReadHeader()
		{
			_Summary = new MapInfoFileSummary(_Reader);

			switch (_Summary.CharacterSet)
			{
				case "WindowsLatin1":
					SetEncoding(GeographicDataSource.WindowsLatin1);
					break;
				case "IsoLatin1":
					SetEncoding(GeographicDataSource.IsoLatin1);
					break;
				case "IsoLatin9":
					SetEncoding(GeographicDataSource.IsoLatin9);
					break;
				case "Neutral":
					SetEncoding(Encoding.Unicode);
					break;
			}

			if (_Summary.Projection != null)
			{
				Projection = _Summary.Projection;

				ReadCoordinate = ReadProjectedPosition;
			}
			else
			{
				ReadCoordinate = ReadGeographicPosition;
			}

			if (_Summary.ColumnCount > 0)
			{
				// Build schema for the data table columns.

				_Fields = new DataTable();

				for (int i = 0; i < _Summary.ColumnCount; i++)
				{
					DataColumn column = new DataColumn(_Summary.ColumnNames[i]);

					switch (_Summary.ColumnTypes[i])
					{
						case "INTEGER":
							column.DataType = typeof(int);
							break;
						case "SMALLINT":
							column.DataType = typeof(int);
							break;
						case "FLOAT":
							column.DataType = typeof(double);
							break;
						case "DATE":
							column.DataType = typeof(DateTime);
							break;
						case "LOGICAL":
							column.DataType = typeof(bool);
							break;
						case "CHAR":
							column.DataType = typeof(string);
							column.MaxLength = _Summary.ColumnPrecision[i, 1];
							break;
						case "DECIMAL":
							column.DataType = typeof(decimal);
							break;
					}

					_Fields.Columns.Add(column);
				}

				if (_MidStream != null)
				{
					_MidStream.Delimiter = _Summary.DataRecordDelimiter;
					_MidStream.SetSchema(_Fields);
				}
			}

			ReadLine();
		}

		/// <summary>
		/// Reads the feature.
		/// </summary>
		/// <returns>The feature.</returns>
		protected override GeographicObject ReadRecord()
		{
			#region Repeatedly Read Lines up to the Next Record

			while (!_Reader.EndOfStream && (IsRecordStart == false))
			{
				ReadLine();
			}

			#endregion

			Pen pen = null;
			SolidBrush brush = null;
			Layer layer = null;
			
			string[] recordLine = _CurrentLine.Replace("  ", " ").Split(' ');

			#region Read Each Record

			switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
			{
				// Points.
				case "POINT":
					GeographicPath marker = CreateMarker(ReadCoordinate.Invoke(recordLine[1], recordLine[2]));

					while (_Reader.EndOfStream == false)
					{
						ReadLine();

						if (IsRecordStart)
						{
							break;
						}
						
						if (_IsStyleApplied)
						{
							recordLine = _CurrentLine.Split(' ');
							switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
							{
								// Style coding for symbols.
								case "SYMBOL":
									marker.Style = ReadSymbol();
									break;
							}
						}
					}

					return marker;

				// Lines.
				case "LINE":
					GeographicPath line = CreateLine(new Position[]
                        {
                            ReadCoordinate.Invoke(recordLine[1], recordLine[2]),
                            ReadCoordinate.Invoke(recordLine[3], recordLine[4])
                        });

					while (_Reader.EndOfStream == false)
					{
						ReadLine();

						if (IsRecordStart)
						{
							break;
						}

						if (_IsStyleApplied)
						{
							recordLine = _CurrentLine.Split(' ');
							
							switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
							{
								// Style coding for pens.
								case "PEN":
									pen = ReadPen();
									break;
								case "BRUSH":
									brush = ReadBrush();
									break;
							}
						}
					}
					
					// Applying the style.
					if (_IsStyleApplied)
					{
						if (brush != null && pen != null)
						{
							line.Style = new TorveLin.Drawing.Styles.OutlinedFilledStyle(pen, brush);
						}
						else if (brush != null && pen == null)
						{
							line.Style = new TorveLin.Drawing.Styles.FilledStyle(brush);
						}
						else if (brush == null && pen != null)
						{
							line.Style = new TorveLin.Drawing.Styles.OutlinedStyle(pen);
						}
					}

					return line;
				// Multiple lines.
				case "PLINE":
					string input = _CurrentLine;
					string[] _recordLineHeader = input.Split(' ');

					int numSections = 1;
					int sectionLineCount = 0;

					GeographicPath path = null;
					
					// Check if there are 2 or 3 words in the first line.
					// The MULTIPLE keyword denotes more than one polyline section.
					if (_recordLineHeader.Length == 2)
					{
						ReadLine();
						string currentpoint = _CurrentLine;
						recordLine = currentpoint.Split(' ');

						if (recordLine.Length == 1)
						{
							// Value of line count
							sectionLineCount = System.Convert.ToInt32(recordLine[0]);
							numSections = System.Convert.ToInt32(_recordLineHeader[1]);
						}
						else
						{
							// A single polyline whose point count is on the first line.
							sectionLineCount = System.Convert.ToInt32(_recordLineHeader[1]);
							List<Position> list = new List<Position>(GetInitialCapacity(sectionLineCount));
							list.Add(ReadCoordinate.Invoke(recordLine[0], recordLine[1]));

							for (int i = 1; i < sectionLineCount; i++)
							{
								ReadLine();

								recordLine = _CurrentLine.Split(' ');
								list.Add(
									ReadCoordinate.Invoke(recordLine[0], recordLine[1]));
							}

							path = CreateLine(list);

							while (_Reader.EndOfStream == false)
							{
								ReadLine();

								if (IsRecordStart)
								{
									break;
								}

								if (_IsStyleApplied)
								{
									recordLine = _CurrentLine.Split(' ');

									switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
									{
										// Style coding for pens.
										case "PEN":
											path.Style = new TorveLin.Drawing.Styles.OutlinedStyle(ReadPen());
											break;
										case "SMOOTH":
											break;
									}
								}
							}

							return path;
						}
					}
					// Numsections already 1
					else
					{
						if (_recordLineHeader.Length == 3)
						{
							numSections = System.Convert.ToInt32(recordLine[2]);
						}
					}

					if (numSections > 1)
					{
						layer = new Layer(Projection, GetInitialCapacity(numSections));
					}

					for (int section = 0; section < numSections; section++)
					{
						ReadLine();
						sectionLineCount = System.Convert.ToInt32(_CurrentLine);
						List<Position> list = new List<Position>(GetInitialCapacity(sectionLineCount));

						// Create polyline
						for (int i = 0; i < sectionLineCount; i++)
						{
							ReadLine();

							recordLine = _CurrentLine.Split(' ');
							list.Add(
								ReadCoordinate.Invoke(recordLine[0], recordLine[1]));
						}

						path = CreateLine(list);
						
						if (numSections > 1)
						{
							layer.Add(path);
						}
					}

					while (_Reader.EndOfStream == false)
					{
						ReadLine();

						if (IsRecordStart)
						{
							break;
						}
						
						if (_IsStyleApplied)
						{
							
							recordLine = _CurrentLine.Split(' ');

							switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
							{
								// Style coding for pens.
								case "PEN":
									TorveLin.Drawing.Styles.Style sectionStyle = new TorveLin.Drawing.Styles.OutlinedStyle(ReadPen());

									if (numSections == 1)
									{
										path.Style = sectionStyle;
									}
									else
									{
										foreach (GeographicPath sectionPath in layer)
										{
											sectionPath.Style = sectionStyle;
										}
									}
									break;
								case "SMOOTH":
									break;
							}
						}
					}

					if (numSections == 1)
					{
						return path;
					}
					return layer;

				// Polygons.
				case "REGION":
					int numPolygons = System.Convert.ToInt32(recordLine[1]);
					Polygon parent = null;
					Polygon child = null;
					
					if (numPolygons > 1)
					{
						layer = new Layer(Projection, GetInitialCapacity(numPolygons));
					}

					for (int i = 0; i < numPolygons; i++)
					{
						ReadLine();

						int sectionVertices = System.Convert.ToInt32(_CurrentLine);

						List<Position> list = new List<Position>(GetInitialCapacity(sectionVertices));

						for (int j = 0; j < sectionVertices; j++)
						{
							ReadLine();

							recordLine = _CurrentLine.Split(' ');
							list.Add(ReadCoordinate.Invoke(recordLine[0], recordLine[1]));
						}

						child = CreatePolygon(list);

						if (numPolygons > 1)
						{
							if (parent == null)
							{
								parent = child;

								layer.Add(child);
							}
							else if (Polygon.IsClockwise(child))
							{
								layer.Add(child);
							}
							else
							{
								parent.AddHole(child);
							}
						}
					}

					while (_Reader.EndOfStream == false)
					{
						ReadLine();

						if (IsRecordStart)
						{
							break;
						}
						
						if (_IsStyleApplied)
						{
							recordLine = _CurrentLine.Split(' ');

							switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
							{
								case "PEN":
									pen = ReadPen();
									break;
								case "BRUSH":
									brush = ReadBrush();
									break;
							}
						}
					}

					if (_IsStyleApplied)
					{
						// Applying the style.
						if (brush != null && pen != null)
						{
							child.Style = new TorveLin.Drawing.Styles.OutlinedFilledStyle(pen, brush);
						}
						else if (brush != null && pen == null)
						{
							child.Style = new TorveLin.Drawing.Styles.FilledStyle(brush);
						}
						else if (brush == null && pen != null)
						{
							child.Style = new TorveLin.Drawing.Styles.OutlinedStyle(pen);
						}
					}

					if (numPolygons == 1)
					{
						return child;
					}
					return layer;
			}

			#endregion

			ReadLine();
			return GeographicObject.Empty;
		}

		/// <summary>
		/// Reads the label for the next feature in the data source.
		/// </summary>
		/// <returns>The label of the feature.</returns>
		protected override string ReadLabel()
		{
			if (_MidStream != null)
			{
				_MidStream.Read();
				return _MidStream.GetLabel();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Closes this instance.
		/// </summary>
		public override void Close()
		{
			if (_Reader != null)
			{
				try { _Reader.Close(); }
				catch { }
				finally { _Reader = null; }
			}

			if (_MidStream != null)
			{
				try { _MidStream.Close(); }
				catch { }
				finally { _MidStream = null; }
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

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			return "MapInfo® MIF File (" + _BaseFileName + ")";
		}

		private Position ReadGeographicPosition(string longitude, string latitude)
		{
			return new Position(
				new Longitude(longitude, CultureInfo.InvariantCulture),
				new Latitude(latitude, CultureInfo.InvariantCulture));
		}

		private Position ReadProjectedPosition(string easting, string northing)
		{
			return Projection.ToPosition(
				double.Parse(easting, CultureInfo.InvariantCulture) * _Summary.ToMeters,
				double.Parse(northing, CultureInfo.InvariantCulture) * _Summary.ToMeters);
		}

		private bool IsRecordStart
		{
			get
			{
				string[] recordLine = _CurrentLine.Split(' ');

				switch (recordLine[0].ToUpper(CultureInfo.InvariantCulture))
				{
					case "SYMBOL":
					case "PEN":
					case "BRUSH":
					case "SMOOTH":
					case "CENTER":
					case "SPACING":
					case "JUSTIFY":
					case "ANGLE":
					case "LABEL": return false;
					case "POINT":
					case "LINE":
					case "PLINE":
					case "REGION":
					case "RECT":
					case "ROUNDRECT":
					case "ELLIPSE":
					case "ARC":
					case "TEXT":
						return true;
				}

				return false;
			}
		}

		private void ReadLine()
		{
			_CurrentLine = _Reader.ReadLine();
		}

		private int GetInitialCapacity(int count)
		{
			if (count < 0)
			{
				throw new FormatException("The record count " + count + " is not valid.");
			}

			// Every counted item occupies at least one line, so the count cannot exceed the file length.
			Stream stream = _Reader.BaseStream;

			if (stream != null && stream.CanSeek)
			{
				return (int)Math.Min((long)count, stream.Length);
			}

			return 0;
		}

		private SolidBrush ReadBrush()
		{
			string record = _CurrentLine.Replace(" ,", "").Replace(", ", "")
				.Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");

			string[] arguments = record.Split(',');

			return DisposalManager.SolidBrush(Color.FromArgb(Convert.ToInt32(arguments[2])));
		}

		private Pen ReadPen()
		{
			string record = _CurrentLine.Replace(" ,", "").Replace(", ", "")
				.Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");

			string[] arguments = record.Split(',');

			return DisposalManager.Pen(Color.FromArgb(Convert.ToInt32(arguments[2])), Convert.ToSingle(arguments[0]));
		}

        private TorveLin.Drawing.Styles.Style ReadSymbol()
        {
            string record = _CurrentLine.Replace(" ,", "").Replace(", ", "")
                .Substring(_CurrentLine.IndexOf("(")).Replace("(", "").Replace(")", "");

            string[] arguments = record.Split(',');

            int numArguments = arguments.Length;

            if (numArguments == 3)
            {
                return null;
            }
            else
            {
                return TorveLin.Drawing.Styles.Style.Default;
            }
        }

		private void ReadDataRecord()
		{
			StringBuilder sb = new StringBuilder(MapInfoFileSummary.KeyWordsData.Length * 32);
			bool beginningLine = false;

			while ((_CurrentLine = _Reader.ReadLine()) != null)
			{
				foreach (string commandString in MapInfoFileSummary.KeyWordsData)
				{
					if (_CurrentLine.Trim().ToUpper(CultureInfo.InvariantCulture).StartsWith(commandString))
					{
						if (beginningLine == false)
						{
							beginningLine = true;
							break;
						}

						_CurrentRecord = sb.ToString().ToUpper(CultureInfo.InvariantCulture).Trim();
						sb.Remove(0, sb.Length);

						return;
					}
				}

				sb.Append(_CurrentLine);
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether MapInfo file's Style is applied to the loaded data.
		/// </summary>
		/// <value><see langword="true"/> if MapInfo file's Style is applied to loaded data; <see langword="false"/> otherwise.</value>
		public static bool IsStyleApplied
		{
			get { return _IsStyleApplied; }
			set { _IsStyleApplied = value; }
		}
	}
}
