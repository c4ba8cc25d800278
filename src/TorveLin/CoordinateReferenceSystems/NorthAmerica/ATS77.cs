using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.NorthAmerica
{
    using Projections;
    ///<summary>
    /// Collection of (extended) EPSG data for the ATS77 ellipsoid.
    ///</summary>
    [IsEpsgType(true)] 
    public static class ATS77
    {
		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'MTM Nova Scotia Zone 4 coordinate operation'. 
		/// </summary>
        [EPSGNumber(17794)]
        public static readonly ProjectedCoordinateSystem MTMNovaScotiaZone4 =
            new ProjectedCoordinateSystem(17794, 9001, 
                new TransverseMercator( /*lat-origin:*/ Latitude.Empty, 
                                        /*lon-origin:*/ new Longitude(-61.5),
                                        /*false-const:*/ new Distance(4500000.000, DistanceUnit.Meters),
                                        /*false-north:*/ new Distance(0.000, DistanceUnit.Meters),
                                        /*scale-fac.:*/ 0.999900,
                                            Ellipsoid.FromEPSGNumber(7041)),
                                        "ATS77 / MTM Nova Scotia zone 4");


		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'MTM Nova Scotia Zone 5 coordinate operation'. 
		/// </summary>
        [EPSGNumber(17795)]
        public static readonly ProjectedCoordinateSystem MTMNovaScotiaZone5 =
            new ProjectedCoordinateSystem(17795, 9001, 
                new TransverseMercator( /*lat-origin:*/ Latitude.Empty, 
                                        /*lon-origin:*/ new Longitude(-64.5),
                                        /*false-const:*/ new Distance(5500000.000, DistanceUnit.Meters),
                                        /*false-north:*/ new Distance(0.000, DistanceUnit.Meters),
                                        /*scale-fac.:*/ 0.999900,
                                            Ellipsoid.FromEPSGNumber(7041)),
                                        "ATS77 / MTM Nova Scotia zone 5");


		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'New Brunswick Stereographic (ATS77) coordinate operation'. 
		/// </summary>
        [EPSGNumber(19945)]
        public static readonly ProjectedCoordinateSystem NewBrunswickStereographic_ATS77 =
            new ProjectedCoordinateSystem(19945, 9001, 
                new Stereographic(  /*lat-origin:*/ new Latitude(46.500000),
                                    /*lon-origin:*/ new Longitude(-66.500000),
                                    /*false-const:*/ new Distance(300000.0000, DistanceUnit.Meters),
                                    /*false-north:*/ new Distance(800000.0000, DistanceUnit.Meters),
                                    /*scale-fac.:*/ 0.999912,
                                    Ellipsoid.FromEPSGNumber(7041)),
                                    "ATS77 / New Brunswick Stereographic (ATS77)");


		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'Prince Edward Isl. Stereographic (ATS77) coordinate operation'. 
		/// </summary>
        [EPSGNumber(19933)]
        public static readonly ProjectedCoordinateSystem PrinceEdwardIslStereographic_ATS77 =
            new ProjectedCoordinateSystem(19933, 9001, 
                new Stereographic(  /*lat-origin:*/ new Latitude(47.250000),
                                    /*lon-origin:*/ new Longitude(-63.000000),
                                    /*false-const:*/ new Distance(700000.0000, DistanceUnit.Meters),
                                    /*false-north:*/ new Distance(400000.0000, DistanceUnit.Meters),
                                    /*scale-fac.:*/ 0.999912,
                                    Ellipsoid.FromEPSGNumber(7041)),
                                    "ATS77 / Prince Edward Isl. Stereographic (ATS77)");


		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'UTM zone 19N coordinate operation'. 
		/// </summary>
        [EPSGNumber(16019)]
        public static readonly ProjectedCoordinateSystem UTMZone19N =
            new ProjectedCoordinateSystem(16019, 9001, 
                new TransverseMercator( /*lat-origin:*/ Latitude.Empty, 
                                        /*lon-origin:*/ new Longitude(-69.0),
                                        /*false-const:*/ new Distance(500000.000, DistanceUnit.Meters),
                                        /*false-north:*/ new Distance(0.000, DistanceUnit.Meters),
                                        /*scale-fac.:*/ 0.99960,
                                            Ellipsoid.FromEPSGNumber(7041)),
                                        "ATS77 / UTM zone 19N");


		///<summary>
		/// A projected coordinate system whose coordinate operation uses the ATS77 ellipsoid.
		/// 
		/// This may be used with the 'GeographicCoordinateSystem.ATS77 geographic coordinate system'. 
		/// 
		/// This is linked to the 'UTM zone 20N coordinate operation'. 
		/// </summary>
        [EPSGNumber(16020)]
        public static readonly ProjectedCoordinateSystem UTMZone20N =
            new ProjectedCoordinateSystem(16020, 9001, 
                new TransverseMercator( /*lat-origin:*/ Latitude.Empty, 
                                        /*lon-origin:*/ new Longitude(-63.0),
                                        /*false-const:*/ new Distance(500000.000, DistanceUnit.Meters),
                                        /*false-north:*/ new Distance(0.000, DistanceUnit.Meters),
                                        /*scale-fac.:*/ 0.99960,
                                            Ellipsoid.FromEPSGNumber(7041)),
                                        "ATS77 / UTM zone 20N");

        static ATS77()
        {
            TorveLin.Geodesy.LicenseRoot.Activate();
        }
    }
}
