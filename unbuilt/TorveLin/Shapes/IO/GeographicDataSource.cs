/*
 * Base for readers that turn a stream of geographic data into a Layer that is filled on a
 * background thread. The static Open overloads choose a subclass from the file extension, or ask
 * ResolveGeographicDataSource handlers for any other extension. A subclass starts loading with
 * BeginLoad, which runs Load on a thread-pool thread or on a dedicated low-priority thread,
 * depending on PerformanceBias. Load calls the subclass's ReadRecord and ReadLabel until the
 * stream is used up or CancelLoad sets its flag, adding each object to InnerList under a lock.
 * Markers, lines and polygons are built by reflection through constructors looked up in the
 * Set*Type methods, and this lookup state is cleared when loading ends.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using TorveLin.Drawing;
using TorveLin.Projections;
using TorveLin.Shapes.Decorations;
using GdiPoint = System.Drawing.Point;
using GdiRectangle = System.Drawing.Rectangle;
using GdiSize = System.Drawing.Size;

namespace TorveLin.Shapes.IO
{
	public abstract class GeographicDataSource : Layer
	{
		/// <summary>
		/// Raised only for unrecognised extensions; whatever Result the handlers leave, including
		/// null, is returned from Open.
		/// </summary>
		public static event EventHandler<GeographicDataSourceResolverEventArgs> ResolveGeographicDataSource;

		private Stream _Stream;
		private Type _MarkerType;
		private Type _LineType;
		private Type _PolygonType;
		private Encoding _Encoding;
		private bool _IsLoading;
		private Thread _LoadingThread;
		private bool _LoadCanceled;
		/// <summary>
		/// Starts signalled so that Wait returns at once if no load was begun. BeginLoad resets it,
		/// and the finally block in Load sets it again.
		/// </summary>
		private readonly ManualResetEvent _LoadCompleted = new ManualResetEvent(true);
		private ConstructorInfo _MarkerPositionConstructor;
		private ConstructorInfo _MarkerXmlReaderConstructor;
		private ConstructorInfo _LineIEnumerableConstructor;
		private ConstructorInfo _LineListConstructor;
		private ConstructorInfo _LinePositionArrayConstructor;
		private ConstructorInfo _LineXmlReaderConstructor;
		private ConstructorInfo _PolygonIEnumerableConstructor;
		private ConstructorInfo _PolygonListConstructor;
		private ConstructorInfo _PolygonXmlReaderConstructor;

		public static Encoding IsoLatin1
		{
			get { return Encoding.GetEncoding(28591); }
		}

		public static Encoding IsoLatin9
		{
			get { return Encoding.GetEncoding(28605); }
		}

		public static Encoding WindowsLatin1
		{
			get { return Encoding.GetEncoding(1252); }
		}

		public static GeographicDataSource Open(string filePath)
		{
			// Null types make the main constructor fall back to LabeledMarker, LabeledLine and
			// LabeledPolygon.
			return Open(filePath, null, null, null);
		}

		public static GeographicDataSource Open(string filePath,
			Type pointType, Type lineType, Type polygonType)
		{
			// The extension is lower-cased with the invariant culture, so ".SHP" and ".shp" match
			// the same case.
			string extension = Path.GetExtension(filePath).ToLower(
				CultureInfo.InvariantCulture);

			switch (extension)
			{

				case ".shp":
				// Any of these companion extensions opens an EsriShapefile with the same path.
				case ".dbf":
				case ".idx":
				case ".sbx":
				case ".sbn":
					return new EsriShapefile(filePath, pointType, lineType, polygonType);

				case ".mif":
				case ".mid":
					return new MapInfoFile(filePath, pointType, lineType, polygonType);

				case ".gml":
				case ".xml":
				case ".kml":
					return new GmlFile(filePath, pointType, lineType, polygonType);

				default:
					if (ResolveGeographicDataSource != null)
					{
						GeographicDataSourceResolverEventArgs args =
							new GeographicDataSourceResolverEventArgs(filePath);

						ResolveGeographicDataSource(null, args);

						return args.Result;
					}
					break;
			}
			// Reached when no handler is attached to the resolve event.
			return null;
		}

		public static GeographicDataSource Open(Uri url)
		{
			return Open(url, null, null, null);
		}

		public static GeographicDataSource Open(Uri url,
			Type pointType, Type lineType, Type polygonType)
		{
			// The extension comes from the URL's AbsolutePath, so a query string does not affect
			// the choice. The response stream is requested synchronously inside this call.
			string extension = Path.GetExtension(url.AbsolutePath).ToLower(
				CultureInfo.InvariantCulture);

			switch (extension)
			{
				case ".shp":
				case ".dbf":
				case ".idx":
				case ".sbx":
				case ".sbn":
					return new EsriShapefile(
						WebRequest.Create(url).GetResponse().GetResponseStream(),
						pointType, lineType, polygonType);

				case ".mif":
				case ".mid":
					return new MapInfoFile(
						WebRequest.Create(url).GetResponse().GetResponseStream(),
						pointType, lineType, polygonType);

				case ".gml":
				case ".xml":
				case ".kml":
					return new GmlFile(
						WebRequest.Create(url).GetResponse().GetResponseStream(),
						pointType, lineType, polygonType);

				default:
					if (ResolveGeographicDataSource != null)
					{
						GeographicDataSourceResolverEventArgs args =
							new GeographicDataSourceResolverEventArgs(url.AbsolutePath);

						ResolveGeographicDataSource(null, args);

						return args.Result;
					}
					break;
			}

			return null;
		}


		/// <summary>
		/// This overload passes Marker, Line and Polygon explicitly rather than null, so the
		/// Labeled defaults are not used here.
		/// </summary>
		protected GeographicDataSource(Stream stream)
			: this(stream, typeof(Marker), typeof(Line), typeof(Polygon), Encoding.Default, Projection.Default) { }
		
		/// <summary>
		/// Only the sample object's runtime type is used; a null sample, like the null line and
		/// polygon types, falls back to the Labeled defaults.
		/// </summary>
		protected GeographicDataSource(Stream stream, Marker marker)
			: this(stream, marker == null ? null : marker.GetType(), null, null) { }

		protected GeographicDataSource(Stream stream, Line line)
			: this(stream, null, line == null ? null : line.GetType(), null) { }

		protected GeographicDataSource(Stream stream, Polygon polygon)
			: this(stream, null, null, polygon == null ? null : polygon.GetType()) { }

		protected GeographicDataSource(Stream stream,
			Marker marker, Line line, Polygon polygon)
			: this(stream,
				marker == null ? null : marker.GetType(),
				line == null ? null : line.GetType(),
				polygon == null ? null : polygon.GetType())
		{ }

		protected GeographicDataSource(Stream stream,
			Type markerType, Type lineType, Type polygonType)
			: this(stream, markerType, lineType, polygonType, Encoding.Default, Projection.Default)
		{
		}

		protected GeographicDataSource(Stream stream,
			Type markerType, Type lineType, Type polygonType, Encoding encoding)
			: this(stream, markerType, lineType, polygonType, encoding, Projection.Default)
		{
		}

		/// <summary>
		/// Field initialisers run before the constructor body, so this lock object already exists
		/// when the constructor below locks on it.
		/// </summary>
		private readonly object SyncRoot = new object();
		protected GeographicDataSource(Stream stream,
			Type markerType, Type lineType, Type polygonType, Encoding encoding, Projection projection)
			: base(65535)
		{
			lock (SyncRoot)
			{
				_Stream = stream;

				// Encoding must be set here; SetEncoding can replace it later without this check.
				if (encoding == null)
				{
					throw new ArgumentNullException(
						"encoding",
						"The encoding of a geographic file cannot be null.  If you're not sure which value to use, specify System.Text.Encoding.Default.");
				}
				_Encoding = encoding;

				this.Projection = projection;

				// Null types become the Labeled variants before the constructor lookups run.
				if (markerType == null) markerType = typeof(LabeledMarker);
				if (lineType == null) lineType = typeof(LabeledLine);
				if (polygonType == null) polygonType = typeof(LabeledPolygon);
				SetMarkerType(markerType);
				SetLineType(lineType);
				SetPolygonType(polygonType);
			}
		}

		protected void BeginLoad()
		{
			// Reset must happen before the work is queued, or a Wait issued right after BeginLoad
			// could return before loading starts.
			_LoadCompleted.Reset();
			if (GeographicObject.PerformanceBias == PerformanceBias.Speed)
			{
				// use thread pool
				ThreadPool.QueueUserWorkItem(Load);
			}
			else
			{
				// do not use thread pool
				_LoadingThread = new Thread(Load);
				// A background thread does not keep the process alive. It starts at the lowest
				// priority, which AdjustThreadProrityResponsivness may raise as reading
				// progresses.
				_LoadingThread.IsBackground = true;
				_LoadingThread.Priority = ThreadPriority.Lowest;
				_LoadingThread.Name = this.ToString() + " (http://www.vendor.example)";
				_LoadingThread.Start();
			}
		}

		/// <summary>
		/// Adapter that matches the WaitCallback and ParameterizedThreadStart signature for both
		/// thread paths.
		/// </summary>
		void Load(object state)
		{
			Load();
		}

		/// <summary>
		/// Order matters here: the stream is registered, the data is read, IsLoading is cleared,
		/// and then the notifications run and the extent is recalculated. Abort and dispose
		/// exceptions end the method quietly, and any other exception is reported through
		/// OnExceptionOccurred. The finally block always closes the stream, drops the reflection
		/// state and signals _LoadCompleted.
		/// </summary>
		protected void Load()
		{
			this._IsLoading = true;
			try
			{
				StreamMonitor.Current.Add(this._Stream);

				this.LoadData();
				
				// Cleared before OnLoaded, so that handlers see the source as finished.
				this._IsLoading = false;

				this.OnLoaded(this);
				this.OverrideProjectedExtent(this.CalculateProjectedExtent());
				this.OnProjectedExtentNeeded();
				this.OnInvalidated(this);

			}
			catch (ThreadAbortException)
			{
				return;

			}
			catch (ObjectDisposedException)
			{
				return;
			}
			catch (Exception err)
			{
				this.OnExceptionOccurred(err);
			}
			finally
			{
				StreamMonitor.Current.Remove(this._Stream);
				this.Close();
				this.ReleaseLoadTypes();
				_LoadCompleted.Set();
			}
		}

		private delegate void AdjustThreadPrority(long limit, float singleLimit);

		/// <summary>
		/// Raises the priority as the read position moves through the stream. For example, 50 MB
		/// read out of 100 MB gives 0.5, which falls in the Normal band. It is chosen only under
		/// the Responsivness bias, where BeginLoad has created _LoadingThread.
		/// </summary>
		private void AdjustThreadProrityResponsivness(long limit, float singleLimit)
		{
			float position = Convert.ToSingle(this._Stream.Position);
			float progress = position / singleLimit;
			ThreadPriority priority;
			if (progress >= 0.6)
			{
				priority = ThreadPriority.AboveNormal;
			}
			else if (progress >= 0.4)
			{
				priority = ThreadPriority.Normal;
			}
			else if (progress >= 0.2)
			{
				priority = ThreadPriority.BelowNormal;
			}
			else
			{
				priority = ThreadPriority.Lowest;
			}

			if (this._LoadingThread.Priority != priority)
			{
				this._LoadingThread.Priority = priority;
			}
		}

		/// <summary>
		/// No-op used for every other bias, so the loop can call the delegate unconditionally.
		/// </summary>
		private void AdjustThreadProritySpeed(long limit, float singleLimit)
		{
		}

		/// <summary>
		/// Reads until the position reaches the length captured at the start, or until a cancel is
		/// requested. The flag is checked only between records, so a record that is being read
		/// always finishes.
		/// </summary>
		private void LoadData()
		{
			long limit = _Stream.Length;
			float singleLimit = Convert.ToSingle(limit);

			AdjustThreadPrority adjustThreadPriority = AdjustThreadProritySpeed;
			if (GeographicObject.PerformanceBias == PerformanceBias.Responsivness)
			{
				adjustThreadPriority = AdjustThreadProrityResponsivness;
			}

			List<GeographicObject> list = this.InnerList;
			while (_Stream.Position < limit && !_LoadCanceled)
			{
				adjustThreadPriority(limit, singleLimit);

				GeographicObject value = ReadRecord();

				ILabeledGeographicObject label = value as ILabeledGeographicObject;
				string text = ReadLabel();
				// A non-empty label goes to the object itself, or, when the object is a layer
				// without a label of its own, to each labelled direct child.
				if (!string.IsNullOrEmpty(text))
				{
					if (label != null)
						label.Text = text;
					else
					{
						Layer layer = value as Layer;
						if (layer != null)
						{
							int count = layer.Count;
							for (int i = 0; i < count; i++)
							{
								ILabeledGeographicObject childLabel = layer[i] as ILabeledGeographicObject;
								if (childLabel != null)
								{
									childLabel.Text = text;
								}
							}
						}
					}
				}

				// The lock is on the same list that WriteXml locks, so serialisation never sees a
				// half-finished add.
				lock (list)
				{
					list.Add(value);
				}
				this.OnItemAdded(value);

				_Stream.Flush();
			}
		}

		/// <summary>
		/// Blocks until Load signals completion, and returns at once if no load was started;
		/// exceptions from the wait are swallowed.
		/// </summary>
		public void Wait()
		{
			try
			{
				_LoadCompleted.WaitOne();
			}
			catch { }
		}

		public Stream BaseStream
		{
			get { return _Stream; }
		}

		public override bool IsLoading
		{
			get { return _IsLoading; }
		}

		public Encoding Encoding
		{
			get { return _Encoding; }
		}

		public Type PointType
		{
			get { return _MarkerType; }
		}

		/// <summary>
		/// The early return on the same type skips repeating the lookups. GetConstructor yields
		/// null when no public constructor matches these exact parameter types, so a type without
		/// one of them is accepted here but fails when the matching CreateMarker is called.
		/// </summary>
		protected void SetMarkerType(Type type)
		{
			if (object.ReferenceEquals(_MarkerType, type)) return;
			_MarkerType = type;

			try
			{
				_MarkerPositionConstructor = type.GetConstructor(new Type[]
				{ typeof(Projection), typeof(Position) });

				_MarkerXmlReaderConstructor = type.GetConstructor(new Type[]
				{ typeof(Projection), typeof(XmlReader) });
			}
			catch (ArgumentNullException)
			{
				throw new ArgumentException(
					"The geographic object '" + type.Name + "' needs to have specific constructors defined in order to work properly:\r\n\r\npublic " +
						type.Name + "(XmlReader reader) { }\r\npublic " +
						type.Name + "(Projection projection, XmlReader reader) { }\r\npublic " +
						type.Name + "(Projection projection, Position position) { }");
			}
		}

		public Type LineType
		{
			get { return _LineType; }
		}

		/// <summary>
		/// The types must match exactly: a constructor taking IList&lt;Position&gt;, for example,
		/// satisfies none of these four lookups.
		/// </summary>
		protected void SetLineType(Type type)
		{
			if (object.ReferenceEquals(_LineType, type)) return;
			_LineType = type;

			_LineIEnumerableConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(IEnumerable<Position>) });

			_LinePositionArrayConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(Position[]) });

			_LineListConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(List<Position>) });

			_LineXmlReaderConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(XmlReader) });
		}

		/// <summary>
		/// Lets a subclass switch encoding after reading its header; GetString decodes with
		/// whatever encoding is current.
		/// </summary>
		protected void SetEncoding(Encoding encoding)
		{
			this._Encoding = encoding;
		}

		protected string GetString(byte[] bytes, int index, int count)
		{
			return _Encoding.GetString(bytes, index, count);
		}

		public Type PolygonType
		{
			get { return _PolygonType; }
		}

		protected void SetPolygonType(Type type)
		{
			if (object.ReferenceEquals(_PolygonType, type)) return;
			_PolygonType = type;

			_PolygonIEnumerableConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(IEnumerable<Position>) });

			_PolygonListConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(List<Position>) });

			_PolygonXmlReaderConstructor = type.GetConstructor(new Type[]
			{ typeof(Projection), typeof(XmlReader) });
		}

		/// <summary>
		/// Each Create method passes this source's Projection as the first constructor argument,
		/// followed by the data.
		/// </summary>
		protected Marker CreateMarker(Position location)
		{
			return (Marker)_MarkerPositionConstructor.Invoke(new object[] { this.Projection, location });
		}

		protected Marker CreateMarker(XmlReader reader)
		{
			return (Marker)_MarkerXmlReaderConstructor.Invoke(new object[] { this.Projection, reader });
		}

		/// <summary>
		/// The static type at the call site picks the overload, and each overload uses its own
		/// cached constructor.
		/// </summary>
		protected Line CreateLine(List<Position> locations)
		{
			return (Line)_LineListConstructor.Invoke(new object[] { this.Projection, locations });
		}

		protected Line CreateLine(IEnumerable<Position> locations)
		{
			return (Line)_LineIEnumerableConstructor.Invoke(new object[] { this.Projection, locations });
		}

		protected Line CreateLine(params Position[] locations)
		{
			return (Line)_LinePositionArrayConstructor.Invoke(new object[] { this.Projection, locations });
		}

		protected Line CreateLine(XmlReader reader)
		{
			return (Line)_LineXmlReaderConstructor.Invoke(new object[] { this.Projection, reader });
		}

		protected Layer CreateLayer()
		{
			return new Layer(this.Projection, 256);
		}

		protected Layer CreateLayer(params GeographicObject[] objects)
		{
			return new Layer(this.Projection, objects);
		}

		protected Polygon CreatePolygon(List<Position> locations)
		{
			return (Polygon)_PolygonListConstructor.Invoke(new object[] { this.Projection, locations });
		}

		protected Polygon CreatePolygon(IEnumerable<Position> locations)
		{
			return (Polygon)_PolygonIEnumerableConstructor.Invoke(new object[] { this.Projection, locations });
		}

		protected Polygon CreatePolygon(XmlReader reader)
		{
			return (Polygon)_PolygonXmlReaderConstructor.Invoke(new object[] { this.Projection, reader });
		}

		/// <summary>
		/// Sets the flag that LoadData checks between records. A dedicated thread gets 10 seconds
		/// to finish before it is aborted; in the pool case the method waits up to 10 seconds on
		/// the event instead. Any exception is swallowed.
		/// </summary>
		public void CancelLoad()
		{
			_LoadCanceled = true;
			try
			{
				if (_LoadingThread != null && !_LoadingThread.Join(10000))
				{
					_LoadingThread.Abort();
				}
				else if (_LoadingThread == null)
				{
					_LoadCompleted.WaitOne(10000);
				}
			}
			catch { }
		}

		/// <summary>
		/// Can be called more than once: the stream is nulled even if closing it throws, so later
		/// calls do nothing.
		/// </summary>
		public virtual void Close()
		{
			if (_Stream != null)
			{
				try
				{
					try { _Stream.Close(); }
					catch { }
				}
				finally
				{
					_Stream = null;
				}
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			lock (this.InnerList)
			{
				for (int i = 0; i < this.InnerList.Count; i++)
				{
					this.InnerList[i].WriteXml(writer);
				}
			}
		}

		/// <summary>
		/// Cancelling first stops the loader before the stream is closed underneath it; the
		/// reflection state is released only on an explicit dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			lock (SyncRoot)
			{
				CancelLoad();
				_LoadingThread = null;
				Close();

				if (disposing)
				{
					ReleaseLoadTypes();
				}
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Runs at the end of every load, so the Create methods have no constructors left to invoke
		/// afterwards.
		/// </summary>
		private void ReleaseLoadTypes()
		{
			_MarkerPositionConstructor = null;
			_MarkerXmlReaderConstructor = null;

			_LineIEnumerableConstructor = null;
			_LineListConstructor = null;
			_LinePositionArrayConstructor = null;
			_LineXmlReaderConstructor = null;

			_PolygonIEnumerableConstructor = null;
			_PolygonListConstructor = null;
			_PolygonXmlReaderConstructor = null;

			_LineType = null;
			_MarkerType = null;
			_PolygonType = null;
			_Encoding = null;
		}

		protected abstract void ReadHeader();

		/// <summary>
		/// Called repeatedly by LoadData and must move the stream position forward, or the loop
		/// never ends.
		/// </summary>
		protected abstract GeographicObject ReadRecord();

		/// <summary>
		/// Called right after each ReadRecord; a null or empty result means the object gets no
		/// label.
		/// </summary>
		protected abstract string ReadLabel();

		/// <summary>
		/// Advances past one 8-byte double without reading it.
		/// </summary>
		protected void SkipDouble()
		{
			_Stream.Seek(8, SeekOrigin.Current);
		}
	}
}
