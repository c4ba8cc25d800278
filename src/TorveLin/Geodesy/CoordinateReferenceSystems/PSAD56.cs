using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{

    /// <summary>
    /// This is a static class that contains definitions for all PSAD56 objects.
    /// </summary>
    [IsEpsgType(true)]
    public static class PSAD56
    {
        /// <summary>
        /// EPSG Number for ICNRegional.
        /// </summary>
        [EPSGNumber(19976)]
        public static readonly ProjectedCoordinateSystem ICNRegional = new ProjectedCoordinateSystem(19976,9001, new LambertConformalConic(new Latitude(6), new Longitude(-66), new Latitude(9), new Latitude(3), new Distance(1000000, DistanceUnit.Meters), new Distance(1000000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / ICN Regional");
        /// <summary>
        /// EPSG Number for PerucentralZone.
        /// </summary>
        [EPSGNumber(24892)]
        public static readonly ProjectedCoordinateSystem PerucentralZone = new ProjectedCoordinateSystem(24892,9001, new TransverseMercator(new Latitude(-9.5), new Longitude(-76), new Distance(720000, DistanceUnit.Meters), new Distance(1039979.159, DistanceUnit.Meters), 0.99932994, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / Peru central zone");
        /// <summary>
        /// EPSG Number for PerueastZone.
        /// </summary>
        [EPSGNumber(24893)]
        public static readonly ProjectedCoordinateSystem PerueastZone = new ProjectedCoordinateSystem(24893,9001, new TransverseMercator(new Latitude(-9.5), new Longitude(-70.5), new Distance(1324000, DistanceUnit.Meters), new Distance(1040084.558, DistanceUnit.Meters), 0.99952992, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / Peru east zone");
        /// <summary>
        /// EPSG Number for PeruwestZone.
        /// </summary>
        [EPSGNumber(24891)]
        public static readonly ProjectedCoordinateSystem PeruwestZone = new ProjectedCoordinateSystem(24891,9001, new TransverseMercator(new Latitude(-6), new Longitude(-80.5), new Distance(222000, DistanceUnit.Meters), new Distance(1426834.743, DistanceUnit.Meters), 0.99983008, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / Peru west zone");
        /// <summary>
        /// EPSG Number for UTMZone17N.
        /// </summary>
        [EPSGNumber(24817)]
        public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(24817,9001, new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 17N");
        /// <summary>
        /// EPSG Number for UTMZone17S.
        /// </summary>
        [EPSGNumber(24877)]
        public static readonly ProjectedCoordinateSystem UTMZone17S = new ProjectedCoordinateSystem(24877,9001, new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 17S");
        /// <summary>
        /// EPSG Number for UTMZone18N.
        /// </summary>
        [EPSGNumber(24818)]
        public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(24818,9001, new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 18N");
        /// <summary>
        /// EPSG Number for UTMZone18S.
        /// </summary>
        [EPSGNumber(24878)]
        public static readonly ProjectedCoordinateSystem UTMZone18S = new ProjectedCoordinateSystem(24878,9001, new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 18S");
        /// <summary>
        /// EPSG Number for UTMZone19N.
        /// </summary>
        [EPSGNumber(24819)]
        public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(24819,9001, new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 19N");
        /// <summary>
        /// EPSG Number for UTMZone19S.
        /// </summary>
        [EPSGNumber(24879)]
        public static readonly ProjectedCoordinateSystem UTMZone19S = new ProjectedCoordinateSystem(24879,9001, new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 19S");
        /// <summary>
        /// EPSG Number for UTMZone20N.
        /// </summary>
        [EPSGNumber(24820)]
        public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(24820,9001, new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 20N");
        /// <summary>
        /// EPSG Number for UTMZone20S.
        /// </summary>
        [EPSGNumber(24880)]
        public static readonly ProjectedCoordinateSystem UTMZone20S = new ProjectedCoordinateSystem(24880,9001, new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 20S");
        /// <summary>
        /// EPSG Number for UTMZone21N.
        /// </summary>
        [EPSGNumber(24821)]
        public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(24821,9001, new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 21N");
        /// <summary>
        /// EPSG Number for UTMZone21S.
        /// </summary>
        [EPSGNumber(24881)]
        public static readonly ProjectedCoordinateSystem UTMZone21S = new ProjectedCoordinateSystem(24881,9001, new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 21S");
        /// <summary>
        /// EPSG Number for UTMZone22S.
        /// </summary>
        [EPSGNumber(24882)]
        public static readonly ProjectedCoordinateSystem UTMZone22S = new ProjectedCoordinateSystem(24882,9001, new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)),"PSAD56 / UTM zone 22S");
        /// <summary>
        /// EPSG Number for Variant10.
        /// </summary>
        [EPSGNumber(1582)]
        public static readonly CoordinateSystemTransformation Variant10 = new CoordinateSystemTransformation(1582, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (10)", new double[] { -259.73, 173.12, -398.27, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant11.
        /// </summary>
        [EPSGNumber(1583)]
        public static readonly CoordinateSystemTransformation Variant11 = new CoordinateSystemTransformation(1583, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (11)", new double[] { -307.7, 265.3, -363.5, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant12.
        /// </summary>
        [EPSGNumber(1811)]
        public static readonly CoordinateSystemTransformation Variant12 = new CoordinateSystemTransformation(1811, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (12)", new double[] { -291.87, 106.37, -364.52, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant01.
        /// </summary>
        [EPSGNumber(1201)]
        public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1201, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (1)", new double[] { -288.0, 175.0, -376.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant02.
        /// </summary>
        [EPSGNumber(1202)]
        public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1202, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (2)", new double[] { -270.0, 188.0, -388.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant03.
        /// </summary>
        [EPSGNumber(1203)]
        public static readonly CoordinateSystemTransformation Variant03 = new CoordinateSystemTransformation(1203, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (3)", new double[] { -270.0, 183.0, -390.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant04.
        /// </summary>
        [EPSGNumber(1204)]
        public static readonly CoordinateSystemTransformation Variant04 = new CoordinateSystemTransformation(1204, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (4)", new double[] { -305.0, 243.0, -442.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant05.
        /// </summary>
        [EPSGNumber(1205)]
        public static readonly CoordinateSystemTransformation Variant05 = new CoordinateSystemTransformation(1205, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (5)", new double[] { -282.0, 169.0, -371.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant06.
        /// </summary>
        [EPSGNumber(1206)]
        public static readonly CoordinateSystemTransformation Variant06 = new CoordinateSystemTransformation(1206, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (6)", new double[] { -278.0, 171.0, -367.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant07.
        /// </summary>
        [EPSGNumber(1207)]
        public static readonly CoordinateSystemTransformation Variant07 = new CoordinateSystemTransformation(1207, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (7)", new double[] { -298.0, 159.0, -369.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant08.
        /// </summary>
        [EPSGNumber(1208)]
        public static readonly CoordinateSystemTransformation Variant08 = new CoordinateSystemTransformation(1208, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (8)", new double[] { -279.0, 175.0, -379.0, 0.0, 0.0, 0.0, 0.0 });
        /// <summary>
        /// EPSG Number for Variant09.
        /// </summary>
        [EPSGNumber(1209)]
        public static readonly CoordinateSystemTransformation Variant09 = new CoordinateSystemTransformation(1209, GeographicCoordinateSystem.FromEPSGNumber(4248),"PSAD56 to WGS 84 (9)", new double[] { -295.0, 173.0, -371.0, 0.0, 0.0, 0.0, 0.0 });
    }
}
