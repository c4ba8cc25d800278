/*
 * Describes a reference ellipsoid by its semi-major axis and either an inverse flattening or a
 * semi-minor axis, and works out the other shape values once at construction. A static constructor
 * fills a table keyed by EPSG number with shared instances whose fields never change, then takes
 * WGS 84, GRS 1980 and a sphere from it. FromEPSGNumber reads that table, and the public
 * constructors tag their instances with UserDefinedEPSGNumber. Equality depends on shape alone.
 */
using System;
using System.Collections.Generic;

namespace TorveLin
{
	/// <summary>
	/// A reference ellipsoid, defined by its semi-major axis and its flattening.
	/// </summary>
	/// <remarks>The EPSG entries are the shared instances that <see cref="FromEPSGNumber"/> returns; axes given in feet by EPSG are stored in metres.</remarks>
	public sealed class Ellipsoid : IEquatable<Ellipsoid>
	{
		/// <summary>The EPSG number of an ellipsoid that is not in the EPSG dataset.</summary>
		public const int UserDefinedEPSGNumber = 32767;

		/// <summary>
		/// Static field initialisers run before the static constructor body, so the table exists
		/// when Add is first called.
		/// </summary>
		private static readonly Dictionary<int, Ellipsoid> _EPSGEllipsoids = new Dictionary<int, Ellipsoid>();

		/// <summary>WGS 84 (EPSG 7030).</summary>
		public static readonly Ellipsoid Wgs1984;
		/// <summary>GRS 1980 (EPSG 7019).</summary>
		public static readonly Ellipsoid Grs80;
		/// <summary>The default ellipsoid: WGS 84.</summary>
		public static readonly Ellipsoid Default;
		/// <summary>The sphere of radius 6,370,997 m (EPSG 7052).</summary>
		public static readonly Ellipsoid NormalSphere;

		private readonly int _epsgNumber;
		private readonly string _name;
		private readonly double _a;
		private readonly double _b;
		private readonly double _inverseFlattening;
		private readonly double _flattening;
		private readonly double _es;
		private readonly double _e;

		static Ellipsoid()
		{
			// Each entry gives either an inverse flattening with a zero semi-minor axis, or zero
			// with an explicit semi-minor axis. Dictionary.Add throws on a repeated key, which
			// would break type initialisation, so each code may appear only once.
			Add(7001, "Airy 1830", 6377563.396, 299.3249646, 0);
			Add(7002, "Airy Modified 1849", 6377340.189, 299.3249646, 0);
			Add(7003, "Australian National Spheroid", 6378160.0, 298.25, 0);
			Add(7004, "Bessel 1841", 6377397.155, 299.1528128, 0);
			Add(7005, "Bessel Modified", 6377492.018, 299.1528128, 0);
			Add(7007, "Clarke 1858", 6378293.645209, 0, 6356617.98768);
			Add(7008, "Clarke 1866", 6378206.4, 0, 6356583.8);
			Add(7009, "Clarke 1866 Michigan", 6378450.047549, 0, 6356826.621488);
			Add(7010, "Clarke 1880 (Benoit)", 6378300.789, 0, 6356566.435);
			Add(7011, "Clarke 1880 (IGN)", 6378249.2, 0, 6356515.0);
			Add(7012, "Clarke 1880 (RGS)", 6378249.145, 293.465, 0);
			Add(7013, "Clarke 1880 (Arc)", 6378249.145, 293.4663077, 0);
			Add(7015, "Everest 1830 (1937 Adjustment)", 6377276.345, 300.8017, 0);
			Add(7016, "Everest 1830 (1967 Definition)", 6377298.556, 300.8017, 0);
			Add(7018, "Everest 1830 Modified", 6377304.063, 300.8017, 0);
			Add(7019, "GRS 1980", 6378137.0, 298.257222101, 0);
			Add(7020, "Helmert 1906", 6378200.0, 298.3, 0);
			Add(7021, "Indonesian National Spheroid", 6378160.0, 298.247, 0);
			Add(7022, "International 1924", 6378388.0, 297.0, 0);
			Add(7024, "Krassowsky 1940", 6378245.0, 298.3, 0);
			Add(7025, "NWL 9D", 6378145.0, 298.25, 0);
			Add(7027, "Plessis 1817", 6376523.0, 308.64, 0);
			Add(7028, "Struve 1860", 6378298.3, 294.73, 0);
			Add(7029, "War Office", 6378300.0, 296.0, 0);
			Add(7030, "WGS 84", 6378137.0, 298.257223563, 0);
			Add(7034, "Clarke 1880", 6378249.144808, 0, 6356514.966204);
			Add(7036, "GRS 1967", 6378160.0, 298.247167427, 0);
			Add(7041, "Average Terrestrial System 1977", 6378135.0, 298.257, 0);
			Add(7042, "Everest (1830 Definition)", 6377299.365595, 0, 6356098.359005);
			Add(7043, "WGS 72", 6378135.0, 298.26, 0);
			Add(7044, "Everest 1830 (1962 Definition)", 6377301.243, 300.8017255, 0);
			Add(7045, "Everest 1830 (1975 Definition)", 6377299.151, 300.8017255, 0);
			Add(7046, "Bessel Namibia (GLM)", 6377483.86528, 299.1528128, 0);
			Add(7049, "IAG 1975", 6378140.0, 298.257, 0);
			Add(7050, "GRS 1967 Modified", 6378160.0, 298.25, 0);
			Add(7051, "Danish 1876", 6377019.27, 300.0, 0);
			// Equal axes make flattening 0, so this sphere has inverse flattening and eccentricity
			// 0.
			Add(7052, "Clarke 1866 Authalic Sphere", 6370997.0, 0, 6370997.0);
			Add(7054, "PZ-90", 6378136.0, 298.257839303, 0);
			Add(7055, "Clarke 1880 (international foot)", 6378306.3696, 0, 6356571.996);
			Add(7056, "Everest 1830 (RSO 1969)", 6377295.664, 300.8017, 0);
			Add(7057, "International 1924 Authalic Sphere", 6371228.0, 0, 6371228.0);
			Add(7058, "Hughes 1980", 6378273.0, 0, 6356889.449);

			// These fields refer to the same instances that FromEPSGNumber returns.
			Wgs1984 = _EPSGEllipsoids[7030];
			Grs80 = _EPSGEllipsoids[7019];
			Default = Wgs1984;
			NormalSphere = _EPSGEllipsoids[7052];
		}

		private static void Add(int epsgNumber, string name, double a, double inverseFlattening, double b)
		{
			_EPSGEllipsoids.Add(epsgNumber, new Ellipsoid(epsgNumber, name, a, inverseFlattening, b));
		}

		/// <summary>
		/// A nonzero inverseFlattening makes the passed b irrelevant; b is derived from it. For WGS
		/// 84, 1/f = 298.257223563 gives f ≈ 0.00335281, b ≈ 6356752.314 m and e² ≈ 0.00669438.
		/// </summary>
		private Ellipsoid(int epsgNumber, string name, double a, double inverseFlattening, double b)
		{
			_epsgNumber = epsgNumber;
			_name = name;
			_a = a;
			if (inverseFlattening != 0)
			{
				_inverseFlattening = inverseFlattening;
				_flattening = 1 / inverseFlattening;
				_b = a * (1 - _flattening);
			}
			else
			{
				_b = b;
				_flattening = (a - b) / a;
				// When a equals b, the inverse flattening stays 0 rather than dividing by zero.
				_inverseFlattening = _flattening == 0 ? 0 : 1 / _flattening;
			}
			// 2f − f² equals (a² − b²) / a².
			_es = 2 * _flattening - _flattening * _flattening;
			_e = Math.Sqrt(_es);
		}

		/// <summary>Creates a user-defined ellipsoid from its two axes.</summary>
		public Ellipsoid(string name, Distance semiMajorAxis, Distance semiMinorAxis)
			: this(UserDefinedEPSGNumber, name, semiMajorAxis.ToMeters().Value, 0, semiMinorAxis.ToMeters().Value) { }

		/// <summary>Creates a user-defined ellipsoid from its semi-major axis and inverse flattening (0 for a sphere).</summary>
		public Ellipsoid(string name, Distance semiMajorAxis, double inverseFlattening)
			: this(UserDefinedEPSGNumber, name, semiMajorAxis.ToMeters().Value, inverseFlattening, semiMajorAxis.ToMeters().Value) { }

		/// <summary>Returns the shared ellipsoid of an EPSG code, or null when the code is unknown.</summary>
		public static Ellipsoid FromEPSGNumber(int number)
		{
			Ellipsoid result;
			// Unknown codes, UserDefinedEPSGNumber among them, give null.
			return _EPSGEllipsoids.TryGetValue(number, out result) ? result : null;
		}

		public int EPSGNumber { get { return _epsgNumber; } }
		public string Name { get { return _name; } }
		public Distance SemiMajorAxis { get { return new Distance(_a, DistanceUnit.Meters); } }
		public Distance SemiMinorAxis { get { return new Distance(_b, DistanceUnit.Meters); } }
		public double SemiMajorAxisMeters { get { return _a; } }
		public double SemiMinorAxisMeters { get { return _b; } }
		public double Flattening { get { return _flattening; } }
		/// <summary>1/f, or 0 for a sphere.</summary>
		public double InverseFlattening { get { return _inverseFlattening; } }
		public double Eccentricity { get { return _e; } }
		public double EccentricitySquared { get { return _es; } }
		/// <summary>The mean radius (2a + b) / 3, used for great-circle calculations.</summary>
		public double MeanRadiusMeters { get { return (2 * _a + _b) / 3; } }

		/// <summary>
		/// Compares only a and e², exactly, so name and EPSG number play no part. Australian
		/// National Spheroid (7003) and GRS 1967 Modified (7050) both have a = 6378160 and 1/f =
		/// 298.25, so they are equal.
		/// </summary>
		public bool Equals(Ellipsoid other)
		{
			return !ReferenceEquals(other, null) && _a == other._a && _es == other._es;
		}

		public override bool Equals(object obj) { return Equals(obj as Ellipsoid); }
		/// <summary>
		/// Uses the same two fields as Equals, so equal ellipsoids have equal hash codes.
		/// </summary>
		public override int GetHashCode() { return _a.GetHashCode() ^ _es.GetHashCode(); }
		public override string ToString() { return _name; }
	}
}
