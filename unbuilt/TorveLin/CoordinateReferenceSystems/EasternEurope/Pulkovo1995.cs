/*
 * Builds a fixed catalogue of Pulkovo 1995 projected coordinate systems. Each one is a public
 * static readonly ProjectedCoordinateSystem wrapping a TransverseMercator, with its own central
 * meridian and easting offset, over the ellipsoid returned by Ellipsoid.FromEPSGNumber(7024). Four
 * families sit side by side: three-degree systems named by meridian, three-degree systems named by
 * zone, and the same two kinds for six-degree bands. No entry reads another, and the fields cannot
 * be reassigned after construction. All fields are built together, in source order, on first
 * access to the class, and only then does the static constructor call LicenseRoot.Activate.
 */
using TorveLin.Geodesy;
using TorveLin.Projections;

namespace TorveLin.CoordinateReferenceSystems.EasternEurope
{
    /// <summary>
    /// IsEpsgType here and EPSGNumber on each field are metadata. No member of this class reads
    /// them, so anything that wants them must get them through reflection. Because the class is
    /// static it has no instances, and every system is reached as Pulkovo1995 followed by the field
    /// name.
    /// </summary>
    [IsEpsgType(true)]
    public static class Pulkovo1995
    {

        #region CoordinateReferenceSystems

        /// <summary>
        /// Every three-degree meridian entry has this shape: a Longitude equal to the meridian in
        /// the name, a first Distance of 500,000 m, a second Distance of 0 m, a scale argument of 1
        /// and Latitude.Empty as the origin latitude. A point exactly on 102°E therefore gets
        /// easting 500,000 m. In every entry the EPSGNumber value equals the first constructor
        /// argument (16394 here), so keep them equal when changing either.
        /// </summary>
        [EPSGNumber(16394)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM102E
           = new ProjectedCoordinateSystem(16394, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(102), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 102E");

        /// <summary>
        /// This entry is built second, but not because 105 follows 102 numerically. The fields run
        /// in name order compared as text, so "CM102E" precedes "CM105E", and further down "CM180E"
        /// precedes "CM18E". Initializers execute in exactly this source order.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM105E
            = new ProjectedCoordinateSystem(16318,9001,
                new TransverseMercator(Latitude.Empty,   new Longitude(105)  ,new Distance (500000, DistanceUnit.Meters) ,new Distance(0, DistanceUnit.Meters),1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 105E");

        /// <summary>
        /// Every entry passes 9001 as the second ProjectedCoordinateSystem argument and gives both
        /// Distances in DistanceUnit.Meters, so all offsets in the class share one unit. An entry
        /// written in another DistanceUnit would break that uniformity for anyone comparing
        /// eastings across entries.
        /// </summary>
        [EPSGNumber(16396)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM108E
            = new ProjectedCoordinateSystem(16396, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(108), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 108E");

        /// <summary>
        /// The eastern three-degree meridians step by exactly 3°: 18, 21 up to 99, then 102, 105 up
        /// to 180, which is 55 values. The four western ones (177W, 174W, 171W, 168W) bring the
        /// total to 59 meridian entries, one for each of the 59 three-degree zone entries from zone
        /// 6 to zone 64.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM111E
           = new ProjectedCoordinateSystem(16319, 9001,
               new TransverseMercator(Latitude.Empty,   new Longitude(111) ,new Distance(500000, DistanceUnit.Meters) ,new Distance(0, DistanceUnit.Meters) ,1 , Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 111E");

        /// <summary>
        /// Each entry calls Ellipsoid.FromEPSGNumber(7024) itself instead of sharing one field, and
        /// these calls run during type initialization. If any of them threw, the runtime would
        /// raise TypeInitializationException, and every later read of any field of Pulkovo1995
        /// would throw again in the same application domain.
        /// </summary>
        [EPSGNumber(16398)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM114E
           = new ProjectedCoordinateSystem(16398, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(114), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1 , Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 114E");

        /// <summary>
        /// This entry has the same Longitude, Distances, scale and ellipsoid as Gauss_KrugerCM117E
        /// in the six-degree group, because 117 = 6 × 20 − 3 is also a six-degree meridian. The two
        /// fields describe one mapping under different names.
        /// </summary>
        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM117E
           = new ProjectedCoordinateSystem(16320, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 117E");

        /// <summary>
        /// Differs from ThreeDegreeGauss_KrugerZone40 only in the first Distance: 500,000 m here,
        /// 40,500,000 m there. A point on 120°E reads easting 500,000 in this system and 40,500,000
        /// in the zone system, so converting between them is a fixed shift of 40,000,000 m with
        /// northings unchanged.
        /// </summary>
        [EPSGNumber(16170)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM120E
           = new ProjectedCoordinateSystem(16170, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(120), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 120E");

        /// <summary>
        /// readonly fixes only the field reference: the field cannot be reassigned after type
        /// initialization, but whether the ProjectedCoordinateSystem object itself can change
        /// depends on that type. Every caller reading a given field gets the same instance.
        /// </summary>
        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM123E
           = new ProjectedCoordinateSystem(16321, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 123E");

        /// <summary>
        /// The meridian is written twice, once as Longitude(126) and once inside the display
        /// string. Neither is derived from the other, so editing the Longitude alone leaves a name
        /// that no longer matches the projection.
        /// </summary>
        [EPSGNumber(16172)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM126E
           = new ProjectedCoordinateSystem(16172, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(126), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 126E");

        /// <summary>
        /// Four entries use 129°E: this one, Gauss_KrugerCM129E, three-degree zone 43 (3 × 43 =
        /// 129) and six-degree zone 22 (6 × 22 − 3 = 129). All share the origin meridian; only the
        /// zone entries add millions to the first Distance.
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM129E
           = new ProjectedCoordinateSystem(16322, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 129E");

        /// <summary>
        /// 132 = 3 × 44 is an even multiple of 3, so only three-degree zone 44 shares this
        /// meridian. Six-degree meridians are 6 × n − 3, the odd multiples of 3 such as 129 and
        /// 135.
        /// </summary>
        [EPSGNumber(16174)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM132E
           = new ProjectedCoordinateSystem(16174, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(132), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 132E");

        /// <summary>
        /// The scale argument is 1 in every entry, so no entry applies a reduction along its
        /// central meridian. With an unreduced transverse Mercator, scale error grows with distance
        /// east or west of 135°E.
        /// </summary>
        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM135E
           = new ProjectedCoordinateSystem(16323, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 135E");

        /// <summary>
        /// Paired with three-degree zone 46 (3 × 46 = 138), whose first Distance is 46,500,000 m.
        /// For any meridian, its CM entry and its zone entry differ only in that argument, by the
        /// zone number times 1,000,000 m.
        /// </summary>
        [EPSGNumber(16176)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM138E
           = new ProjectedCoordinateSystem(16176, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(138), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 138E");

        /// <summary>
        /// 141°E is also six-degree zone 24 (6 × 24 − 3 = 141) and three-degree zone 47 (3 × 47 =
        /// 141), and it matches Gauss_KrugerCM141E argument for argument.
        /// </summary>
        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM141E
           = new ProjectedCoordinateSystem(16324, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 141E");

        /// <summary>
        /// No initializer refers to another field, so entries can be moved within the class without
        /// changing any value. Moving them changes only the order in which they are constructed
        /// during type initialization.
        /// </summary>
        [EPSGNumber(16178)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM144E
           = new ProjectedCoordinateSystem(16178, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(144), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 144E");

        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM147E
           = new ProjectedCoordinateSystem(16325, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 147E");

        /// <summary>
        /// Display strings in this family read "Pulkovo 1995 / 3-degree Gauss-Kruger CM " followed
        /// by the meridian and E or W. The zone family ends in "zone " and its number instead, and
        /// the six-degree families drop "3-degree".
        /// </summary>
        [EPSGNumber(16180)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM150E
           = new ProjectedCoordinateSystem(16180, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(150), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 150E");

        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM153E
           = new ProjectedCoordinateSystem(16326, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 153E");

        /// <summary>
        /// The class stores parameters only, with no longitude extent for any entry. Picking the
        /// entry whose meridian is nearest a given point, here 156°E, is left to the caller.
        /// </summary>
        [EPSGNumber(16182)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM156E
           = new ProjectedCoordinateSystem(16182, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(156), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 156E");

        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM159E
           = new ProjectedCoordinateSystem(16327, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 159E");

        /// <summary>
        /// 162 = 6 × 27, which is not of the form 6 × n − 3, so no six-degree entry uses this
        /// meridian. Its only twin is three-degree zone 54.
        /// </summary>
        [EPSGNumber(16184)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM162E
           = new ProjectedCoordinateSystem(16184, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(162), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 162E");

        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM165E
           = new ProjectedCoordinateSystem(16328, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 165E");

        /// <summary>
        /// The suffix decides the sign: 168E is Longitude(168) and 168W is Longitude(−168). The two
        /// meridians lie 12° either side of 180, so they are 24° apart across the date line.
        /// </summary>
        [EPSGNumber(16186)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168E
           = new ProjectedCoordinateSystem(16186, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 168E");

        /// <summary>
        /// First western entry in source order. West is written as a negative Longitude, while the
        /// name and display string use the suffix W instead of a minus sign, so a sign change here
        /// must be mirrored in both strings. Three-degree zone 64 reaches the same meridian as 3 ×
        /// 64 − 360 = −168.
        /// </summary>
        [EPSGNumber(16194)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM168W
           = new ProjectedCoordinateSystem(16194, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-168), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 168W");

        /// <summary>
        /// 171°E is shared with six-degree zone 29 (6 × 29 − 3 = 171), three-degree zone 57 and
        /// Gauss_KrugerCM171E.
        /// </summary>
        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171E
           = new ProjectedCoordinateSystem(16329, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 171E");

        /// <summary>
        /// Longitude(−171) is 189° east written as 189 − 360. Its zone twins are three-degree zone
        /// 63 (3 × 63 = 189) and six-degree zone 32 (6 × 32 − 3 = 189).
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM171W
           = new ProjectedCoordinateSystem(16332, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1 , Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 171W");

        [EPSGNumber(16188)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174E
           = new ProjectedCoordinateSystem(16188, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 174E");

        /// <summary>
        /// −174 = 186 − 360, matching three-degree zone 62 (3 × 62 = 186). Because 186 is an even
        /// multiple of 3, there is no six-degree twin.
        /// </summary>
        [EPSGNumber(16192)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM174W
           = new ProjectedCoordinateSystem(16192, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-174), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 174W");

        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177E
           = new ProjectedCoordinateSystem(16330, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 177E");

        /// <summary>
        /// −177 = 183 − 360. This one meridian has four entries: this one, Gauss_KrugerCM177W,
        /// ThreeDegreeGauss_KrugerZone61 and Gauss_KrugerZone31.
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM177W
           = new ProjectedCoordinateSystem(16331, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 177W");

        /// <summary>
        /// The highest eastern meridian. The next meridian east, 183°, is stored as CM177W with
        /// −177, so every Longitude in the class lies between −180 and 180.
        /// </summary>
        [EPSGNumber(16190)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM180E
           = new ProjectedCoordinateSystem(16190, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(180), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 180E");

        /// <summary>
        /// The westernmost meridian of the three-degree family and the twin of zone 6 (3 × 6 = 18).
        /// It sits after CM180E only because names are ordered as text.
        /// </summary>
        [EPSGNumber(16366)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM18E
           = new ProjectedCoordinateSystem(16366, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 18E");

        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM21E
           = new ProjectedCoordinateSystem(16304, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 21E");

        /// <summary>
        /// 24°E is the twin of three-degree zone 8 (3 × 8 = 24). Meridians 18E to 99E lie west of
        /// 102E on the globe, yet they come after it in the class.
        /// </summary>
        [EPSGNumber(16368)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM24E
           = new ProjectedCoordinateSystem(16368, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 24E");

        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM27E
           = new ProjectedCoordinateSystem(16305, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 27E");

        /// <summary>
        /// 30°E is the meridian of ThreeDegreeGauss_KrugerZone10, the first zone entry in source
        /// order. An easting of 612,345 in this system equals 10,612,345 in that one.
        /// </summary>
        [EPSGNumber(16370)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM30E
           = new ProjectedCoordinateSystem(16370, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 30E");

        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM33E
           = new ProjectedCoordinateSystem(16306, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 33E");

        /// <summary>
        /// 36 = 6 × 6 is an even multiple of 3, so its only twin is three-degree zone 12. The
        /// nearest six-degree meridians are 33 and 39.
        /// </summary>
        [EPSGNumber(16372)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM36E
           = new ProjectedCoordinateSystem(16372, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(36), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 36E");

        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM39E
           = new ProjectedCoordinateSystem(16307, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 39E");

        /// <summary>
        /// 42°E is the twin of three-degree zone 14 (3 × 14 = 42). C# identifiers cannot contain a
        /// minus sign, so the W suffix is the only way a field name here can express west.
        /// </summary>
        [EPSGNumber(16374)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM42E
           = new ProjectedCoordinateSystem(16374, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(42), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 42E");

        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM45E
           = new ProjectedCoordinateSystem(16308, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),1 , Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 45E");

        /// <summary>
        /// 48°E is the twin of three-degree zone 16 (3 × 16 = 48), which uses 16,500,000 m against
        /// 500,000 m here.
        /// </summary>
        [EPSGNumber(16376)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM48E
           = new ProjectedCoordinateSystem(16376, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(48), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 48E");

        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM51E
           = new ProjectedCoordinateSystem(16309, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 51E");

        /// <summary>
        /// 54°E pairs with three-degree zone 18. Six-degree zone 18 uses 105°E instead (6 × 18 −
        /// 3), so the same zone number names different meridians in the two zone families.
        /// </summary>
        [EPSGNumber(16378)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM54E
           = new ProjectedCoordinateSystem(16378, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(54), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 54E");

        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM57E
           = new ProjectedCoordinateSystem(16310, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 57E");

        /// <summary>
        /// 60°E is the twin of three-degree zone 20. The six-degree meridians on either side of it
        /// are 57 and 63.
        /// </summary>
        [EPSGNumber(16380)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM60E
           = new ProjectedCoordinateSystem(16380, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(60), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 60E");

        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM63E
           = new ProjectedCoordinateSystem(16311, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 63E");

        /// <summary>
        /// 66°E is the twin of three-degree zone 22 (3 × 22 = 66). Six-degree zone 22 sits at
        /// 129°E, which again shows that zone numbers belong to one family only.
        /// </summary>
        [EPSGNumber(16382)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM66E
           = new ProjectedCoordinateSystem(16382, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(66), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters),1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 66E");

        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM69E
           = new ProjectedCoordinateSystem(16312, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 69E");

        /// <summary>
        /// 72°E is the twin of three-degree zone 24. Because 72 = 6 × 12, no six-degree entry uses
        /// it.
        /// </summary>
        [EPSGNumber(16384)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM72E
           = new ProjectedCoordinateSystem(16384, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(72), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 72E");

        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM75E
           = new ProjectedCoordinateSystem(16313, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 75E");

        [EPSGNumber(16386)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM78E
           = new ProjectedCoordinateSystem(16386, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(78), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 78E");

        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM81E
           = new ProjectedCoordinateSystem(16314, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 81E");

        /// <summary>
        /// 84°E is the twin of three-degree zone 28, whose first Distance is 28,500,000 m.
        /// </summary>
        [EPSGNumber(16388)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM84E
           = new ProjectedCoordinateSystem(16388, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(84), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 84E");

        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM87E
           = new ProjectedCoordinateSystem(16315, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1 , Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 87E");

        /// <summary>
        /// 90°E is the twin of three-degree zone 30 at 30,500,000 m. Because 90 = 6 × 15, it has no
        /// six-degree counterpart.
        /// </summary>
        [EPSGNumber(16390)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM90E
           = new ProjectedCoordinateSystem(16390, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 90E");

        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM93E
           = new ProjectedCoordinateSystem(16316, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 93E");

        /// <summary>
        /// 96°E is the twin of three-degree zone 32 (3 × 32 = 96), whose first Distance is
        /// 32,500,000 m.
        /// </summary>
        [EPSGNumber(16392)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM96E
           = new ProjectedCoordinateSystem(16392, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(96), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 96E");

        /// <summary>
        /// The last three-degree meridian entry in source order. Since 99 = 6 × 17 − 3, it matches
        /// Gauss_KrugerCM99E and six-degree zone 17 as well as three-degree zone 33.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerCM99E
           = new ProjectedCoordinateSystem(16317, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger CM 99E");

        /// <summary>
        /// Three-degree zone n uses meridian 3 × n and a first Distance of n × 1,000,000 + 500,000
        /// m: here 30°E and 10,500,000 m. The leading millions of an easting name the zone, so an
        /// easting of 10,612,345 lies 112,345 m east of 30°E.
        /// </summary>
        [EPSGNumber(16270)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10
           = new ProjectedCoordinateSystem(16270, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 10");

        /// <summary>
        /// Zone 11: 3 × 11 = 33°E, 11,500,000 m. The zone number appears in the field name, the
        /// display string and the first Distance, and the meridian is derived from it by hand, so
        /// all four must agree.
        /// </summary>
        [EPSGNumber(16271)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11
           = new ProjectedCoordinateSystem(16271, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 11");

        /// <summary>
        /// Zone 12: 36°E, 12,500,000 m. Compared with ThreeDegreeGauss_KrugerCM36E, every easting
        /// here is exactly 12,000,000 m larger.
        /// </summary>
        [EPSGNumber(16272)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12
           = new ProjectedCoordinateSystem(16272, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(36), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 12");

        [EPSGNumber(16273)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13
           = new ProjectedCoordinateSystem(16273, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14: 3 × 14 = 42°E, 14,500,000 m, the zone counterpart of
        /// ThreeDegreeGauss_KrugerCM42E.
        /// </summary>
        [EPSGNumber(16274)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14
           = new ProjectedCoordinateSystem(16274, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(42), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 14");

        [EPSGNumber(16275)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15
           = new ProjectedCoordinateSystem(16275, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 15");

        /// <summary>
        /// Zone 16: 48°E, 16,500,000 m. Six-degree Gauss_KrugerZone16 has the same first Distance
        /// but sits at 93°E.
        /// </summary>
        [EPSGNumber(16276)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone16
           = new ProjectedCoordinateSystem(16276, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(48), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 16");

        [EPSGNumber(16277)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone17
           = new ProjectedCoordinateSystem(16277, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(51), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18: 3 × 18 = 54°E and 18,500,000 m.
        /// </summary>
        [EPSGNumber(16278)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone18
           = new ProjectedCoordinateSystem(16278, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(54), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 18");

        [EPSGNumber(16279)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone19
           = new ProjectedCoordinateSystem(16279, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 19");

        /// <summary>
        /// Zone 20: 3 × 20 = 60°E, 20,500,000 m.
        /// </summary>
        [EPSGNumber(16280)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone20
           = new ProjectedCoordinateSystem(16280, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(60), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 20");

        [EPSGNumber(16281)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone21
           = new ProjectedCoordinateSystem(16281, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 21");

        [EPSGNumber(16282)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone22
           = new ProjectedCoordinateSystem(16282, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(66), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 22");

        [EPSGNumber(16283)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone23
           = new ProjectedCoordinateSystem(16283, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 23");

        /// <summary>
        /// Zone 24: 3 × 24 = 72°E, 24,500,000 m.
        /// </summary>
        [EPSGNumber(16284)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone24
           = new ProjectedCoordinateSystem(16284, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(72), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 24");

        [EPSGNumber(16285)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone25
           = new ProjectedCoordinateSystem(16285, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 25");

        [EPSGNumber(16286)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone26
           = new ProjectedCoordinateSystem(16286, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(78), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 26");

        [EPSGNumber(16287)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone27
           = new ProjectedCoordinateSystem(16287, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 27");

        /// <summary>
        /// Zone 28: 3 × 28 = 84°E, 28,500,000 m.
        /// </summary>
        [EPSGNumber(16288)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone28
           = new ProjectedCoordinateSystem(16288, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(84), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 28");

        [EPSGNumber(16289)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone29
           = new ProjectedCoordinateSystem(16289, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 29");

        [EPSGNumber(16290)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone30
           = new ProjectedCoordinateSystem(16290, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(90), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 30");

        [EPSGNumber(16291)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone31
           = new ProjectedCoordinateSystem(16291, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 31");

        [EPSGNumber(16292)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone32
           = new ProjectedCoordinateSystem(16292, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(96), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 32");

        [EPSGNumber(16293)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone33
           = new ProjectedCoordinateSystem(16293, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(33500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 33");

        /// <summary>
        /// Zone 34: 3 × 34 = 102°E, 34,500,000 m. Its twin is ThreeDegreeGauss_KrugerCM102E, the
        /// first field in the class.
        /// </summary>
        [EPSGNumber(16294)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone34
           = new ProjectedCoordinateSystem(16294, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(102), new Distance(34500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 34");

        [EPSGNumber(16295)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone35
           = new ProjectedCoordinateSystem(16295, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(35500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 35");

        [EPSGNumber(16296)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone36
           = new ProjectedCoordinateSystem(16296, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(108), new Distance(36500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 36");

        [EPSGNumber(16297)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone37
            = new ProjectedCoordinateSystem(16297, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(37500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 37");

        [EPSGNumber(16298)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone38
            = new ProjectedCoordinateSystem(16298, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(114), new Distance(38500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 38");

        [EPSGNumber(16299)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone39
            = new ProjectedCoordinateSystem(16299, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(39500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 39");

        /// <summary>
        /// Zone 40: 3 × 40 = 120°E, 40,500,000 m. Every first Distance in this family ends in
        /// 500,000; only the millions change from zone to zone.
        /// </summary>
        [EPSGNumber(16070)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone40
            = new ProjectedCoordinateSystem(16070, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(120), new Distance(40500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 40");

        [EPSGNumber(16071)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone41
            = new ProjectedCoordinateSystem(16071, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(41500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 41");

        [EPSGNumber(16072)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone42
            = new ProjectedCoordinateSystem(16072, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(126), new Distance(42500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 42");

        [EPSGNumber(16073)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone43
            = new ProjectedCoordinateSystem(16073, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(43500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 43");

        [EPSGNumber(16074)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone44
           = new ProjectedCoordinateSystem(16074, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(132), new Distance(44500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 44");

        [EPSGNumber(16075)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone45
           = new ProjectedCoordinateSystem(16075, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(45500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 45");

        /// <summary>
        /// Zone 46: 3 × 46 = 138°E, 46,500,000 m.
        /// </summary>
        [EPSGNumber(16076)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone46
           = new ProjectedCoordinateSystem(16076, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(138), new Distance(46500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 46");

        [EPSGNumber(16077)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone47
           = new ProjectedCoordinateSystem(16077, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(47500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 47");

        [EPSGNumber(16078)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone48
           = new ProjectedCoordinateSystem(16078, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(144), new Distance(48500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 48");

        [EPSGNumber(16079)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone49
           = new ProjectedCoordinateSystem(16079, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(49500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 49");

        /// <summary>
        /// Zone 50: 3 × 50 = 150°E, 50,500,000 m.
        /// </summary>
        [EPSGNumber(16080)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone50
           = new ProjectedCoordinateSystem(16080, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(150), new Distance(50500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 50");

        [EPSGNumber(16081)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone51
           = new ProjectedCoordinateSystem(16081, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(51500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 51");

        [EPSGNumber(16082)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone52
           = new ProjectedCoordinateSystem(16082, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(156), new Distance(52500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 52");

        [EPSGNumber(16083)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone53
           = new ProjectedCoordinateSystem(16083, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(53500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 53");

        [EPSGNumber(16084)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone54
           = new ProjectedCoordinateSystem(16084, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(162), new Distance(54500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 54");

        [EPSGNumber(16085)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone55
           = new ProjectedCoordinateSystem(16085, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(55500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 55");

        /// <summary>
        /// Zone 56: 3 × 56 = 168°E, 56,500,000 m.
        /// </summary>
        [EPSGNumber(16086)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone56
            = new ProjectedCoordinateSystem(16086, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(168), new Distance(56500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 56");

        [EPSGNumber(16087)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone57
           = new ProjectedCoordinateSystem(16087, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(57500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 57");

        [EPSGNumber(16088)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone58
           = new ProjectedCoordinateSystem(16088, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(174), new Distance(58500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 58");

        /// <summary>
        /// Zone 59: 3 × 59 = 177°E, 59,500,000 m, the last zone before the meridian reaches 180.
        /// </summary>
        [EPSGNumber(16089)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone59
           = new ProjectedCoordinateSystem(16089, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(59500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 59");

        /// <summary>
        /// Zone 6 is the lowest three-degree zone: 3 × 6 = 18°E and 6,500,000 m. Subtracting the
        /// zone number times 1,000,000 from an easting leaves the offset around 500,000, so
        /// 6,612,345 gives 612,345, which is 112,345 m east of 18°E.
        /// </summary>
        [EPSGNumber(16266)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone6
           = new ProjectedCoordinateSystem(16266, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(18), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 6");

        /// <summary>
        /// Zone 60: 3 × 60 = 180°E, 60,500,000 m. The plain 3 × n rule ends here.
        /// </summary>
        [EPSGNumber(16099)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone60
           = new ProjectedCoordinateSystem(16099, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(180), new Distance(60500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 60");

        /// <summary>
        /// Zone 61: 3 × 61 = 183 is stored as 183 − 360 = −177, while the first Distance keeps
        /// counting at 61,500,000 m. From here on the meridian is 3 × n − 360.
        /// </summary>
        [EPSGNumber(16091)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone61
           = new ProjectedCoordinateSystem(16091, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(61500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 61");

        /// <summary>
        /// Zone 62: 3 × 62 − 360 = −174, 62,500,000 m.
        /// </summary>
        [EPSGNumber(16092)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone62
           = new ProjectedCoordinateSystem(16092, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-174), new Distance(62500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 62");

        /// <summary>
        /// Zone 63: 3 × 63 − 360 = −171, 63,500,000 m.
        /// </summary>
        [EPSGNumber(16093)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone63
           = new ProjectedCoordinateSystem(16093, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(63500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 63");

        /// <summary>
        /// Zone 64 is the last three-degree zone: 3 × 64 − 360 = −168 and 64,500,000 m, the largest
        /// first Distance in the class.
        /// </summary>
        [EPSGNumber(16094)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone64
           = new ProjectedCoordinateSystem(16094, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(-168), new Distance(64500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 64");

        /// <summary>
        /// Zone 7: 3 × 7 = 21°E, 7,500,000 m. Zones 6 to 9 come after zone 64 in the class because
        /// "Zone7" sorts after "Zone64" as text.
        /// </summary>
        [EPSGNumber(16267)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone7
           = new ProjectedCoordinateSystem(16267, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 7");

        /// <summary>
        /// Zone 8: 3 × 8 = 24°E, 8,500,000 m.
        /// </summary>
        [EPSGNumber(16268)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone8
           = new ProjectedCoordinateSystem(16268, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(24), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 8");

        /// <summary>
        /// Zone 9: 3 × 9 = 27°E, 9,500,000 m. This is the last three-degree zone entry in source
        /// order.
        /// </summary>
        [EPSGNumber(16269)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9
           = new ProjectedCoordinateSystem(16269, 9001,
               new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / 3-degree Gauss-Kruger zone 9");

        /// <summary>
        /// In the six-degree meridian family, the Longitude is 6 × n − 3 for some zone n, with the
        /// same 500,000 m, 0 m and scale 1 as the three-degree meridian entries. Since 105 = 6 × 18
        /// − 3, Gauss_KrugerZone18 is its zone twin, and its arguments match
        /// ThreeDegreeGauss_KrugerCM105E exactly.
        /// </summary>
        [EPSGNumber(16318)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM105E
            = new ProjectedCoordinateSystem(16318, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(105), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 105E");

        /// <summary>
        /// 111 = 6 × 19 − 3, so the zone twin is Gauss_KrugerZone19. The six-degree meridians step
        /// by 6°, so only every other three-degree meridian appears in this group.
        /// </summary>
        [EPSGNumber(16319)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM111E
            = new ProjectedCoordinateSystem(16319, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(111), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 111E");

        [EPSGNumber(16320)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM117E
            = new ProjectedCoordinateSystem(16320, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(117), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 117E");

        [EPSGNumber(16321)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM123E
            = new ProjectedCoordinateSystem(16321, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(123), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 123E");

        /// <summary>
        /// 129 = 6 × 22 − 3, so the zone twin is Gauss_KrugerZone22 at 22,500,000 m.
        /// </summary>
        [EPSGNumber(16322)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM129E
            = new ProjectedCoordinateSystem(16322, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(129), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 129E");

        [EPSGNumber(16323)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM135E
            = new ProjectedCoordinateSystem(16323, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 135E");

        [EPSGNumber(16324)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM141E
            = new ProjectedCoordinateSystem(16324, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 141E");

        /// <summary>
        /// 147 = 6 × 25 − 3, so the zone twin is Gauss_KrugerZone25.
        /// </summary>
        [EPSGNumber(16325)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM147E
            = new ProjectedCoordinateSystem(16325, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 147E");

        [EPSGNumber(16326)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM153E
            = new ProjectedCoordinateSystem(16326, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 153E");

        [EPSGNumber(16327)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM159E
            = new ProjectedCoordinateSystem(16327, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 159E");

        [EPSGNumber(16328)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM165E
            = new ProjectedCoordinateSystem(16328, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 165E");

        [EPSGNumber(16329)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171E
            = new ProjectedCoordinateSystem(16329, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 171E");

        /// <summary>
        /// −171 stands for 189°, and 6 × 32 − 3 = 189, so Gauss_KrugerZone32 is its zone twin. The
        /// display string says "CM 171W" rather than a signed number.
        /// </summary>
        [EPSGNumber(16332)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM171W
            = new ProjectedCoordinateSystem(16332, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(-171), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 171W");

        [EPSGNumber(16330)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177E
            = new ProjectedCoordinateSystem(16330, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 177E");

        /// <summary>
        /// −177 = 183 − 360, the six-degree meridian of zone 31. This group has 29 entries: 27
        /// eastern meridians from 21 to 177 and two western ones.
        /// </summary>
        [EPSGNumber(16331)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM177W
            = new ProjectedCoordinateSystem(16331, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 177W");

        /// <summary>
        /// 21 = 6 × 4 − 3 is the lowest six-degree meridian. Its twin is Gauss_KrugerZone4 at
        /// 4,500,000 m.
        /// </summary>
        [EPSGNumber(16304)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM21E
            = new ProjectedCoordinateSystem(16304, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(21), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 21E");

        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM27E
            = new ProjectedCoordinateSystem(16305, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(27), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 27E");

        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM33E
            = new ProjectedCoordinateSystem(16306, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(33), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 33E");

        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM39E
            = new ProjectedCoordinateSystem(16307, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(39), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 39E");

        /// <summary>
        /// 45 = 6 × 8 − 3, so the zone twin is Gauss_KrugerZone8 at 8,500,000 m.
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM45E
            = new ProjectedCoordinateSystem(16308, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(45), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 45E");

        [EPSGNumber(16309)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM51E
            = new ProjectedCoordinateSystem(16309, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(51), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 51E");

        [EPSGNumber(16310)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM57E
            = new ProjectedCoordinateSystem(16310, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(57), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 57E");

        [EPSGNumber(16311)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM63E
            = new ProjectedCoordinateSystem(16311, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 63E");

        /// <summary>
        /// 69 = 6 × 12 − 3, so the zone twin is Gauss_KrugerZone12. Three-degree zone 23 (3 × 23 =
        /// 69) also uses this meridian.
        /// </summary>
        [EPSGNumber(16312)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM69E
            = new ProjectedCoordinateSystem(16312, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(69), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 69E");

        [EPSGNumber(16313)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM75E
            = new ProjectedCoordinateSystem(16313, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 75E");

        [EPSGNumber(16314)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM81E
            = new ProjectedCoordinateSystem(16314, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(81), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 81E");

        [EPSGNumber(16315)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM87E
            = new ProjectedCoordinateSystem(16315, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(87), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 87E");

        [EPSGNumber(16316)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM93E
            = new ProjectedCoordinateSystem(16316, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(93), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 93E");

        /// <summary>
        /// The last six-degree meridian entry in source order. Since 99 = 6 × 17 − 3, its twin is
        /// Gauss_KrugerZone17.
        /// </summary>
        [EPSGNumber(16317)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerCM99E
            = new ProjectedCoordinateSystem(16317, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger CM 99E");

        /// <summary>
        /// Six-degree zone n uses meridian 6 × n − 3 and a first Distance of n × 1,000,000 +
        /// 500,000 m: here 57°E and 10,500,000 m. ThreeDegreeGauss_KrugerZone10 has the same first
        /// Distance but meridian 30°E, so a prefix of 10 does not by itself identify the system.
        /// </summary>
        [EPSGNumber(20010)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone10
            = new ProjectedCoordinateSystem(20010, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(57), new Distance(10500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 10");

        /// <summary>
        /// Zone 11: 6 × 11 − 3 = 63°E, 11,500,000 m.
        /// </summary>
        [EPSGNumber(20011)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone11
            = new ProjectedCoordinateSystem(20011, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(63), new Distance(11500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 11");

        [EPSGNumber(20012)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone12
            = new ProjectedCoordinateSystem(20012, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(69), new Distance(12500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 12");

        [EPSGNumber(20013)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone13
            = new ProjectedCoordinateSystem(20013, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(75), new Distance(13500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 13");

        /// <summary>
        /// Zone 14: 6 × 14 − 3 = 81°E, 14,500,000 m. An easting of 14,400,000 here lies 100,000 m
        /// west of 81°E.
        /// </summary>
        [EPSGNumber(20014)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone14
            = new ProjectedCoordinateSystem(20014, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(81), new Distance(14500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 14");

        [EPSGNumber(20015)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone15
            = new ProjectedCoordinateSystem(20015, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(87), new Distance(15500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 15");

        [EPSGNumber(20016)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone16
            = new ProjectedCoordinateSystem(20016, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(93), new Distance(16500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 16");

        [EPSGNumber(20017)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone17
            = new ProjectedCoordinateSystem(20017, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(99), new Distance(17500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 17");

        /// <summary>
        /// Zone 18: 6 × 18 − 3 = 105°E, 18,500,000 m.
        /// </summary>
        [EPSGNumber(20018)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone18
            = new ProjectedCoordinateSystem(20018, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(105), new Distance(18500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 18");

        [EPSGNumber(20019)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone19
            = new ProjectedCoordinateSystem(20019, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(111), new Distance(19500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 19");

        [EPSGNumber(20020)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone20
            = new ProjectedCoordinateSystem(20020, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(117), new Distance(20500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 20");

        /// <summary>
        /// Zone 21: 6 × 21 − 3 = 123°E, 21,500,000 m.
        /// </summary>
        [EPSGNumber(20021)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone21
            = new ProjectedCoordinateSystem(20021, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(123), new Distance(21500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 21");

        [EPSGNumber(20022)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone22
            = new ProjectedCoordinateSystem(20022, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(129), new Distance(22500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 22");

        [EPSGNumber(20023)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone23
            = new ProjectedCoordinateSystem(20023, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(135), new Distance(23500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 23");

        [EPSGNumber(20024)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone24
            = new ProjectedCoordinateSystem(20024, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(141), new Distance(24500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 24");

        /// <summary>
        /// Zone 25: 6 × 25 − 3 = 147°E, 25,500,000 m.
        /// </summary>
        [EPSGNumber(20025)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone25
            = new ProjectedCoordinateSystem(20025, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(147), new Distance(25500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 25");

        [EPSGNumber(20026)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone26
            = new ProjectedCoordinateSystem(20026, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(153), new Distance(26500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 26");

        [EPSGNumber(20027)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone27
            = new ProjectedCoordinateSystem(20027, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(159), new Distance(27500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 27");

        [EPSGNumber(20028)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone28
            = new ProjectedCoordinateSystem(20028, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(165), new Distance(28500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 28");

        /// <summary>
        /// Zone 29: 6 × 29 − 3 = 171°E, 29,500,000 m.
        /// </summary>
        [EPSGNumber(20029)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone29
            = new ProjectedCoordinateSystem(20029, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(29500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 29");

        /// <summary>
        /// Zone 30: 6 × 30 − 3 = 177°E, 30,500,000 m. This is the last six-degree zone east of 180.
        /// </summary>
        [EPSGNumber(20030)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone30
            = new ProjectedCoordinateSystem(20030, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(30500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 30");

        /// <summary>
        /// Zone 31: 6 × 31 − 3 = 183, stored as −177. The first Distance keeps counting at
        /// 31,500,000 m.
        /// </summary>
        [EPSGNumber(20031)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone31
            = new ProjectedCoordinateSystem(20031, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(31500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 31");

        /// <summary>
        /// Zone 32 is the last six-degree zone: 6 × 32 − 3 − 360 = −171, with 32,500,000 m.
        /// </summary>
        [EPSGNumber(20032)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone32
            = new ProjectedCoordinateSystem(20032, 9001,
            new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(32500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 32");

        /// <summary>
        /// Zone 4 is the lowest six-degree zone: 6 × 4 − 3 = 21°E, 4,500,000 m. Zones 4 to 9 follow
        /// zone 32 because of text ordering.
        /// </summary>
        [EPSGNumber(20004)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4
            = new ProjectedCoordinateSystem(20004, 9001,
                 new TransverseMercator(Latitude.Empty,new Longitude(21), new Distance(4500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 4");

        /// <summary>
        /// Zone 5: 6 × 5 − 3 = 27°E, 5,500,000 m.
        /// </summary>
        [EPSGNumber(20005)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5
            = new ProjectedCoordinateSystem(20005, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(5500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 5");

        [EPSGNumber(20006)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone6
            = new ProjectedCoordinateSystem(20006, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(33), new Distance(6500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 6");

        /// <summary>
        /// Zone 7: 6 × 7 − 3 = 39°E, 7,500,000 m.
        /// </summary>
        [EPSGNumber(20007)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone7
            = new ProjectedCoordinateSystem(20007, 9001,
                new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(7500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 7");

        [EPSGNumber(20008)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone8
            = new ProjectedCoordinateSystem(20008, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(45), new Distance(8500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 8");

        /// <summary>
        /// Zone 9: 6 × 9 − 3 = 51°E, 9,500,000 m. This is the last field initializer, so it is the
        /// last entry built before the static constructor body runs.
        /// </summary>
        [EPSGNumber(20009)]
        public static readonly ProjectedCoordinateSystem Gauss_KrugerZone9
            = new ProjectedCoordinateSystem(20009, 9001,
                new TransverseMercator(Latitude.Empty,new Longitude(51), new Distance(9500000, DistanceUnit.Meters), new Distance(0, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7024)), "Pulkovo 1995 / Gauss-Kruger zone 9");

        /// <summary>
        /// C# runs every static field initializer above, in source order, before this body, so
        /// LicenseRoot.Activate is called only after all entries exist. Declaring a static
        /// constructor also ties initialization to the first access of any field, rather than to an
        /// earlier point the runtime might otherwise choose.
        /// </summary>
        static Pulkovo1995()
        {
            // An exception thrown here would also surface as TypeInitializationException. Every
            // field would then be unreadable for the rest of the application domain, even though
            // all entries were already built.
            LicenseRoot.Activate();
        }

        #endregion CoordinateReferenceSystems
    }
}
