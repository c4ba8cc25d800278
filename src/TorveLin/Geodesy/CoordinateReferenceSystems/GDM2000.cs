/*
 * Declares GDM2000's Malaysian grids as static readonly fields, built once and in textual order on
 * first use of the class, all on ellipsoid 7019. Two fields use ObliqueMercator and nine use
 * Cassini, and the class has no transformation field. Each Cassini call takes a Latitude, a
 * Longitude, two offsets and the ellipsoid, with no scale factor. Each ObliqueMercator call adds a
 * scale of 0.99984 and one more number before the ellipsoid.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems {
    /// <summary>
    /// Origins are written with many decimal places, such as 2.12167974444445 for Johor. Offsets
    /// may be negative or near zero: Johor uses -14810.562 and 8758.32 m, Perak -1.769 and
    /// 133454.779 m, and Kedah and Perlis 0 and 0. The two ObliqueMercator fields share origin
    /// latitude 4 and their scale. They differ in longitude (115 against 102.25), in first offset
    /// (0 against 804671 m) and in the extra number (53.1301023611111 against 323.13010250).
    /// </summary>
    [IsEpsgType(true)]
    public static class GDM2000 {
        //Malaysia BRSO
        [EPSGNumber(19894)]
        public static readonly ProjectedCoordinateSystem EastMalaysiaBRSO =
            new ProjectedCoordinateSystem (19894, 9001, new ObliqueMercator (new Latitude (4), new Longitude (115), new Distance (0, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.99984, 53.1301023611111, Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / East Malaysia BRSO");

        //Johor Grid
        [EPSGNumber(19893)]
        public static readonly ProjectedCoordinateSystem JohorGrid =
            new ProjectedCoordinateSystem (19893, 9001, new Cassini (new Latitude (2.12167974444445), new Longitude (103.427936111111), new Distance (-14810.562, DistanceUnit.Meters), new Distance (8758.32, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Johor Grid");

        //Kedah and Perlis Grid
        [EPSGNumber(19887)]
        public static readonly ProjectedCoordinateSystem KedahandPerlisGrid =
            new ProjectedCoordinateSystem (19887, 9001, new Cassini (new Latitude (5.98133938055556), new Longitude (100.636371111111), new Distance (0, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Kedah and Perlis Grid");

        //Kelantan Grid
        [EPSGNumber(19885)]
        public static readonly ProjectedCoordinateSystem KelantanGrid =
            new ProjectedCoordinateSystem (19885, 9001, new Cassini (new Latitude (5.97254365833333), new Longitude (102.295241666667), new Distance (13227.851, DistanceUnit.Meters), new Distance (8739.894, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Kelantan Grid");

        //Pahang Grid
        [EPSGNumber(19891)]
        public static readonly ProjectedCoordinateSystem PahangGrid =
            new ProjectedCoordinateSystem (19891, 9001, new Cassini (new Latitude (3.76938808888889), new Longitude (102.368298888889), new Distance (-7368.228, DistanceUnit.Meters), new Distance (6485.858, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / PahangGrid");

        //Peninsula RSO
        [EPSGNumber(19895)]
        public static readonly ProjectedCoordinateSystem PeninsulaRSO =
            new ProjectedCoordinateSystem (19895, 9001, new ObliqueMercator (new Latitude (4), new Longitude (102.25), new Distance (804671, DistanceUnit.Meters), new Distance (0, DistanceUnit.Meters), 0.99984, 323.13010250, Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Peninsula RSO");

        //Perak Grid
        [EPSGNumber(19886)]
        public static readonly ProjectedCoordinateSystem PerakGrid =
            new ProjectedCoordinateSystem (19886, 9001, new Cassini (new Latitude (4.85906302222222), new Longitude (100.832077222222), new Distance (-1.769, DistanceUnit.Meters), new Distance (133454.779, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Perak Grid");

        //Pinang Grid
        [EPSGNumber(19888)]
        public static readonly ProjectedCoordinateSystem PinangGrid =
            new ProjectedCoordinateSystem (19888, 9001, new Cassini (new Latitude (5.42151754166667), new Longitude (100.344376944444), new Distance (-23.414, DistanceUnit.Meters), new Distance (62.283, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Pinang Grid");

        //Selangor Grid
        [EPSGNumber(19890)]
        public static readonly ProjectedCoordinateSystem SelangorGrid =
            new ProjectedCoordinateSystem (19890, 9001, new Cassini (new Latitude (3.68464905), new Longitude (101.389107777778), new Distance (-34836.161, DistanceUnit.Meters), new Distance (56464.049, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Selangor Grid");

        //Sembilan and Melaka Grid
        [EPSGNumber(19892)]
        public static readonly ProjectedCoordinateSystem SembilanandMelakaGrid =
            new ProjectedCoordinateSystem (19892, 9001, new Cassini (new Latitude (2.69901430277778), new Longitude (101.974905), new Distance (3673.785, DistanceUnit.Meters), new Distance (-4240.573, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Sembilan and Melaka Grid");

        //Terengganu Grid
        [EPSGNumber(19889)]
        public static readonly ProjectedCoordinateSystem TerengganuGrid =
            new ProjectedCoordinateSystem (19889, 9001, new Cassini (new Latitude (4.9762852), new Longitude (103.070275555556), new Distance (19594.245, DistanceUnit.Meters), new Distance (3371.895, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7019)), "GDM2000 / Terengganu Grid");
    }
}
