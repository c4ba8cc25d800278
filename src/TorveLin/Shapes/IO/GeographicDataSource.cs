using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Runtime;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Reflection.Emit;
using System.Reflection;

using TorveLin;
using TorveLin.Projections;
using TorveLin.Shapes.Decorations;
using System.Xml;

namespace TorveLin.Shapes.IO
{
	[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
	[ReflectionPermission(SecurityAction.LinkDemand, MemberAccess = false, ReflectionEmit = false)]
	public abstract class GeographicDataSource : Layer
	{
		#region Creator Delegates

		private delegate Line LineIEnumerableDelegate(Projection projection, IEnumerable<Position> positions);

		private delegate Line LineListDelegate(Projection projection, List<Position> positions);

		private delegate Line LinePositionArrayDelegate(Projection projection, Position[] positions);

		private delegate Line LineXmlReaderDelegate(Projection projection, System.Xml.XmlReader XmlReader);

		private delegate Marker MarkerPositionDelegate(Projection projection, Position position);

		private delegate Marker MarkerXmlReaderDelegate(Projection projection, System.Xml.XmlReader XmlReader);

		private MarkerPositionDelegate MarkerPositionCreator;

		private MarkerXmlReaderDelegate MarkerXmlReaderCreator;

		private LineIEnumerableDelegate LineIEnumerableCreator;

		private LineListDelegate LineListCreator;

		private LinePositionArrayDelegate LinePositionArrayCreator;

		private LineXmlReaderDelegate LineXmlReaderCreator;

		private delegate Polygon PolygonListDelegate(Projection projection, List<Position> positions);

		private delegate Polygon PolygonIEnumerableDelegate(Projection projection, IEnumerable<Position> positions);

		private delegate Polygon PolygonXmlReaderDelegate(Projection projection, System.Xml.XmlReader reader);

		private PolygonListDelegate PolygonListCreator;

		private PolygonIEnumerableDelegate PolygonIEnumerableCreator;

		private PolygonXmlReaderDelegate PolygonXmlReaderCreator;

		#endregion

		#region Static Data

		private static Dictionary<Type, MarkerPositionDelegate> _MarkerPositionCreators = new Dictionary<Type, MarkerPositionDelegate>();

		private static Dictionary<Type, MarkerXmlReaderDelegate> _MarkerXmlReaderCreators = new Dictionary<Type,MarkerXmlReaderDelegate>();

		private static Dictionary<Type, LineIEnumerableDelegate> _LineIEnumerableCreators = new Dictionary<Type, LineIEnumerableDelegate>();

		private static Dictionary<Type, LineListDelegate> _LineListCreators = new Dictionary<Type, LineListDelegate>();

		private static Dictionary<Type, LinePositionArrayDelegate> _LinePositionArrayCreators = new Dictionary<Type, LinePositionArrayDelegate>();

		private static Dictionary<Type, LineXmlReaderDelegate> _LineXmlReaderCreators = new Dictionary<Type, LineXmlReaderDelegate>();

		private static Dictionary<Type, PolygonListDelegate> _PolygonListCreators = new Dictionary<Type, PolygonListDelegate>();

		private static Dictionary<Type, PolygonIEnumerableDelegate> _PolygonIEnumerableCreators = new Dictionary<Type, PolygonIEnumerableDelegate>();

		private static Dictionary<Type, PolygonXmlReaderDelegate> _PolygonXmlReaderCreators = new Dictionary<Type, PolygonXmlReaderDelegate>();

		#endregion

		#region Instance Data

		private Stream _Stream;

		private Type _MarkerType;

		private Type _LineType;

		private Type _PolygonType;

		private Encoding _Encoding;

		private bool _IsLoading;

		private Thread _LoadingThread;
		private readonly object SyncRoot = new object();

		private bool _LoadCanceled;

		private readonly ManualResetEvent _LoadCompleted = new ManualResetEvent(true);

		#endregion

		#region Static Events

		/// <summary>
		/// Occurs when the opening methods cannot determine the type of
		/// geographic data a given dataset contains.
		/// </summary>
		/// <remarks>
		/// Individual handlers of the event are expected to check the
		/// extension of the requested URL or file path to determine whether
		/// it should proceed.  If the data source is apporpriate for the
		/// handler to produce, the <see cref="GeographicDataSourceResolverEventArgs.Result"/>
		/// property of the <see cref="GeographicDataSourceResolverEventArgs"/>
		/// argument should be set appropriately.  The target file path/URL is
		/// available via the <see cref="GeographicDataSourceResolverEventArgs.Target"/>
		/// property in addition to the argument as well.
		/// </remarks>
		public static event EventHandler<GeographicDataSourceResolverEventArgs> ResolveGeographicDataSource;

		#endregion

		#region Static Properties

		/// <summary>
		/// Gets an <see cref="Encoding"/> object form the ISO Latin-1 encoding (8-bits).
		/// </summary>
		/// <value>An <see cref="Encoding"/> object form the ISO Latin-1 encoding (8-bits).</value>
		public static Encoding IsoLatin1
		{
			get
			{
				return Encoding.GetEncoding ( 28591 );
			}
		}

		/// <summary>
		/// Gets an <see cref="Encoding"/> object form the ISO Latin-9 encoding (8-bits).
		/// </summary>
		/// <value>An <see cref="Encoding"/> object form the ISO Latin-9 encoding (8-bits).</value>
		public static Encoding IsoLatin9
		{
			get
			{
				return Encoding.GetEncoding ( 28605 );
			}
		}

		/// <summary>
		/// Gets an <see cref="Encoding"/> object form the Latin-1 (Western-1) encoding (8-bits).
		/// </summary>
		/// <value>An <see cref="Encoding"/> object form the Latin-1 (Western-1) encoding (8-bits).</value>
		public static Encoding WindowsLatin1
		{
			get
			{
				return Encoding.GetEncoding ( 1252 );
			}
		}

		#endregion

		#region Static Methods

		/// <summary>
		/// Attempts to open the file at the specified file path as a
		/// geographic data source.
		/// </summary>
		/// <param name="filePath">The file path to the geographic data to open.</param>
		/// <returns>A <see cref="GeographicDataSource"/> when a data source reader is available.  Otherwise, null.</returns>
		[ FileIOPermission ( SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read ) ]
		public static GeographicDataSource Open ( string filePath )
		{
            return Open(filePath, null, null, null);
		}

        /// <summary>
        /// Attempts to open the file at the specified file path as a
        /// geographic data source.
        /// </summary>
        /// <param name="filePath">The file path to the geographic data to open.</param>
        /// <returns>A <see cref="GeographicDataSource"/> when a data source reader is available.  Otherwise, null.</returns>
        [FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public static GeographicDataSource Open ( string filePath, Type pointType, Type lineType, Type polygonType )
		{
            
			string extension = Path.GetExtension ( filePath ).ToLower ( CultureInfo.InvariantCulture );

			switch ( extension )
			{
				case ".shp":
				case ".dbf":
				case ".idx":
				case ".sbx":
				case ".sbn":
				{
					return new EsriShapefile ( filePath, pointType, lineType, polygonType );
				}
				case ".mif":
				case ".mid":
				{
					return new MapInfoFile ( filePath, pointType, lineType, polygonType );
				}
				case ".gml":
				case ".xml":
				case ".kml":
				{
					return new GmlFile(filePath, pointType, lineType, polygonType);
				}
			}

			// There were no out of the box defaults to process the file,
			// pass it along to the handlers to see if one of them knows what to do with it:

			if ( ResolveGeographicDataSource != null )
			{
				GeographicDataSourceResolverEventArgs args = new GeographicDataSourceResolverEventArgs ( filePath );
				ResolveGeographicDataSource(null, args);
				return args.Result;
			}

			return null;
		}

        /// <summary>
        /// Attempts to open the specified file as a geographic data source.
        /// </summary>
        /// <param name="url">The URL referencing the geographic data to open.</param>
        /// <returns>A <see cref="GeographicDataSource"/> when a data source reader is available.  Otherwise, null.</returns>
		public static GeographicDataSource Open ( Uri url )
		{
			return Open(url, null, null, null);
		}

        /// <summary>
        /// Attempts to open the specified file as a geographic data source.
        /// </summary>
        /// <param name="url">The URL referencing the geographic data to open.</param>
        /// <param name="pointType">The type</param>
        public static GeographicDataSource Open(Uri url, Type pointType, Type lineType, Type polygonType)
        {
            string extension = Path.GetExtension(url.AbsolutePath).ToLower(CultureInfo.InvariantCulture);

			switch ( extension )
			{
				case ".shp":
                case ".dbf":
                case ".idx":
                case ".sbx":
                case ".sbn":
				{
					return new EsriShapefile ( Download ( url ), pointType, lineType, polygonType );
				}
				case ".mif":
                case ".mid":
                {
                    return new MapInfoFile(Download(url), pointType, lineType, polygonType);
				}
				case ".gml":
                case ".xml":
                case ".kml":
                {
					return new GmlFile ( Download ( url ), pointType, lineType, polygonType );
				}
			}

            // There were no out of the box defaults to process the file,
            // pass it along to the handlers to see if one of them knows what to do with it:

            if (ResolveGeographicDataSource != null)
            {
                GeographicDataSourceResolverEventArgs args = new GeographicDataSourceResolverEventArgs(url.AbsolutePath);

                // Give the individual handlers the chance to do something with it:
                ResolveGeographicDataSource(null, args);

                // args.Result is only non-null when one of the handlers created one,
                // since those handlers would be those individually looking at the
                // file extension, they probably have one:
                return args.Result;
            }

			return null;
		}

		/// <summary>Returns the file beside the path with the extension, in lower or upper case.</summary>
		internal static string GetSibling(string filePath, string extension)
		{
			string path = Path.ChangeExtension(Path.GetFullPath(filePath), extension);
			string upper = Path.ChangeExtension(path, extension.ToUpperInvariant());
			return File.Exists(path) || !File.Exists(upper) ? path : upper;
		}

		/// <summary>Reads the whole response into memory: loading needs a stream with a length.</summary>
		private static Stream Download(Uri url)
		{
			MemoryStream result = new MemoryStream();
			using (Stream response = WebRequest.Create(url).GetResponse().GetResponseStream())
			{
				response.CopyTo(result);
			}
			result.Position = 0;
			return result;
		}

		#endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a <see cref="Marker"/> base class.
        /// Lines will be represented as an object with a <see cref="Line"/> base class.
        /// Polygons will be represented as an object with a <see cref="Polygon"/> base class.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream)
            : this(stream, typeof(Marker), typeof(Line), typeof(Polygon), Encoding.Default, Projection.Default)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a type matching the run-time type of the <see cref="Marker"/> argument.
        /// Lines will be represented as an object with a <see cref="Line"/> base class.
        /// Polygons will be represented as an object with a <see cref="Polygon"/> base class.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Marker marker)
            : this(stream, (marker == null) ? null : marker.GetType(), null, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a <see cref="Marker"/> base class.
        /// Lines will be represented as an object with a type matching the run-time type of the <see cref="Line"/> argument.
        /// Polygons will be represented as an object with a <see cref="Polygon"/> base class.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Line line)
            : this(stream, null, (line == null) ? null : line.GetType(), null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a <see cref="Marker"/> base class.
        /// Lines will be represented as an object with a <see cref="Line"/> base class.
        /// Polygons will be represented as an object with a type matching the run-time type of the <see cref="Polygon"/> argument.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Polygon polygon)
            : this(stream, null, null, (polygon == null) ? null : polygon.GetType())
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a type matching the run-time type of the <see cref="Marker"/> argument.
        /// Lines will be represented as an object with a type matching the run-time type of the <see cref="Line"/> argument.
        /// Polygons will be represented as an object with a type matching the run-time type of the <see cref="Polygon"/> argument.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Marker marker, Line line, Polygon polygon)
            : this(stream, (marker == null) ? null : marker.GetType(), (line == null) ? null : line.GetType(), (polygon == null) ? null : polygon.GetType())
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a type matching the run-time type of the <see cref="Marker"/> argument.
        /// Lines will be represented as an object with a <see cref="Line"/> base class.
        /// Polygons will be represented as an object with a <see cref="Polygon"/> base class.
        /// The default encoding (as defined by <see cref="Encoding.Default"/>) will be used to decode any
        /// textual data.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Type markerType, Type lineType, Type polygonType)
            : this(stream, markerType, lineType, polygonType, Encoding.Default, Projection.Default)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream.
        /// </summary>
        /// <remarks>
        /// Markers will be represented as an object with a type matching the run-time type of the <see cref="Marker"/> argument.
        /// Lines will be represented as an object with a <see cref="Line"/> base class.
        /// Polygons will be represented as an object with a <see cref="Polygon"/> base class.
        /// </remarks>
        protected GeographicDataSource(Stream stream, Type markerType, Type lineType, Type polygonType, Encoding encoding)
            : this(stream, markerType, lineType, polygonType, encoding, Projection.Default)
        {
        }

        /// <summary>
        /// Initializes a new instance of the class with the specified stream and projection.
        /// </summary>
        protected GeographicDataSource(Stream stream, Type markerType, Type lineType, Type polygonType, Encoding encoding, Projection projection)
            : base(65535)
        {
            lock (SyncRoot)
            {
                _Stream = stream;

                if (encoding == null)
                {
                    throw new ArgumentNullException("encoding", "The encoding of a geographic file cannot be null.  If you're not sure which value to use, specify System.Text.Encoding.Default.");
                }
                _Encoding = encoding;

                this.Projection = projection;

                if (markerType == null)
                {
                    markerType = typeof(LabeledMarker);
                }

                if (lineType == null)
                {
                    lineType = typeof(LabeledLine);
                }

                if (polygonType == null)
                {
                    polygonType = typeof(LabeledPolygon);
                }

                SetMarkerType(markerType);

                SetLineType(lineType);

                SetPolygonType(polygonType);
            }
        }
        #endregion
		#region Protected Methods
		#region Processing Helpers

		/// <summary>
		/// Initiate the asynchronous loading sequence for this GeographicDataSource.
		/// </summary>
		/// <remarks>
		/// Individual dervived types should call this method *AFTER*
		/// their constructor has been called.
		/// </remarks>
		protected void BeginLoad()
		{
			_LoadCompleted.Reset();
			if (GeographicObject.PerformanceBias == PerformanceBias.Speed)
			{
				ThreadPool.QueueUserWorkItem(Load);
			}
			else
			{
				_LoadingThread = new Thread(new ThreadStart(Load));
				_LoadingThread.IsBackground = true;
				_LoadingThread.Priority = ThreadPriority.Lowest;

				_LoadingThread.Name = this.ToString() + " (http://www.mapdata.example)";

				_LoadingThread.Start();
			}
		}

		private void Load(object state)
		{
			Load();
		}

		protected void Load()
		{
			_IsLoading = true;

			try
			{
				GCLatencyMode oldMode = GCSettings.LatencyMode;
				GCSettings.LatencyMode = GCLatencyMode.LowLatency;

				StreamMonitor.Current.Add(_Stream);

                LoadData();

                _IsLoading = false;
                OnLoaded(this);

				GCSettings.LatencyMode = oldMode;
				GC.Collect(GC.MaxGeneration, GCCollectionMode.Optimized);

				//Recalculate the extent, since it was calculated incrementally before:
				OverrideProjectedExtent(CalculateProjectedExtent());

				OnProjectedExtentNeeded();
				OnInvalidated(this);
			}
			catch (ThreadAbortException)
			{
				// Thread was killed, probably due to error on another thread,
				// such as the user interface.
			}
			catch (ObjectDisposedException)
			{
				// Stream was closed, probably because this data source
				// received a call to Dispose.
			}
			catch (Exception err)
			{
				OnExceptionOccurred(err);
			}
			finally
			{
				StreamMonitor.Current.Remove(_Stream);
				Close();
				ReleaseLoadTypes();
				_LoadCompleted.Set();
			}
		}

        #endregion

        private void LoadData()
        {
            // Stash one-time use properties for a quicker loop execution:
            List<GeographicObject> innerList = InnerList;

            long length = _Stream.Length;
            float lengthf = Convert.ToSingle(length);

            // Load the data into this instance
            while (!IsEndOfData && !_LoadCanceled)
            {
                if (GeographicObject.PerformanceBias == PerformanceBias.Responsiveness)
                {
                    // Reduce CPU use of the worker thread based upon how much data
                    // has been loaded so far:
                    float loadingStatus = Convert.ToSingle(_Stream.Position) / lengthf;
                    ThreadPriority priority;

                    if (loadingStatus >= 0.6)
                    {
                        priority = ThreadPriority.AboveNormal;
                    }
                    else if (loadingStatus >= 0.4)
                    {
                        priority = ThreadPriority.Normal;
                    }
                    else if (loadingStatus >= 0.2)
                    {
                        priority = ThreadPriority.BelowNormal;
                    }
                    else
                    {
                        priority = ThreadPriority.Lowest;
                    }

                    if (_LoadingThread.Priority != priority)
                    {
                        _LoadingThread.Priority = priority;
                    }
                }

                GeographicObject current = ReadRecord();

                ILabeledGeographicObject currentlabled = current as ILabeledGeographicObject;

                string label = ReadLabel();

                if (!string.IsNullOrEmpty(label))
                {
                    if (currentlabled != null)
                    {
                        currentlabled.Text = label;
                    }
                    else
                    {
                        Layer layer = current as Layer;

                        if (layer != null)
                        {
                            for (int i = 0, count = layer.Count; i < count; i++)
                            {
                                ILabeledGeographicObject layerlabled = layer[i] as ILabeledGeographicObject;

                                if (layerlabled != null)
                                {
                                    layerlabled.Text = label;
                                }
                            }
                        }
                    }
                }

                //Add the new object:
                lock (innerList)
                {
                    innerList.Add(current);
                }

                OnItemAdded(current);
            }
        }

		public void Wait()
		{
			try
			{
				_LoadCompleted.WaitOne();
			}
			catch
			{
			}
		}

		#region Properties

		public Stream BaseStream
		{
			get
			{
				return _Stream;
			}
		}

		public override bool IsLoading
		{
			get
			{
				return _IsLoading;
			}
		}

        public Encoding Encoding
        {
            get
            {
                return _Encoding;
            }
        }

		#region Marker Type Methods

		public Type PointType
		{
			get
			{
				return _MarkerType;
			}
		}

		[ReflectionPermission(SecurityAction.LinkDemand, MemberAccess = false, ReflectionEmit = false)]
		protected void SetMarkerType(Type type)
		{
            if (_MarkerType != null && _MarkerType.Equals(type))
            {
                return;
            }

			_MarkerType = type;

			try
			{
				if (_MarkerPositionCreators.ContainsKey(type))
				{
					MarkerPositionCreator = _MarkerPositionCreators[type];
				}
				else
				{
					DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(Position) }, type.Module, true);
					ILGenerator generator = dynamicMethod.GetILGenerator();

                    generator.Emit(OpCodes.Ldarg_0);
                    generator.Emit(OpCodes.Ldarg_1);
                    generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(Position) }));
					generator.Emit(OpCodes.Ret);
					MarkerPositionCreator = (MarkerPositionDelegate)dynamicMethod.CreateDelegate(typeof(MarkerPositionDelegate));

					_MarkerPositionCreators.Add(type, MarkerPositionCreator);
				}

				if (_MarkerXmlReaderCreators.ContainsKey(type))
				{
					MarkerXmlReaderCreator = _MarkerXmlReaderCreators[type];
				}
				else
				{
					DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(XmlReader) }, type.Module, true);
					ILGenerator generator = dynamicMethod.GetILGenerator();

					generator.Emit(OpCodes.Ldarg_0);
					generator.Emit(OpCodes.Ldarg_1);
					generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(XmlReader) }));
					generator.Emit(OpCodes.Ret);
					MarkerXmlReaderCreator = (MarkerXmlReaderDelegate)dynamicMethod.CreateDelegate(typeof(MarkerXmlReaderDelegate));

					_MarkerXmlReaderCreators.Add(type, MarkerXmlReaderCreator);
				}
			}
			catch (ArgumentNullException)
			{
				throw new ArgumentException("The geographic object '"
				                            + type.Name
				                            + "' needs to have specific constructors defined in order to work properly:\r\n\r\n"
				                            + "public " + type.Name + "(XmlReader reader) { }\r\n"
				                            + "public " + type.Name + "(Projection projection, XmlReader reader) { }\r\n"
				                            + "public " + type.Name + "(Projection projection, Position position) { }"
				                           );
			}
		}

		#endregion
		#region Line Type Methods

		public Type LineType
		{
			get
			{
				return _LineType;
			}
		}

		[ReflectionPermission(SecurityAction.LinkDemand, MemberAccess = false, ReflectionEmit = false)]
		protected void SetLineType(Type type)
		{
            if (_LineType != null && _LineType.Equals(type))
            {
                return;
            }

			_LineType = type;

			if (_LineIEnumerableCreators.ContainsKey(type))
			{
				LineIEnumerableCreator = _LineIEnumerableCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(IEnumerable<Position>) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(IEnumerable<Position>) }));
				generator.Emit(OpCodes.Ret);
				LineIEnumerableCreator = (LineIEnumerableDelegate)dynamicMethod.CreateDelegate(typeof(LineIEnumerableDelegate));

				_LineIEnumerableCreators.Add(type, LineIEnumerableCreator);
			}

			if (_LinePositionArrayCreators.ContainsKey(type))
			{
				LinePositionArrayCreator = _LinePositionArrayCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(Position[]) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(Position[]) }));
				generator.Emit(OpCodes.Ret);
				LinePositionArrayCreator = (LinePositionArrayDelegate)dynamicMethod.CreateDelegate(typeof(LinePositionArrayDelegate));

				_LinePositionArrayCreators.Add(type, LinePositionArrayCreator);
			}

			if (_LineListCreators.ContainsKey(type))
			{
				LineListCreator = _LineListCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(List<Position>) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(List<Position>) }));
				generator.Emit(OpCodes.Ret);
				LineListCreator = (LineListDelegate)dynamicMethod.CreateDelegate(typeof(LineListDelegate));

				_LineListCreators.Add(type, LineListCreator);
			}

			if (_LineXmlReaderCreators.ContainsKey(type))
			{
				LineXmlReaderCreator = _LineXmlReaderCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(XmlReader) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(XmlReader) }));
				generator.Emit(OpCodes.Ret);
				LineXmlReaderCreator = (LineXmlReaderDelegate)dynamicMethod.CreateDelegate(typeof(LineXmlReaderDelegate));

				_LineXmlReaderCreators.Add(type, LineXmlReaderCreator);
			}
		}

		#endregion
		#region Polygon Type Methods

		public Type PolygonType
		{
			get
			{
				return _PolygonType;
			}
		}

		[ReflectionPermission(SecurityAction.LinkDemand, MemberAccess = false, ReflectionEmit = false)]
		protected void SetPolygonType(Type type)
		{
            if (_PolygonType != null && _PolygonType.Equals(type))
            {
                return;
            }

			_PolygonType = type;

			if (_PolygonListCreators.ContainsKey(type))
			{
				PolygonListCreator = _PolygonListCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(List<Position>) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(List<Position>) }));
				generator.Emit(OpCodes.Ret);
				PolygonListCreator = (PolygonListDelegate)dynamicMethod.CreateDelegate(typeof(PolygonListDelegate));

				_PolygonListCreators.Add(type, PolygonListCreator);
			}

			if (_PolygonIEnumerableCreators.ContainsKey(type))
			{
				PolygonIEnumerableCreator = _PolygonIEnumerableCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(IEnumerable<Position>) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(IEnumerable<Position>) }));
				generator.Emit(OpCodes.Ret);
				PolygonIEnumerableCreator = (PolygonIEnumerableDelegate)dynamicMethod.CreateDelegate(typeof(PolygonIEnumerableDelegate));

				_PolygonIEnumerableCreators.Add(type, PolygonIEnumerableCreator);
			}

			if (_PolygonXmlReaderCreators.ContainsKey(type))
			{
				PolygonXmlReaderCreator = _PolygonXmlReaderCreators[type];
			}
			else
			{
				DynamicMethod dynamicMethod = new DynamicMethod("", type, new Type[] { typeof(Projection), typeof(XmlReader) }, type.Module, true);
				ILGenerator generator = dynamicMethod.GetILGenerator();

				generator.Emit(OpCodes.Ldarg_0);
				generator.Emit(OpCodes.Ldarg_1);
				generator.Emit(OpCodes.Newobj, type.GetConstructor(new Type[] { typeof(Projection), typeof(XmlReader) }));
				generator.Emit(OpCodes.Ret);
				PolygonXmlReaderCreator = (PolygonXmlReaderDelegate)dynamicMethod.CreateDelegate(typeof(PolygonXmlReaderDelegate));
			}
		}

		#endregion
		#region Encoding Methods

		protected void SetEncoding(Encoding encoding)
		{
			_Encoding = encoding;
		}

		protected string GetString(byte[] bytes, int index, int count)
		{
			return _Encoding.GetString(bytes, index, count);
		}

		#endregion

		#endregion

		#region Abstract Methods

		/// <summary>
		/// Gets whether every record has been read. Readers that read ahead of the stream (XML, text) override it.
		/// </summary>
		protected virtual bool IsEndOfData
		{
			get { return _Stream.Position >= _Stream.Length; }
		}

		protected abstract void ReadHeader();

		protected abstract GeographicObject ReadRecord();

		protected abstract string ReadLabel();

		#endregion

		#region Geographic Objects

        protected Marker CreateMarker(Position location)
        {
            return MarkerPositionCreator(Projection, location);
        }

        protected Marker CreateMarker(XmlReader reader)
        {
            return MarkerXmlReaderCreator(Projection, reader);
        }

        protected Line CreateLine(List<Position> locations)
        {
            return LineListCreator(Projection, locations);
        }

        protected Line CreateLine(IEnumerable<Position> locations)
        {
            return LineIEnumerableCreator(Projection, locations);
        }

        protected Line CreateLine(params Position[] locations)
        {
            return LinePositionArrayCreator(Projection, locations);
        }

        protected Line CreateLine(XmlReader reader)
        {
            return LineXmlReaderCreator(Projection, reader);
        }

        protected Layer CreateLayer()
        {
            return new Layer(Projection, 256);
        }

        protected Layer CreateLayer(params GeographicObject[] objects)
        {
            return new Layer(Projection, objects);
        }

        protected Polygon CreatePolygon(List<Position> locations)
        {
            return PolygonListCreator(Projection, locations);
        }

        protected Polygon CreatePolygon(IEnumerable<Position> locations)
        {
            return PolygonIEnumerableCreator(Projection, locations);
        }

        protected Polygon CreatePolygon(XmlReader reader)
        {
            return PolygonXmlReaderCreator(Projection, reader);
        }

		#endregion
		#endregion

		#region Public Methods

		public void CancelLoad()
		{
			_LoadCanceled = true;

			try
			{
				if (_LoadingThread != null && _LoadingThread.IsAlive && !_LoadingThread.Join(10000))
				{
					_LoadingThread.Abort();
				}
				else if (_LoadingThread == null)
				{
					_LoadCompleted.WaitOne(10000);
				}
			}
			catch
			{
				// File already closed.
			}
		}

		public virtual void Close()
		{
			if (_Stream != null)
			{
				try
				{
					_Stream.Close();
				}
				catch
				{
					//Guess it's closed already..
					//continue
				}
				finally
				{
					_Stream = null;
				}
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			lock (InnerList)
			{
				int count = InnerList.Count;

				//Write the information for each object to the stream:
				for (int i = 0; i < count; i++)
				{
					InnerList[i].WriteXml(writer);
				}
			}
		}

		#endregion
		#region Dispose/Finalize Methods

		protected override void Dispose(bool disposing)
		{
			// SyncRoot is null when a derived constructor failed (a missing file) before this class's constructor ran.
			if (SyncRoot == null)
				return;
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

		private void ReleaseLoadTypes()
		{
			LineIEnumerableCreator = null;
			LineListCreator = null;
			LinePositionArrayCreator = null;
			LineXmlReaderCreator = null;

			MarkerPositionCreator = null;
			MarkerXmlReaderCreator = null;

			PolygonIEnumerableCreator = null;
			PolygonListCreator = null;
			PolygonXmlReaderCreator = null;

			_LineType = null;
			_MarkerType = null;
			_PolygonType = null;
			_Encoding = null;
		}

		#endregion
		#region Utility Methods

		protected void SkipDouble()
		{
			_Stream.Seek(8, SeekOrigin.Current);
		}

		#endregion
	}
}
