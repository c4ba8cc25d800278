#region C#
namespace TorveLin.CoordinateReferenceSystems {
	using Geodesy;
	using Projections;

	/// <summary>
	/// Projected coordinate reference systems using the MOP78 datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class MOP78 {
		[EPSGNumber(16101)]
		public static readonly ProjectedCoordinateSystem UTMZone1S =
			new ProjectedCoordinateSystem(
				16101, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-177),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"MOP78 / UTM zone 1S"
				);

		/// <summary>
		/// Transformation for MOP78 to WGS84 (E) (2)
		/// </summary>
		[EPSGNumber(15847)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				15847, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4639), // Target CRS
				"MOP78 to WGS 84 (2)",
				new double[] { 253, -132, -127, 0, 0, 0, 0 });

		static MOP78() {
			LicenseRoot.Activate();
		}
	} // End of MOP78.

	/// <summary>
	/// Projected coordinate reference systems using the MountDillon Datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class MountDillon {

		[EPSGNumber(19924)]
		public static readonly ProjectedCoordinateSystem TobagoGrid =
			new ProjectedCoordinateSystem(
				19924, // EPSG number
				9039,          // CS authority info
				// CS projection info
				new Cassini(
					new    Latitude(11.2521786111111),
					new    Longitude(-60.6806577777778),
					new    Distance(187500, DistanceUnit.Metre),
					new    Distance(180000, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7007)),
				// CS name
				"Mount Dillon / Tobago Grid"
				);

		static MountDillon() {
			LicenseRoot.Activate();
		}

	} // End of MounDillon.

	[IsEpsgType(true)]
	public static class Naparima1955 {

		[EPSGNumber(16020)]
		public static readonly ProjectedCoordinateSystem UTMZone20N =
			new ProjectedCoordinateSystem(
				16020, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-63),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(0, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"Naparima 1955 / UTM zone 20N"
				);

		/// <summary>
		/// Transformation for Naparima 1955 to WGS84 (E) (2)
		/// </summary>
		[EPSGNumber(1555)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				1555, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4158), // Target CRS
				"Naparima 1955 to WGS 84 (2)",
				new double[] { -0.465, 372.095, 171.736, 0, 0, 0, 0 });

		/// <summary>
		/// Transformation for Naparima 1955 to WGS84 (3)
		/// </summary>
		[EPSGNumber(1556)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(
				1556, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4158), // Target CRS
				"Naparima 1955 to WGS 84 (3)",
				new double[] { -2, 374, 172, 0, 0, 0, 0 });

		static Naparima1955() {
			LicenseRoot.Activate();
		}
	} // End of Naparima1955.

	[IsEpsgType(true)]
	public static class Naparima1972 {

		[EPSGNumber(27120)]
		public static readonly ProjectedCoordinateSystem UTMZone20N =
			new ProjectedCoordinateSystem(
				27120, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-63),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(0, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"Naparima 1972 / UTM zone 20N"
				);

		/// <summary>
		/// Transformation for Naparima 1972 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1192)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1192, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4271), // Target CRS
				"Naparima 1972 to WGS 84 (1)",
				new double[] { -10, 375, 165, 0, 0, 0, 0 });

		/// <summary>
		/// Transformation for Naparima 1972 to WGS84 (3)
		/// </summary>
		[EPSGNumber(1307)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(
				1307, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4271), // Target CRS
				"Naparima 1972 to WGS 84 (3)",
				new double[] { -2, 374, 172, 0, 0, 0, 0 });

		static Naparima1972() {
			LicenseRoot.Activate();
		}
	} // End of Naparima1972.

	/// <summary>
	/// Projected coordinate reference systems using the NEA74 Noumea Datum.
	/// </summary>
	[IsEpsgType(true)]
	public static class NEA74Noumea {

		[EPSGNumber(19873)]
		public static readonly ProjectedCoordinateSystem NoumeaLambert =
			new ProjectedCoordinateSystem(
				19873, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new LambertConformalConic(
					new    Latitude(-22.2636415833333),
					new    Longitude(166.442425833333),
					new    Latitude(-22.2219749166667),
					new    Latitude(-22.2719749166667),
					new    Distance(0.66, DistanceUnit.Metre),
					new    Distance(1.02, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"NEA74 Noumea / Noumea Lambert"
				);

		[EPSGNumber(19874)]
		public static readonly ProjectedCoordinateSystem NoumeaLambert2 =
			new ProjectedCoordinateSystem(
				19874, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new LambertConformalConic(
					new    Latitude(-22.2636111111111),
					new    Longitude(166.4425),
					new    Latitude(-22.2219444444444),
					new    Latitude(-22.2719444444445),
					new    Distance(8.313, DistanceUnit.Metre),
					new    Distance(-2.354, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"NEA74 Noumea / Noumea Lambert 2"
				);

		[EPSGNumber(16158)]
		public static readonly ProjectedCoordinateSystem UTMZone58S =
			new ProjectedCoordinateSystem(
				16158, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(165),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"NEA74 Noumea / UTM zone 58S"
				);

		/// <summary>
		/// Transformation for NEA74 Noumea to WGS84 (E) (2)
		/// </summary>
		[EPSGNumber(15904)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				15904, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4644), // Target CRS
				"NEA74 Noumea to WGS 84 (2)",
				new double[] { -10.18, -350.43, 291.37, 0, 0, 0, 0 });

		static NEA74Noumea() {
			LicenseRoot.Activate();
		}
	} // End of NEA74Noumea.

	[IsEpsgType(true)]
	public static class NSIDCEASE {

		[EPSGNumber(19869)]
		public static readonly ProjectedCoordinateSystem GridGlobal =
			new ProjectedCoordinateSystem(
				19869, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new EqualAreaConic(
					Longitude.Empty,
					new    Latitude(30),
					new    Distance(0, DistanceUnit.Metre),
					new    Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7057)),
				// CS name
				"NSIDC EASE-Grid Global"
				);

		[EPSGNumber(19867)]
		public static readonly ProjectedCoordinateSystem GridNorth =
			new ProjectedCoordinateSystem(
				19867, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new LambertAzimuthalEqualArea(
					new    Latitude(90),
					Longitude.Empty,
					new    Distance(0, DistanceUnit.Metre),
					new    Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7057)),
				// CS name
				"NSIDC EASE-Grid North"
				);

		[EPSGNumber(19868)]
		public static readonly ProjectedCoordinateSystem GridSouth =
			new ProjectedCoordinateSystem(
				19868, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new LambertAzimuthalEqualArea(
					new    Latitude(-90),
					Longitude.Empty,
					new    Distance(0, DistanceUnit.Metre),
					new    Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7057)),
				// CS name
				"NSIDC EASE-Grid South"
				);

		static NSIDCEASE() {
			LicenseRoot.Activate();
		}
	} // End of NSIDCEASE

	[IsEpsgType(true)]
	public static class NSIDCSeaIce {

		[EPSGNumber(19865)]
		public static readonly ProjectedCoordinateSystem PolarStereographicNorth =
			new ProjectedCoordinateSystem(
				19865, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new Stereographic(
					new   Longitude(-45),
					new   Latitude(70),
					new   Distance(0, DistanceUnit.Metre),
					new   Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7058)),
				// CS name
				"NSIDC Sea Ice Polar Stereographic North"
				);

		[EPSGNumber(19866)]
		public static readonly ProjectedCoordinateSystem PolarStereographicSouth =
			new ProjectedCoordinateSystem(
				19866, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new Stereographic(
					Longitude.Empty,
					new   Latitude(-70),
					new   Distance(0, DistanceUnit.Metre),
					new   Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7058)),
				// CS name
				"NSIDC Sea Ice Polar Stereographic South"
				);

		static NSIDCSeaIce() {
			LicenseRoot.Activate();
		}
	} // End of NSIDCSeaIce


	[IsEpsgType(true)]
	public static class Perroud1950 {

		[EPSGNumber(19983)]
		public static readonly ProjectedCoordinateSystem TerreAdeliePolarStereographic =
			new ProjectedCoordinateSystem(
				19983, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new Stereographic(
					new    Longitude(140),
					new    Latitude(-67),
					new   Distance(300000, DistanceUnit.Metre),
					new   Distance(200000, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"Perroud 1950 / Terre Adelie Polar Stereographic"
				);

		/// <summary>
		/// Transformation for Perroud 1950 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1922)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1922, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4637), // Target CRS
				"Perroud 1950 to WGS 84 (1)",
				new double[] { 325, 154, 172, 0, 0, 0, 0 });

		static Perroud1950() {
			LicenseRoot.Activate();
		}
	} // End of Perroud1950.

	[IsEpsgType(true)]
	public static class Petrels1972 {

		[EPSGNumber(19983)]
		public static readonly ProjectedCoordinateSystem TerreAdeliePolarStereographic =
			new ProjectedCoordinateSystem(
				19983, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new Stereographic(
					new    Longitude(140),
					new    Latitude(-67),
					new   Distance(300000, DistanceUnit.Metre),
					new   Distance(200000, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"Petrels 1972 / Terre Adelie Polar Stereographic"
				);

		/// <summary>
		/// Transformation for Petrels 1972 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1921)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1921, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4636), // Target CRS
				"Petrels 1972 to WGS 84 (1)",
				new double[] { 365, 194, 166, 0, 0, 0, 0 });

		static Petrels1972() {
			LicenseRoot.Activate();
		}
	} // End of Petrels1972.

	[IsEpsgType(true)]
	public static class PhoenixIslands1966 {

		/// <summary>
		/// Transformation for Phoenix Islands 1966 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15803)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15803, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4716), // Target CRS
				"Phoenix Islands 1966 to WGS 84 (1)",
				new double[] { 298, -304, -375, 0, 0, 0, 0 });

		static PhoenixIslands1966() {
			LicenseRoot.Activate();
		}
	} // End of PhoenixIslands1966.

	[IsEpsgType(true)]
	public static class PicodelaNieves {

		/// <summary>
		/// Transformation for Pico de la Nieves to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15815)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15815, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4728), // Target CRS
				"Pico de la Nieves to WGS 84 (1)",
				new double[] { -307, -92, 127, 0, 0, 0, 0 });

		static PicodelaNieves() {
			LicenseRoot.Activate();
		}
	} // End of PicodelaNieves.

	[IsEpsgType(true)]
	public static class Pitcairn1967 {

		/// <summary>
		/// Transformation for Pitcairn 1967 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15819)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15819, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4729), // Target CRS
				"Pitcairn 1967 to WGS 84 (1)",
				new double[] { 185, 165, 42, 0, 0, 0, 0 });

		static Pitcairn1967() {
			LicenseRoot.Activate();
		}
	} // End of Pitcairn1967.

	[IsEpsgType(true)]
	public static class PuertoRico {

		[EPSGNumber(15202)]
		public static readonly ProjectedCoordinateSystem StCroix =
			new ProjectedCoordinateSystem(
				15202, // EPSG number
				9003,          // CS authority info
				// CS projection info
				new LambertConformalConic(
					new    Latitude(17.8333333333333),
					new    Longitude(-66.4333333333333),
					new    Latitude(18.4333333333333),
					new    Latitude(18.0333333333333),
					new    Distance(152400.30480061, DistanceUnit.Metre),
					new    Distance(30480.0609601219, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7008)),
				// CS name
				"Puerto Rico / St. Croix"
				);

		[EPSGNumber(16020)]
		public static readonly ProjectedCoordinateSystem UTMZone20N =
			new ProjectedCoordinateSystem(
				16020, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-63),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(0, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7008)),
				// CS name
				"Puerto Rico / UTM zone 20N"
				);

		[EPSGNumber(15201)]
		public static readonly ProjectedCoordinateSystem StatePlaneCSof1927 =
			new ProjectedCoordinateSystem(
				15201, // EPSG number
				9003,          // CS authority info
				// CS projection info
				new LambertConformalConic(
					new    Latitude(17.8333333333333),
					new    Longitude(-66.4333333333333),
					new    Latitude(18.4333333333333),
					new    Latitude(18.0333333333333),
					new    Distance(152400.30480061, DistanceUnit.Metre),
					new    Distance(0, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7008)),
				// CS name
				"Puerto Rico State Plane CS of 1927"
				);

		/// <summary>
		/// Transformation for Puerto Rico to WGS 84 (3)
		/// </summary>
		[EPSGNumber(1893)]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation(
				1893, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4139), // Target CRS
				"Puerto Rico to WGS 84 (3)",
				new double[] { 11, 72, -101, 0, 0, 0, 0 });

		static PuertoRico() {
			LicenseRoot.Activate();
		}
	} // End of PuertoRico.

	[IsEpsgType(true)]
	public static class PZ_90 {

		/// <summary>
		/// Transformation for PZ-90 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15843)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15843, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4740), // Target CRS
				"PZ-90 to WGS 84 (1)",
				new double[] { 0, 0, 1.5, 0, 0, 368.458e-9, 1 });

		static PZ_90() {
			LicenseRoot.Activate();
		}
	} // End of PZ_90.

	[IsEpsgType(true)]
	public static class Reunion1947 {

		[EPSGNumber(19982)]
		public static readonly ProjectedCoordinateSystem TMReunion =
			new ProjectedCoordinateSystem(
				19982, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					new    Latitude(-21.1166666666667),
					new    Longitude(55.5333333333333),
					new    Distance(50000, DistanceUnit.Metre),
					new    Distance(160000, DistanceUnit.Metre),
					1,
					Ellipsoid.FromEPSGNumber(7022)),
				// CS name
				"Reunion 1947 / TM Reunion"
				);

		/// <summary>
		/// Transformation for Reunion 1947 to WGS 84 (2)
		/// </summary>
		[EPSGNumber(15751)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				15751, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4626), // Target CRS
				"Reunion 1947 to WGS 84 (2)",
				new double[] { 94, -948, -1262, 0, 0, 0, 0 });

		static Reunion1947() {
			LicenseRoot.Activate();
		}
	} // End of Reunion1947.

	[IsEpsgType(true)]
	public static class RGFG95 {

		[EPSGNumber(16021)]
		public static readonly ProjectedCoordinateSystem UTMZone21N =
			new ProjectedCoordinateSystem(
				16021, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-57),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(0, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGFG95 / UTM zone 21N"
				);

		[EPSGNumber(16022)]
		public static readonly ProjectedCoordinateSystem UTMZone22N =
			new ProjectedCoordinateSystem(
				16022, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-51),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(0, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGFG95 / UTM zone 22N"
				);

		/// <summary>
		/// Transformation for RGFG95 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(1907)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				1907, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4624), // Target CRS
				"RGFG95 to WGS 84 (1)",
				new double[] { 2, 2, -2, 0, 0, 0, 0 });

		static RGFG95() {
			LicenseRoot.Activate();
		}
	} // End of RGFG95.

	[IsEpsgType(true)]
	public static class RGNC91_93 {

		[EPSGNumber(19981)]
		public static readonly ProjectedCoordinateSystem LambertNewCaledonia =
			new ProjectedCoordinateSystem(
				19981, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new LambertConformalConic(
					new    Latitude(-21.5),
					new    Longitude(166),
					new    Latitude(-20.6388888888889),
					new    Latitude(-22.3333333333333),
					new    Distance(400000, DistanceUnit.Metre),
					new    Distance(300000, DistanceUnit.Metre),
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGNC91-93 / Lambert New Caledonia"
				);

		[EPSGNumber(16157)]
		public static readonly ProjectedCoordinateSystem UTMZone57S =
			new ProjectedCoordinateSystem(
				16157, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(159),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGNC91-93 / UTM zone 57S"
				);

		[EPSGNumber(16158)]
		public static readonly ProjectedCoordinateSystem UTMZone58S =
			new ProjectedCoordinateSystem(
				16158, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(165),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGNC91-93 / UTM zone 58S"
				);

		[EPSGNumber(16159)]
		public static readonly ProjectedCoordinateSystem UTMZone59S =
			new ProjectedCoordinateSystem(
				16159, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(171),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGNC91-93 / UTM zone 59S"
				);

		/// <summary>
		/// Transformation for RGNC91-93 to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15880)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15880, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4749), // Target CRS
				"RGNC91-93 to WGS 84 (1)",
				new double[] { 0, 0, 0, 0, 0, 0, 0 });

		static RGNC91_93() {
			LicenseRoot.Activate();
		}
	} // End of RGNC91_93.

	[IsEpsgType(true)]
	public static class RGPF {

		[EPSGNumber(16105)]
		public static readonly ProjectedCoordinateSystem UTMZone5S =
			new ProjectedCoordinateSystem(
				16105, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-153),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGPF / UTM zone 5S"
				);

		[EPSGNumber(16106)]
		public static readonly ProjectedCoordinateSystem UTMZone6S =
			new ProjectedCoordinateSystem(
				16106, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-147),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGPF / UTM zone 6S"
				);

		[EPSGNumber(16107)]
		public static readonly ProjectedCoordinateSystem UTMZone7S =
			new ProjectedCoordinateSystem(
				16107, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-141),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGPF / UTM zone 7S"
				);

		[EPSGNumber(16108)]
		public static readonly ProjectedCoordinateSystem UTMZone8S =
			new ProjectedCoordinateSystem(
				16108, // EPSG number
				9001,          // CS authority info
				// CS projection info
				new TransverseMercator(
					Latitude.Empty,
					new Longitude(-135),
					new Distance(500000, DistanceUnit.Metre),
					new Distance(10000000, DistanceUnit.Metre),
					0.9996,
					Ellipsoid.FromEPSGNumber(7019)),
				// CS name
				"RGPF / UTM zone 8S"
				);

		/// <summary>
		/// Transformation for RGPF to WGS 84 (2)
		/// </summary>
		[EPSGNumber(15833)]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation(
				15833, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4687), // Target CRS
				"RGPF to WGS 84 (2)",
				new double[] { 0, 0, 0, 0, 0, 0, 0 });

		/// <summary>
		/// Transformation for RGPF to WGS 84 (1)
		/// </summary>
		[EPSGNumber(15832)]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation(
				15832, // EPSG number
				GeographicCoordinateSystem.FromEPSGNumber(4687), // Target CRS
				"RGPF to WGS 84 (1)",
				new double[] { 0.072, -0.507, -0.245, -0.0887209e-6, 0.145444e-8, -0.33937e-7, 0.999999991
			});

		static RGPF() {
			LicenseRoot.Activate();
		}
	} // End of RGPF.
}
#endregion
