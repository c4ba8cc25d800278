/*
 * Defines one Transverse Mercator grid whose origin latitude is an explicit −90 instead of
 * Latitude.Empty, with scale 1 and a false easting of 2,500,000 m whose leading 2 matches the zone
 * number in its name.
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    [IsEpsgType(true)]
    public static class ChosMalal1914
    {
        /// <summary>
        /// 	<para>EPSG:18032</para>
        /// 	<para>Projected CRS:</para>
        /// 	<para>Transverse Mercator projection of Chos Malal 1914</para>
        /// </summary>
        [EPSGNumber(18032)]
        public static readonly ProjectedCoordinateSystem ArgentinaZone2 = new ProjectedCoordinateSystem(
            18032,
            9001,
            new TransverseMercator(
                new Latitude(-90),
                new Longitude(-69),
                new Distance(2500000, DistanceUnit.Meters),
                new Distance(0, DistanceUnit.Meters),
                1,
                Ellipsoid.FromEPSGNumber(7022)),
            "Chos Malal 1914 / Argentina zone 2");
    }
}
