/*
 * Builds a fixed catalogue of projected coordinate systems as public static readonly fields. The
 * type initializer fills them all at once, and each one wraps its own new TransverseMercator on
 * the ellipsoid from Ellipsoid.FromEPSGNumber(7024). Every entry gives its registry number twice:
 * once in the EPSGNumber attribute and once as the first ProjectedCoordinateSystem argument. Each
 * also sets a central meridian, a false easting in metres and a display string. There are four
 * families: three-degree systems named by meridian with a 500000 m easting, numbered three-degree
 * zones whose easting carries the zone number in the millions, six-degree-spaced systems named by
 * meridian, and numbered six-degree-spaced zones. No initializer reads another field, so
 * declaration order changes no value.
 */
using TorveLin;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
    /// <summary>
    /// The class is marked IsEpsgType(true) and each field carries its own EPSGNumber, so the
    /// numbers can be read as metadata. A static class has no instances. All fields are set by the
    /// same type initializer at or before first access, so an exception from any constructor or
    /// from Ellipsoid.FromEPSGNumber surfaces as a type initialization failure for every field, not
    /// only the one being read.
    /// </summary>
    [IsEpsgType(true)]
    public static class Pulkovo1995
    {
        /// <summary>
        /// Arguments in order: Latitude.Empty, Longitude(102) as central meridian, a 500000 m false
        /// easting, a zero-metre distance, the factor 1 and the shared ellipsoid. The same 16394
        /// sits in the attribute and as the first argument, so change both together. Fields sort by
        /// name as text, so CM102E comes before CM105E and CM18E comes after CM180E.
        /// </summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E = new ProjectedCoordinateSystem(16394, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 102E");

        /// <summary>
        /// Meridian 105 with number 16318. Gauss_KrugerCM105E further down uses the same number and
        /// the same projection arguments, and differs only in its display string, so a search by
        /// 16318 can find either field.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 105E");

        /// <summary>
        /// Meridian 108 and number 16396. Like every meridian-named entry here, its easting is
        /// 500000 m, so a point on 108 gets easting 500000 and the easting alone does not reveal
        /// which meridian was used.
        /// </summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E = new ProjectedCoordinateSystem(16396, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 108E");

        /// <summary>
        /// Meridian 111, number 16319. This is the same number and parameters as
        /// Gauss_KrugerCM111E. It also matches ThreeDegreeGauss_KrugerZone37 except for the
        /// easting, which is 500000 here against 37500000 there.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 111E");

        /// <summary>
        /// Meridian 114, number 16398. The numbers in this group do not rise with the meridian
        /// (16394, 16318, 16396, 16319 …), so the number cannot be computed from the meridian and
        /// must be taken from the table.
        /// </summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E = new ProjectedCoordinateSystem(16398, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 114E");

        /// <summary>
        /// Meridian 117, number 16320, shared with Gauss_KrugerCM117E. Eastings in this system are
        /// 39000000 m lower than in ThreeDegreeGauss_KrugerZone39, which uses the same meridian
        /// with 39500000.
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 117E");

        /// <summary>
        /// Meridian 120 and number 16170, which falls outside the 163xx run its neighbours use. Its
        /// twin in the numbered list, ThreeDegreeGauss_KrugerZone40, uses 120 with easting
        /// 40500000.
        /// </summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E = new ProjectedCoordinateSystem(16170, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 120E");

        /// <summary>
        /// Meridian 123, number 16321, the same as Gauss_KrugerCM123E. Gauss_KrugerZone21 also uses
        /// meridian 123, but its easting is 21500000.
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 123E");

        /// <summary>
        /// Meridian 126, number 16172. The numbered system on this meridian is
        /// ThreeDegreeGauss_KrugerZone42: 3 × 42 = 126.
        /// </summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E = new ProjectedCoordinateSystem(16172, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 126E");

        /// <summary>
        /// Meridian 129, number 16322, duplicated by Gauss_KrugerCM129E. The same meridian is zone
        /// 43 of the three-degree list and zone 22 of the six-degree list.
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 129E");

        /// <summary>
        /// Meridian 132, number 16174. Coordinates here equal ThreeDegreeGauss_KrugerZone44 values
        /// minus 44000000 m in easting, with northing unchanged, because every other argument is
        /// identical.
        /// </summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E = new ProjectedCoordinateSystem(16174, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 132E");

        /// <summary>
        /// Meridian 135, number 16323, which Gauss_KrugerCM135E also carries. Gauss_KrugerZone23 (6
        /// × 23 − 3 = 135) shares the meridian with easting 23500000.
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 135E");

        /// <summary>
        /// Meridian 138, number 16176. It corresponds to ThreeDegreeGauss_KrugerZone46, since 3 ×
        /// 46 = 138.
        /// </summary>
        [EPSGNumber(16176)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM138E = new ProjectedCoordinateSystem(16176, 9001, new TransverseMercator(Latitude.Empty, new Longitude(138), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 138E");

        /// <summary>
        /// Meridian 141, number 16324, the same as Gauss_KrugerCM141E. Its numbered counterparts
        /// are three-degree zone 47 and six-degree zone 24.
        /// </summary>
        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM141E = new ProjectedCoordinateSystem(16324, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 141E");

        /// <summary>
        /// Meridian 144, number 16178. It corresponds to ThreeDegreeGauss_KrugerZone48, whose
        /// easting is 48500000 against 500000 here.
        /// </summary>
        [EPSGNumber(16178)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM144E = new ProjectedCoordinateSystem(16178, 9001, new TransverseMercator(Latitude.Empty, new Longitude(144), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 144E");

        /// <summary>
        /// Meridian 147, number 16325, shared with Gauss_KrugerCM147E. It pairs with three-degree
        /// zone 49 and six-degree zone 25 (6 × 25 − 3 = 147).
        /// </summary>
        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM147E = new ProjectedCoordinateSystem(16325, 9001, new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 147E");

        /// <summary>
        /// Meridian 150, number 16180. The numbered system on 150 is ThreeDegreeGauss_KrugerZone50,
        /// with easting 50500000.
        /// </summary>
        [EPSGNumber(16180)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM150E = new ProjectedCoordinateSystem(16180, 9001, new TransverseMercator(Latitude.Empty, new Longitude(150), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 150E");

        /// <summary>
        /// Meridian 153, number 16326, which Gauss_KrugerCM153E repeats. Three-degree zone 51 and
        /// six-degree zone 26 share this meridian.
        /// </summary>
        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM153E = new ProjectedCoordinateSystem(16326, 9001, new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 153E");

        /// <summary>
        /// Meridian 156, number 16182. This corresponds to three-degree zone 52, since 3 × 52 =
        /// 156.
        /// </summary>
        [EPSGNumber(16182)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM156E = new ProjectedCoordinateSystem(16182, 9001, new TransverseMercator(Latitude.Empty, new Longitude(156), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 156E");

        /// <summary>
        /// Meridian 159, number 16327, also on Gauss_KrugerCM159E. Three-degree zone 53 and
        /// six-degree zone 27 both use 159.
        /// </summary>
        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM159E = new ProjectedCoordinateSystem(16327, 9001, new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 159E");

        /// <summary>
        /// Meridian 162, number 16184. ThreeDegreeGauss_KrugerZone54 is the same projection shifted
        /// by 54000000 m in easting.
        /// </summary>
        [EPSGNumber(16184)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM162E = new ProjectedCoordinateSystem(16184, 9001, new TransverseMercator(Latitude.Empty, new Longitude(162), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 162E");

        /// <summary>
        /// Meridian 165, number 16328, shared with Gauss_KrugerCM165E. Three-degree zone 55 and
        /// six-degree zone 28 use the same meridian.
        /// </summary>
        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM165E = new ProjectedCoordinateSystem(16328, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 165E");

        /// <summary>
        /// Meridian 168 east, number 16186. Do not confuse it with CM168W below, which is
        /// Longitude(-168): the sign alone separates east from west.
        /// </summary>
        [EPSGNumber(16186)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168E = new ProjectedCoordinateSystem(16186, 9001, new TransverseMercator(Latitude.Empty, new Longitude(168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 168E");

        /// <summary>
        /// West meridians are negative longitudes: 168W is Longitude(-168), number 16194. The
        /// numbered system on this meridian is ThreeDegreeGauss_KrugerZone64, where 3 × 64 = 192
        /// and 192 − 360 = −168.
        /// </summary>
        [EPSGNumber(16194)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168W = new ProjectedCoordinateSystem(16194, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 168W");

        /// <summary>
        /// Meridian 171 east, number 16329, which Gauss_KrugerCM171E also uses. Three-degree zone
        /// 57 and six-degree zone 29 share it.
        /// </summary>
        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171E = new ProjectedCoordinateSystem(16329, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 171E");

        /// <summary>
        /// Meridian −171 (171W), number 16332, the same as Gauss_KrugerCM171W. Zone 63 of the
        /// three-degree list (3 × 63 − 360 = −171) and zone 32 of the six-degree list (6 × 32 − 3 −
        /// 360 = −171) use it too.
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171W = new ProjectedCoordinateSystem(16332, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 171W");

        /// <summary>
        /// Meridian 174 east, number 16188. This is three-degree zone 58 in the numbered list.
        /// </summary>
        [EPSGNumber(16188)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174E = new ProjectedCoordinateSystem(16188, 9001, new TransverseMercator(Latitude.Empty, new Longitude(174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 174E");

        /// <summary>
        /// Meridian −174 (174W), number 16192. Three-degree zone 62 reaches the same meridian by 3
        /// × 62 = 186 and 186 − 360 = −174.
        /// </summary>
        [EPSGNumber(16192)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174W = new ProjectedCoordinateSystem(16192, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 174W");

        /// <summary>
        /// Meridian 177 east, number 16330, shared with Gauss_KrugerCM177E. It matches three-degree
        /// zone 59 and six-degree zone 30.
        /// </summary>
        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177E = new ProjectedCoordinateSystem(16330, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 177E");

        /// <summary>
        /// Meridian −177 (177W), number 16331, also on Gauss_KrugerCM177W. Three-degree zone 61 and
        /// six-degree zone 31 both wrap to −177.
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177W = new ProjectedCoordinateSystem(16331, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 177W");

        /// <summary>
        /// Meridian 180 is given as positive 180, not −180, and the numbered
        /// ThreeDegreeGauss_KrugerZone60 does the same. Number 16190.
        /// </summary>
        [EPSGNumber(16190)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM180E = new ProjectedCoordinateSystem(16190, 9001, new TransverseMercator(Latitude.Empty, new Longitude(180), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 180E");

        /// <summary>
        /// Meridian 18, number 16366. This is the westmost meridian in the three-degree lists,
        /// shared with ThreeDegreeGauss_KrugerZone6 (easting 6500000).
        /// </summary>
        [EPSGNumber(16366)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM18E = new ProjectedCoordinateSystem(16366, 9001, new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 18E");

        /// <summary>
        /// Meridian 21, number 16304, the same number and parameters as Gauss_KrugerCM21E. It also
        /// shares a meridian with three-degree zone 7 and six-degree zone 4.
        /// </summary>
        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM21E = new ProjectedCoordinateSystem(16304, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 21E");

        /// <summary>
        /// Meridian 24, number 16368. The numbered equivalent is ThreeDegreeGauss_KrugerZone8, with
        /// easting 8500000.
        /// </summary>
        [EPSGNumber(16368)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM24E = new ProjectedCoordinateSystem(16368, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 24E");

        /// <summary>
        /// Meridian 27, number 16305, repeated on Gauss_KrugerCM27E. Three-degree zone 9 and
        /// six-degree zone 5 share the meridian.
        /// </summary>
        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM27E = new ProjectedCoordinateSystem(16305, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 27E");

        /// <summary>
        /// Meridian 30, number 16370. Compared with ThreeDegreeGauss_KrugerZone10, a point at
        /// easting 512345 here has easting 10512345 there and the same northing.
        /// </summary>
        [EPSGNumber(16370)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM30E = new ProjectedCoordinateSystem(16370, 9001, new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 30E");

        /// <summary>
        /// Meridian 33, number 16306, shared with Gauss_KrugerCM33E. Three-degree zone 11 and
        /// six-degree zone 6 use 33 as well.
        /// </summary>
        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM33E = new ProjectedCoordinateSystem(16306, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 33E");

        /// <summary>
        /// Meridian 36, number 16372. It pairs with ThreeDegreeGauss_KrugerZone12 (3 × 12 = 36).
        /// </summary>
        [EPSGNumber(16372)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM36E = new ProjectedCoordinateSystem(16372, 9001, new TransverseMercator(Latitude.Empty, new Longitude(36), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 36E");

        /// <summary>
        /// Meridian 39, number 16307, also carried by Gauss_KrugerCM39E. Three-degree zone 13 and
        /// six-degree zone 7 share it.
        /// </summary>
        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM39E = new ProjectedCoordinateSystem(16307, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 39E");

        /// <summary>
        /// Meridian 42, number 16374. The numbered form is three-degree zone 14 with easting
        /// 14500000.
        /// </summary>
        [EPSGNumber(16374)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM42E = new ProjectedCoordinateSystem(16374, 9001, new TransverseMercator(Latitude.Empty, new Longitude(42), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 42E");

        /// <summary>
        /// Meridian 45, number 16308, the same as Gauss_KrugerCM45E. Three-degree zone 15 and
        /// six-degree zone 8 match this meridian.
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM45E = new ProjectedCoordinateSystem(16308, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 45E");

        /// <summary>
        /// Meridian 48, number 16376. This corresponds to three-degree zone 16 (3 × 16 = 48).
        /// </summary>
        [EPSGNumber(16376)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM48E = new ProjectedCoordinateSystem(16376, 9001, new TransverseMercator(Latitude.Empty, new Longitude(48), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 48E");

        /// <summary>
        /// Meridian 51, number 16309, shared with Gauss_KrugerCM51E. Three-degree zone 17 and
        /// six-degree zone 9 use it.
        /// </summary>
        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM51E = new ProjectedCoordinateSystem(16309, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 51E");

        /// <summary>
        /// Meridian 54, number 16378. Its numbered counterpart is three-degree zone 18, with
        /// easting 18500000.
        /// </summary>
        [EPSGNumber(16378)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM54E = new ProjectedCoordinateSystem(16378, 9001, new TransverseMercator(Latitude.Empty, new Longitude(54), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 54E");

        /// <summary>
        /// Meridian 57, number 16310, repeated on Gauss_KrugerCM57E. Three-degree zone 19 and
        /// six-degree zone 10 share 57.
        /// </summary>
        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM57E = new ProjectedCoordinateSystem(16310, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 57E");

        /// <summary>
        /// Meridian 60, number 16380. This matches ThreeDegreeGauss_KrugerZone20, with easting
        /// 20500000.
        /// </summary>
        [EPSGNumber(16380)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM60E = new ProjectedCoordinateSystem(16380, 9001, new TransverseMercator(Latitude.Empty, new Longitude(60), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 60E");

        /// <summary>
        /// Meridian 63, number 16311, also on Gauss_KrugerCM63E. Three-degree zone 21 and
        /// six-degree zone 11 both use 63.
        /// </summary>
        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM63E = new ProjectedCoordinateSystem(16311, 9001, new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 63E");

        /// <summary>
        /// Meridian 66, number 16382. This corresponds to three-degree zone 22 (3 × 22 = 66).
        /// </summary>
        [EPSGNumber(16382)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM66E = new ProjectedCoordinateSystem(16382, 9001, new TransverseMercator(Latitude.Empty, new Longitude(66), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 66E");

        /// <summary>
        /// Meridian 69, number 16312, shared with Gauss_KrugerCM69E. Three-degree zone 23 and
        /// six-degree zone 12 use it.
        /// </summary>
        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM69E = new ProjectedCoordinateSystem(16312, 9001, new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 69E");

        /// <summary>
        /// Meridian 72, number 16384. The numbered twin is three-degree zone 24 with easting
        /// 24500000.
        /// </summary>
        [EPSGNumber(16384)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM72E = new ProjectedCoordinateSystem(16384, 9001, new TransverseMercator(Latitude.Empty, new Longitude(72), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 72E");

        /// <summary>
        /// Meridian 75, number 16313, the same as Gauss_KrugerCM75E. Three-degree zone 25 and
        /// six-degree zone 13 match it.
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 75E");

        /// <summary>
        /// Meridian 78, number 16386. It pairs with three-degree zone 26 (3 × 26 = 78).
        /// </summary>
        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E = new ProjectedCoordinateSystem(16386, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 78E");

        /// <summary>
        /// Meridian 81, number 16314, also on Gauss_KrugerCM81E. Three-degree zone 27 and
        /// six-degree zone 14 share it.
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 81E");

        /// <summary>
        /// Meridian 84, number 16388. This matches ThreeDegreeGauss_KrugerZone28, with easting
        /// 28500000.
        /// </summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E = new ProjectedCoordinateSystem(16388, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 84E");

        /// <summary>
        /// Meridian 87, number 16315, shared with Gauss_KrugerCM87E. Three-degree zone 29 and
        /// six-degree zone 15 use 87.
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 87E");

        /// <summary>
        /// Meridian 90, number 16390. This corresponds to three-degree zone 30 (3 × 30 = 90).
        /// </summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E = new ProjectedCoordinateSystem(16390, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 90E");

        /// <summary>
        /// Meridian 93, number 16316, repeated on Gauss_KrugerCM93E. Three-degree zone 31 and
        /// six-degree zone 16 share it.
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 93E");

        /// <summary>
        /// Meridian 96, number 16392. The numbered twin is three-degree zone 32 with easting
        /// 32500000.
        /// </summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E = new ProjectedCoordinateSystem(16392, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 96E");

        /// <summary>
        /// Meridian 99, number 16317, also on Gauss_KrugerCM99E. This is the last meridian-named
        /// three-degree entry by text order, and it matches three-degree zone 33 and six-degree
        /// zone 17.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 99E");

        /// <summary>
        /// In the numbered three-degree zones, zone n has meridian 3n and false easting n × 1000000
        /// + 500000 m. Zone 10 gives meridian 30 and 10500000, so the leading digits of an easting
        /// name the zone. Number 16270.
        /// </summary>
        [EPSGNumber(16270)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10 = new ProjectedCoordinateSystem(16270, 9001, new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 10");

        /// <summary>
        /// Zone 11: 3 × 11 = 33 for the meridian, and 11500000 m easting, number 16271. A point on
        /// the meridian reads 11500000.
        /// </summary>
        [EPSGNumber(16271)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11 = new ProjectedCoordinateSystem(16271, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 11");

        /// <summary>
        /// Zone 12: meridian 36, easting 12500000, number 16272. From zone 10 to zone 39 the
        /// numbers run 16270 to 16299 in step with the zone.
        /// </summary>
        [EPSGNumber(16272)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12 = new ProjectedCoordinateSystem(16272, 9001, new TransverseMercator(Latitude.Empty, new Longitude(36), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 12");

        /// <summary>
        /// Zone 13: meridian 39, easting 13500000, number 16273. Dropping the leading 13 from an
        /// easting gives the ThreeDegreeGauss_KrugerCM39E value.
        /// </summary>
        [EPSGNumber(16273)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13 = new ProjectedCoordinateSystem(16273, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14: meridian 42, easting 14500000, number 16274.
        /// </summary>
        [EPSGNumber(16274)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14 = new ProjectedCoordinateSystem(16274, 9001, new TransverseMercator(Latitude.Empty, new Longitude(42), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 14");

        /// <summary>
        /// Zone 15: meridian 45, easting 15500000, number 16275. The meridian-named twin is
        /// ThreeDegreeGauss_KrugerCM45E.
        /// </summary>
        [EPSGNumber(16275)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15 = new ProjectedCoordinateSystem(16275, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 15");

        /// <summary>
        /// Zone 16: meridian 48, easting 16500000, number 16276.
        /// </summary>
        [EPSGNumber(16276)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone16 = new ProjectedCoordinateSystem(16276, 9001, new TransverseMercator(Latitude.Empty, new Longitude(48), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 16");

        /// <summary>
        /// Zone 17: meridian 51, easting 17500000, number 16277. It shares the meridian with
        /// Gauss_KrugerZone9, whose easting is 9500000.
        /// </summary>
        [EPSGNumber(16277)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone17 = new ProjectedCoordinateSystem(16277, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18: meridian 54, easting 18500000, number 16278.
        /// </summary>
        [EPSGNumber(16278)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone18 = new ProjectedCoordinateSystem(16278, 9001, new TransverseMercator(Latitude.Empty, new Longitude(54), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 18");

        /// <summary>
        /// Zone 19: meridian 57, easting 19500000, number 16279. Gauss_KrugerZone10 uses the same
        /// meridian with easting 10500000, so the easting prefix identifies the zone scheme, not
        /// the meridian.
        /// </summary>
        [EPSGNumber(16279)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone19 = new ProjectedCoordinateSystem(16279, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 19");

        /// <summary>
        /// Zone 20: meridian 60, easting 20500000, number 16280.
        /// </summary>
        [EPSGNumber(16280)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone20 = new ProjectedCoordinateSystem(16280, 9001, new TransverseMercator(Latitude.Empty, new Longitude(60), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 20");

        /// <summary>
        /// Zone 21: meridian 63, easting 21500000, number 16281. This is equivalent to
        /// Gauss_KrugerZone11 apart from the 10000000 m easting difference.
        /// </summary>
        [EPSGNumber(16281)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone21 = new ProjectedCoordinateSystem(16281, 9001, new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 21");

        /// <summary>
        /// Zone 22: meridian 66, easting 22500000, number 16282.
        /// </summary>
        [EPSGNumber(16282)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone22 = new ProjectedCoordinateSystem(16282, 9001, new TransverseMercator(Latitude.Empty, new Longitude(66), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 22");

        /// <summary>
        /// Zone 23: meridian 69, easting 23500000, number 16283. It shares the meridian with
        /// Gauss_KrugerZone12.
        /// </summary>
        [EPSGNumber(16283)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone23 = new ProjectedCoordinateSystem(16283, 9001, new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 23");

        /// <summary>
        /// Zone 24: meridian 72, easting 24500000, number 16284.
        /// </summary>
        [EPSGNumber(16284)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone24 = new ProjectedCoordinateSystem(16284, 9001, new TransverseMercator(Latitude.Empty, new Longitude(72), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 24");

        /// <summary>
        /// Zone 25: meridian 75, easting 25500000, number 16285. It shares the meridian with
        /// Gauss_KrugerZone13.
        /// </summary>
        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25 = new ProjectedCoordinateSystem(16285, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 25");

        /// <summary>
        /// Zone 26: meridian 78, easting 26500000, number 16286.
        /// </summary>
        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26 = new ProjectedCoordinateSystem(16286, 9001, new TransverseMercator(Latitude.Empty, new Longitude(78), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 26");

        /// <summary>
        /// Zone 27: meridian 81, easting 27500000, number 16287. Gauss_KrugerZone14 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27 = new ProjectedCoordinateSystem(16287, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 27");

        /// <summary>
        /// Zone 28: meridian 84, easting 28500000, number 16288.
        /// </summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28 = new ProjectedCoordinateSystem(16288, 9001, new TransverseMercator(Latitude.Empty, new Longitude(84), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 28");

        /// <summary>
        /// Zone 29: meridian 87, easting 29500000, number 16289. Gauss_KrugerZone15 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29 = new ProjectedCoordinateSystem(16289, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 29");

        /// <summary>
        /// Zone 30: meridian 90, easting 30500000, number 16290.
        /// </summary>
        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30 = new ProjectedCoordinateSystem(16290, 9001, new TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 30");

        /// <summary>
        /// Zone 31: meridian 93, easting 31500000, number 16291. It shares the meridian with
        /// Gauss_KrugerZone16.
        /// </summary>
        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31 = new ProjectedCoordinateSystem(16291, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 31");

        /// <summary>
        /// Zone 32: meridian 96, easting 32500000, number 16292.
        /// </summary>
        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32 = new ProjectedCoordinateSystem(16292, 9001, new TransverseMercator(Latitude.Empty, new Longitude(96), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 32");

        /// <summary>
        /// Zone 33: meridian 99, easting 33500000, number 16293. Gauss_KrugerZone17 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33 = new ProjectedCoordinateSystem(16293, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(33500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 33");

        /// <summary>
        /// Zone 34: meridian 102, easting 34500000, number 16294. The meridian-named twin is
        /// ThreeDegreeGauss_KrugerCM102E.
        /// </summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34 = new ProjectedCoordinateSystem(16294, 9001, new TransverseMercator(Latitude.Empty, new Longitude(102), new Distance(34500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 34");

        /// <summary>
        /// Zone 35: meridian 105, easting 35500000, number 16295. It shares the meridian with
        /// Gauss_KrugerZone18.
        /// </summary>
        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35 = new ProjectedCoordinateSystem(16295, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(35500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 35");

        /// <summary>
        /// Zone 36: meridian 108, easting 36500000, number 16296.
        /// </summary>
        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36 = new ProjectedCoordinateSystem(16296, 9001, new TransverseMercator(Latitude.Empty, new Longitude(108), new Distance(36500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 36");

        /// <summary>
        /// Zone 37: meridian 111, easting 37500000, number 16297. Gauss_KrugerZone19 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37 = new ProjectedCoordinateSystem(16297, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(37500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 37");

        /// <summary>
        /// Zone 38: meridian 114, easting 38500000, number 16298.
        /// </summary>
        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38 = new ProjectedCoordinateSystem(16298, 9001, new TransverseMercator(Latitude.Empty, new Longitude(114), new Distance(38500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 38");

        /// <summary>
        /// Zone 39: meridian 117, easting 39500000, number 16299. This is the last number in the
        /// 16270–16299 run.
        /// </summary>
        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39 = new ProjectedCoordinateSystem(16299, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(39500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 39");

        /// <summary>
        /// Zone 40: meridian 120, easting 40500000. Its number jumps to 16070, and zones 40 to 59
        /// use 16070 to 16089, so the zone-to-number rule changes here.
        /// </summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40 = new ProjectedCoordinateSystem(16070, 9001, new TransverseMercator(Latitude.Empty, new Longitude(120), new Distance(40500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 40");

        /// <summary>
        /// Zone 41: meridian 123, easting 41500000, number 16071. It shares the meridian with
        /// Gauss_KrugerZone21.
        /// </summary>
        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41 = new ProjectedCoordinateSystem(16071, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(41500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 41");

        /// <summary>
        /// Zone 42: meridian 126, easting 42500000, number 16072.
        /// </summary>
        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42 = new ProjectedCoordinateSystem(16072, 9001, new TransverseMercator(Latitude.Empty, new Longitude(126), new Distance(42500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 42");

        /// <summary>
        /// Zone 43: meridian 129, easting 43500000, number 16073. Gauss_KrugerZone22 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43 = new ProjectedCoordinateSystem(16073, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(43500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 43");

        /// <summary>
        /// Zone 44: meridian 132, easting 44500000, number 16074.
        /// </summary>
        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44 = new ProjectedCoordinateSystem(16074, 9001, new TransverseMercator(Latitude.Empty, new Longitude(132), new Distance(44500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 44");

        /// <summary>
        /// Zone 45: meridian 135, easting 45500000, number 16075. It shares the meridian with
        /// Gauss_KrugerZone23.
        /// </summary>
        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45 = new ProjectedCoordinateSystem(16075, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(45500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 45");

        /// <summary>
        /// Zone 46: meridian 138, easting 46500000, number 16076.
        /// </summary>
        [EPSGNumber(16076)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone46 = new ProjectedCoordinateSystem(16076, 9001, new TransverseMercator(Latitude.Empty, new Longitude(138), new Distance(46500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 46");

        /// <summary>
        /// Zone 47: meridian 141, easting 47500000, number 16077. Gauss_KrugerZone24 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16077)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone47 = new ProjectedCoordinateSystem(16077, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(47500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 47");

        /// <summary>
        /// Zone 48: meridian 144, easting 48500000, number 16078.
        /// </summary>
        [EPSGNumber(16078)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone48 = new ProjectedCoordinateSystem(16078, 9001, new TransverseMercator(Latitude.Empty, new Longitude(144), new Distance(48500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 48");

        /// <summary>
        /// Zone 49: meridian 147, easting 49500000, number 16079. It shares the meridian with
        /// Gauss_KrugerZone25.
        /// </summary>
        [EPSGNumber(16079)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone49 = new ProjectedCoordinateSystem(16079, 9001, new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(49500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 49");

        /// <summary>
        /// Zone 50: meridian 150, easting 50500000, number 16080.
        /// </summary>
        [EPSGNumber(16080)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone50 = new ProjectedCoordinateSystem(16080, 9001, new TransverseMercator(Latitude.Empty, new Longitude(150), new Distance(50500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 50");

        /// <summary>
        /// Zone 51: meridian 153, easting 51500000, number 16081. Gauss_KrugerZone26 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16081)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone51 = new ProjectedCoordinateSystem(16081, 9001, new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(51500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 51");

        /// <summary>
        /// Zone 52: meridian 156, easting 52500000, number 16082.
        /// </summary>
        [EPSGNumber(16082)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone52 = new ProjectedCoordinateSystem(16082, 9001, new TransverseMercator(Latitude.Empty, new Longitude(156), new Distance(52500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 52");

        /// <summary>
        /// Zone 53: meridian 159, easting 53500000, number 16083. It shares the meridian with
        /// Gauss_KrugerZone27.
        /// </summary>
        [EPSGNumber(16083)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone53 = new ProjectedCoordinateSystem(16083, 9001, new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(53500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 53");

        /// <summary>
        /// Zone 54: meridian 162, easting 54500000, number 16084.
        /// </summary>
        [EPSGNumber(16084)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone54 = new ProjectedCoordinateSystem(16084, 9001, new TransverseMercator(Latitude.Empty, new Longitude(162), new Distance(54500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 54");

        /// <summary>
        /// Zone 55: meridian 165, easting 55500000, number 16085. Gauss_KrugerZone28 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16085)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone55 = new ProjectedCoordinateSystem(16085, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(55500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 55");

        /// <summary>
        /// Zone 56: meridian 168 east, easting 56500000, number 16086. Zone 64 further on is the
        /// west 168 meridian.
        /// </summary>
        [EPSGNumber(16086)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone56 = new ProjectedCoordinateSystem(16086, 9001, new TransverseMercator(Latitude.Empty, new Longitude(168), new Distance(56500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 56");

        /// <summary>
        /// Zone 57: meridian 171, easting 57500000, number 16087. It shares the meridian with
        /// Gauss_KrugerZone29.
        /// </summary>
        [EPSGNumber(16087)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone57 = new ProjectedCoordinateSystem(16087, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(57500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 57");

        /// <summary>
        /// Zone 58: meridian 174, easting 58500000, number 16088.
        /// </summary>
        [EPSGNumber(16088)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone58 = new ProjectedCoordinateSystem(16088, 9001, new TransverseMercator(Latitude.Empty, new Longitude(174), new Distance(58500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 58");

        /// <summary>
        /// Zone 59: meridian 177, easting 59500000, number 16089. Gauss_KrugerZone30 uses the same
        /// meridian.
        /// </summary>
        [EPSGNumber(16089)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone59 = new ProjectedCoordinateSystem(16089, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(59500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 59");

        /// <summary>
        /// Zone 6 sorts by text between Zone59 and Zone60. Its meridian is 3 × 6 = 18 and its
        /// easting 6500000, number 16266; zones 6 to 9 use 16266 to 16269.
        /// </summary>
        [EPSGNumber(16266)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6 = new ProjectedCoordinateSystem(16266, 9001, new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 6");

        /// <summary>
        /// Zone 60: meridian 180, kept positive, and easting 60500000. Its number is 16099, not
        /// 16090, so it too must come from the table rather than from zone arithmetic.
        /// </summary>
        [EPSGNumber(16099)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone60 = new ProjectedCoordinateSystem(16099, 9001, new TransverseMercator(Latitude.Empty, new Longitude(180), new Distance(60500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 60");

        /// <summary>
        /// Zone 61 wraps past 180: 3 × 61 = 183, and 183 − 360 gives Longitude(−177), while the
        /// easting keeps growing to 61500000. Number 16091.
        /// </summary>
        [EPSGNumber(16091)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone61 = new ProjectedCoordinateSystem(16091, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(61500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 61");

        /// <summary>
        /// Zone 62: 186 − 360 = −174 for the meridian, easting 62500000, number 16092.
        /// </summary>
        [EPSGNumber(16092)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone62 = new ProjectedCoordinateSystem(16092, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-174), new Distance(62500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 62");

        /// <summary>
        /// Zone 63: 189 − 360 = −171, easting 63500000, number 16093. It shares the meridian with
        /// Gauss_KrugerZone32.
        /// </summary>
        [EPSGNumber(16093)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone63 = new ProjectedCoordinateSystem(16093, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(63500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 63");

        /// <summary>
        /// Zone 64: 192 − 360 = −168, easting 64500000, number 16094. This is the highest zone and
        /// easting in the class.
        /// </summary>
        [EPSGNumber(16094)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone64 = new ProjectedCoordinateSystem(16094, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-168), new Distance(64500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 64");

        /// <summary>
        /// Zone 7: meridian 21, easting 7500000, number 16267. It shares the meridian with
        /// Gauss_KrugerZone4, whose easting is 4500000.
        /// </summary>
        [EPSGNumber(16267)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7 = new ProjectedCoordinateSystem(16267, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 7");

        /// <summary>
        /// Zone 8: meridian 24, easting 8500000, number 16268.
        /// </summary>
        [EPSGNumber(16268)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8 = new ProjectedCoordinateSystem(16268, 9001, new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 8");

        /// <summary>
        /// Zone 9: meridian 27, easting 9500000, number 16269. Gauss_KrugerZone5 uses the same
        /// meridian with easting 5500000.
        /// </summary>
        [EPSGNumber(16269)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9 = new ProjectedCoordinateSystem(16269, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 9");

        /// <summary>
        /// The Gauss_KrugerCM entries use meridians 6 degrees apart, 3, 9 … 177 east plus 171W and
        /// 177W. Each reuses the number and every projection argument of the
        /// ThreeDegreeGauss_KrugerCM field with the same meridian; only the display string differs.
        /// This one is 16318 on meridian 105.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E = new ProjectedCoordinateSystem(16318, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 105E");

        /// <summary>
        /// Meridian 111 with number 16319, identical apart from the name to
        /// ThreeDegreeGauss_KrugerCM111E. Both fields build separate TransverseMercator instances.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E = new ProjectedCoordinateSystem(16319, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 111E");

        /// <summary>
        /// Meridian 117, number 16320, matching ThreeDegreeGauss_KrugerCM117E apart from the
        /// display string.
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E = new ProjectedCoordinateSystem(16320, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 117E");

        /// <summary>
        /// Meridian 123, number 16321. Any change to its arguments should also be made to
        /// ThreeDegreeGauss_KrugerCM123E, or the two fields with one number will disagree.
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E = new ProjectedCoordinateSystem(16321, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 123E");

        /// <summary>
        /// Meridian 129, number 16322, shared with ThreeDegreeGauss_KrugerCM129E.
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E = new ProjectedCoordinateSystem(16322, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 129E");

        /// <summary>
        /// Meridian 135, number 16323. The numbered six-degree equivalent is Gauss_KrugerZone23,
        /// with easting 23500000.
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E = new ProjectedCoordinateSystem(16323, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 135E");

        /// <summary>
        /// Meridian 141, number 16324, the same as ThreeDegreeGauss_KrugerCM141E.
        /// </summary>
        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM141E = new ProjectedCoordinateSystem(16324, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 141E");

        /// <summary>
        /// Meridian 147, number 16325. Gauss_KrugerZone25 is the same projection with an extra
        /// 25000000 m of easting.
        /// </summary>
        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM147E = new ProjectedCoordinateSystem(16325, 9001, new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 147E");

        /// <summary>
        /// Meridian 153, number 16326, shared with ThreeDegreeGauss_KrugerCM153E.
        /// </summary>
        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM153E = new ProjectedCoordinateSystem(16326, 9001, new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 153E");

        /// <summary>
        /// Meridian 159, number 16327. It matches Gauss_KrugerZone27 except for the easting.
        /// </summary>
        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM159E = new ProjectedCoordinateSystem(16327, 9001, new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 159E");

        /// <summary>
        /// Meridian 165, number 16328, shared with ThreeDegreeGauss_KrugerCM165E.
        /// </summary>
        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM165E = new ProjectedCoordinateSystem(16328, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 165E");

        /// <summary>
        /// Meridian 171 east, number 16329. The six-degree numbered twin is Gauss_KrugerZone29.
        /// </summary>
        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171E = new ProjectedCoordinateSystem(16329, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 171E");

        /// <summary>
        /// Meridian −171 (171W), number 16332, identical apart from the name to
        /// ThreeDegreeGauss_KrugerCM171W. It matches Gauss_KrugerZone32.
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171W = new ProjectedCoordinateSystem(16332, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 171W");

        /// <summary>
        /// Meridian 177 east, number 16330. Its numbered twin is Gauss_KrugerZone30, with easting
        /// 30500000.
        /// </summary>
        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177E = new ProjectedCoordinateSystem(16330, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 177E");

        /// <summary>
        /// Meridian −177 (177W), number 16331. Gauss_KrugerZone31 reaches this meridian by 6 × 31 −
        /// 3 = 183 and 183 − 360 = −177.
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177W = new ProjectedCoordinateSystem(16331, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 177W");

        /// <summary>
        /// Meridian 21, number 16304. This is the westmost meridian of the six-degree family,
        /// matching Gauss_KrugerZone4.
        /// </summary>
        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM21E = new ProjectedCoordinateSystem(16304, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 21E");

        /// <summary>
        /// Meridian 27, number 16305, the same as ThreeDegreeGauss_KrugerCM27E. The numbered twin
        /// is Gauss_KrugerZone5.
        /// </summary>
        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM27E = new ProjectedCoordinateSystem(16305, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 27E");

        /// <summary>
        /// Meridian 33, number 16306. It matches Gauss_KrugerZone6 apart from the 6000000 m easting
        /// offset.
        /// </summary>
        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM33E = new ProjectedCoordinateSystem(16306, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 33E");

        /// <summary>
        /// Meridian 39, number 16307, shared with ThreeDegreeGauss_KrugerCM39E. Its numbered twin
        /// is Gauss_KrugerZone7.
        /// </summary>
        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM39E = new ProjectedCoordinateSystem(16307, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 39E");

        /// <summary>
        /// Meridian 45, number 16308. It matches Gauss_KrugerZone8, whose easting is 8500000.
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM45E = new ProjectedCoordinateSystem(16308, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 45E");

        /// <summary>
        /// Meridian 51, number 16309, shared with ThreeDegreeGauss_KrugerCM51E. Its numbered twin
        /// is Gauss_KrugerZone9.
        /// </summary>
        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM51E = new ProjectedCoordinateSystem(16309, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 51E");

        /// <summary>
        /// Meridian 57, number 16310. It matches Gauss_KrugerZone10 apart from the easting.
        /// </summary>
        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM57E = new ProjectedCoordinateSystem(16310, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 57E");

        /// <summary>
        /// Meridian 63, number 16311, the same as ThreeDegreeGauss_KrugerCM63E. Its numbered twin
        /// is Gauss_KrugerZone11.
        /// </summary>
        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM63E = new ProjectedCoordinateSystem(16311, 9001, new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 63E");

        /// <summary>
        /// Meridian 69, number 16312. It matches Gauss_KrugerZone12.
        /// </summary>
        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM69E = new ProjectedCoordinateSystem(16312, 9001, new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 69E");

        /// <summary>
        /// Meridian 75, number 16313, shared with ThreeDegreeGauss_KrugerCM75E. Its numbered twin
        /// is Gauss_KrugerZone13.
        /// </summary>
        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E = new ProjectedCoordinateSystem(16313, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 75E");

        /// <summary>
        /// Meridian 81, number 16314. It matches Gauss_KrugerZone14, whose easting is 14500000.
        /// </summary>
        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E = new ProjectedCoordinateSystem(16314, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 81E");

        /// <summary>
        /// Meridian 87, number 16315, shared with ThreeDegreeGauss_KrugerCM87E. Its numbered twin
        /// is Gauss_KrugerZone15.
        /// </summary>
        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E = new ProjectedCoordinateSystem(16315, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 87E");

        /// <summary>
        /// Meridian 93, number 16316. It matches Gauss_KrugerZone16.
        /// </summary>
        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E = new ProjectedCoordinateSystem(16316, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 93E");

        /// <summary>
        /// Meridian 99, number 16317, the same as ThreeDegreeGauss_KrugerCM99E. Its numbered twin
        /// is Gauss_KrugerZone17.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E = new ProjectedCoordinateSystem(16317, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 99E");

        /// <summary>
        /// In the numbered six-degree zones, zone n has meridian 6n − 3 and easting n × 1000000 +
        /// 500000 m, and the number is 20000 + n. Zone 10 gives 57, 10500000 and 20010. Each shares
        /// its meridian with three-degree zone 2n − 1, here 19.
        /// </summary>
        [EPSGNumber(20010)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone10 = new ProjectedCoordinateSystem(20010, 9001, new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 10");

        /// <summary>
        /// Zone 11: 6 × 11 − 3 = 63, easting 11500000, number 20011. The three-degree zone on this
        /// meridian is 21.
        /// </summary>
        [EPSGNumber(20011)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone11 = new ProjectedCoordinateSystem(20011, 9001, new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 11");

        /// <summary>
        /// Zone 12: meridian 69, easting 12500000, number 20012. Its three-degree counterpart is
        /// zone 23.
        /// </summary>
        [EPSGNumber(20012)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone12 = new ProjectedCoordinateSystem(20012, 9001, new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 12");

        /// <summary>
        /// Zone 13: meridian 75, easting 13500000, number 20013. Its three-degree counterpart is
        /// zone 25.
        /// </summary>
        [EPSGNumber(20013)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13 = new ProjectedCoordinateSystem(20013, 9001, new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14: meridian 81, easting 14500000, number 20014. Its three-degree counterpart is
        /// zone 27.
        /// </summary>
        [EPSGNumber(20014)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14 = new ProjectedCoordinateSystem(20014, 9001, new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 14");

        /// <summary>
        /// Zone 15: meridian 87, easting 15500000, number 20015. Its three-degree counterpart is
        /// zone 29.
        /// </summary>
        [EPSGNumber(20015)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15 = new ProjectedCoordinateSystem(20015, 9001, new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 15");

        /// <summary>
        /// Zone 16: meridian 93, easting 16500000, number 20016. Its three-degree counterpart is
        /// zone 31.
        /// </summary>
        [EPSGNumber(20016)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16 = new ProjectedCoordinateSystem(20016, 9001, new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 16");

        /// <summary>
        /// Zone 17: meridian 99, easting 17500000, number 20017. Its three-degree counterpart is
        /// zone 33.
        /// </summary>
        [EPSGNumber(20017)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17 = new ProjectedCoordinateSystem(20017, 9001, new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18: meridian 105, easting 18500000, number 20018. Its three-degree counterpart is
        /// zone 35.
        /// </summary>
        [EPSGNumber(20018)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18 = new ProjectedCoordinateSystem(20018, 9001, new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 18");

        /// <summary>
        /// Zone 19: meridian 111, easting 19500000, number 20019. Three-degree zone 19 instead sits
        /// on 57, so the same zone number means different meridians in the two lists.
        /// </summary>
        [EPSGNumber(20019)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19 = new ProjectedCoordinateSystem(20019, 9001, new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 19");

        /// <summary>
        /// Zone 20: meridian 117, easting 20500000, number 20020. Its three-degree counterpart is
        /// zone 39.
        /// </summary>
        [EPSGNumber(20020)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20 = new ProjectedCoordinateSystem(20020, 9001, new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 20");

        /// <summary>
        /// Zone 21: meridian 123, easting 21500000, number 20021. Its three-degree counterpart is
        /// zone 41.
        /// </summary>
        [EPSGNumber(20021)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21 = new ProjectedCoordinateSystem(20021, 9001, new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 21");

        /// <summary>
        /// Zone 22: meridian 129, easting 22500000, number 20022. Its three-degree counterpart is
        /// zone 43.
        /// </summary>
        [EPSGNumber(20022)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22 = new ProjectedCoordinateSystem(20022, 9001, new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 22");

        /// <summary>
        /// Zone 23: meridian 135, easting 23500000, number 20023. Its three-degree counterpart is
        /// zone 45.
        /// </summary>
        [EPSGNumber(20023)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23 = new ProjectedCoordinateSystem(20023, 9001, new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 23");

        /// <summary>
        /// Zone 24: meridian 141, easting 24500000, number 20024. Its three-degree counterpart is
        /// zone 47.
        /// </summary>
        [EPSGNumber(20024)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone24 = new ProjectedCoordinateSystem(20024, 9001, new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 24");

        /// <summary>
        /// Zone 25: meridian 147, easting 25500000, number 20025. Its three-degree counterpart is
        /// zone 49.
        /// </summary>
        [EPSGNumber(20025)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone25 = new ProjectedCoordinateSystem(20025, 9001, new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 25");

        /// <summary>
        /// Zone 26: meridian 153, easting 26500000, number 20026. Its three-degree counterpart is
        /// zone 51.
        /// </summary>
        [EPSGNumber(20026)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone26 = new ProjectedCoordinateSystem(20026, 9001, new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 26");

        /// <summary>
        /// Zone 27: meridian 159, easting 27500000, number 20027. Its three-degree counterpart is
        /// zone 53.
        /// </summary>
        [EPSGNumber(20027)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone27 = new ProjectedCoordinateSystem(20027, 9001, new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 27");

        /// <summary>
        /// Zone 28: meridian 165, easting 28500000, number 20028. Its three-degree counterpart is
        /// zone 55.
        /// </summary>
        [EPSGNumber(20028)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone28 = new ProjectedCoordinateSystem(20028, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 28");

        /// <summary>
        /// Zone 29: meridian 171, easting 29500000, number 20029. Its three-degree counterpart is
        /// zone 57.
        /// </summary>
        [EPSGNumber(20029)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone29 = new ProjectedCoordinateSystem(20029, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 29");

        /// <summary>
        /// Zone 30: meridian 177, easting 30500000, number 20030. Its three-degree counterpart is
        /// zone 59.
        /// </summary>
        [EPSGNumber(20030)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone30 = new ProjectedCoordinateSystem(20030, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 30");

        /// <summary>
        /// Zone 31 wraps: 6 × 31 − 3 = 183, and 183 − 360 = −177, while the easting still climbs to
        /// 31500000. Number 20031; its three-degree counterpart is zone 61.
        /// </summary>
        [EPSGNumber(20031)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone31 = new ProjectedCoordinateSystem(20031, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 31");

        /// <summary>
        /// Zone 32: 189 − 360 = −171, easting 32500000, number 20032. This is the last six-degree
        /// zone, and its three-degree counterpart is zone 63.
        /// </summary>
        [EPSGNumber(20032)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone32 = new ProjectedCoordinateSystem(20032, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 32");

        /// <summary>
        /// Zone 4 sorts by text after Zone32. Its meridian is 6 × 4 − 3 = 21, its easting 4500000
        /// and its number 20004. Zones 4 to 32 have no gaps in their numbers.
        /// </summary>
        [EPSGNumber(20004)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4 = new ProjectedCoordinateSystem(20004, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(4500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 4");

        /// <summary>
        /// Zone 5: meridian 27, easting 5500000, number 20005. Its three-degree counterpart is zone
        /// 9.
        /// </summary>
        [EPSGNumber(20005)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5 = new ProjectedCoordinateSystem(20005, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(5500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 5");

        /// <summary>
        /// Zone 6: meridian 33, easting 6500000, number 20006. Three-degree zone 6 has the same
        /// easting but meridian 18, so an easting prefix alone does not fix the meridian.
        /// </summary>
        [EPSGNumber(20006)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone6 = new ProjectedCoordinateSystem(20006, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 6");

        /// <summary>
        /// Zone 7: meridian 39, easting 7500000, number 20007. Its three-degree counterpart is zone
        /// 13.
        /// </summary>
        [EPSGNumber(20007)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone7 = new ProjectedCoordinateSystem(20007, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 7");

        /// <summary>
        /// Zone 8: meridian 45, easting 8500000, number 20008. Its three-degree counterpart is zone
        /// 15.
        /// </summary>
        [EPSGNumber(20008)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone8 = new ProjectedCoordinateSystem(20008, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 8");

        /// <summary>
        /// Zone 9: meridian 51, easting 9500000, number 20009. This is the last field, and its
        /// three-degree counterpart is zone 17.
        /// </summary>
        [EPSGNumber(20009)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone9 = new ProjectedCoordinateSystem(20009, 9001, new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 9");
    }
}
