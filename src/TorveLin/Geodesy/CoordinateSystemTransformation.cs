/*
 * Defines a datum shift to and from WGS84, described by a geographic coordinate system and a
 * three- or seven-parameter array, and moves positions between datums. The constructors classify
 * the parameters into a DatumShiftType through SetShiftType, and SanityCheck rejects any
 * combination left Undefined. TransformPositions adds the source prime meridian offset, runs
 * DatumTransform, then removes the destination offset. DatumTransform passes through geocentric
 * XYZ: source shift to WGS84, then WGS84 to the destination shift, then back to latitude and
 * longitude on the destination ellipsoid. FromEPSGNumber finds predefined instances by reflection
 * and caches the types it scans in a shared static list.
 */
namespace TorveLin.Geodesy
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Reflection;
	using System.Security.Permissions;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	[Localizable(false)]
	[ImmutableObject(true)]
	[DefaultProperty("Name")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public sealed partial class CoordinateSystemTransformation : IFormattable, IXmlSerializable
	{
		/// <summary>
		/// Stays zero when the public constructor is used; only the internal constructor sets it.
		/// </summary>
		private int _EPSGNumber;
		private GeographicCoordinateSystem _GeographicCoordinateSystem;
		private string _Name;
		/// <summary>
		/// Index 0 to 2 hold translations, 3 to 5 rotations and 6 the scale; ToWGS84 and FromWGS84
		/// use the rotation and scale values exactly as stored.
		/// </summary>
		private double[] _TransformParameters;
		/// <summary>
		/// Worked out once at construction from the parameters and coordinate system, and never
		/// recomputed afterwards.
		/// </summary>
		private DatumShiftType _ShiftType;
		/// <summary>
		/// Filled on the first FromEPSGNumber call and also serves as that method's lock object, so
		/// it is created before anything else in the static constructor.
		/// </summary>
		private static List<Type> _EPSGTypes;

		/// <summary>
		/// A WGS84 coordinate system with seven zero parameters, which SetShiftType classifies as
		/// Default.
		/// </summary>
		public static readonly CoordinateSystemTransformation NullTransform;

		static CoordinateSystemTransformation()
		{
			_EPSGTypes = new List<Type>(512);
			// While NullTransform is being built it is still null, so the TransformEquals calls
			// inside its own SetShiftType return false and only the WGS84 comparison decides its
			// type.
			NullTransform = new CoordinateSystemTransformation(
				"Null Transformation, equivalent to WGS84 to WGS84",
				GeographicCoordinateSystem.WGS84,
				new double[7]);

			LicenseRoot.Activate();
		}

		private CoordinateSystemTransformation() { }

		/// <summary>
		/// Leaves EPSGNumber at zero; throws ArgumentException through SanityCheck when no valid
		/// shift type can be derived.
		/// </summary>
		public CoordinateSystemTransformation(string name, GeographicCoordinateSystem geographicCoordinateSystem,
			double[] transform)
		{
			_GeographicCoordinateSystem = geographicCoordinateSystem;
			_Name = name;
			_TransformParameters = transform;
			SetShiftType();
			SanityCheck();
		}

		/// <summary>
		/// Used for predefined transforms; params lets parameter values be listed inline after the
		/// name.
		/// </summary>
		internal CoordinateSystemTransformation(int epsgNumber, GeographicCoordinateSystem geographicCoordinateSystem,
			string name, params double[] transform)
		{
			_EPSGNumber = epsgNumber;
			_GeographicCoordinateSystem = geographicCoordinateSystem;
			_Name = name;
			_TransformParameters = transform;
			SetShiftType();
			SanityCheck();
		}

		/// <summary>
		/// Must run after SetShiftType, because it only inspects the type that method leaves
		/// behind.
		/// </summary>
		private void SanityCheck()
		{
			if (_ShiftType == DatumShiftType.Undefined)
			{
				throw new ArgumentException(
					"Transform constructiopn failed. Geographic Coordinate System is missing or transform parameters are invalid.");
			}
		}

		/// <summary>
		/// Example: {0,0,0} on WGS84 gives Default; {-87,-98,-121} gives Shift3; seven values with
		/// a non-zero rotation or scale give Shift7. A null coordinate system leaves the type
		/// Undefined.
		/// </summary>
		private void SetShiftType()
		{
			// default state

			_ShiftType = DatumShiftType.Undefined;

			// work it

			if (_GeographicCoordinateSystem != null)
			{
				// Non-empty array: all zeros give Default, which becomes Undefined again unless
				// the system equals WGS84 or matches NullTransform's ellipsoid. Empty array:
				// Default only when the WGS84 comparison succeeds, because the type is still
				// Undefined while it is compared with NullTransform.
				if (_TransformParameters.Length > 0)
				{
					// it's a three or seven parameter entry
					// check to see if all are zero (that's our default no shift transform)

					_ShiftType = DatumShiftType.Default;

					if (_TransformParameters.Length > 0)
					{
						// Any non-zero translation makes this at least a three-parameter shift.
						if (_TransformParameters[0] != 0 || _TransformParameters[1] != 0 ||
							_TransformParameters[2] != 0)
						{
							_ShiftType = DatumShiftType.Shift3;
						}
					}

					// if the length is more than 3
					// and any of the last four parms is not zero
					// we have a 7 parameter transformation
					// overrides the 3-parameter definition

					if (_TransformParameters.Length > 3)
					{
						// A non-zero value at indices 3 to 6 promotes the type to Shift7, whatever
						// the translations are.
						if (_TransformParameters[3] != 0 || _TransformParameters[4] != 0
							|| _TransformParameters[5] != 0 || _TransformParameters[6] != 0)
						{
							_ShiftType = DatumShiftType.Shift7;
						}
					}

					// IF no shift was found, the transform is not the null transform
					// and the GeographicCoordinateSystem is NOT WGS84
					//      error out

					if (!TransformEquals(CoordinateSystemTransformation.NullTransform) &&
						!_GeographicCoordinateSystem.Equals(GeographicCoordinateSystem.WGS84) &&
						_ShiftType == DatumShiftType.Default)
					{
						// assume user screwed up somewhere along the way
						_ShiftType = DatumShiftType.Undefined;
					}
				}
				else
				{
					// no parameters
					// is it WGS84 or equivalent transform

					if (TransformEquals(CoordinateSystemTransformation.NullTransform) ||
						_GeographicCoordinateSystem.Equals(GeographicCoordinateSystem.WGS84))
					{
						// No parameters at all is accepted only as the identity case.
						_ShiftType = DatumShiftType.Default;
					}
				}
			}
		}

		/// <summary>
		/// Returns the first public field of type CoordinateSystemTransformation whose
		/// EPSGNumberAttribute matches, or null when none does.
		/// </summary>
		[ReflectionPermission(SecurityAction.LinkDemand)]
		public static CoordinateSystemTransformation FromEPSGNumber(int epsgNumber)
		{
			// Only building the cache is done under the lock; the search below reads the list
			// without holding it.
			lock (_EPSGTypes)
			{
			if (_EPSGTypes.Count == 0)
			{
				Assembly assembly = Assembly.GetExecutingAssembly();

				Type[] types = assembly.GetTypes();
				foreach (Type type in types)
				{
					// A type counts only if it carries exactly one IsEpsgTypeAttribute of that
					// exact type, not a subclass.
					object[] attributes = type.GetCustomAttributes(typeof(IsEpsgTypeAttribute), false);

					if (attributes.Length == 1)
					{
						if (attributes[0].GetType() == typeof(IsEpsgTypeAttribute))
						{
							// A type joins the cache once it has at least one public field of this
							// class; the break prevents adding the same type twice.
							FieldInfo[] fieldInfos = type.GetFields();

							foreach (FieldInfo fieldInfo in fieldInfos)
							{
								if (fieldInfo.FieldType == typeof(CoordinateSystemTransformation))
								{
									_EPSGTypes.Add(type);

									break;
								}
							}
						}
					}
				}
			}
			}

			// Searches in assembly type order, so when two fields share a number the first one
			// found wins.
			foreach (Type type in _EPSGTypes)
			{
				FieldInfo[] fieldInfos = type.GetFields();

				foreach (FieldInfo fieldInfo in fieldInfos)
				{
					if (fieldInfo.FieldType == typeof(CoordinateSystemTransformation))
					{
						object[] attributes = fieldInfo.GetCustomAttributes(typeof(EPSGNumberAttribute), false);
						if (attributes.Length == 1)
						{
							if (attributes[0].GetType() == typeof(EPSGNumberAttribute))
							{
								EPSGNumberAttribute ena = attributes[0] as EPSGNumberAttribute;
								if (ena.EPSGNumber.Equals(epsgNumber))
								{
									// Reads the value without an instance, so the matching field
									// is expected to be static.
									return (CoordinateSystemTransformation)fieldInfo.GetValue(null);
								}
							}
						}
					}
				}
			}

			return null;
		}

		public int EPSGNumber
		{
			get { return _EPSGNumber; }
		}

		public string Name
		{
			get { return _Name; }
		}

		public GeographicCoordinateSystem GeographicCoordinateSystem
		{
			get { return _GeographicCoordinateSystem; }
		}


		/// <summary>
		/// Returns the stored array itself rather than a copy, so changes made through it are not
		/// reflected in ShiftType.
		/// </summary>
		public double[] TransformParameters
		{
			get { return _TransformParameters; }
		}

		public DatumShiftType ShiftType
		{
			get { return _ShiftType; }
		}

		/// <summary>
		/// Example: "Null Transformation, equivalent to WGS84 to WGS84, Datum: " followed by the
		/// datum name.
		/// </summary>
		public override string ToString()
		{
			return String.Format("{0}, Datum: {1}", _Name, _GeographicCoordinateSystem.Datum.Name);
		}

		/// <summary>
		/// Matches on shift type, an exactly equal semi-major axis and eccentricity squared within
		/// 5e-11. Parameters are compared only for Shift3 (first three) and Shift7 (all seven). Two
		/// Default transforms on equal ellipsoids are equal whatever their names or datums.
		/// </summary>
		public bool TransformEquals(CoordinateSystemTransformation transformation)
		{
			if (transformation != null)
			{
				if (_ShiftType == transformation._ShiftType &&
					_GeographicCoordinateSystem.Datum.Ellipsoid.SemiMajorAxisMeters ==
					transformation.GeographicCoordinateSystem.Datum.Ellipsoid.SemiMajorAxisMeters &&
					Math.Abs(_GeographicCoordinateSystem.Datum.Ellipsoid.EccentricitySquared -
					transformation._GeographicCoordinateSystem.Datum.Ellipsoid.EccentricitySquared) < 5e-11)
				{
					// Default carries no shift, so agreement between the ellipsoids is enough.
					if (_ShiftType != DatumShiftType.Default)
					{
						if (_ShiftType == DatumShiftType.Shift3)
						{
							if (_TransformParameters[0] == transformation._TransformParameters[0] &&
								_TransformParameters[1] == transformation._TransformParameters[1] &&
								_TransformParameters[2] == transformation._TransformParameters[2])
							{
								return true;
							}

							return false;
						}

						if (_ShiftType == DatumShiftType.Shift7)
						{
							if (_TransformParameters[0] == transformation._TransformParameters[0] &&
								_TransformParameters[1] == transformation._TransformParameters[1] &&
								_TransformParameters[2] == transformation._TransformParameters[2] &&
								_TransformParameters[3] == transformation._TransformParameters[3] &&
								_TransformParameters[4] == transformation._TransformParameters[4] &&
								_TransformParameters[5] == transformation._TransformParameters[5] &&
								_TransformParameters[6] == transformation._TransformParameters[6])
							{
								return true;
							}

							return false;
						}

						return false;
					}

					return true;
				}

				return false;
			}

			return false;
		}

		/// <summary>
		/// Stricter than TransformEquals: it needs equal datums, the same shift type and equal
		/// parameter arrays element by element.
		/// </summary>
		public bool Equals(CoordinateSystemTransformation transformation)
		{
			if (transformation != null)
			{
				if (_GeographicCoordinateSystem.Datum.Equals(transformation._GeographicCoordinateSystem.Datum) &&
					_ShiftType == transformation._ShiftType &&
					ParametersEqual(_TransformParameters, transformation._TransformParameters))
				{
					return true;
				}
			}

			return false;
		}

		private static bool ParametersEqual(double[] first, double[] second)
		{
			// Covers the same array reference and two null arrays.
			if (first == second)
			{
				return true;
			}

			if (first == null || second == null || first.Length != second.Length)
			{
				return false;
			}

			for (int index = 0; index < first.Length; ++index)
			{
				if (first[index] != second[index])
				{
					return false;
				}
			}

			return true;
		}

		public Position ToWGS84(Position position)
		{
			return TransformPositionToWGS84(this, position);
		}

		public Position[] ToWGS84(Position[] positions)
		{
			return TransformPositionsToWGS84(this, positions);
		}

		public Position FromWGS84(Position position)
		{
			return TransformPositionFromWGS84(this, position);
		}

		public Position[] FromWGS84(Position[] positions)
		{
			return TransformPositionsFromWGS84(this, positions);
		}

		#region General Utility Functions

		/**
		  \addtogroup GeoTrans General Utility Functions
		  @{
		*/

		/***************************************************************************/
		/*
		 *
		 * ARCSEC_TO_RAD
		 *
		 * The function arcsec_to_rad converts a value in arc seconds to
		 * an equivalent value in radians
		 *
		 *     arc_sec    : Arc Seconds                         (input)
		 */
		public static double ArcSecondsToRadians(double arcSeconds)
		{
			// 4.84813681e-6 is the number of radians in one arc second; for example 3600 arc
			// seconds gives about 0.0174533, one degree.
			return arcSeconds * (4.84813681 * Math.Pow(10, -6));
		}

		/***************************************************************************/
		/*  FUNCTION:  PPM_TO_UNIT_SCALE
		 *
		 *  This function creates a scale factor using parts per million.
		 *
		 */
		public static double PartsPerMillionToUnitScale(double ppm)
		{
			// Example: 2.5 ppm gives 1.0000025.
			return 1.0 + ppm * Math.Pow(10, -6);
		}

		#endregion General Utility Functions
		/** @} */

		#region Transformation Functions

		public static Position TransformPositionFromWGS84(
			CoordinateSystemTransformation destinationCoordinateSystemTransform, Position position)
		{
			// Wraps the single position in a one-element array and returns its only result.
			return TransformPositionsFromWGS84(destinationCoordinateSystemTransform,
				new Position[] { position })[0];
		}

		public static Position TransformPositionToWGS84(
			CoordinateSystemTransformation sourceCoordinateSystemTransform, Position position)
		{
			return TransformPositionsToWGS84(sourceCoordinateSystemTransform,
				new Position[] { position })[0];
		}

		public static Position[] TransformPositionsFromWGS84(
			CoordinateSystemTransformation destinationCoordinateSystemTransform, Position[] positions)
		{
			// A new empty-parameter WGS84 transform is built on each call to serve as the other
			// end.
			CoordinateSystemTransformation wgs84 = new CoordinateSystemTransformation("WGS84",
				GeographicCoordinateSystem.WGS84, new double[] { });

			return TransformPositions(wgs84, destinationCoordinateSystemTransform, positions);
		}

		public static Position[] TransformPositionsToWGS84(
			CoordinateSystemTransformation sourceCoordinateSystemTransform, Position[] positions)
		{
			CoordinateSystemTransformation wgs84 = new CoordinateSystemTransformation("WGS84",
				GeographicCoordinateSystem.WGS84, new double[] { });

			return TransformPositions(sourceCoordinateSystemTransform, wgs84, positions);
		}

		public static Position[] TransformPositions(CoordinateSystemTransformation sourceCoordinateSystemTransform,
			CoordinateSystemTransformation destinationCoordinateSystemTransform, Position[] positions)
		{
			// Positions are widened to Position3D so the shared 3D pipeline can run; only latitude
			// and longitude are copied back into the caller's array.
			Position3D[] positions3d = new Position3D[positions.Length];

			for (int index = 0; index < positions3d.Length; ++index)
			{
				positions3d[index] = new Position3D(positions[index]);
			}

			positions3d = TransformPositions(sourceCoordinateSystemTransform,
				destinationCoordinateSystemTransform, positions3d);

			// Writes into the caller's array and returns that same array, so the input is
			// overwritten.
			for (int index = 0; index < positions3d.Length; ++index)
			{
				positions[index] = new Position(positions3d[index].Latitude,
					positions3d[index].Longitude);
			}

			return positions;
		}

		public static Position3D[] TransformPositions(CoordinateSystemTransformation sourceCoordinateSystemTransform,
			CoordinateSystemTransformation destinationCoordinateSystemTransform, Position3D[] positions)
		{
			CoordinateSystemTransformation src = sourceCoordinateSystemTransform;
			CoordinateSystemTransformation dst = destinationCoordinateSystemTransform;

			// adjust if necessary for non-Grineech meridian systems
			Longitude primeMeridian = src.GeographicCoordinateSystem.Datum.PrimeMeridian;

			// An empty prime meridian means Greenwich and needs no adjustment. Otherwise each
			// longitude is moved onto Greenwich: a longitude of 1° with a 2° meridian becomes 3°.
			if (!primeMeridian.IsEmpty)
			{
				positions = AdjustPrimeMeridianFrom(positions, src.GeographicCoordinateSystem.Datum.PrimeMeridian);
			}

			// transform datums
			positions = DatumTransform(src, dst, positions);

			// adjust if necessary for non-Grineech meridian systems
			if (!dst.GeographicCoordinateSystem.Datum.PrimeMeridian.IsEmpty)
			{
				positions = AdjustPrimeMeridianTo(positions, dst.GeographicCoordinateSystem.Datum.PrimeMeridian);
			}

			return positions;
		}

		/// <summary>
		/// Changes the passed array in place and returns it.
		/// </summary>
		private static Position3D[] AdjustPrimeMeridianFrom(Position3D[] positions, Longitude primeMeridian)
		{
			for (int index = 0; index < positions.Length; ++index)
			{
				positions[index] = positions[index].Add(new Position3D(Latitude.Empty, primeMeridian, Distance.Empty));
			}

			return positions;
		}

		/// <summary>
		/// The reverse of AdjustPrimeMeridianFrom, turning Greenwich longitudes back into
		/// longitudes from the destination meridian.
		/// </summary>
		private static Position3D[] AdjustPrimeMeridianTo(Position3D[] positions, Longitude primeMeridian)
		{
			for (int index = 0; index < positions.Length; ++index)
			{
				positions[index] = positions[index].Subtract(new Position3D(Latitude.Empty, primeMeridian, Distance.Empty));
			}

			return positions;
		}

		#endregion Transformation Functions
		#region Datum Transform

		/// <summary>
		/// Returns either the input array unchanged or a new array rebuilt from geocentric
		/// coordinates.
		/// </summary>
		private static Position3D[] DatumTransform(CoordinateSystemTransformation sourceCoordinateSystemTransform,
			CoordinateSystemTransformation destinationCoordinateSystemTransform, Position3D[] positions)
		{
			CoordinateSystemTransformation src = sourceCoordinateSystemTransform;
			CoordinateSystemTransformation dst = destinationCoordinateSystemTransform;

			// Equal transforms need no work, so the input array is returned as it is.
			if (src.TransformEquals(dst)) // no difference
			{
				return positions;
			}

			double srcA; // semi-major axes
			double srcEsq; // eccentricity squared
			double dstA;
			double dstEsq;

			srcA = src.GeographicCoordinateSystem.Datum.Ellipsoid.SemiMajorAxis.ToMeters().Value;
			srcEsq = src.GeographicCoordinateSystem.Datum.Ellipsoid.EccentricitySquared;

			// note testing b fails in comparrisons because of distance to meter conversions

			// pre-substitute if NADCON or HPGN
			if (src.ShiftType == DatumShiftType.ShiftGrid)
			{
				// NADCON and HPGN are always WGS84 to some other system and vice versa
				// so we use the WGS84 values
				srcA = Ellipsoid.Wgs1984.SemiMajorAxis.ToMeters().Value;
				srcEsq = Ellipsoid.Wgs1984.EccentricitySquared;
			}

			// Compared below as plain doubles, so an exact match of both values is needed to skip
			// the geocentric path.
			dstA = dst.GeographicCoordinateSystem.Datum.Ellipsoid.SemiMajorAxis.ToMeters().Value;
			dstEsq = dst.GeographicCoordinateSystem.Datum.Ellipsoid.EccentricitySquared;

			// post-substitute if NADCON or HPGN
			if (dst.ShiftType == DatumShiftType.ShiftGrid)
			{
				dstA = Ellipsoid.Wgs1984.SemiMajorAxis.ToMeters().Value;
				dstEsq = Ellipsoid.Wgs1984.EccentricitySquared;
			}

			// preferred small-angle transformation direct from datum to datum
			// This is possible if there are no flags for 7-parameter
			// molodensky or geocentric cartesian shifts
			if (srcEsq == dstEsq && // same datum
				srcA == dstA && // same datum
				src.ShiftType != DatumShiftType.Shift3 &&
				src.ShiftType != DatumShiftType.Shift7 &&
				dst.ShiftType != DatumShiftType.Shift3 &&
				dst.ShiftType != DatumShiftType.Shift7)
			{
				// There is no need for adjustment
				// therefore no transformation is needed
				return positions;
			}
			else
			{
				// we need to do something here
				// if 7-parameter molodensky, then do 7-parameter molodensky.
				// if 3-parameter, then do a three parameter shift using geocentric
				// coordinates
				CartesianPoint[] points3D = GeodeticToGeocentric(src.GeographicCoordinateSystem.Datum.Ellipsoid, positions);

				// When the ellipsoids differ but neither side has Shift3 or Shift7, neither step
				// runs and the change comes only from converting on the source ellipsoid and back
				// on the destination ellipsoid.
				if (src.ShiftType == DatumShiftType.Shift3 ||
					src.ShiftType == DatumShiftType.Shift7)
				{
					points3D = ToWGS84(src, points3D);
				}

				// The destination side runs the inverse step, so a source-to-WGS84 shift followed
				// by this one carries the point into the destination datum.
				if (dst.ShiftType == DatumShiftType.Shift3 ||
					dst.ShiftType == DatumShiftType.Shift7)
				{
					points3D = FromWGS84(dst, points3D);
				}

				// Converting back on the destination ellipsoid finishes the datum change.
				positions = GeocentricToGeodetic(dst.GeographicCoordinateSystem.Datum.Ellipsoid, points3D);
			}

			return positions;
		}

		private static CartesianPoint[] ToWGS84(CoordinateSystemTransformation CoordinateSystemTransform,
			CartesianPoint[] points)
		{
			CoordinateSystemTransformation cst = CoordinateSystemTransform;

			// Indices 0 to 2 are read unconditionally, so any shift type reaching these methods
			// needs at least three parameters.
			double dx1 = cst._TransformParameters[0];
			double dy1 = cst._TransformParameters[1];
			double dz1 = cst._TransformParameters[2];
			double dx2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[3] : 0;
			double dy2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[4] : 0;
			double dz2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[5] : 0;
			// For Shift3 the rotations are zero and the scale is 1; only the Shift7 branch uses
			// them.
			double s1 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[6] : 1;

			// Do the transformation
			double x2;
			double y2;
			double z2;

			if (cst.ShiftType == DatumShiftType.Shift3)
			{
				for (int index = 0; index < points.Length; ++index)
				{
					// Example: X of 4,000,000 m with dx of -87 becomes 3,999,913 m; the points are
					// written back into the passed array.
					points[index] = new CartesianPoint(
						new Distance(points[index].X.ToMeters().Value + cst._TransformParameters[0], DistanceUnit.Meters),
						new Distance(points[index].Y.ToMeters().Value + cst._TransformParameters[1], DistanceUnit.Meters),
						new Distance(points[index].Z.ToMeters().Value + cst._TransformParameters[2], DistanceUnit.Meters));
				}
			}
			else if (cst.ShiftType == DatumShiftType.Shift7)
			{
				for (int index = 0; index < points.Length; ++index)
				{
					double x1 = points[index].X.ToMeters().Value;
					double y1 = points[index].Y.ToMeters().Value;
					double z1 = points[index].Z.ToMeters().Value;

					// Small-angle rotation, then scale, then translation; every input coordinate
					// is read before any output is stored.
					x2 = s1 * (x1 - dz2 * y1 + dy2 * z1) + dx1;
					y2 = s1 * (dz2 * x1 + y1 - dx2 * z1) + dy1;
					z2 = s1 * (-dy2 * x1 + dx2 * y1 + z1) + dz1;

					points[index] = new CartesianPoint(
						new Distance(x2, DistanceUnit.Meters),
						new Distance(y2, DistanceUnit.Meters),
						new Distance(z2, DistanceUnit.Meters));
				}
			}

			return points;
		}

		private static CartesianPoint[] FromWGS84(CoordinateSystemTransformation CoordinateSystemTransform,
			CartesianPoint[] points)
		{
			CoordinateSystemTransformation cst = CoordinateSystemTransform;

			// The inverse of ToWGS84; for Shift3 it subtracts the same translations that ToWGS84
			// adds.
			double dx1 = cst._TransformParameters[0];
			double dy1 = cst._TransformParameters[1];
			double dz1 = cst._TransformParameters[2];
			double dx2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[3] : 0;
			double dy2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[4] : 0;
			double dz2 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[5] : 0;
			double s1 = cst.ShiftType == DatumShiftType.Shift7 ? cst._TransformParameters[6] : 1;

			// Do the transformation
			double x2;
			double y2;
			double z2;

			if (cst.ShiftType == DatumShiftType.Shift3)
			{
				for (int index = 0; index < points.Length; ++index)
				{
					points[index] = new CartesianPoint(
						new Distance(points[index].X.ToMeters().Value - cst._TransformParameters[0], DistanceUnit.Meters),
						new Distance(points[index].Y.ToMeters().Value - cst._TransformParameters[1], DistanceUnit.Meters),
						new Distance(points[index].Z.ToMeters().Value - cst._TransformParameters[2], DistanceUnit.Meters));
				}
			}
			else if (cst.ShiftType == DatumShiftType.Shift7)
			{
				for (int index = 0; index < points.Length; ++index)
				{
					double x1 = points[index].X.ToMeters().Value;
					double y1 = points[index].Y.ToMeters().Value;
					double z1 = points[index].Z.ToMeters().Value;

					// Undoes the steps in reverse order: remove the translation first, then divide
					// out the scale.
					x2 = (x1 - dx1) / s1;
					y2 = (y1 - dy1) / s1;
					z2 = (z1 - dz1) / s1;

					// Applies the transposed small-angle rotation, which undoes the forward
					// rotation to first order in the angles.
					x1 = x2 + dz2 * y2 - dy2 * z2;
					y1 = -dz2 * x2 + y2 + dx2 * z2;
					z1 = dy2 * x2 - dx2 * y2 + z2;

					points[index] = new CartesianPoint(
						new Distance(x1, DistanceUnit.Meters),
						new Distance(y1, DistanceUnit.Meters),
						new Distance(z1, DistanceUnit.Meters));
				}
			}

			return points;
		}

		#endregion Datum Transform

		/// <summary>
		/// Returns a new array of the same length in the same order; an empty input gives an empty
		/// result.
		/// </summary>
		public static CartesianPoint[] GeodeticToGeocentric(Ellipsoid ellipsoid, Position3D[] positions)
		{
			CartesianPoint[] points = new CartesianPoint[positions.Length];

			for (int index = 0; index < positions.Length; ++index)
			{
				points[index] = positions[index].ToCartesianPoint(ellipsoid);
			}

			return points;
		}

		/// <summary>
		/// The counterpart of GeodeticToGeocentric: conversion uses the given ellipsoid, and the
		/// result is a new array in the same order.
		/// </summary>
		public static Position3D[] GeocentricToGeodetic(Ellipsoid ellipsoid, CartesianPoint[] points)
		{
			Position3D[] positions = new Position3D[points.Length];

			for (int index = 0; index < points.Length; ++index)
			{
				positions[index] = points[index].ToPosition3D(ellipsoid);
			}

			return positions;
		}
	}
}
