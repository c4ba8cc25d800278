using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TorveLin.Projections {
	/// <summary>
	/// Represents a cartographic projection.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class Projection : IEquatable<Projection>, IXmlSerializable {

		/// <summary>
		/// Used to synchronize the multi-threaded access of the projection class.
		/// </summary>
		protected readonly object ProjectionSyncRoot = new object();

		/// <summary>
		/// Units per meter to speed up the projection process by eliminating division calculations.
		/// </summary>
		internal float DrawingScalar = 0.001f;

		/// <summary>
		/// A Drawing Scalar for millimeters
		/// </summary>
		internal float InverseDrawingScalar = 1000f;

		#region Constructors

		/// <summary>
		/// Constructs a projection using <paramref name="transverseLatitude"/>, <paramref name="firstStandardParallel"/>, <paramref name="secondStandardParallel"/>, <paramref name="centerLatitude"/>, <paramref name="centerLongitude"/>, <paramref name="falseEasting"/>, <paramref name="falseNorthing"/>, <paramref name="scale"/>, <paramref name="azimuth"/>, and <paramref name="ellipsoid"/>.
		/// </summary>
		/// <param name="transverseLatitude">The reference latitude of a transverse or oblique or a latitude of true scale of a polar projection.</param>
		/// <param name="firstStandardParallel">The first standard parallel of a Conic and an Azimuthal projection.</param>
		/// <param name="secondStandardParallel">The second standard parallel of a Lambert conformal conic projection and an Equal Area Conic projection.</param>
		/// <param name="centerLatitude">The latitude of the center of a projection.</param>
		/// <param name="centerLongitude">The longitude of the center of a projection.</param>
		/// <param name="falseEasting">The eastern portion of the projected coordinate to be added with a floating window.</param>
		/// <param name="falseNorthing">The northern portion of the projected coordinate to be added with a floating window.</param>
		/// <param name="scale">Scale factor along the meridian of the projection.</param>
		/// <param name="azimuth">Used for the Oblique Mercator Projection and allows to rotate the projection axis in respect to the geodetic coordinate system.
		/// </param>
		/// <param name="ellipsoid">The ellipsoid to base the projection on.</param>
		protected Projection(Latitude transverseLatitude, Latitude firstStandardParallel, Latitude secondStandardParallel, Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, double azimuth, Ellipsoid ellipsoid, bool initialize) {
			_referenceParallel = transverseLatitude;
			_firstStandardParallel = firstStandardParallel;
			_secondStandardParallel = secondStandardParallel;
			_centerLatitude = centerLatitude;
			_centerLongitude = centerLongitude;
			_falseEasting = falseEasting;
			_falseNorthing = falseNorthing;
			_scale = scale == 0 ? 1 : scale;
			_azimuth = alpha = azimuth;
			_ellipsoid = ellipsoid;
			_isDefaultHandlingEnabled = true;
			if (initialize) Initialize();
		}

		protected Projection(Latitude transverseLatitude, Latitude firstStandardParallel, Latitude secondStandardParallel, Latitude centerLatitude, Longitude centerLongitude, Distance falseEasting, Distance falseNorthing, double scale, double azimuth, Ellipsoid ellipsoid)
			:
				this(transverseLatitude, firstStandardParallel, secondStandardParallel, centerLatitude, centerLongitude,
				falseEasting, falseNorthing, scale, azimuth, ellipsoid, true) { }

		/// <summary>
		/// Reads the projection definition from the specified XmlReader.
		/// </summary>
		/// <param name="reader">The XmlReader to read the projection from.</param>
		/// <remarks>
		/// The ReadXml method assumes that the reader is currently positioned on the opening element of the projection being read.  On exit of the 
		/// method the reader will be positioned on the closing element of the projection or the end of file.
		/// </remarks>
		protected Projection(XmlReader reader) {
			_isDefaultHandlingEnabled = true;
			ReadXml(reader);
			Initialize();
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Initializes the projection fields for use when projecting.
		/// </summary>
		/// <remarks>
		/// Initializes members for use by derived classes when projecting geographic coordinates.  This method should be invoked at the end
		/// of the derived Projection construction.  The default implemenation calculates the <see cref="ProjectionCenter"/>, <see cref="_ellipsoidSemiMajorMeters"/>,
		/// <see cref="_falseMetrics"/>, and projection drawing units.  It also initializes other derived class shared members with their counterparts in
		/// the projection class.
		/// </remarks>
		protected virtual void Initialize() {
			_projectionCenter = new Position(_centerLatitude, _centerLongitude);
			_ellipsoidSemiMajorMeters = _ellipsoid.SemiMajorAxis.ToMeters().Value;
			_oneOverEllipsoidSemiMajorMeters = 1 / _ellipsoidSemiMajorMeters;
			_falseMetrics = new PointD(_falseEasting.ToMeters().Value, _falseNorthing.ToMeters().Value);

			// for ease of use with some projecting formulas, initialize values in radians
			phi0 = _centerLatitude.ToRadians().Value;
			lam0 = _centerLongitude.ToRadians().Value;
			phit = _referenceParallel.ToRadians().Value;
			phi1 = _firstStandardParallel.ToRadians().Value;
			phi2 = _secondStandardParallel.ToRadians().Value;
			e = _ellipsoid.Eccentricity;
			es = _ellipsoid.EccentricitySquared;
			one_es = 1 - es;
			rone_es = 1 / one_es;
			k0 = _scale;
			alpha = _azimuth;
		}

		/// <summary>
		/// Sets <see cref="MaximumProjectedExtent"/>.
		/// </summary>
		/// <param name="latitudeMin">Minimum latitude of the extent of the projection.</param>
		/// <param name="latitudeMax">Maximum latitude of the extent of the projection.</param>
		/// <param name="longitudeMin">Minimum longitude of the extent of the projection.</param>
		/// <param name="longitudeMax">Maximum longitude of the extent of the projection.</param>
		protected void SetMaximumProjectedExtent(double latitudeMin, double latitudeMax, double longitudeMin, double longitudeMax) {
			_gridExtent = new GeographicRectangle(longitudeMin, latitudeMax, longitudeMax, latitudeMin);

			const int stepSize = 1;
			List<Position> possiblePoints = new List<Position>();
			for (double latitude = latitudeMin; latitude < latitudeMax + stepSize; latitude += stepSize) {
				// left and right bounds
				possiblePoints.Add(new Position(new Latitude(latitude), new Longitude(longitudeMax)));
				possiblePoints.Add(new Position(new Latitude(latitude), new Longitude(longitudeMin)));
			}

			for (double longitude = longitudeMin; longitude < longitudeMax + stepSize; longitude += stepSize) {
				// top and bottom bounds
				possiblePoints.Add(new Position(new Longitude(longitude), new Latitude(latitudeMax)));
				possiblePoints.Add(new Position(new Longitude(longitude), new Latitude(latitudeMin)));
			}

			_maximumProjectedExtent = ToRectangleF(possiblePoints.ToArray());
		}

		/// <summary>
		/// Overrides <see cref="MaximumProjectedExtent"/>.
		/// </summary>
		/// <param name="maximumProjectedExtent">Maximum extent in projected coordinates.</param>
		protected void OverrideMaximumProjectedExtent(RectangleF maximumProjectedExtent) {
			_maximumProjectedExtent = maximumProjectedExtent;
		}

		/// <summary>
		/// Enables or disables the set projection handling to false or the default handling to true.
		/// </summary>
		/// <param name="enabled">True or false to enable or disable default handling, respectively.</param>
		/// <remarks>Projections with default handling disabled pass CID in radians and returns CID in degree coordinates.</remarks>
		protected void SetIsDefaultHandlingEnabled(bool enabled) {
			_isDefaultHandlingEnabled = enabled;
		}

		/// <summary>
		/// Sets the value of AllowOverrange.
		/// </summary>
		/// <param name="allowOverrange">True or false to allow or disable overrange.</param>
		/// <remarks>AllowOverrange determines wether <see cref="Project"/> and <see cref="Deproject"/> adjust longitudes.</remarks>
		protected void SetAllowOverrange(bool allowOverrange) {
			_allowOverrange = allowOverrange;
		}

		/// <summary>
		/// Overrides the title with the value supplied.
		/// </summary>
		/// <param name="title">The new title of the projection.</param>
		protected internal virtual void SetTitle(string title) {
			this._name = title;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Identifies the suitability of the projection.
		/// </summary>
		public abstract ProjectionSuitability Suitability { get; }

		/// <summary>
		/// Identifies the conformity of the projection.
		/// </summary>
		public abstract ProjectionConformity Conformity { get; }

		/// <summary>
		/// Identifies the base type of the projection.
		/// </summary>
		public abstract ProjectionBaseType BaseType { get; }

		/// <summary>
		/// Gets a value indicating wether <see cref="Projection"/> allows overrange.
		/// </summary>
		/// <value>True or false to allow or disable overrange processing.</value>
		/// <remarks>AllowOverrange determines wether <see cref="Project"/> and <see cref="Deproject"/> adjust longitudes.</remarks>
		public bool AllowOverrange {
			get {
				return _allowOverrange;
			}
		}

		/// <summary>
		/// Gets the title of the projection.
		/// </summary>
		/// <value>A string containing the title of the projection.</value>
		public string Name {
			get {
				return _name;
			}
		}

		/// <summary>
		/// Gets the maximum latitude and longitude extents of the projection.
		/// </summary>
		/// <value>A <see cref="GeographicRectangle"/> describing the minimum and maximum latitude and longitude of the projection.</value>
		/// <remarks>This property must be overridden when the maximum geographic extents for a projection are
		/// different than the defaults implemented by this <b>Projection</b> class.</remarks>
		public GeographicRectangle GridExtent {
			get {
				if (_gridExtent.IsEmpty) {
					MaximumProjectedExtent.ToString();
				}
				return _gridExtent;
			}
		}

		/// <summary>
		/// Gets the maximum extent of the projection.
		/// </summary>
		/// <value>A <see cref="RectangleF"/> describing the maximum allowable extents of the projection.</value>
		/// <remarks>This property must be overridden when the maximum extents for a projection are
		/// different than the defaults implemented by this <b>Projection</b> class.</remarks>
		public RectangleF MaximumProjectedExtent {
			get {
				if (_maximumProjectedExtent.IsEmpty && _maximumProjectedExtent.X == 0 && _maximumProjectedExtent.Y == 0) {
					const double latmax = 90.0;
					const double lonmax = 180.0;
					double latitudeMin, latitudeMax, longitudeMin, longitudeMax;
					if ((this.Suitability & ProjectionSuitability.World) != 0 || (int)this.Suitability == 0) {
						// guard latitude so polar views will always be valid
						latitudeMax = (_centerLatitude.DecimalDegrees < 0 ? 0 : _centerLatitude.DecimalDegrees) + latmax;
						longitudeMax = _centerLongitude.DecimalDegrees + lonmax;
						latitudeMin = (_centerLatitude.DecimalDegrees > 0 ? 0 : _centerLatitude.DecimalDegrees) - latmax;
						longitudeMin = _centerLongitude.DecimalDegrees - lonmax;
					} else {
						latitudeMax = _centerLatitude.DecimalDegrees + latmax;
						longitudeMax = _centerLongitude.DecimalDegrees + lonmax;
						latitudeMin = _centerLatitude.DecimalDegrees - latmax;
						longitudeMin = _centerLongitude.DecimalDegrees - lonmax;						
					}
					this.SetMaximumProjectedExtent(latitudeMin, latitudeMax, longitudeMin, longitudeMax);
				}
				return _maximumProjectedExtent;
			}
		}

		/// <summary>
		/// Gets the state of the default pre and post processing option.
		/// </summary>
		/// <value>True or false to indicate wether the <see cref="Projection"/> is have its default handling enabled or disabled.</value>
		/// <remarks>
		/// <p>This method is used where a projection implements its own pre and post processing.</p>
		/// <p>Projections with default handling disabled pass CID in radians and returns CID in degree coordinates.</p>
		/// </remarks>
		protected bool IsDefaultHandlingEnabled {
			get {
				return _isDefaultHandlingEnabled;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the coordinate space of the projection is an ellipse rather than a sphere.
		/// </summary>
		/// <value>A <b>true</b> if the projection is an ellipse or <b>false</b> if the projection is a sphere.</value>
		/// <remarks>
		/// This value returns true if the underlying <see cref="Ellipsoid"/> has an <see cref="Ellipsoid.EccentricitySquared"/> value 
		/// greater than zero.
		/// </remarks>
		public bool IsEllipse {
			get {
				return this.Ellipsoid.EccentricitySquared > 0;
			}
		}

		/// <summary>
		/// Determines wether the <see cref="Projection"/> supports the <see cref="Deproject"/> delegate.
		/// </summary>
		/// <value>
		/// Returns a value indicating wether a set projection can implement projected to geodetic coordinate.
		/// </value>
		public bool IsReversable {
			get {
				return Deproject != null;
			}
		}

		/// <summary>
		/// Accesses the <see cref="Ellipsoid"/> that the pojection is based on.
		/// </summary>
		/// <value>An <see cref="Ellipsoid"/> that characterizes the projection.</value>
		public virtual Ellipsoid Ellipsoid {
			get {
				if (_ellipsoid == null)
					return Ellipsoid.Default;
				return _ellipsoid;
			}
		}

		private DistanceUnit DrawingUnit {
			get { return _DrawingUnit; }
			set {
				_DrawingUnit = value;
				DrawingScalar = (float)new Distance(1, DistanceUnit.Meters).ToUnitType(DrawingUnit).Value;
				InverseDrawingScalar = 1 / DrawingScalar;
			}
		}

		/// <summary>
		/// Default projection, the Plate Carée projection, used to quickly get the first default projection when constructing a new <see cref="Map"/>.
		/// </summary>
		public static Projection Default {
			get {
				if (_Default == null) {
					_Default = new EquidistantCylindrical();
					_Default.SetTitle("Plate Carée");
				}
				return _Default;
			}
			set { _Default = value; }
		}

		/// <summary>
		/// An empty projection on which to use when detecting disabled projections on a <see cref="Map"/>.
		/// </summary>
		/// <remarks>
		/// This field is used to detect a disabled projection within a <see cref="Map"/>.  When applied to a map, projections are
		/// calculated using this no op <see cref="Projection"/> and do not alter the projected coordinates of any objects within the map.  Often
		/// times, a map such as cadastral map is created within using one or more inner drawings.  This no op projection will allow these
		/// drawings to participate within the <see cref="Map"/> while projecting lat/longs to other maps.
		/// </remarks>
		public static Projection NoOpProjection {
			get {
				if (_NoOp == null) {
					_NoOp = new NullProjection();
					_NoOp.SetTitle("No Operation Projection");
				}
				return _NoOp;
			}
		}

		#endregion

		#region Inherited Methods

		#region TorveLin specific methods

		/// <summary>
		/// Provides the default calculations for determining the projected area of a map based on the maximum projected extent of
		/// the projection.
		/// </summary>
		/// <param name="screenSize">Size of the screen in pixels.</param>
		/// <returns><see cref="RectangleF"/> representing the map area.</returns>
		public RectangleF ProjectedArea(Size screenSize) {
			return ProjectedArea(MaximumProjectedExtent, screenSize);
		}

		/// <summary>
		/// Provides the default calculations for determining the projected area of a map based on the maximum projected extent of
		/// the projection.
		/// </summary>
		/// <param name="projectedExtent">The maximum projected extent of the projection.</param>
		/// <param name="screenSize">Size of the screen in pixels.</param>
		/// <returns><see cref="RectangleF"/> representing the map area.</returns>
		public RectangleF ProjectedArea(RectangleF projectedExtent, Size screenSize) {
			float screenAspectRatio = ((float)screenSize.Width / (float)screenSize.Height); // screen
			return RectangleFHelper.ToAspectRatio(projectedExtent, screenAspectRatio);
		}

		#endregion

		/// <summary>
		/// Gets the name of the <see cref="Projection"/>.
		/// </summary>
		/// <returns>String value of <see cref="Name"/>.</returns>
		public override string ToString() {
			return _name;
		}

		#endregion

		#region Cartographic Projection

		/// <summary>
		/// Forward ellipsoidal projection from geodetic to projected coordinates.
		/// </summary>
		/// <param name="lp">Geodetic coordnates to project.</param>
		/// <returns>A <see cref="ProjectedCoordinate"/> with the projected coordinates.</returns>
		internal ProjectedCoordinate ForwardPointD(PointD lp) {

			// handle defaults
			if (_isDefaultHandlingEnabled) {
				// Check latitude bounds
				double dlat = Math.Abs(lp.Phi) - ONEPI / 2.0;
				if (dlat > EPS || Math.Abs(lp.Lam) > 10.0)
					lp.Phi = lp.Phi < 0.0 ? -MAXLATRADS : MAXLATRADS;
				// If near poles, set to poles
				if (Math.Abs(dlat) <= EPS) {
					lp.Phi = lp.Phi < 0.0 ? -MAXLATRADS : MAXLATRADS;
				}
				// Pre process lam0
				lp.Lam -= lam0;

				// handle overrange
				if (!AllowOverrange) {
					lp.Lam = ProjectorMath.AdjustLongitude(lp.Lam);
				}

				// Do the projection
				PointD pd = Project(lp);

				// Post process for NaNs and Infinities
				pd.X = double.IsNaN(pd.X) || float.IsInfinity((float)pd.X) ? 0 : pd.X;
				pd.Y = double.IsNaN(pd.Y) || float.IsInfinity((float)pd.Y) ? 0 : pd.Y;

				// Format for TorveLin's flavor
				pd.X = _ellipsoidSemiMajorMeters * pd.X + _falseMetrics.X;
				pd.Y = _ellipsoidSemiMajorMeters * pd.Y + _falseMetrics.Y;

				// return it.
				return new ProjectedCoordinate(pd);
			} else {
				// process raw
				PointD pd = Project(lp);

				return new ProjectedCoordinate(Radian.ToDegrees(pd.X), Radian.ToDegrees(pd.Y));
			}
		}

		/// <summary>
		/// Reverses the forward projection to the geodetic coordinates of the supplied projected coordinates.
		/// </summary>
		/// <param name="xy">Projected coordinates to transform to geodetic coordinates.</param>
		/// <returns>A <see cref="Position"/> with the geodetic coordinates of the inverse reversed.</returns>
		internal Position InversePointD(PointD xy) {
			if (_isDefaultHandlingEnabled) {
				if (!IsReversable) {
					return Position.Empty;
				}

				// Pre process false northings
				xy.X = (xy.X - _falseMetrics.X) * _oneOverEllipsoidSemiMajorMeters;
				xy.Y = (xy.Y - _falseMetrics.Y) * _oneOverEllipsoidSemiMajorMeters;

				// Do the reverse projection
				PointD lp = Deproject(xy);

				// Post process lam0
				lp.Lam += lam0;
				// handle overrange
				if (!AllowOverrange) {
					lp.Lam = ProjectorMath.AdjustLongitude(lp.Lam);
				}

				// Output the results
				return new Position(Latitude.FromRadians(lp.Phi), Longitude.FromRadians(lp.Lam));
			} else {
				PointD lp = Deproject(xy);
				return new Position(new Latitude(lp.Phi), new Longitude(lp.Lam));
			}
		}

		#endregion

		#region Projection Conversions

		/// <summary>
		/// Converts the latitude and longitude to the concomitant projected coordinates.
		/// </summary>
		/// <param name="latitude">The geodetic latitude.</param>
		/// <param name="longitude">The geodetic longitude.</param>
		/// <returns>The projected, cartesian coordinates.</returns>
		public ProjectedCoordinate ToProjectedCoordinate(Latitude latitude, Longitude longitude) {
			return ForwardPointD(new PointD(longitude.ToRadians().Value, latitude.ToRadians().Value));
		}

		/// <summary>
		/// Converts the latitude and longitude to the concomitant projected coordinates.
		/// </summary>
		/// <param name="position">The geodetic latitude-longitude position.</param>
		/// <returns>The projected, cartesian coordinates.</returns>
		public ProjectedCoordinate ToProjectedCoordinate(Position position) {
			return ForwardPointD(new PointD(position.Longitude.ToRadians().Value, position.Latitude.ToRadians().Value));
		}

		/// <summary>
		/// Converts the latitude and longitude to the concomitant projected coordinates.
		/// </summary>
		/// <param name="positions">An ordered set of one or more geodetic latitude-longitude positions.</param>
		/// <returns>An array of projected, cartesian coordinates.</returns>
		public ProjectedCoordinate[] ToProjectedCoordinate(params Position[] positions) {
			int count = positions.Length;
			ProjectedCoordinate[] points = new ProjectedCoordinate[count];

			for (int index = 0; index < count; index++) {
				points[index] = this.ToProjectedCoordinate(positions[index]);
			}
			return points;
		}

		/// <summary>
		/// Converts a <see cref="GeographicRectangle"/> to a <see cref="RectangleD"/> representing the bounds in projected coordinates.
		/// </summary>
		/// <param name="rectangle">Geograpic rectangle.</param>
		/// <returns>A <see cref="RectangleD"/> representing the bounds in projected coordinates.</returns>
		public RectangleD ToRectangleD(GeographicRectangle rectangle) {
			Position[] positions = rectangle.ToArray();
			return ToRectangleD(positions);
		}
		
		/// <summary>
		/// Converts an array of <see cref="Position"/>s to a <see cref="RectangleD"/> representing the bounds in projected coordinates.
		/// </summary>
		/// <param name="positions">Array of <see cref="Position"/>s.</param>
		/// <returns>A <see cref="RectangleD"/> representing the bounds in projected coordinates.</returns>
		public RectangleD ToRectangleD(Position[] positions) {
			int count = positions.Length;
			if (count == 0) {
				return RectangleD.Empty;
			}

			ProjectedCoordinate[] points = new ProjectedCoordinate[count];

			points[0] = ToProjectedCoordinate(positions[0]);
			double l, r;
			double t, b;
			l = r = points[0].EastingValue;
			t = b = points[0].NorthingValue;

			for (int index = 1; index < count; index++) {
				points[index] = ToProjectedCoordinate(positions[index]);
				if (points[index].EastingValue < l) {
					l = points[index].EastingValue;
				} else if (points[index].EastingValue > r) {
					r = points[index].EastingValue;
				}
				if (points[index].NorthingValue < t) {
					t = points[index].NorthingValue;
				} else if (points[index].NorthingValue > b) {
					b = points[index].NorthingValue;
				}
			}

			return RectangleD.FromLTRB(l, t, r, b);
		}

		/// <summary>
		/// Converts the latitude and longitude to the concomitant drawing coordinates based on the <see cref="DistanceUnit"/>.
		/// </summary>
		/// <param name="latitude">The geodetic latitude.</param>
		/// <param name="longitude">The geodetic longitude.</param>
		/// <returns>The drawing <see cref="PointF"/>.</returns>
		public PointF ToPointF(Latitude latitude, Longitude longitude) {
			ProjectedCoordinate cartesian = this.ToProjectedCoordinate(latitude, longitude);
			PointF location = new PointF(
				(float)(cartesian.EastingValue*(this).DrawingScalar),
				(float)(-cartesian.NorthingValue*this.DrawingScalar));

			if (location.X > ushort.MaxValue) {
				location.X = ushort.MaxValue;
			} else if (location.X < -ushort.MaxValue) {
				location.X = -ushort.MaxValue;
			}
			if (location.Y > ushort.MaxValue) {
				location.Y = ushort.MaxValue;
			} else if (location.Y < -ushort.MaxValue) {
				location.Y = -ushort.MaxValue;
			}

			return location;
		}

		/// <summary>
		/// Converts the latitude and longitude to the concomitant drawing coordinates based on the <see cref="DistanceUnit"/>.
		/// </summary>
		/// <param name="position">The geodetic latitude-longitude position.</param>
		/// <returns>A drawing <see cref="PointF"/>.</returns>
		public PointF ToPointF(Position position) {
			return this.ToPointF(position.Latitude, position.Longitude);
		}

		/// <summary>
		/// Converts the latitude and longitude to the concomitant drawing coordinates based on the <see cref="DistanceUnit"/>.
		/// </summary>
		/// <param name="positions">An ordered set of one or more geodetic latitude-longitude positions.</param>
		/// <returns>An array of drawing points.</returns>
		public PointF[] ToPointF(IList<Position> positions) {
			int count = positions.Count;
			PointF[] points = new PointF[count];
			for (int index = 0; index < count; index++) {
				points[index] = this.ToPointF(positions[index]);
			}
			return points;
		}

		/// <summary>
		/// Converts <paramref name="positions"/> to an array of projected coordinate drawing data.
		/// </summary>
		/// <param name="positions">One or more geodetic positions.</param>
		/// <returns>An array of projected coordinate drawing data.</returns>
		public PointF[] ToPointF(params Position[] positions) {
			int count = positions.Length;
			PointF[] points = new PointF[count];

			for (int index = 0; index < count; index++) {
				points[index] = this.ToPointF(positions[index]);
			}

			return points;
		}

		/// <summary>
		/// Converts a <see cref="GeographicRectangle"/> to a <see cref="RectangleF"/> representing the bounds in projected coordinates.
		/// </summary>
		/// <param name="rectangle">Geograpic rectangle.</param>
		/// <returns>A <see cref="RectangleF"/> representing the bounds in projected coordinates.</returns>
		public RectangleF ToRectangleF(GeographicRectangle rectangle) {
			Position[] positions = rectangle.ToArray();
			return ToRectangleF(positions);
		}

		/// <summary>
		/// Converts the collection of points to a rectangle of projected coordinates.
		/// </summary>
		/// <param name="positions">One or more geodetic positions.</param>
		/// <returns>The smallest rectangle that inscribes the projected points of the structure supplied.</returns>
		public RectangleF ToRectangleF(params Position[] positions) {
			int count = positions.Length;
			if (count == 0)
				return RectangleF.Empty;
			PointF point = this.ToPointF(positions[0]);
			float left, right;
			float top, bottom;
			left = right = point.X;
			top = bottom = point.Y;

			for (int index = 1; index < count; index++) {
				point = this.ToPointF(positions[index]);
				if (point.X < left) {
					left = point.X;
				} else if (point.X > right) {
					right = point.X;
				}
				if (point.Y < top) {
					top = point.Y;
				} else if (point.Y > bottom) {
					bottom = point.Y;
				}
			}
			return RectangleF.FromLTRB(left, top, right, bottom);
		}

		/// <summary>
		/// Converts the collection of points to a rectangle of projected coordinates.
		/// </summary>
		/// <param name="positions">One or more geodetic positions.</param>
		/// <returns>The smallest rectangle that inscribes the projected points of the structure supplied.</returns>
		public RectangleF ToRectangleF(IList<Position> positions) {
			int count = positions.Count;
			if (count == 0)
				return RectangleF.Empty;

			PointF point = this.ToPointF(positions[0]);
			float left, right;
			float top, bottom;
			left = right = point.X;
			top = bottom = point.Y;

			for (int index = 1; index < count; index++) {
				point = this.ToPointF(positions[index]);
				if (point.X < left) {
					left = point.X;
				} else if (point.X > right) {
					right = point.X;
				}
				if (point.Y < top) {
					top = point.Y;
				} else if (point.Y > bottom) {
					bottom = point.Y;
				}
			}
			return RectangleF.FromLTRB(left, top, right, bottom);
		}

		#endregion

		#region Inverse Projection Transformations and Conversions

		/// <summary>
		/// Reverses the forward projection to the geodetic position of the supplied projected coordinates.
		/// </summary>
		/// <param name="eastingMeters">The easting coordinate value in meters that is offset <em>with</em> the false easting.</param>
		/// <param name="northingMeters">The northing coordinate value in meters that is offset <em>with</em> the false northing.</param>
		/// <returns>A <see cref="Position"/> with the geodetic coordinates of the inverse reversed.</returns>
		/// <remarks>
		/// <seealso cref="Projection.ToPosition(ProjectedCoordinate)"/>
		/// </remarks>
		public Position ToPosition(double eastingMeters, double northingMeters) {
			return InversePointD(new PointD(eastingMeters, northingMeters));
		}


		/// <summary>
		/// Reverses the forward projection to the geodetic position of the supplied projected coordinates in meters.
		/// </summary>
		/// <param name="point">
		/// The easting and northing coordinate value in meters of the <see cref="ProjectedCoordinate"/>.
		/// </param>
		/// <returns>A <see cref="Position"/> with the geodetic coordinates of the inverse reversed.</returns>
		/// <remarks>
		/// <seealso cref="ProjectedCoordinate"/>
		/// </remarks>
		public Position ToPosition(ProjectedCoordinate point) {
			return InversePointD(point.CoordinateValue);
		}

		/// <summary>
		/// Estimates the geographic position for each point in the provided array.
		/// </summary>
		/// <param name="points">Array of points to be transformed into position values.</param>
		/// <returns>An array of estimated geographic positions corresponding to the provided point values.</returns>
		/// <remarks>
		/// <seealso cref="Projection.ToPosition(ProjectedCoordinate)"/>
		/// </remarks>
		public Position[] ToPosition(ProjectedCoordinate[] points) {
			Position[] positions = new Position[points.Length];
			for (int index = 0; index < points.Length; index++) {
				positions[index] = ToPosition(points[index]);
			}
			return positions;
		}

		/// <summary>
		/// Converts a <see cref="RectangleD"/> to a <see cref="GeographicRectangle"/>.
		/// </summary>
		/// <param name="rectangle">Rectangle to be transformed.</param>
		/// <returns>The appropriate <see cref="GeographicRectangle"/>.</returns>
		public GeographicRectangle ToGeographicRectangle(RectangleD rectangle) {
			ProjectedCoordinate[] points = new ProjectedCoordinate[4];
			points[0] = new ProjectedCoordinate(rectangle.Left, rectangle.Top);
			points[1] = new ProjectedCoordinate(rectangle.Right, rectangle.Top);
			points[2] = new ProjectedCoordinate(rectangle.Right, rectangle.Bottom);
			points[3] = new ProjectedCoordinate(rectangle.Left, rectangle.Bottom);
			Position[] positions = ToPosition(points);
			Latitude maxlat, minlat;
			Longitude maxlon, minlon;

			// calculate limiting coordinates
			maxlat = minlat = positions[0].Latitude;
			maxlon = minlon = positions[0].Longitude;

			for (int index = 1; index < positions.Length; index++) {
				Position position = positions[index];
				if (position.Latitude.IsLessThan(minlat)) {
					minlat = position.Latitude;
				} 
				if (position.Latitude.IsGreaterThan(maxlat)) {
					maxlat = position.Latitude;
				}
				if (position.Longitude.IsLessThan(minlon)) {
					minlon = position.Longitude;
				}
				if (position.Longitude.IsGreaterThan(maxlon)) {
					maxlon = position.Longitude;
				}
			}
			return new GeographicRectangle(minlon, maxlat, maxlon, minlat);
		}

		/// <summary>
		/// Converts drawing coordinates to a geodetic latitude and longitude.
		/// </summary>
		/// <param name="point">Drawing <see cref="PointF"/>.</param>
		/// <returns>The appropriate <see cref="Position"/>.</returns>
		public Position ToPosition(PointF point) {
			return this.ToPosition(new ProjectedCoordinate(point.X * this.InverseDrawingScalar, -point.Y * this.InverseDrawingScalar));
		}

		/// <summary>
		/// Converts drawing coordinates to an array of geodetic <see cref="Position"/>s.
		/// </summary>
		/// <param name="points">Drawing points.</param>
		/// <returns>The appropriate array of geodetic <see cref="Position"/>s.</returns>
		/// <seealso cref="Projection.ToPosition(PointF)"/>
		public Position[] ToPosition(PointF[] points) {
			Position[] positions = new Position[points.Length];
			for (int index = 0; index < points.Length; index++) {
				positions[index] = ToPosition(points[index]);
			}
			return positions;
		}

		/// <summary>
		/// Converts a <see cref="RectangleF"/> to a <see cref="GeographicRectangle"/>.
		/// </summary>
		/// <param name="rectangle">Rectangle to be transformed.</param>
		/// <returns>The appropriate <see cref="GeographicRectangle"/>.</returns>
		public GeographicRectangle ToGeographicRectangle(RectangleF rectangle) {
			PointF[] points = new PointF[4];
			points[0] = new PointF(rectangle.Left, rectangle.Top);
			points[1] = new PointF(rectangle.Right, rectangle.Top);
			points[2] = new PointF(rectangle.Right, rectangle.Bottom);
			points[3] = new PointF(rectangle.Left, rectangle.Bottom);
			Position[] positions = ToPosition(points);
			Latitude maxlat, minlat;
			Longitude maxlon, minlon;

			// calculate limiting coordinates
			maxlat = minlat = positions[0].Latitude;
			maxlon = minlon = positions[0].Longitude;

			for (int index = 1; index < positions.Length; index++) {
				Position position = positions[index];
				if (position.Latitude.IsLessThan(minlat)) {
					minlat = position.Latitude;
				}
				if (position.Latitude.IsGreaterThan(maxlat)) {
					maxlat = position.Latitude;
				}
				if (position.Longitude.IsLessThan(minlon)) {
					minlon = position.Longitude;
				}
				if (position.Longitude.IsGreaterThan(maxlon)) {
					maxlon = position.Longitude;
				}
			}
			return new GeographicRectangle(minlon, maxlat, maxlon, minlat);
		}

		#endregion

		#region Projection Behaviors

		#region Scaler Properties

		/// <summary>
		/// Returns the scale factor at the origin.
		/// </summary>
		protected double ScaleAtOrigin { get { return _scale; } }

		protected void SetScaleAtOrigin(double scale) {
			_scale = scale;
		}

		protected ProjectionAspect Mode { get { return _mode; } }

		/// <summary>
		/// Overrides <see cref="Mode"/>.
		/// </summary>
		/// <param name="mode">The mode of projection.</param>
		protected virtual void SetMode(ProjectionAspect mode) {
			_mode = mode;
		}
		#endregion

		#region Projection Center

		/// <summary>
		/// The Latitude of the projection center.
		/// </summary>
		protected Latitude CenterLatitude { get { return _centerLatitude; } }

		/// <summary>
		/// The Longitude of the projection center.
		/// </summary>
		protected Longitude CenterLongitude { get { return _centerLongitude; } }

		/// <summary>
		/// The projection center position.
		/// </summary>
		public Position ProjectionCenter { get { return _projectionCenter; } }

		#endregion

		#region False Easting and Northing

		/// <summary>
		/// The offset in the eastwardly direction computed with the <see cref="Projection"/>.
		/// </summary>
		protected Distance FalseEasting { get { return _falseEasting; } }

		/// <summary>
		/// Sets the false easting coordinate value in meters.
		/// </summary>
		/// <param name="value">A <see cref="Distance"/>.</param>
		/// <remarks>
		/// It is the responsibility of the developer to follow up a call to <see cref="SetFalseEasting"/> or <see cref="SetFalseNorthing"/> with <see cref="Initialize"/>.
		/// </remarks>
		protected void SetFalseEasting(Distance value) {
			_falseEasting = value;
		}

		/// <summary>
		/// The offset in the northword direction computed with the <see cref="Projection"/>.
		/// </summary>
		protected Distance FalseNorthing { get { return _falseNorthing; } }

		/// <summary>
		/// Sets the false northing coordinate value in meters.
		/// </summary>
		/// <param name="value">A <see cref="Distance"/>.</param>
		/// <remarks>
		/// It is the responsibility of the developer to follow up a call to <see cref="SetFalseEasting"/> or <see cref="SetFalseNorthing"/> with <see cref="Initialize"/>.
		/// </remarks>
		protected void SetFalseNorthing(Distance value) {
			_falseNorthing = value;
		}

		#endregion

		#region Latitude Values

		/// <summary>
		/// The latitude of the <see cref="Projection"/>'s reference parallel.
		/// </summary>
		protected Latitude ReferenceParallel { get { return _referenceParallel; } }

		/// <summary>
		/// The first standard parallel of a projection based on a conic or azimuthal system.
		/// </summary>
		protected Latitude FirstStandardParallel { get { return _firstStandardParallel; } }

		/// <summary>
		/// The second standard parallel of a projection based on a conic or azimuthal system.
		/// </summary>
		protected Latitude SecondStandardParallel { get { return _secondStandardParallel; } }

		#endregion

		#region Other Values

		/// <summary>
		/// Used for the Oblique Mercator Projection and allows to rotate the projection axis in respect to the geodetic coordinate system.
		/// </summary>
		protected double AzimuthalAlpha { get { return _azimuth; } }

		#endregion

		#endregion

		/// <summary>
		/// Gets a value indicating whether this <see cref="Projection"/> 
		/// is equivalent to the provided one.
		/// </summary>
		/// <param name="other"></param>
		/// <returns>A <see cref="System.Boolean"/>.</returns>
		public virtual bool Equals(Projection other) {
			if (other == null) {
				return false;
			}
			return
				this._name == other.Name &&
					this._referenceParallel == other._referenceParallel &&
					this._firstStandardParallel == other._firstStandardParallel &&
					this._secondStandardParallel == other._secondStandardParallel &&
					this._centerLatitude.Equals(other._centerLatitude) &&
					this._centerLongitude.Equals(other._centerLongitude) &&
					this._falseEasting == other._falseEasting && this._falseNorthing == other._falseNorthing &&
					this._scale == other._scale && this._azimuth == other._azimuth &&
					ReferenceEquals(this._ellipsoid, other._ellipsoid);
		}

		/// <summary>
		/// This method is reserved and should not be used.  When implementing the IXmlSerializable interface, you should return null (Nothing in Visual Basic) from this method, and instead, if specifying a custom schema is required, apply the <see cref="XmlSchemaProviderAttribute"/> to the class.
		/// </summary>
		/// <returns>An <see cref="XmlSchema"/> that describes the XML representation of the object that is produced by the <see cref="IXmlSerializable.WriteXml(XmlWriter)"/> method and consumed by the <see cref="IXmlSerializable.ReadXml(XmlReader)"/> method.</returns>
		XmlSchema IXmlSerializable.GetSchema() {
			return null;
		}

		/// <summary>
		/// Generates an object from its projection representation.
		/// </summary>
		/// <param name="reader">The <see cref="XmlReader"/> stream from which the object is deserialized. </param>
		/// <remarks>
		/// The ReadXml method assumes that the reader is currently positioned on the opening element of the projection being read.  On exit of the 
		/// method the reader will be positioned on the closing element of the projection or the end of file.
		/// </remarks>
		public void ReadXml(XmlReader reader) {
			while (!reader.EOF && reader.NodeType != XmlNodeType.Element) reader.Read();
			if (reader.EOF) return;
			int depth = reader.Depth;
			if (reader.LocalName == Xml.ProjectionElement) reader.Read();

			while (!reader.EOF && reader.Depth > depth) {
				while (!reader.EOF && reader.Depth > depth && reader.NodeType != XmlNodeType.Element) {
					reader.Read();
				}
				if (reader.NodeType == XmlNodeType.Element) {
					switch (reader.LocalName) {
						case Xml.NameElement:
							_name = reader.ReadElementContentAsString();
							break;
						case Xml.TransverseLatitudeElement:
							_referenceParallel = new Latitude(reader);
							break;
						case Xml.FirstStandardParallelElement:
							_firstStandardParallel = new Latitude(reader);
							break;
						case Xml.SecondStandardParallelElement:
							_secondStandardParallel = new Latitude(reader);
							break;
						case Xml.CenterLatitudeElement:
							_centerLatitude = new Latitude(reader);
							break;
						case Xml.CenterLongtudeElement:
							_centerLongitude = new Longitude(reader);
							break;
						case Xml.FalseEastingElement:
							reader.Read();
							_falseEasting = new Distance(reader);
							break;
						case Xml.FalseNorthingElement:
							reader.Read();
							_falseNorthing = new Distance(reader);
							break;
						case Xml.ScaleElement:
							_scale = reader.ReadElementContentAsDouble();
							break;
						case Xml.AzimuthElement:
							_azimuth = reader.ReadElementContentAsDouble();
							break;
						case Xml.EllipsoidEPSGNumberElement:
							_ellipsoid = Ellipsoid.FromEPSGNumber(reader.ReadElementContentAsInt());
							break;
						case Xml.AllowOverangeElement:
							_allowOverrange = bool.Parse(reader.ReadElementContentAsString());
							break;
						default:
							OnReadXml(reader);
							break;
					}
				}
			}
			// Initialize of a derived class sets its default title; the name read here stays.
			string name = _name;
			Initialize();
			_name = name;
		}

		/// <summary>
		/// When overridden in a derived class, allows the derived class to process its own elements uniquely.  This method will be invoked
		/// by the serialization process for unrecognized elements.
		/// </summary>
		/// <param name="reader">A <see cref="XmlReader"/> opened to the start of the current projection element.</param>
		protected virtual void OnReadXml(XmlReader reader) {
			reader.Skip();
		}

		/// <summary>
		/// Converts this projection to its projection representation and writes it using
		/// the specified XmlWriter.
		/// </summary>
		/// <param name="writer">The XmlWriter stream to which the object is serialized. </param>
		public void WriteXml(XmlWriter writer) {
			writer.WriteStartElement(Xml.Prefix, Xml.ProjectionElement, Xml.Namespace);
			writer.WriteAttributeString(Xml.Prefix, Xml.ProjectionTypeAttribute, Xml.Namespace, GetType().FullName);

			writer.WriteElementString(Xml.Prefix, Xml.NameElement, Xml.Namespace, _name);

			writer.WriteStartElement(Xml.Prefix, Xml.TransverseLatitudeElement, Xml.Namespace);
			_referenceParallel.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.FirstStandardParallelElement, Xml.Namespace);
			_firstStandardParallel.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.SecondStandardParallelElement, Xml.Namespace);
			_secondStandardParallel.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.CenterLatitudeElement, Xml.Namespace);
			_centerLatitude.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.CenterLongtudeElement, Xml.Namespace);
			_centerLongitude.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.FalseEastingElement, Xml.Namespace);
			_falseEasting.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.FalseNorthingElement, Xml.Namespace);
			_falseNorthing.WriteXml(writer);
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.ScaleElement, Xml.Namespace);
			writer.WriteString(_scale.ToString("G15", CultureInfo.InvariantCulture));
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.AzimuthElement, Xml.Namespace);
			writer.WriteString(_azimuth.ToString("G15", CultureInfo.InvariantCulture));
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.EllipsoidEPSGNumberElement, Xml.Namespace);
			writer.WriteString(_ellipsoid.EPSGNumber.ToString());
			writer.WriteEndElement();

			writer.WriteStartElement(Xml.Prefix, Xml.AllowOverangeElement, Xml.Namespace);
			writer.WriteString(_allowOverrange.ToString());
			writer.WriteEndElement();

			OnWriteXml(writer);

			writer.WriteEndElement();
		}

		/// <summary>
		/// When overridden in a derived class, allows the derived class to process its own elements uniquely. This method will be invoked
		/// by the serialization process to create a derived projection.
		/// </summary>
		/// <param name="writer">A <see cref="XmlWriter"/> opened to the start of the current projection element.</param>
		protected virtual void OnWriteXml(XmlWriter writer) {
		}

		#region Public members

		public delegate PointD Forward(PointD lp);

		public delegate PointD Inverse(PointD xy);

		public static class Xml {
			public const string Prefix = "torvelin";
			public const string Namespace = "http://www.projection-library.example/gml";
			public const string ProjectionTypeAttribute = "type";
			public const string ProjectionElement = "projection";
			public const string NameElement = "name";
			public const string TransverseLatitudeElement = "transverseLatitude";
			public const string FirstStandardParallelElement = "firstStandardParallel";
			public const string SecondStandardParallelElement = "secondStandardParallel";
			public const string CenterLatitudeElement = "centerLatitude";
			public const string CenterLongtudeElement = "centerLongitude";
			public const string FalseEastingElement = "falseEasting";
			public const string FalseNorthingElement = "falseNorthing";
			public const string ScaleElement = "scale";
			public const string AzimuthElement = "azimuth";
			public const string EllipsoidEPSGNumberElement = "ellipsoidEpsgNumber";
			public const string AllowOverangeElement = "allowOverrange";
		}

		#endregion

		#region Class members

		internal const double SPI = 3.14159265359;
		internal const double TWOPI = 6.283185307179586;
		internal const double ONEPI = 3.141592653589793;
		internal const double FORTPI = 0.78539816339744833;
		internal const double PI = 3.141592653589793;
		internal const double HALFPI = 1.5707963267948966;
		internal const double EPS5 = 0.00001;
		internal const double EPS6 = 0.000001;
		internal const double EPS = 0.0000001;
		internal const double EPS7 = 0.0000001;
		internal const double EPS8 = 0.00000001;
		internal const double EPS9 = 0.000000001;
		internal const double EPS10 = 0.0000000001;
		internal const double MAXLATRADS = 1.5707962267948965;

		#endregion

		#region Class fields

		private RectangleF _maximumProjectedExtent;
		private GeographicRectangle _gridExtent = GeographicRectangle.Empty;
		private ProjectionAspect _mode = ProjectionAspect.Equatorial;
		private Ellipsoid _ellipsoid;
		private bool _allowOverrange;

		private Latitude _centerLatitude;
		private Longitude _centerLongitude;
		private Position _projectionCenter;

		private Distance _falseEasting;
		private Distance _falseNorthing;

		private double _scale;

		private Latitude _referenceParallel;
		private Latitude _firstStandardParallel;
		private Latitude _secondStandardParallel;
		private double _azimuth;
		private string _name;

		internal PointD _falseMetrics;
		private double _ellipsoidSemiMajorMeters;
		private double _oneOverEllipsoidSemiMajorMeters;

		private bool _isDefaultHandlingEnabled;

		internal double phi0; // center latitude
		internal double lam0; // center longitude

		internal double phit; // transverse latitude
		internal double phi1; // first standard parallel latitude
		internal double phi2; // second standard parallel latitude

		internal double alpha; // Azimuth for Oblique Mercator Projection

		internal double e; //ellipsoid eccentricity
		internal double es; //ellipsoid eccentricity squared
		internal double one_es;
		internal double rone_es;

		internal double k0;

		private static Projection _Default;
		private static Projection _NoOp;
		private DistanceUnit _DrawingUnit;

		/// <summary>
		/// Forward projection from geodetic to projected coordinates.
		/// </summary>
		protected internal Forward Project;

		/// <summary>
		/// Inverse projection from projected to geodetic coordinates.
		/// </summary>
		protected internal Inverse Deproject;

		#endregion

		#region Class subclasses

		// special type used by Projection to identify disabled projections
		private class NullProjection : Projection {
			public NullProjection()
				: base(Latitude.Empty, Latitude.Empty, Latitude.Empty, Latitude.Empty, Longitude.Empty, Distance.Empty, Distance.Empty, 0, 0, Ellipsoid.Default)
			{
				this.DrawingUnit = DistanceUnit.Meters;
				this.Project = new Forward(ProjectAll);
				this.Deproject = new Inverse(DeprojectAll);
			}

			private PointD ProjectAll(PointD lp) {
				// no operation
				return lp;
			}

			private PointD DeprojectAll(PointD xy) {
				// no operation
				return xy;
			}

			public override ProjectionSuitability Suitability {
				get {
					return ProjectionSuitability.Undefined;
				}
			}

			public override ProjectionConformity Conformity {
				get {
					return ProjectionConformity.Undefined;
				}
			}

			public override ProjectionBaseType BaseType {
				get {
					return ProjectionBaseType.Undefined;
				}
			}
		}

		#endregion
	}
}
