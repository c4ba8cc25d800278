/*
 * Declares fixed, read-only coordinate definitions for a set of datums, one static class per
 * datum. Each class holds Transverse Mercator projected systems, each built on an ellipsoid
 * fetched by EPSG code, and datum shifts to WGS 84 built from a source geographic system fetched
 * by EPSG code plus a seven-value parameter array. Every field is created by a static field
 * initializer, so a class builds its whole set together the first time any of its members is
 * touched. C# runs those initializers before the class's static constructor body, which calls
 * LicenseRoot.Activate, so all lookups and constructions happen before activation. In every field
 * the EPSGNumber attribute repeats the constructor's first argument.
 */
#region Using directives


using TorveLin.Geodesy;
using TorveLin.Projections;

#endregion

/// <summary>
/// Transformations and Projected Coordinate Systems for South American Countries.
/// </summary>
namespace TorveLin.CoordinateReferenceSystems.SouthAmerica
{
	#region Aratu
	
	/// <summary>
	/// Static class for Aratu
	/// </summary>
	[IsEpsgType( true )]
	public static class Aratu
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Southern UTM zones put the central meridian at 6 × zone − 183 degrees, so zone 22 gives
        /// 6 × 22 − 183 = −51. They use false easting 500000 m, false northing 10000000 m and scale
        /// 0.9996. The large false northing keeps southern-hemisphere northings positive: a point
        /// just south of the equator on the meridian lands just under 10000000. When editing, keep
        /// the attribute, the first argument and the zone in the display name in step.
        /// </summary>
        [ EPSGNumber( 20822 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone22S =
            new ProjectedCoordinateSystem(
            20822, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -51 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Aratu / UTM zone 22S" );

        /// <summary>
        /// Zone 23: 6 × 23 − 183 = −45, six degrees east of zone 22. Every other parameter repeats
        /// the zone 22 field.
        /// </summary>
        [ EPSGNumber( 20823 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone23S =
            new ProjectedCoordinateSystem(
            20823, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -45 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Aratu / UTM zone 23S" );

        /// <summary>
        /// Zone 24: 6 × 24 − 183 = −39. It has the same false offsets, scale and ellipsoid code
        /// 7022 as the two zones above.
        /// </summary>
        [ EPSGNumber( 20824 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone24S =
            new ProjectedCoordinateSystem(
            20824, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -39 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ), "Aratu / UTM zone 24S" );

		#endregion


		#region Transformations

		#region Aratu to WGS 84

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 10089 - Aratu to WGS 84 (5)
		/// </summary>
		[ EPSGNumber( 10089 )]
		public static readonly CoordinateSystemTransformation Variant05 =
			new CoordinateSystemTransformation (
				10089,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (5)",
				new [] { -163.466, 317.396, -147.538, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 10090 - Aratu to WGS 84 (6)
		/// </summary>
		[ EPSGNumber( 10090 )]
		public static readonly CoordinateSystemTransformation Variant06 =
			new CoordinateSystemTransformation (
				10090,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (6)",
				new [] { -170.0, 305.0, -145.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 10091 - Aratu to WGS 84 (7)
		/// </summary>
		[ EPSGNumber( 10091 )]
		public static readonly CoordinateSystemTransformation Variant07 =
			new CoordinateSystemTransformation (
				10091,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (7)",
				new [] { -162.904, 312.531, -137.109, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 10092 - Aratu to WGS 84 (8)
		/// </summary>
		[ EPSGNumber( 10092 )]
		public static readonly CoordinateSystemTransformation Variant08 =
			new CoordinateSystemTransformation (
				10092,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (8)",
				new [] { -158.0, 309.0, -151.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 10093 - Aratu to WGS 84 (9)
		/// </summary>
		[ EPSGNumber( 10093 )]
		public static readonly CoordinateSystemTransformation Variant09 =
			new CoordinateSystemTransformation (
				10093,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (9)",
				new [] { -161.0, 308.0, -142.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 15710 - Aratu to WGS 84 (10)
		/// </summary>
		[ EPSGNumber( 15710 )]
		public static readonly CoordinateSystemTransformation Variant10 =
			new CoordinateSystemTransformation (
				15710,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (10)",
				new [] { -160.0, 315.0, -142.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 15711 - Aratu to WGS 84 (11)
		/// </summary>
		[ EPSGNumber( 15711 )]
		public static readonly CoordinateSystemTransformation Variant11 =
			new CoordinateSystemTransformation (
				15711,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (11)",
				new [] { -158.0, 309.0, -147.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 15712 - Aratu to WGS 84 (12)
		/// </summary>
		[ EPSGNumber( 15712 )]
		public static readonly CoordinateSystemTransformation Variant12 =
			new CoordinateSystemTransformation (
				15712,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (12)",
				new [] { -161.0, 310.0, -145.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1551 - Aratu to WGS 84 (3)
		/// </summary>
		[ EPSGNumber( 1551 )]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation (
				1551,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (3)",
				new [] { -141.15, 293.44, -150.56, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1552 - Aratu to WGS 84 (4)
		/// </summary>
		[ EPSGNumber( 1552 )]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation (
				1552,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (4)",
				new [] { -142.48, 296.03, -149.74, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 15754 - Aratu to WGS 84 (1)
		/// </summary>
		[ EPSGNumber( 15754 )]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation (
				15754,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (1)",
				new [] { -158.0, 315.0, -148.0, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1550 - Aratu to WGS 84 (2)
		/// </summary>
		[ EPSGNumber( 1550 )]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation (
				1550,
				GeographicCoordinateSystem.FromEPSGNumber( 4208 ),
				"Aratu to WGS 84 (2)",
				new [] { -139.62, 290.53, -150.29, 0.0, 0.0, 0.0, 0.0 });
		#endregion

		#endregion

		/// <summary>
		/// This explicit static constructor runs once, before the first access to any Aratu member.
		/// It runs only after all the field initializers above have finished, so every projected
		/// system and transformation already exists when it starts.
		/// </summary>
		static Aratu()
		{
			// If this call throws, the runtime wraps the exception in a
			// TypeInitializationException. Aratu then stays unusable, and every later access
			// throws again.
			LicenseRoot.Activate();
		}
	}

	#endregion

	#region Bogota 1975

	/// <summary>
	/// Static class for Bogota 1975
	/// </summary>
	[IsEpsgType( true )]
	public static class Bogota1975
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// The four Colombia zones share origin latitude 4.615713888888890, a false easting and
        /// false northing of 1000000 m each, and scale 1.0. They differ only in central meridian,
        /// spaced 3 degrees apart: West −77.0690833, Bogota −74.0690833, East Central −71.0690833
        /// and East −68.0690833. A point at the origin of any of these zones maps to (1000000,
        /// 1000000).
        /// </summary>
        [ EPSGNumber( 21897 ) ]
        public static readonly ProjectedCoordinateSystem ColombiaBogotaZone =
            new ProjectedCoordinateSystem(
            21897, 9001,
                new TransverseMercator( new Latitude( 4.615713888888890 ), new Longitude( -74.069083333333300 ), new Distance( 1000000, DistanceUnit.Meter ), new Distance( 1000000, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Bogota 1975 / Colombia Bogota zone" );

        /// <summary>
        /// East zone: −74.0690833 + 6 = −68.0690833. The fields appear in the order 21897, 21899,
        /// 21898, 21896, not in EPSG number order, so find them by name or attribute, not by
        /// position.
        /// </summary>
        [ EPSGNumber( 21899 ) ]
        public static readonly ProjectedCoordinateSystem ColombiaEast =
            new ProjectedCoordinateSystem(
            21899, 9001,
                new TransverseMercator( new Latitude( 4.615713888888890 ), new Longitude( -68.069083333333300 ), new Distance( 1000000, DistanceUnit.Meter ), new Distance( 1000000, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Bogota 1975 / Colombia East" );

        /// <summary>
        /// East Central zone, 21898: its meridian −71.0690833 lies midway between the Bogota zone
        /// and the East zone.
        /// </summary>
        [ EPSGNumber( 21898 ) ]
        public static readonly ProjectedCoordinateSystem ColombiaEastCentralZone =
            new ProjectedCoordinateSystem(
            21898, 9001,
                new TransverseMercator( new Latitude( 4.615713888888890 ), new Longitude( -71.069083333333300 ), new Distance( 1000000, DistanceUnit.Meter ), new Distance( 1000000, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Bogota 1975 / Colombia East Central zone" );

        /// <summary>
        /// West zone, 21896: its meridian −77.0690833 lies three degrees west of the Bogota zone
        /// and is the westernmost of the four.
        /// </summary>
        [ EPSGNumber( 21896 ) ]
        public static readonly ProjectedCoordinateSystem ColombiaWestZone =
            new ProjectedCoordinateSystem(
            21896, 9001,
                new TransverseMercator( new Latitude( 4.615713888888890 ), new Longitude( -77.069083333333300 ), new Distance( 1000000, DistanceUnit.Meter ), new Distance( 1000000, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Bogota 1975 / Colombia West zone" );

        /// <summary>
        /// A northern UTM zone, so the false northing is 0 rather than the 10000000 used by the
        /// southern zones. The meridian is 6 × 18 − 183 = −75. Along that meridian, points north of
        /// the equator get positive northings.
        /// </summary>
        [ EPSGNumber( 21818 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone18N =
            new ProjectedCoordinateSystem(
            21818, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -75 ), new Distance( 500000, DistanceUnit.Meter 	), new Distance( 0, DistanceUnit.Meter 	), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Bogota 1975 / UTM zone 18N" );
		#endregion
		#region Transformations

		#region Bogota to WGS 84

		/// <summary>
		/// Transformation to WGS 84 is EPSG official No. 15727 - Variant 9
		/// </summary>
		[ EPSGNumber( 15727 )]
		public static readonly CoordinateSystemTransformation Variant09 =
			new CoordinateSystemTransformation (
				15727, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (9)", 
				new [] { -305.356, 222.004, -30.023, 0.46980822E-04, -0.50031153E-05, 0.95786561E-04, 1.0000063263  });


		/// <summary>
		/// A translation-only set: only the first three values are non-zero and the last four are
		/// 0.0. Every Bogota transformation here takes EPSG 4218 as its source geographic system.
		/// </summary>
		[ EPSGNumber( 1597 )]
		public static readonly CoordinateSystemTransformation Variant02 =
			new CoordinateSystemTransformation (
				1597, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (2)", 
				new [] { 304.5, 306.5, -318.1, 0.0, 0.0, 0.0, 0.0 });

		/// <summary>
		/// Variant01 (1125) differs from Variant02 by at most 2.5 in each of the first three
		/// values: 307 vs 304.5, 304 vs 306.5 and −318 vs −318.1. Like Variant02, it leaves the
		/// last four values at zero.
		/// </summary>
		[ EPSGNumber( 1125 )]
		public static readonly CoordinateSystemTransformation Variant01 =
			new CoordinateSystemTransformation (
				1125, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (1)", 
				new [] { 307.0, 304.0, -318.0, 0.0, 0.0, 0.0, 0.0 });


		/// <summary>
		/// A full seven-value set: three large shifts, three small terms of order 1E-04 to 1E-05,
		/// and a final factor of 0.999979184, just below 1. The values are literals, so changing
		/// one changes every coordinate transformed through this field.
		/// </summary>
		[ EPSGNumber( 15715 )]
		public static readonly CoordinateSystemTransformation Variant03 =
			new CoordinateSystemTransformation (
				15715, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (3)", 
				new [] { -806.413, -263.5, -622.671, -0.60185846E-04, 0.14499797E-04, 0.18924624E-03, 0.99997918400   });

		/// <summary>
		/// Variant04 (15717): unlike Variant03, all three of its shifts are under 200 in size
		/// (100.783, 187.382, −47.0). Its final factor is 0.999986434.
		/// </summary>
		[ EPSGNumber( 15717 )]
		public static readonly CoordinateSystemTransformation Variant04 =
			new CoordinateSystemTransformation (
				15717, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (4)", 
				new [] { 100.783, 187.382, -47.0, 0.44718411E-04, -0.11750880E-04, 0.40279722E-04, 0.99998643400  });

		/// <summary>
		/// Variant05 (15719) is the only Bogota set whose three shifts are all above 250: 336.026,
		/// 348.565 and 252.978. Its final factor is 0.999994228.
		/// </summary>
		[ EPSGNumber( 15719 )]
		public static readonly CoordinateSystemTransformation Variant05 =
			new CoordinateSystemTransformation (
				15719, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (5)", 
				new [] { 336.026, 348.565, 252.978, 0.83588132E-04, 0.30574722E-04, -0.75730315E-05, 0.99999422800  });

		/// <summary>
		/// Variant06 (15721) has the largest first shift among the Bogota sets, 963.273, ahead of
		/// Variant03's −806.413 in size. Its final factor is 0.999986101.
		/// </summary>
		[ EPSGNumber( 15721 )]
		public static readonly CoordinateSystemTransformation Variant06 =
			new CoordinateSystemTransformation(
				15721, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (6)", 
				new [] { 963.273, 486.386, 190.997, 0.79921677E-04, 0.80906762E-05, -0.10517044E-03, 0.99998610100   });

		/// <summary>
		/// Variant08 (15725) is declared before Variant10 and Variant07, so field order does not
		/// follow variant number. Its final factor, 1.0000037469, is above 1, as are those of
		/// Variant07 and Variant09.
		/// </summary>
		[ EPSGNumber( 15725 )]
		public static readonly CoordinateSystemTransformation Variant08 =
			new CoordinateSystemTransformation(
				15725, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (8)", 
				new [] { -0.562, 244.299, -456.938, -0.33291538E-04, 0.40010120E-04, 0.45072138E-04, 1.0000037469   });

		/// <summary>
		/// Variant10 (15729): its final factor is 0.9999978. The middle small term, 0.21744261E-05,
		/// is the smallest in size of its three small terms.
		/// </summary>
		[ EPSGNumber( 15729 )]
		public static readonly CoordinateSystemTransformation Variant10 =
			new CoordinateSystemTransformation(
				15729, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (10)", 
				new [] { 221.899, 274.136, -397.554, -0.13615693E-04, 0.21744261E-05, 0.13624126E-04, 0.99999780000  });

		/// <summary>
		/// Variant07 (15723) is the last Bogota transformation and comes after Variant10. The
		/// attribute, the first argument and the "(7)" in the name must still agree with each
		/// other.
		/// </summary>
		[ EPSGNumber( 15723 )]
		public static readonly CoordinateSystemTransformation Variant07 =
			new CoordinateSystemTransformation(
				15723, 
				GeographicCoordinateSystem.FromEPSGNumber( 4218 ), 
				"Bogota 1975 to WGS 84 (7)", 
				new [] { -90.29, 247.559, -21.989, 0.42163656E-04, 0.20304246E-04, 0.62096178E-04, 1.0000021816   });

		#endregion
		#endregion

		/// <summary>
		/// Runs once, on first access to any Bogota1975 member. All fifteen field initializers
		/// above, five projected systems and ten transformations, complete before this body runs.
		/// </summary>
		static Bogota1975()
		{
			// An exception here leaves Bogota1975 uninitialized. Every later access to any of its
			// fields then throws TypeInitializationException.
			LicenseRoot.Activate();
		}
	}

	#endregion 

	#region Campo Inchauspe

	/// <summary>
	/// Static class for Campo Inchauspe
	/// </summary>
	[IsEpsgType( true )]
	public static class CampoInchauspe 
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// Argentina zones 1 to 7 use origin latitude −90 with false northing 0, so northings are
        /// measured from the south pole and stay positive. The central meridian is −72 + 3 × (zone
        /// − 1) and the false easting is zone × 1000000 + 500000; for zone 1 that gives −72 and
        /// 1500000. An easting's leading digit therefore shows its zone.
        /// </summary>
        [ EPSGNumber( 22191 ) ]
        public static readonly ProjectedCoordinateSystem Argentina1 =
            new ProjectedCoordinateSystem(
            22191, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -72 ), new Distance( 1500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / Argentina 1" );

        /// <summary>
        /// Zone 2: −72 + 3 = −69, with false easting 2 × 1000000 + 500000 = 2500000.
        /// </summary>
        [ EPSGNumber( 22192 ) ]
        public static readonly ProjectedCoordinateSystem Argentina2 =
            new ProjectedCoordinateSystem(
            22192, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -69 ), new Distance( 2500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Campo Inchauspe / Argentina 2" );

        /// <summary>
        /// Zone 3: −72 + 6 = −66, with false easting 3500000.
        /// </summary>
        [ EPSGNumber( 22193 ) ]
        public static readonly ProjectedCoordinateSystem Argentina3 =
            new ProjectedCoordinateSystem(
            22193, 9001,
                new TransverseMercator(new Latitude( -90 ), new Longitude( -66 ), new Distance( 3500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / Argentina 3" );

        /// <summary>
        /// Zone 4: −72 + 9 = −63, with false easting 4500000.
        /// </summary>
        [ EPSGNumber( 22194 ) ]
        public static readonly ProjectedCoordinateSystem Argentina4 =
            new ProjectedCoordinateSystem(
            22194, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -63 ), new Distance( 4500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / Argentina 4" );

        /// <summary>
        /// Zone 5: −72 + 12 = −60, with false easting 5500000.
        /// </summary>
        [ EPSGNumber( 22195 ) ]
        public static readonly ProjectedCoordinateSystem Argentina5 =
            new ProjectedCoordinateSystem(
            22195, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -60 ), new Distance( 5500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / Argentina 5" );

        /// <summary>
        /// Zone 6: −72 + 15 = −57, with false easting 6500000.
        /// </summary>
        [ EPSGNumber( 22196 ) ]
        public static readonly ProjectedCoordinateSystem Argentina6 =
            new ProjectedCoordinateSystem(
            22196, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -57 ), new Distance( 6500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / Argentina 6" );

        /// <summary>
        /// Zone 7: −72 + 18 = −54, with false easting 7500000. It is the last of the series.
        /// </summary>
        [ EPSGNumber( 22197 ) ]
        public static readonly ProjectedCoordinateSystem Argentina7 =
            new ProjectedCoordinateSystem(
            22197, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -54 ), new Distance( 7500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Campo Inchauspe / Argentina 7" );


        /// <summary>
        /// Zone 19 south: 6 × 19 − 183 = −69, the same meridian as Argentina2. It differs in false
        /// easting (500000), false northing (10000000) and scale (0.9996 instead of 1.0), so the
        /// same point gets different coordinates in the two systems.
        /// </summary>
        [ EPSGNumber( 16119 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone19S =
            new ProjectedCoordinateSystem(
            16119, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -69 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Campo Inchauspe / UTM zone 19S" );

        /// <summary>
        /// Zone 20 south: 6 × 20 − 183 = −63, the same meridian as Argentina4 but with the UTM
        /// offsets and scale.
        /// </summary>
        [ EPSGNumber( 16120 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone20S =
            new ProjectedCoordinateSystem(
            16120, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -63 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Campo Inchauspe / UTM zone 20S" );

		#endregion

		#region Transformations

		#region Campo Inchauspe to WGS 84

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1527.
		/// </summary>
		[ EPSGNumber( 1527 )]
		public static readonly CoordinateSystemTransformation Variant02 = 
			new CoordinateSystemTransformation (
				1527, 
				GeographicCoordinateSystem.FromEPSGNumber( 4221 ), 
				"Campo Inchauspe to WGS 84 (2)", 
				new [] { -154.5, 150.7, 100.4, 0.0, 0.0, 0.0, 0.0 });


		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1127.
		/// </summary>
		[ EPSGNumber( 1127 )]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation (
				1127, 
				GeographicCoordinateSystem.FromEPSGNumber( 4221 ), 
				"Campo Inchauspe to WGS 84 (1)", 
				new [] { -148.0, 136.0, 90.0, 0.0, 0.0, 0.0, 0.0 });


		#endregion
		#endregion

		/// <summary>
		/// Runs once, on first access to CampoInchauspe, after the nine projected systems and both
		/// transformations have been built.
		/// </summary>
		static CampoInchauspe()
		{
			// A failure here makes every later access to CampoInchauspe throw
			// TypeInitializationException, including access to fields already built.
			LicenseRoot.Activate();
		}
	}

	#endregion 

	#region Chos Malal 1914

	/// <summary>
	/// Static Class for Chos Malal 1914
	/// </summary>
	[IsEpsgType( true )]
	public static class ChosMalal1914
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// It has the same parameters as CampoInchauspe.Argentina2: origin −90, meridian −69, false
        /// easting 2500000, scale 1.0 and ellipsoid 7022. It is registered under 18032 and built as
        /// a separate object, so editing one does not change the other.
        /// </summary>
        [ EPSGNumber( 18032 ) ]
        public static readonly ProjectedCoordinateSystem ArgentinaZone2 =
            new ProjectedCoordinateSystem(
            18032, 9001,
                new TransverseMercator( new Latitude( -90 ), new Longitude( -69 ), new Distance( 2500000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 1.0, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Chos Malal 1914 / Argentina zone 2" );

        #endregion

        /// <summary>
        /// Runs once, before first use of ArgentinaZone2 and after that field's initializer has
        /// run.
        /// </summary>
        static ChosMalal1914()
        {
            // If this throws, ChosMalal1914 cannot be initialized, and each later access throws
            // TypeInitializationException.
            LicenseRoot.Activate();
        }
    }

	#endregion

	#region Chua

	/// <summary>
	/// Static class for Chua
	/// </summary>
	[IsEpsgType( true )]
	public static class Chua 
    {
		#region Transformations

		#region Chua to WGS 84

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1131
		/// </summary>
		[ EPSGNumber( 1131 )]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation (
				1131, 
				GeographicCoordinateSystem.FromEPSGNumber( 4224 ), 
				"Chua to WGS 84 (1)", 
				new [] { -134.0, 229.0, -29.0, 0.0, 0.0, 0.0, 0.0 });


		#endregion
		#endregion

		/// <summary>
		/// Chua holds no projected systems, so this runs after its single transformation, with
		/// source EPSG 4224, has been built.
		/// </summary>
		static Chua()
		{
			// A failure here makes Chua.Variant01 unreachable for the life of the app domain.
			LicenseRoot.Activate();
		}
	}

	#endregion 

	#region Corrego Alegre

	/// <summary>
	/// Static class for Corrego Alegre
	/// </summary>
	[IsEpsgType( true )]
	public static class CorregoAlegre 
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// The five southern UTM zones 21 to 25 place their meridians at 6 × zone − 183: −57, −51,
        /// −45, −39 and −33. All share the 500000 m false easting, the 10000000 m false northing
        /// and scale 0.9996.
        /// </summary>
        [ EPSGNumber( 22521 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone21S =
            new ProjectedCoordinateSystem(
            22521, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -57 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Corrego Alegre / UTM zone 21S" );

        /// <summary>
        /// Zone 22: −51. Its projection parameters equal those of Aratu.UTMZone22S, but it is a
        /// separate object registered under 22522.
        /// </summary>
        [ EPSGNumber( 22522 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone22S =
            new ProjectedCoordinateSystem(
            22522, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -51 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Corrego Alegre / UTM zone 22S" );

        /// <summary>
        /// Zone 23: −45, with the same parameters as Aratu.UTMZone23S under number 22523.
        /// </summary>
        [ EPSGNumber( 22523 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone23S =
            new ProjectedCoordinateSystem(
            22523, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -45 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Corrego Alegre / UTM zone 23S" );

        /// <summary>
        /// Zone 24: −39, with the same parameters as Aratu.UTMZone24S under number 22524.
        /// </summary>
        [ EPSGNumber( 22524 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone24S =
            new ProjectedCoordinateSystem(
            22524, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -39 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ), 
                "Corrego Alegre / UTM zone 24S" ); 

        /// <summary>
        /// Zone 25: 6 × 25 − 183 = −33. It is the easternmost meridian of any projected system in
        /// this file.
        /// </summary>
        [ EPSGNumber( 22525 ) ]
        public static readonly ProjectedCoordinateSystem UTMZone25S =
            new ProjectedCoordinateSystem(
            22525, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -33 ), new Distance( 500000, DistanceUnit.Meter ), new Distance( 10000000, DistanceUnit.Meter ), 0.9996, Ellipsoid.FromEPSGNumber( 7022 ) ),
                "Corrego Alegre / UTM zone 25S" );

        #endregion

        #region Transformations

        #region Corrego Alegre to WGS 84

		/// <summary>
		/// Transformation to WGS 84 is official EPSG No. 1132
		/// </summary>
		[ EPSGNumber( 1132 )]
		public static readonly CoordinateSystemTransformation Variant01 = 
			new CoordinateSystemTransformation (
				1132, 
				GeographicCoordinateSystem.FromEPSGNumber( 4225 ), 
				"Corrego Alegre to WGS 84 (1)", 
				new [] { -206.0, 172.0, -6.0, 0.0, 0.0, 0.0, 0.0 });


		#endregion

		#endregion

		/// <summary>
		/// Runs once, after the five UTM fields and the single transformation, with source EPSG
		/// 4225, exist.
		/// </summary>
		static CorregoAlegre()
		{
			// An exception here leaves CorregoAlegre unusable, and each later access throws
			// TypeInitializationException.
			LicenseRoot.Activate();
		}
	}

	#endregion 

	#region Dominica 1945

	/// <summary>
	/// Static class for Dominica 1945
	/// </summary>
	[IsEpsgType( true )]
	public static class Dominica1945
    {
        #region Projected Coordinate Systems

        /// <summary>
        /// It uses ellipsoid code 7012, where every other projected system here uses 7022. It also
        /// differs in false easting 400000, scale 0.9995 and meridian −62, with false northing 0,
        /// so the origin point on that meridian maps to easting 400000, northing 0.
        /// </summary>
        [ EPSGNumber( 19942 ) ]
        public static readonly ProjectedCoordinateSystem BritishWestIndiesGrid =
            new ProjectedCoordinateSystem(
            19942, 9001,
                new TransverseMercator( Latitude.Empty, new Longitude( -62 ), new Distance( 400000, DistanceUnit.Meter ), new Distance( 0, DistanceUnit.Meter ), 0.99950000, Ellipsoid.FromEPSGNumber( 7012 ) ),
                "Dominica 1945 / British West Indies Grid" );

        #endregion

        #region Transformations

        #region Dominica 1945 to WGS 84

        /// <summary>
        /// Transformation to WGS 84 is official EPSG No. 1442
        /// </summary>
        [ EPSGNumber( 1442 )]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                1442,
                GeographicCoordinateSystem.FromEPSGNumber( 4602 ),
                "Dominica 1945 to WGS 84 (1)",
                new[] {725.0, 685.0, 536.0, 0.0, 0.0, 0.0, 0.0});
        #endregion
        #endregion

        /// <summary>
        /// Runs once, after the grid and the transformation from EPSG 4602 have been built by their
        /// initializers.
        /// </summary>
        static Dominica1945()
        {
            // If Activate throws, Dominica1945 fails to initialize, and both of its fields become
            // unreachable.
            LicenseRoot.Activate();
        }
    }

    #endregion

    #region Easter Island 1967

	/// <summary>
	/// Static class for Easter Island 1967
	/// </summary>
	[IsEpsgType( true )]
	public static class EasterIsland1967
    {
        #region Transformations

        #region Easter Island 1967 to WGS 84

        /// <summary>
        /// A translation-only shift from EPSG 4719: the first three values are 211, 147 and 111,
        /// and the last four are zero. It is the only member of this class.
        /// </summary>
        [EPSGNumber( 15806 )]
        public static readonly CoordinateSystemTransformation Variant01 =
            new CoordinateSystemTransformation(
                15806,
                GeographicCoordinateSystem.FromEPSGNumber( 4719 ),
                "Easter Island 1967 to WGS 84 (1)",
                new[] {211.0, 147.0, 111.0, 0.0, 0.0, 0.0, 0.0});

        #endregion
        #endregion

        /// <summary>
        /// Runs once, on first access to EasterIsland1967, after Variant01 has been built.
        /// </summary>
        static EasterIsland1967()
        {
            // A failure here surfaces as TypeInitializationException on this and every later
            // access to the class.
            LicenseRoot.Activate();
        }
    }

    #endregion
}
