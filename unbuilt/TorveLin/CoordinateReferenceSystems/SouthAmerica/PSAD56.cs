/*
 * Defines fifteen projected systems and twelve datum shifts for one datum. The static constructor
 * assigns all of them the first time any field is read. The projected systems are one Lambert
 * conic, three Peruvian transverse Mercator zones and eleven UTM zones, all on ellipsoid 7022.
 * Every shift pairs geographic system 4248 with a seven-value array whose last four entries are
 * zero, so the variants differ only in their first three values. LicenseRoot.Activate runs once
 * all 27 fields hold values.
 */
using TorveLin;
using TorveLin.Geodesy;
using TorveLin.Projections;


namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	/// <summary>
	/// The PSAD56 coordinate reference system.
	/// </summary>
	/// <remarks>
    /// Peru - onshore
	/// </remarks>
	[IsEpsgType(true)]
	public static class PSAD56
	{
		/// <summary>
		/// This is the only field built with the Lambert constructor that takes two further
		/// latitudes (9 and 3) after the origin point and has no scale-factor argument. The
		/// single-latitude grids in Lake use a different constructor.
		/// </summary>
		[EPSGNumber(19976)]
		public static readonly ProjectedCoordinateSystem ICNRegional;
		
		[EPSGNumber(24892)]
		public static readonly ProjectedCoordinateSystem PerucentralZone;
		
		[EPSGNumber(24893)]
		public static readonly ProjectedCoordinateSystem PerueastZone;
		
		[EPSGNumber(24891)]
		public static readonly ProjectedCoordinateSystem PeruwestZone;
		
		/// <summary>
		/// Zones 17 to 21 come in N and S pairs that share a central meridian. Zone 22 has only a
		/// southern variant.
		/// </summary>
		[EPSGNumber(24817)]
		public static readonly ProjectedCoordinateSystem UTMZone17N;
		
		[EPSGNumber(24877)]
		public static readonly ProjectedCoordinateSystem UTMZone17S;
		
		[EPSGNumber(24818)]
		public static readonly ProjectedCoordinateSystem UTMZone18N;
		
		[EPSGNumber(24878)]
		public static readonly ProjectedCoordinateSystem UTMZone18S;
		
		[EPSGNumber(24819)]
		public static readonly ProjectedCoordinateSystem UTMZone19N;
		
		[EPSGNumber(24879)]
		public static readonly ProjectedCoordinateSystem UTMZone19S;
		
		[EPSGNumber(24820)]
		public static readonly ProjectedCoordinateSystem UTMZone20N;
		
		[EPSGNumber(24880)]
		public static readonly ProjectedCoordinateSystem UTMZone20S;
		
		[EPSGNumber(24821)]
		public static readonly ProjectedCoordinateSystem UTMZone21N;
		
		[EPSGNumber(24881)]
		public static readonly ProjectedCoordinateSystem UTMZone21S;
		
		[EPSGNumber(24882)]
		public static readonly ProjectedCoordinateSystem UTMZone22S;
		
		/// <summary>
		/// Variants 10 to 12 are declared before 01 to 09, and their codes (1582, 1583, 1811) are
		/// not consecutive. Declaration order has no effect, because the static constructor assigns
		/// each field explicitly.
		/// </summary>
		[EPSGNumber(1582)]
		public static readonly CoordinateSystemTransformation Variant10;
		
		[EPSGNumber(1583)]
		public static readonly CoordinateSystemTransformation Variant11;
		
		[EPSGNumber(1811)]
		public static readonly CoordinateSystemTransformation Variant12;
		
		/// <summary>
		/// Variants 01 to 09 take the consecutive codes 1201 to 1209. The field suffix, the
		/// attribute and the number in parentheses in each name all match.
		/// </summary>
		[EPSGNumber(1201)]
		public static readonly CoordinateSystemTransformation Variant01;
		
		[EPSGNumber(1202)]
		public static readonly CoordinateSystemTransformation Variant02;
		
		[EPSGNumber(1203)]
		public static readonly CoordinateSystemTransformation Variant03;
		
		[EPSGNumber(1204)]
		public static readonly CoordinateSystemTransformation Variant04;
		
		[EPSGNumber(1205)]
		public static readonly CoordinateSystemTransformation Variant05;
		
		[EPSGNumber(1206)]
		public static readonly CoordinateSystemTransformation Variant06;
		
		[EPSGNumber(1207)]
		public static readonly CoordinateSystemTransformation Variant07;
		
		[EPSGNumber(1208)]
		public static readonly CoordinateSystemTransformation Variant08;
		
		[EPSGNumber(1209)]
		public static readonly CoordinateSystemTransformation Variant09;
		
		#region Static Initializer
		
		/// <summary>
		/// Each field is assigned exactly once here. The constructor runs at most once per process,
		/// so a failure anywhere inside it leaves all 27 fields unusable.
		/// </summary>
		static PSAD56()
		{
			// The origin is (6, −66), and both offsets are 1000000. Unlike the transverse Mercator
			// zones below, no scale factor is passed.
			ICNRegional = new ProjectedCoordinateSystem(19976, 9001,
			new LambertConformalConic(new Latitude(6), new Longitude(-66), new Latitude(9), new Latitude(3), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / ICN Regional");
			// Each Peru zone sets its own origin latitude, central meridian (−76, −70.5 or −80.5),
			// false northing and scale factor below 1. No two zones share these values, so each
			// must be edited on its own.
			PerucentralZone = new ProjectedCoordinateSystem(24892, 9001,
			new TransverseMercator(new Latitude(-9.5), new Longitude(-76), new Distance(720000, DistanceUnit.Meters), new Distance(1039979.159, DistanceUnit.Meters), 0.999329940000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / Peru central zone");
			PerueastZone = new ProjectedCoordinateSystem(24893, 9001,
			new TransverseMercator(new Latitude(-9.5), new Longitude(-70.5), new Distance(1324000, DistanceUnit.Meters), new Distance(1040084.558, DistanceUnit.Meters), 0.999529920000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / Peru east zone");
			PeruwestZone = new ProjectedCoordinateSystem(24891, 9001,
			new TransverseMercator(new Latitude(-6), new Longitude(-80.5), new Distance(222000, DistanceUnit.Meters), new Distance(1426834.743, DistanceUnit.Meters), 0.999830080000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / Peru west zone");
			// Each N/S pair differs only in false northing: 0 for N and 10000000 for S. The same
			// point therefore reads exactly 10000000 higher in the S zone. The central meridian
			// follows 6 × zone − 183, so zone 17 gives 102 − 183 = −81.
			UTMZone17N = new ProjectedCoordinateSystem(24817, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 17N");
			UTMZone17S = new ProjectedCoordinateSystem(24877, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 17S");
			UTMZone18N = new ProjectedCoordinateSystem(24818, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 18N");
			UTMZone18S = new ProjectedCoordinateSystem(24878, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 18S");
			// Zone 19 gives 6 × 19 − 183 = −69, and each further zone adds 6 degrees: −63 for zone
			// 20 and −57 for zone 21.
			UTMZone19N = new ProjectedCoordinateSystem(24819, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 19N");
			UTMZone19S = new ProjectedCoordinateSystem(24879, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 19S");
			UTMZone20N = new ProjectedCoordinateSystem(24820, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 20N");
			UTMZone20S = new ProjectedCoordinateSystem(24880, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 20S");
			UTMZone21N = new ProjectedCoordinateSystem(24821, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 21N");
			UTMZone21S = new ProjectedCoordinateSystem(24881, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 21S");
			// Zone 22 has no northern counterpart. Its central meridian of −51 continues the
			// 6-degree step from zone 21's −57.
			UTMZone22S = new ProjectedCoordinateSystem(24882, 9001,
			new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.999600000000, Ellipsoid.FromEPSGNumber(7022)), "PSAD56 / UTM zone 22S");
			// Variants 10 to 12 use two-decimal values, while 01 to 09 use whole numbers. All
			// twelve leave indices 3 to 6 at zero.
			double[] Variant10_VToWGS84 = new double[7];
			Variant10_VToWGS84[0] = -259.730000;
			Variant10_VToWGS84[1] = 173.120000;
			Variant10_VToWGS84[2] = -398.270000;
			Variant10_VToWGS84[3] = 0;
			Variant10_VToWGS84[4] = 0;
			Variant10_VToWGS84[5] = 0;
			Variant10_VToWGS84[6] = 0;
			// Each variant gets its own new array, so no two transformations are built from the
			// same array instance.
			Variant10 = new CoordinateSystemTransformation(1582, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (10)", Variant10_VToWGS84);
			double[] Variant11_VToWGS84 = new double[7];
			Variant11_VToWGS84[0] = -307.700000;
			Variant11_VToWGS84[1] = 265.300000;
			Variant11_VToWGS84[2] = -363.500000;
			Variant11_VToWGS84[3] = 0;
			Variant11_VToWGS84[4] = 0;
			Variant11_VToWGS84[5] = 0;
			Variant11_VToWGS84[6] = 0;
			// Variant11 has the largest second value of all twelve, 265.3, and the least negative
			// third value, −363.5.
			Variant11 = new CoordinateSystemTransformation(1583, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (11)", Variant11_VToWGS84);
			double[] Variant12_VToWGS84 = new double[7];
			Variant12_VToWGS84[0] = -291.870000;
			Variant12_VToWGS84[1] = 106.370000;
			Variant12_VToWGS84[2] = -364.520000;
			Variant12_VToWGS84[3] = 0;
			Variant12_VToWGS84[4] = 0;
			Variant12_VToWGS84[5] = 0;
			Variant12_VToWGS84[6] = 0;
			// Variant12 has the smallest second value of all twelve, 106.37.
			Variant12 = new CoordinateSystemTransformation(1811, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (12)", Variant12_VToWGS84);
			double[] Variant01_VToWGS84 = new double[7];
			Variant01_VToWGS84[0] = -288;
			Variant01_VToWGS84[1] = 175;
			Variant01_VToWGS84[2] = -376;
			Variant01_VToWGS84[3] = 0;
			Variant01_VToWGS84[4] = 0;
			Variant01_VToWGS84[5] = 0;
			Variant01_VToWGS84[6] = 0;
			// Variant01 differs from Variant08 by 9, 0 and 3 in its three values (−288 against
			// −279, 175 against 175, −376 against −379).
			Variant01 = new CoordinateSystemTransformation(1201, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (1)", Variant01_VToWGS84);
			double[] Variant02_VToWGS84 = new double[7];
			Variant02_VToWGS84[0] = -270;
			Variant02_VToWGS84[1] = 188;
			Variant02_VToWGS84[2] = -388;
			Variant02_VToWGS84[3] = 0;
			Variant02_VToWGS84[4] = 0;
			Variant02_VToWGS84[5] = 0;
			Variant02_VToWGS84[6] = 0;
			// Variants 02 and 03 share a first value of −270. They differ by 5 in the second value
			// (188 against 183) and by 2 in the third (−388 against −390).
			Variant02 = new CoordinateSystemTransformation(1202, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (2)", Variant02_VToWGS84);
			double[] Variant03_VToWGS84 = new double[7];
			Variant03_VToWGS84[0] = -270;
			Variant03_VToWGS84[1] = 183;
			Variant03_VToWGS84[2] = -390;
			Variant03_VToWGS84[3] = 0;
			Variant03_VToWGS84[4] = 0;
			Variant03_VToWGS84[5] = 0;
			Variant03_VToWGS84[6] = 0;
			Variant03 = new CoordinateSystemTransformation(1203, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (3)", Variant03_VToWGS84);
			double[] Variant04_VToWGS84 = new double[7];
			Variant04_VToWGS84[0] = -305;
			Variant04_VToWGS84[1] = 243;
			Variant04_VToWGS84[2] = -442;
			Variant04_VToWGS84[3] = 0;
			Variant04_VToWGS84[4] = 0;
			Variant04_VToWGS84[5] = 0;
			Variant04_VToWGS84[6] = 0;
			// Every Variant04 value falls outside the range of the other eight whole-number
			// variants. Those run from −298 to −270, 159 to 188, and −390 to −367, against
			// Variant04's −305, 243 and −442.
			Variant04 = new CoordinateSystemTransformation(1204, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (4)", Variant04_VToWGS84);
			double[] Variant05_VToWGS84 = new double[7];
			Variant05_VToWGS84[0] = -282;
			Variant05_VToWGS84[1] = 169;
			Variant05_VToWGS84[2] = -371;
			Variant05_VToWGS84[3] = 0;
			Variant05_VToWGS84[4] = 0;
			Variant05_VToWGS84[5] = 0;
			Variant05_VToWGS84[6] = 0;
			Variant05 = new CoordinateSystemTransformation(1205, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (5)", Variant05_VToWGS84);
			double[] Variant06_VToWGS84 = new double[7];
			Variant06_VToWGS84[0] = -278;
			Variant06_VToWGS84[1] = 171;
			Variant06_VToWGS84[2] = -367;
			Variant06_VToWGS84[3] = 0;
			Variant06_VToWGS84[4] = 0;
			Variant06_VToWGS84[5] = 0;
			Variant06_VToWGS84[6] = 0;
			Variant06 = new CoordinateSystemTransformation(1206, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (6)", Variant06_VToWGS84);
			double[] Variant07_VToWGS84 = new double[7];
			Variant07_VToWGS84[0] = -298;
			Variant07_VToWGS84[1] = 159;
			Variant07_VToWGS84[2] = -369;
			Variant07_VToWGS84[3] = 0;
			Variant07_VToWGS84[4] = 0;
			Variant07_VToWGS84[5] = 0;
			Variant07_VToWGS84[6] = 0;
			Variant07 = new CoordinateSystemTransformation(1207, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (7)", Variant07_VToWGS84);
			double[] Variant08_VToWGS84 = new double[7];
			Variant08_VToWGS84[0] = -279;
			Variant08_VToWGS84[1] = 175;
			Variant08_VToWGS84[2] = -379;
			Variant08_VToWGS84[3] = 0;
			Variant08_VToWGS84[4] = 0;
			Variant08_VToWGS84[5] = 0;
			Variant08_VToWGS84[6] = 0;
			Variant08 = new CoordinateSystemTransformation(1208, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (8)", Variant08_VToWGS84);
			double[] Variant09_VToWGS84 = new double[7];
			Variant09_VToWGS84[0] = -295;
			Variant09_VToWGS84[1] = 173;
			Variant09_VToWGS84[2] = -371;
			Variant09_VToWGS84[3] = 0;
			Variant09_VToWGS84[4] = 0;
			Variant09_VToWGS84[5] = 0;
			Variant09_VToWGS84[6] = 0;
			// Variant09 differs from Variant05 only in its first value (−295 against −282). Both
			// have 173 or 169 as the second value and −371 as the third.
			Variant09 = new CoordinateSystemTransformation(1209, GeographicCoordinateSystem.FromEPSGNumber(4248), "PSAD56 to WGS 84 (9)", Variant09_VToWGS84);
			// This runs after all 27 fields are set. A failing lookup of 4248 or 7022 above stops
			// the constructor first.
			LicenseRoot.Activate();
		}
		
		#endregion
	}
}
