/*
 * Loads a tile folder's settings from an XML file into change-tracked properties, and looks up
 * fallback tiles listed in a second XML file in the same folder. Open creates an instance and
 * passes each recognized element through the public setters, so their range checks apply. It then
 * clears the dirty flag and calls Validate, which throws on inconsistent values. The static
 * readers share one forward-only reader loop: it steps into container elements, consumes leaf
 * elements whole and skips unknown elements together with their children.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;

using TorveLin;
using TorveLin.Shapes;
using TorveLin.Projections;


namespace TorveLin.Shapes
{
	/// <summary>Contains Tileset configuration used in the operation of a Tileset.</summary>
	internal class TilesetConfiguration
		: IDisposable
	{
		#region Public Fields

		/// <summary>The pattern for default-level tile names is '_Default{zl}.png', where '{zl}' is tokenized into the applicable zoom level.</summary>
		public const String DefaultTilePattern = "_Default{0}.png";

		/// <summary>The default configuration file name ('_Tileset Configuration.xml').</summary>
		public static readonly String FileName = "_Tileset Configuration.xml";

		/// <summary>The default tile configuration file name ('_Tileset DefaultTiles.xml').</summary>
		public static readonly String DefaultTileConfigFileName = "_Tileset DefaultTiles.xml";

		#endregion

		#region Private Fields

		/// <summary>
		/// Title and Description start empty rather than null, because their setters call Equals on
		/// the current value.
		/// </summary>
		private String _Title = String.Empty;
		private String _Description = String.Empty;
		/// <summary>
		/// Holds the construction time until an earliestTile element replaces it.
		/// </summary>
		private DateTime _EarliestTile = DateTime.Now;
		private Projection _Projection = Projection.Default;
		/// <summary>
		/// Both extents start as RectangleF.Empty, which Validate rejects, so a file lacking either
		/// extent element makes Open throw.
		/// </summary>
		private RectangleF _CoverageExtent = RectangleF.Empty; // cached for performance
		private RectangleF _DataExtent = RectangleF.Empty; // cached for performance
		private TileSizes _TileSize = Tileset.DefaultTileSize;
		private TargetResolutions _TargetResolution = Tileset.DefaultTargetResolution;
		private Int32 _MinimumZoomLevel = 0;
		private Int32 _ZoomLevelDepth = Tileset.DefaultMaximumZoomDepth;
		/// <summary>
		/// Filled by Open from defaultTileName elements; the list has no setter, so callers change
		/// its contents through DefaultTileNames.
		/// </summary>
		private List<String> _DefaultTileNames = new List<String>();
		private List<String> _DefaultedTiles = new List<String>();
		/// <summary>
		/// Set by the setters only when a value actually changes, and cleared by SetDirty(false) at
		/// the end of Open.
		/// </summary>
		private Boolean _isDirty = false;
		/// <summary>Set by Open: the default tile names then index the tiles already defaulted on disk.</summary>
		private Boolean _isOpened = false;

		#endregion

		#region Constructors

		/// <summary>Ensures the object is disposed.</summary>
		~TilesetConfiguration()
		{
			// Runs only if Dispose was never called, because Dispose suppresses finalization.
			Dispose();
		}

		#endregion

		#region Public Properties

		/// <summary>Gets or sets the minimum zoom level the tilset contains 
		/// (usually very small, like 0 or 1).</summary>
		/// <exception cref="ArgumentOutOfRangeException">Minimum zoom level must be between
		/// zero and 32.</exception>
		public Int32 MinimumZoomLevel
		{
			get { return _MinimumZoomLevel; }
			set
			{
				// The range check runs before the no-change test, so any value outside 0 to 32
				// inclusive throws, even during Open.
				if (value < 0 || value > 32)
				{ throw new ArgumentOutOfRangeException("value", "The default low zoom level of a tileset must be between 0 and 32."); }

				// An unchanged value returns early, so assigning the same value never marks the
				// instance dirty.
				if (_MinimumZoomLevel.Equals(value)) { return; }

				_isDirty = true;
				_MinimumZoomLevel = value;
			}
		}
		/// <summary>Gets or sets the number of zoom levels the tileset contains.</summary>
		/// <exception cref="ArgumentOutOfRangeException">Zoom level depth must be between
		/// one and <see cref="Tileset.DefaultMaximumZoomDepth"/>.</exception>
		public Int32 ZoomLevelDepth
		{
			get { return _ZoomLevelDepth; }
			set
			{
				// Depth counts levels, so a minimum of 2 with a depth of 5 spans levels 2 to 6,
				// which MaximumZoomLevel computes as 2 + (5 - 1).
				if (value < 1 || value > Tileset.DefaultMaximumZoomDepth)
				{ throw new ArgumentOutOfRangeException("value", "The default zoom depth of a tileset must be between 1 and " + Tileset.DefaultMaximumZoomDepth + "."); }

				if (_ZoomLevelDepth.Equals(value)) { return; }

				_isDirty = true;
				_ZoomLevelDepth = value;
			}
		}
		/// <summary>Gets the maximum zoom level (minumimum plus depth minus one).</summary>
		public Int32 MaximumZoomLevel { get { return _MinimumZoomLevel +(_ZoomLevelDepth - 1); } }

		/// <summary>Gets or sets the size of the tile in pixels.</summary>
		/// <remarks>Size to be a power of 2.</remarks>
		public TileSizes TileSize
		{
			get { return _TileSize; }
			set
			{
				if (_TileSize.Equals(value)) { return; }

				_isDirty = true;
				_TileSize = value;
			}
		}
		/// <summary>Gets or sets the targeted resolution the tileset is mapped to.</summary>
		public TargetResolutions TargetResolution
		{
			get { return _TargetResolution; }
			set
			{
				if (_TargetResolution.Equals(value)) { return; }

				_isDirty = true;
				_TargetResolution = value;
			}
		}
		/// <summary>Gets whether the configuration is dirty (needs saving).</summary>
		public Boolean IsDirty { get { return _isDirty; } }
		
		/// <summary>Gets or sets the Coverage Extent (max bounds including empty tiles) of the tileset.</summary>
		public RectangleF CoverageExtent
		{
			get { return _CoverageExtent; }
			set
			{
				// RectangleF equality compares location and size, so any change to either one
				// marks the instance dirty.
				if (_CoverageExtent.Equals(value)) { return; }

				_isDirty = true;
				_CoverageExtent = value;
			}
		}
		/// <summary>Gets or sets the Data Extent (tightly clipped around data) of the tileset.</summary>
		public RectangleF DataExtent
		{
			get { return _DataExtent; }
			set
			{
				if (_DataExtent.Equals(value)) { return; }

				_isDirty = true;
				_DataExtent = value;
			}
		}

		/// <summary>Gets or sets the text title of the tileset.</summary>
		public String Title
		{
			get { return _Title; }
			set
			{
				if( _Title.Equals(value)) { return; }

				_isDirty = true;
				_Title = value;
			}
		}
		/// <summary>Gets or sets the text description of the tileset.</summary>
		public String Description
		{
			get { return _Description; }
			set
			{
				if (_Description.Equals(value)) { return; }

				_isDirty = true;
				_Description = value;
			}
		}
		/// <summary>Gets the default tiles used to populate missing images.</summary>
		public IList<String> DefaultTileNames { get { return _DefaultTileNames; } }
		/// <summary>Gets the defaulted tiles.</summary>
		public IList<String> DefaultedTiles { get { return _DefaultedTiles; } }

		/// <summary>Gets or sets the timestamp describing the earliest tile.</summary>
		public DateTime EarliestTile
		{
			get { return _EarliestTile; }
			set
			{
				if (_EarliestTile.Equals(value)) { return; }

				_isDirty = true;
				_EarliestTile = value;
			}
		}

		/// <summary>Gets or sets the tileset projection.</summary>
		public Projection Projection
		{
			get { return _Projection; }
			set
			{
				if (_Projection.Equals(value)) { return; }

				_isDirty = true;
				_Projection = value;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>Sets the configuration's dirty state.</summary>
		public void SetDirty(Boolean isDirty)
		{ _isDirty = isDirty; }

		/// <summary>Validates that the configuration contents are valid and consistent.</summary>
		public Boolean Validate()
		{
			// Each failed rule throws ArgumentOutOfRangeException, so the method either returns
			// true or throws and never returns false.
			if (_MinimumZoomLevel < 0)
			{ throw new ArgumentOutOfRangeException("MinimimZoomLevel", "Minimum Zoom Level cannot be less than zero."); }
			if (_ZoomLevelDepth < -1)
			{ throw new ArgumentOutOfRangeException("ZoomLevelDepth", "Zoom Level Depth cannot be less than one."); }
			// Catches extents still at their initial RectangleF.Empty, for example when the file
			// has no extent element.
			if (_CoverageExtent.IsEmpty
				|| _DataExtent.IsEmpty)
			{ throw new ArgumentOutOfRangeException("CoverageExtent, DataExtent", "Tileset extents cannot be empty."); }
			// Compares the underlying pixel values. For example, SmartPhone (176) with Large (256)
			// throws, while PocketPCTall (240) with Medium (128) passes.
			if ((Int32)_TargetResolution < (Int32)_TileSize)
			{ throw new ArgumentOutOfRangeException("TargetResolution, TileSize", "The tilesize cannot be greater than the target resolution."); }

			return true;
		}

		/// <summary>Saves the configuration ("_Tileset Configuration.xml") and the defaulted tiles
		/// ("_Tileset DefaultTiles.xml") into the specified directory, in the shape <see cref="Open"/>
		/// and <see cref="GetDefaultedTileSection"/> read back.</summary>
		/// <remarks>A configuration read by <see cref="Open"/> keeps the tiles defaulted before,
		/// unless this one defaults the same tile again.</remarks>
		public void Save(String directory)
		{
			directory = Path.GetFullPath(directory);
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;

			using (XmlWriter writer = XmlWriter.Create(Path.Combine(directory, FileName), settings))
			{
				writer.WriteStartElement(Xml.RootElement);
				writer.WriteElementString(Xml.TitleElement, _Title);
				writer.WriteElementString(Xml.DescriptionElement, _Description);
				_Projection.WriteXml(writer);
				writer.WriteElementString(Xml.CoverageElement, ToLTRBString(_CoverageExtent));
				writer.WriteElementString(Xml.DataExtentElement, ToLTRBString(_DataExtent));
				writer.WriteElementString(Xml.TimestampElement, XmlConvert.ToString(_EarliestTile, XmlDateTimeSerializationMode.RoundtripKind));
				writer.WriteElementString(Xml.TargetResolutionElement, XmlConvert.ToString((Int32)_TargetResolution));
				writer.WriteElementString(Xml.TileSizeElement, XmlConvert.ToString((Int32)_TileSize));
				writer.WriteElementString(Xml.ZoomLevelMinimumElement, XmlConvert.ToString(_MinimumZoomLevel));
				writer.WriteElementString(Xml.ZoomLevelDepthElement, XmlConvert.ToString(_ZoomLevelDepth));
				writer.WriteStartElement(Xml.DefaultTileNamesElement);
				foreach (String name in _DefaultTileNames)
				{ writer.WriteElementString(Xml.DefaultTileNameElement, name); }
				writer.WriteEndElement();
				writer.WriteEndElement();
			}

			// one line per tile ("z-x-y,index"), sorted by zoom level, x and y as the reader expects
			Dictionary<String, String> lines = new Dictionary<String, String>();
			if (_isOpened)
			{
				foreach (String line in GetDefaultTileList(directory)) { lines[line.Split(',')[0]] = line; }
			}
			foreach (String line in _DefaultedTiles) { lines[line.Split(',')[0]] = line; }
			List<String> tiles = new List<String>(lines.Values);
			tiles.Sort(DefaultTileSortComparer.Default);

			using (XmlWriter writer = XmlWriter.Create(Path.Combine(directory, DefaultTileConfigFileName), settings))
			{
				writer.WriteStartElement(Xml.RootElement);
				writer.WriteStartElement(Xml.DefaultedTilesElement);
				Int32 section = -1;
				foreach (String line in tiles)
				{
					Int32 zoomLevel, x, y;
					Tile.ParseTileNameString(line.Split(',')[0], out zoomLevel, out x, out y);
					if (zoomLevel != section)
					{
						if (section >= 0) { writer.WriteEndElement(); }
						writer.WriteStartElement("zoomLevel" + XmlConvert.ToString(zoomLevel));
						section = zoomLevel;
					}
					writer.WriteElementString(Xml.DefaultedTileElement, line);
				}
				if (section >= 0) { writer.WriteEndElement(); }
				writer.WriteEndElement();
				writer.WriteEndElement();
			}

			SetDirty(false);
		}

		private static String ToLTRBString(RectangleF extent)
		{
			return String.Join(",", new String[] {
				extent.Left.ToString("R", CultureInfo.InvariantCulture), extent.Top.ToString("R", CultureInfo.InvariantCulture),
				extent.Right.ToString("R", CultureInfo.InvariantCulture), extent.Bottom.ToString("R", CultureInfo.InvariantCulture) });
		}

		/// <summary>Ensures the object is disposed.</summary>
		public void Dispose()
		{
			// Suppressing finalization first keeps the finalizer from calling Dispose a second
			// time on the nulled lists.
			GC.SuppressFinalize(this);
			if (_DefaultedTiles == null) { return; }

			_DefaultedTiles.Clear();
			_DefaultedTiles = null;
			_DefaultTileNames.Clear();
			_DefaultTileNames = null;
			_Projection = null;
		}

		#endregion

		#region Public Methods (Static)

		/// <summary>Returns whether the tileset configuration file already exists 
		/// in the specified directory.  Use "_Tileset Configuration.xml" as the file name.</summary>
		/// <param name="directory">Where the tiles reside.  Assumes default configuration file name, i.e, "_Tileset Configuration.xml".</param>
		public static Boolean Exists(String directory)
		{
			// GetFullPath resolves a relative directory against the current directory, and
			// File.Exists returns false rather than throwing when the file is missing.
			directory = Path.GetFullPath(directory);
			String filename = Path.Combine(directory, TilesetConfiguration.FileName);

			return File.Exists(filename);
		}

		/// <summary>Gets the default tiles used for the specified tileset; 
		/// assumes configuration file name to be "_Tileset DefaultTiles.xml".
		/// Returns an empty collection if none found.</summary>
		/// <param name="directory">Where the default tiles are defined.  Assumes default configuration file name, i.e, "_Tileset DefaultTiles.xml".</param>
		public static IList<String> GetDefaultTileList(String directory)
		{
			// Stays empty and is returned unchanged when the default-tile file does not exist.
			IList<String> result = new List<String>(32);

			directory = Path.GetFullPath(directory);
			String filename = Path.Combine(directory, DefaultTileConfigFileName);
			if (!File.Exists(filename)) { return result; }

			// CloseInput makes reader.Close also close the FileStream. Ignoring whitespace,
			// comments and processing instructions leaves the loop with only elements, text and
			// end tags to handle.
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.CloseInput = true;
			settings.IgnoreComments = true;
			settings.IgnoreWhitespace = true;
			settings.IgnoreProcessingInstructions = true;

			XmlReader reader = XmlReader.Create(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 4096), settings);
			// The first Read moves to the first node. After that, every branch advances the
			// reader, either by Read, by ReadElementContentAsString or by Skip, so the loop
			// reaches EOF.
			reader.Read();
			while (!reader.EOF)
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						switch (reader.LocalName)
						{
							case TilesetConfiguration.Xml.DefaultedTilesElement: reader.Read(); break;
							// Each entry's whole text is stored as it appears in the file, in the
							// "tileName,index" form that GetDefaultedTileSection splits.
							case TilesetConfiguration.Xml.DefaultedTileElement: result.Add(reader.ReadElementContentAsString()); break;
							case TilesetConfiguration.Xml.RootElement: reader.Read(); break;
							default:
								// Steps into every zoomLevel-prefixed section, so entries from all
								// zoom levels are collected in file order.
								if (reader.LocalName.StartsWith("zoomLevel")) { reader.Read(); }
								else { reader.Skip(); }
								break;
						}
						break;
					default: reader.Read(); break;
				}
			}
			reader.Close();

			return result;
		}
		/// <summary>Gets the index of the default tile used when searching for missing tiles, 
		/// or -1 if none found.</summary>
		/// <param name="directory">Where the default tiles are defined.
		/// Assumes configuration file name, i.e, "_Tileset DefaultTiles.xml".</param>
		/// <param name="searchTile">File name of the tile to search for.</param>
		public static Int32 GetDefaultedTileIndex(String directory, String searchTile)
		{
			// The search set holds one name, so the result can only contain that key, and a count
			// above zero means it was found.
			IList<String> set = new List<String>(2);
			set.Add(searchTile);
			IDictionary<String, Int32> results = TilesetConfiguration.GetDefaultedTileSection(directory, set);
			if (results.Count > 0) { return results[searchTile]; }

			return -1;
		}
		/// <summary>Gets the section of defaulted tiles for the specified tile set.
		/// Returns an empty if none found.</summary>
		/// <returns>A dictionary where the key is the tile name and the value is the index.
		/// </returns>
		/// <param name="directory">Where the default tile config file resides; 
		/// assumes default configuration file name, i.e, "_Tileset DefaultTiles.xml".</param>
		/// <param name="searchTiles">The names of the tiles to search for.</param>
		public static IDictionary<String, Int32> GetDefaultedTileSection(String directory, IList<String> searchTiles)
		{
			IDictionary<String, Int32> results = new Dictionary<String, Int32>(32);
			// Returns before any file access and before the last element is indexed below.
			if (searchTiles.Count == 0) { return results; }

			// get max. zoom level and max x,y.  
			// Since tile names are sequential in the file, 
			// we can exit easily once we are out of range.
			Int32 maxZoomLevel = Int32.MaxValue;
			Int32 maxX = Int32.MaxValue;
			Int32 maxY = Int32.MaxValue;
			// The bounds for the early exits come from the last name in searchTiles, so that entry
			// needs to be the highest zoom, x and y being searched.
			Tile.ParseTileNameString(searchTiles[searchTiles.Count - 1], out maxZoomLevel, out maxX, out maxY);

			// load the tiles from the config file.
			directory = Path.GetFullPath(directory);
			String filename = Path.Combine(directory, DefaultTileConfigFileName);
			// A missing file yields an empty dictionary rather than an exception.
			if (!File.Exists(filename)) { return results; }

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.CloseInput = true;
			settings.IgnoreComments = true;
			settings.IgnoreWhitespace = true;
			settings.IgnoreProcessingInstructions = true;

			XmlReader reader = XmlReader.Create(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 4096), settings);
			try
			{
			reader.Read();
			while (!reader.EOF)
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						switch (reader.LocalName)
						{
							case TilesetConfiguration.Xml.DefaultedTilesElement: reader.Read(); break;
							case TilesetConfiguration.Xml.DefaultedTileElement:
								// Each entry is a line of the form "tileName,index"; cols[0] is
								// compared with the search names and cols[1] is parsed as the
								// index.
								String line = reader.ReadElementContentAsString();
								String[] cols = line.Split(',');
								if (cols.Length > 0)
								{
									Int32 lineZoomLevel, lineX, lineY;
									Tile.ParseTileNameString(cols[0], out lineZoomLevel, out lineX, out lineY);
									// Reading stops for good once a line lies past the last search
									// tile in both x and y; later lines are never examined.
									if (lineX > maxX && lineY > maxY)
									{ reader.Close(); return results; }

									// add to collection?
									if (searchTiles.Contains(cols[0])) {
										// Dictionary.Add throws if the same tile name appears
										// twice within the section being read.
										results.Add(cols[0], Int32.Parse(cols[1]));
									}

									// early exit?
									if (results.Count >= searchTiles.Count) { reader.Close(); return results; }
								}
								break;
							case TilesetConfiguration.Xml.RootElement: reader.Read(); break;
							default:
								if (reader.LocalName.StartsWith("zoomLevel"))
								{
									// "zoomLevel" has nine characters, so removing them leaves the
									// number: "zoomLevel12" becomes "12". Int32.Parse throws if
									// the remainder is not a number.
									String zl = reader.LocalName.Remove(0, 9);
									Int32 zoomLevel = Int32.Parse(zl);

									// Sections below maxZoomLevel are skipped whole, the equal
									// section is entered, and a higher one ends the search. Names
									// at any other zoom level therefore never match.
									if (zoomLevel > maxZoomLevel) { reader.Close(); return results; }
									else if (zoomLevel == maxZoomLevel) { reader.Read(); }
									else { reader.Skip(); }
								}
								else { reader.Skip(); }
								break;
						}
						break;
					default: reader.Read(); break;
				}
			}
			}
			finally { reader.Close(); }

			return results;		
		}
		/// <summary>Loads and returns a tileset configuration object
		/// from the specified parent directory
		/// where the tiles reside.  This parent directory should contain
		/// the "_Tileset Configuration.xml" file.</summary>
		public static TilesetConfiguration Open(String directory)
		{
			TilesetConfiguration result = new TilesetConfiguration();

			directory = Path.GetFullPath(directory);
			String filename = Path.Combine(directory, FileName);
			// Unlike the default-tile readers, a missing configuration file throws instead of
			// returning defaults.
			if (!File.Exists(filename)) {
				throw new FileNotFoundException("The tileset configuration file \"_Tileset Configuration.xml\" "
					+ "could not be found in the specified directory.  This file should exist alongside tile PNG files.");
			}

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.CloseInput = true;
			settings.IgnoreComments = true;
			settings.IgnoreWhitespace = true;
			settings.IgnoreProcessingInstructions = true;

			XmlReader reader = XmlReader.Create(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 4096), settings);
			try
			{
			reader.Read();
			while (!reader.EOF)
			{
				switch (reader.NodeType)
				{
					case XmlNodeType.Element:
						switch (reader.LocalName)
						{
							case Xml.DefaultTileNamesElement: reader.Read(); break;
							case Xml.DefaultTileNameElement: result._DefaultTileNames.Add(reader.ReadElementContentAsString()); break;
							// Values pass through the validating setters, so a zoomLevelMinimum of
							// 40 makes Open throw ArgumentOutOfRangeException.
							case Xml.ZoomLevelMinimumElement: result.MinimumZoomLevel = reader.ReadElementContentAsInt(); break;
							case Xml.ZoomLevelDepthElement: result.ZoomLevelDepth = reader.ReadElementContentAsInt(); break;
							// The integer is cast directly, so a number that matches no TileSizes
							// member is still accepted.
							case Xml.TileSizeElement: result.TileSize = (TileSizes)reader.ReadElementContentAsInt(); break;
							case Xml.TargetResolutionElement: result.TargetResolution = (TargetResolutions)reader.ReadElementContentAsInt(); break;
							case Xml.CoverageElement:
								// Expects four invariant-culture numbers in left, top, right,
								// bottom order, such as "-180,90,180,-90". Fewer than four parts
								// throws IndexOutOfRangeException.
								String coverageText = reader.ReadElementContentAsString() ?? String.Empty;
								String[] coverageParts = coverageText.Split(',');
								result.CoverageExtent = RectangleFHelper.FromLTRB(Single.Parse(coverageParts[0], CultureInfo.InvariantCulture), Single.Parse(coverageParts[1], CultureInfo.InvariantCulture), Single.Parse(coverageParts[2], CultureInfo.InvariantCulture), Single.Parse(coverageParts[3], CultureInfo.InvariantCulture));
								break;
							case Xml.DataExtentElement:
								String dataExtentText = reader.ReadElementContentAsString() ?? String.Empty;
								String[] dataExtentParts = dataExtentText.Split(',');
								result.DataExtent = RectangleFHelper.FromLTRB(Single.Parse(dataExtentParts[0], CultureInfo.InvariantCulture), Single.Parse(dataExtentParts[1], CultureInfo.InvariantCulture), Single.Parse(dataExtentParts[2], CultureInfo.InvariantCulture), Single.Parse(dataExtentParts[3], CultureInfo.InvariantCulture));
								break;
							case Xml.RootElement: reader.Read(); break;
							case Xml.TimestampElement: result.EarliestTile = reader.ReadElementContentAsDateTime(); break;
							case Xml.TitleElement: result.Title = reader.ReadElementContentAsString(); break;
							case Xml.DescriptionElement: result.Description = reader.ReadElementContentAsString(); break;
							case Xml.ProjectionElement: result.Projection = Projections.Common.Deserialize(reader); break;
							default: reader.Skip(); break;
						}
						break;
					default: reader.Read(); break;
				}
			}
			}
			finally { reader.Close(); }
			result._isOpened = true;

			// The setters marked the instance dirty while loading, so the flag is cleared to
			// report a freshly opened configuration as unchanged.
			result.SetDirty(false);
			// The return value is ignored because Validate throws on failure, which surfaces an
			// invalid file as an exception from Open.
			result.Validate();

			return result;
		}

		#endregion

		#region Xml

		/// <summary>Defines attributes used in serializing the XML file.</summary>
		public static class Xml
		{
			/// <summary>
			/// Names are matched against reader.LocalName in case-sensitive switch statements, so
			/// namespace prefixes are ignored but letter case must match exactly.
			/// </summary>
			public const String RootElement = "tileset";

			public const String TitleElement = "title";
			public const String DescriptionElement = "description";
			public const String ProjectionElement = "projection";
			public const String ProjectionTypeAttribute = "type";
			public const String CoverageElement = "coverageExtent";
			public const String DataExtentElement = "dataExtent";
			public const String TimestampElement = "earliestTile";
			public const String IsFrozenElement = "isFrozen";
			public const String TargetResolutionElement = "targetResolution";
			public const String TileSizeElement = "tileSize";
			public const String ZoomLevelMinimumElement = "zoomLevelMinimum";
			public const String ZoomLevelDepthElement = "zoomLevelDepth";
			public const String DefaultTileNamesElement = "defaultTileNames";
			public const String DefaultTileNameElement = "defaultTileName";
			public const String DefaultedTilesElement = "defaultedTiles";
			public const String DefaultedTileElement = "defaultedTile";
		}

		#endregion
	}
}
