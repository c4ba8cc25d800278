/*
 * Builds a fixed catalogue of projected coordinate systems, each held in a static readonly field
 * created once by the class's static initializer. Every field passes a registry number, a second
 * numeric code, a projection object and a display name to ProjectedCoordinateSystem. Each
 * projection object carries its own origin, false easting and northing, an optional scale factor,
 * and the ellipsoid looked up with Ellipsoid.FromEPSGNumber(7030). The EPSGNumber attribute on
 * each field repeats the constructor's first argument. No field reads another, so the order of
 * declaration does not change any result; only the Plate Carree entry takes its projection from
 * outside this class, from Common.
 */
namespace TorveLin.Geodesy.CoordinateReferenceSystems {

    using TorveLin.Projections;

    /// <summary>
    /// The class is static, so callers reach entries by member access such as WGS84.UTMZone33N and
    /// never create an instance. All fields are set by one static initializer. If any constructor
    /// below throws, the whole type fails to initialize and every later access to any field raises
    /// TypeInitializationException, not only access to the broken entry. Fields appear in ordinal
    /// string order of their names, not by code or zone, so a new entry goes at its alphabetical
    /// position; for example, UTMZone1N sorts after UTMZone19S.
    /// </summary>
    [IsEpsgType(true)]
    public static class WGS84 {

        /// <summary>
        /// Stereographic entry whose longitude slot is Longitude.Empty rather than an explicit
        /// value, with latitude -71 and both offsets zero. This Stereographic overload takes
        /// Longitude before Latitude, while LambertAzimuthalEqualArea and the UPS entries take
        /// Latitude first, so swapping arguments when copying a block between projection types
        /// silently moves the origin. The attribute value 19992 must stay equal to the first
        /// constructor argument.
        /// </summary>
        [EPSGNumber(19992)]
        public static readonly ProjectedCoordinateSystem
                AntarcticPolarStereographic =   new ProjectedCoordinateSystem(
            19992,
            9001,
            new Stereographic(
                Longitude.Empty,
                new Latitude(-71),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / Antarctic Polar Stereographic"
        );

        /// <summary>
        /// Lambert conformal conic with origin latitude -50 and longitude 70, two further latitudes
        /// -68.5 and -74.5, and both offsets set to 6000000. The LambertConformalConic constructor
        /// takes two Latitude values after the origin pair, and their order follows the argument
        /// list. Unlike the SCAR entries further down, whose origin latitude is -90 and whose
        /// offsets are zero, this conic is fully offset, so its grid values stay large and positive
        /// near the origin.
        /// </summary>
        [EPSGNumber(19994)]
        public static readonly ProjectedCoordinateSystem
                AustralianAntarcticLambert =   new ProjectedCoordinateSystem(
            19994,
            9001,
            new LambertConformalConic(
                new Latitude(-50),
                new Longitude(70),
                new Latitude(-68.5),
                new Latitude(-74.5),
                new Distance(6000000, DistanceUnit.Unspecified),
                new Distance(6000000, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / Australian Antarctic Lambert"
        );

        /// <summary>
        /// Has the same -71 latitude as AntarcticPolarStereographic but names longitude 70 instead
        /// of Longitude.Empty, and shifts both coordinates by 6000000. For example, the projection
        /// origin maps to (6000000, 6000000) here and to (0, 0) in the 19992 entry, so values from
        /// the two systems cannot be mixed even though their shapes match.
        /// </summary>
        [EPSGNumber(19993)]
        public static readonly ProjectedCoordinateSystem
                AustralianAntarcticPolarStereographic =   new ProjectedCoordinateSystem(
            19993,
            9001,
            new Stereographic(
                new Longitude(70),
                new Latitude(-71),
                new Distance(6000000, DistanceUnit.Unspecified),
                new Distance(6000000, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / Australian Antarctic Polar Stereographic"
        );

        /// <summary>
        /// Transverse Mercator whose central longitude, -99, matches UTMZone14N, with the same
        /// 0.9996 scale and zero false northing. It differs from the UTM entry in two ways: the
        /// second code is 9003 rather than 9001, and the false easting is 500000.001016002 rather
        /// than 500000. Both values are shared by all four BLM entries, so they should be edited
        /// together.
        /// </summary>
        [EPSGNumber(32664)]
        public static readonly ProjectedCoordinateSystem
                BLM14N_ftUS =   new ProjectedCoordinateSystem(
            32664,
            9003,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-99),
                new Distance(500000.001016002, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / BLM 14N (ftUS)"
        );

        /// <summary>
        /// BLM counterpart of UTMZone15N, at central longitude -93, which equals -183 + 6 × 15. It
        /// keeps the BLM pattern of a 500000.001016002 false easting and second code 9003. Its
        /// registry code is 32665, one above BLM14N, and the four BLM codes run 32664 to 32667 in
        /// zone order.
        /// </summary>
        [EPSGNumber(32665)]
        public static readonly ProjectedCoordinateSystem
                BLM15N_ftUS =   new ProjectedCoordinateSystem(
            32665,
            9003,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-93),
                new Distance(500000.001016002, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / BLM 15N (ftUS)"
        );

        /// <summary>
        /// BLM counterpart of UTMZone16N at central longitude -87 (-183 + 6 × 16). The other values
        /// are identical to the neighbouring BLM entries: zero false northing, 0.9996 scale and
        /// ellipsoid 7030. Only the longitude, the registry code 32666 and the name separate this
        /// entry from BLM15N.
        /// </summary>
        [EPSGNumber(32666)]
        public static readonly ProjectedCoordinateSystem
                BLM16N_ftUS =   new ProjectedCoordinateSystem(
            32666,
            9003,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-87),
                new Distance(500000.001016002, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / BLM 16N (ftUS)"
        );

        /// <summary>
        /// Last of the BLM transverse Mercator entries, at central longitude -81 (-183 + 6 × 17),
        /// the same meridian as UTMZone17N. It shares the 500000.001016002 false easting and the
        /// 9003 code with the other three BLM entries.
        /// </summary>
        [EPSGNumber(32667)]
        public static readonly ProjectedCoordinateSystem
                BLM17N_ftUS =   new ProjectedCoordinateSystem(
            32667,
            9003,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-81),
                new Distance(500000.001016002, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / BLM 17N (ftUS)"
        );

        /// <summary>
        /// Lambert azimuthal equal-area entry centred on latitude 90 with longitude -150 and no
        /// false offsets. This constructor takes Latitude first, then Longitude, the reverse of the
        /// Stereographic overload above. The six North Pole LAEA entries differ only in that
        /// longitude and in their codes, 17295 to 17300.
        /// </summary>
        [EPSGNumber(17296)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEAAlaska =   new ProjectedCoordinateSystem(
            17296,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(-150),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Alaska"
        );

        /// <summary>
        /// Same pole-centred equal-area setup as the Alaska entry, but with longitude -40. Because
        /// both offsets are zero, the pole itself maps to grid origin (0, 0) in every one of the
        /// six LAEA entries. The chosen longitude only sets which meridian runs straight down the
        /// grid.
        /// </summary>
        [EPSGNumber(17298)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEAAtlantic =   new ProjectedCoordinateSystem(
            17298,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(-40),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Atlantic"
        );

        /// <summary>
        /// Uses longitude 180, the only LAEA entry at the antimeridian. Its registry code 17295 is
        /// the lowest of the six LAEA codes, even though its field comes third in alphabetical
        /// order.
        /// </summary>
        [EPSGNumber(17295)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEABeringSea =   new ProjectedCoordinateSystem(
            17295,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(180),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Bering Sea"
        );

        /// <summary>
        /// Pole-centred equal-area entry with longitude -100. Apart from that value and the code
        /// 17297, it is identical to the other five North Pole LAEA definitions.
        /// </summary>
        [EPSGNumber(17297)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEACanada =   new ProjectedCoordinateSystem(
            17297,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(-100),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Canada"
        );

        /// <summary>
        /// Pole-centred equal-area entry whose orienting longitude is 10. Its code is 17299. It
        /// uses the same Latitude(90) first argument as every other LAEA entry.
        /// </summary>
        [EPSGNumber(17299)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEAEurope =   new ProjectedCoordinateSystem(
            17299,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(10),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Europe"
        );

        /// <summary>
        /// The last LAEA entry, at longitude 90, with code 17300, the highest of the six. It shares
        /// the zero offsets and the 7030 ellipsoid with the others.
        /// </summary>
        [EPSGNumber(17300)]
        public static readonly ProjectedCoordinateSystem
                NorthPoleLAEARussia =   new ProjectedCoordinateSystem(
            17300,
            9001,
            new LambertAzimuthalEqualArea(
                new Latitude(90),
                new Longitude(90),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / North Pole LAEA Russia"
        );

        /// <summary>
        /// A northern-hemisphere stereographic entry, passing longitude -45 before latitude 70 with
        /// zero offsets. It is the only Stereographic entry here with a positive latitude, apart
        /// from UPSNorth, which uses a different constructor overload.
        /// </summary>
        [EPSGNumber(19865)]
        public static readonly ProjectedCoordinateSystem
                NSIDCSeaIcePolarStereographicNorth =   new ProjectedCoordinateSystem(
            19865,
            9001,
            new Stereographic(
                new Longitude(-45),
                new Latitude(70),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / NSIDC Sea Ice Polar Stereographic North"
        );

        /// <summary>
        /// Mercator with Latitude.Empty, central longitude 150, zero offsets and an explicit scale
        /// of 1.0. The Mercator constructor takes a scale factor before the ellipsoid, like
        /// TransverseMercator. WorldMercator uses the same overload with both angles empty.
        /// </summary>
        [EPSGNumber(19898)]
        public static readonly ProjectedCoordinateSystem
                PDCMercator =   new ProjectedCoordinateSystem(
            19898,
            9001,
            new Mercator(
                Latitude.Empty,
                new Longitude(150),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                1.0,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / PDC Mercator"
        );

        /// <summary>
        /// The only entry that does not build its projection inline: it passes Common.PlateCaree, a
        /// member defined outside this class. Any change to that member's projection parameters
        /// shows up in this entry too. The code 32662 appears both in the attribute and as the
        /// first argument, like every other entry.
        /// </summary>
        [EPSGNumber(32662)]
        public static readonly ProjectedCoordinateSystem
                PlateCarree =   new ProjectedCoordinateSystem(
            32662,
            9001,
            Common.PlateCaree,
            "WGS 84 / Plate Carree"
        );

        /// <summary>
        /// SCAR IMW Lambert conic with origin latitude -90 and central longitude -66. That value
        /// equals the mean of the UTM-style meridians for 19 and 20, where the meridian is -183 +
        /// 6n: (-69 + -63) / 2 = -66. The SP band always uses the latitude pair -60.6666666666667
        /// and -63.3333333333333. SCAR codes run consecutively from 17204 to 17293 in field order.
        /// </summary>
        [EPSGNumber(17204)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSP19_20 =   new ProjectedCoordinateSystem(
            17204,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-66),
                new Latitude(-60.6666666666667),
                new Latitude(-63.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SP19-20"
        );

        /// <summary>
        /// SP band entry at central longitude -54, the mean of -57 and -51 for 21 and 22. It has
        /// the same SP latitude pair, origin latitude -90 and zero offsets as SP19_20.
        /// </summary>
        [EPSGNumber(17205)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSP21_22 =   new ProjectedCoordinateSystem(
            17205,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-54),
                new Latitude(-60.6666666666667),
                new Latitude(-63.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SP21-22"
        );

        /// <summary>
        /// The last SP entry, at central longitude -42, the mean of -45 and -39 for 23 and 24. Only
        /// the longitude, the code 17206 and the name change from the SP entries above.
        /// </summary>
        [EPSGNumber(17206)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSP23_24 =   new ProjectedCoordinateSystem(
            17206,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-42),
                new Latitude(-60.6666666666667),
                new Latitude(-63.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SP23-24"
        );

        /// <summary>
        /// First SQ band entry. SQ entries use the latitude pair -64.6666666666666 and
        /// -67.3333333333333, which is 4 degrees south of the SP pair. The central longitude -174
        /// is the mean of -177 and -171 for 1 and 2.
        /// </summary>
        [EPSGNumber(17207)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ01_02 =   new ProjectedCoordinateSystem(
            17207,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-174),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ01-02"
        );

        /// <summary>
        /// SQ entry at central longitude -66, the mean of -69 and -63. It has the same longitude as
        /// SP19_20 and SR19_20; only the latitude pair separates these three conics.
        /// </summary>
        [EPSGNumber(17208)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ19_20 =   new ProjectedCoordinateSystem(
            17208,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-66),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ19-20"
        );

        /// <summary>
        /// SQ entry at central longitude -54, the mean of -57 and -51 for 21 and 22. Code 17209
        /// follows SQ19_20 directly.
        /// </summary>
        [EPSGNumber(17209)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ21_22 =   new ProjectedCoordinateSystem(
            17209,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-54),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ21-22"
        );

        /// <summary>
        /// SQ entry at central longitude 42, the mean of 39 and 45 for 37 and 38. The sequence of
        /// SQ codes skips no numbers even where the name numbering jumps, here from 21_22 to 37_38.
        /// </summary>
        [EPSGNumber(17210)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ37_38 =   new ProjectedCoordinateSystem(
            17210,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(42),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ37-38"
        );

        /// <summary>
        /// SQ entry at central longitude 54, the mean of 51 and 57 for 39 and 40. From here on,
        /// each SQ entry steps 12 degrees east of the previous one.
        /// </summary>
        [EPSGNumber(17211)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ39_40 =   new ProjectedCoordinateSystem(
            17211,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(54),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ39-40"
        );

        /// <summary>
        /// SQ entry at central longitude 66, the mean of 63 and 69 for 41 and 42.
        /// </summary>
        [EPSGNumber(17212)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ41_42 =   new ProjectedCoordinateSystem(
            17212,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(66),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ41-42"
        );

        /// <summary>
        /// SQ entry at central longitude 78, the mean of 75 and 81 for 43 and 44.
        /// </summary>
        [EPSGNumber(17213)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ43_44 =   new ProjectedCoordinateSystem(
            17213,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(78),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ43-44"
        );

        /// <summary>
        /// SQ entry at central longitude 90, the mean of 87 and 93 for 45 and 46.
        /// </summary>
        [EPSGNumber(17214)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ45_46 =   new ProjectedCoordinateSystem(
            17214,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(90),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ45-46"
        );

        /// <summary>
        /// SQ entry at central longitude 102, the mean of 99 and 105 for 47 and 48.
        /// </summary>
        [EPSGNumber(17215)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ47_48 =   new ProjectedCoordinateSystem(
            17215,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(102),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ47-48"
        );

        /// <summary>
        /// SQ entry at central longitude 114, the mean of 111 and 117 for 49 and 50.
        /// </summary>
        [EPSGNumber(17216)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ49_50 =   new ProjectedCoordinateSystem(
            17216,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(114),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ49-50"
        );

        /// <summary>
        /// SQ entry at central longitude 126, the mean of 123 and 129 for 51 and 52.
        /// </summary>
        [EPSGNumber(17217)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ51_52 =   new ProjectedCoordinateSystem(
            17217,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(126),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ51-52"
        );

        /// <summary>
        /// SQ entry at central longitude 138, the mean of 135 and 141 for 53 and 54.
        /// </summary>
        [EPSGNumber(17218)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ53_54 =   new ProjectedCoordinateSystem(
            17218,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(138),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ53-54"
        );

        /// <summary>
        /// SQ entry at central longitude 150, the mean of 147 and 153 for 55 and 56.
        /// </summary>
        [EPSGNumber(17219)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ55_56 =   new ProjectedCoordinateSystem(
            17219,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(150),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ55-56"
        );

        /// <summary>
        /// The last SQ entry, at central longitude 162, the mean of 159 and 165 for 57 and 58. Its
        /// code is 17220.
        /// </summary>
        [EPSGNumber(17220)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSQ57_58 =   new ProjectedCoordinateSystem(
            17220,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(162),
                new Latitude(-64.6666666666666),
                new Latitude(-67.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SQ57-58"
        );

        /// <summary>
        /// First SR band entry. SR uses the latitude pair -68.6666666666666 and -71.3333333333333,
        /// again 4 degrees south of the SQ pair. The central longitude -102 is the mean of -105 and
        /// -99 for 13 and 14.
        /// </summary>
        [EPSGNumber(17221)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR13_14 =   new ProjectedCoordinateSystem(
            17221,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-102),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR13-14"
        );

        /// <summary>
        /// SR entry at central longitude -90, the mean of -93 and -87 for 15 and 16.
        /// </summary>
        [EPSGNumber(17222)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR15_16 =   new ProjectedCoordinateSystem(
            17222,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-90),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR15-16"
        );

        /// <summary>
        /// SR entry at central longitude -78, the mean of -81 and -75 for 17 and 18.
        /// </summary>
        [EPSGNumber(17223)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR17_18 =   new ProjectedCoordinateSystem(
            17223,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-78),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR17-18"
        );

        /// <summary>
        /// SR entry at central longitude -66, the mean of -69 and -63. It matches SP19_20 and
        /// SQ19_20 except for the band's latitude pair.
        /// </summary>
        [EPSGNumber(17224)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR19_20 =   new ProjectedCoordinateSystem(
            17224,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-66),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR19-20"
        );

        /// <summary>
        /// SR entry at central longitude -18, the mean of -21 and -15 for 27 and 28. The name
        /// numbering jumps here from 19_20, but code 17225 directly follows 17224.
        /// </summary>
        [EPSGNumber(17225)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR27_28 =   new ProjectedCoordinateSystem(
            17225,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-18),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR27-28"
        );

        /// <summary>
        /// SR entry at central longitude -6, the mean of -9 and -3 for 29 and 30.
        /// </summary>
        [EPSGNumber(17226)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR29_30 =   new ProjectedCoordinateSystem(
            17226,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-6),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR29-30"
        );

        /// <summary>
        /// SR entry at central longitude 6, the mean of 3 and 9 for 31 and 32. It is the first SR
        /// entry east of longitude 0.
        /// </summary>
        [EPSGNumber(17227)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR31_32 =   new ProjectedCoordinateSystem(
            17227,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(6),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR31-32"
        );

        /// <summary>
        /// SR entry at central longitude 18, the mean of 15 and 21 for 33 and 34.
        /// </summary>
        [EPSGNumber(17228)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR33_34 =   new ProjectedCoordinateSystem(
            17228,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(18),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR33-34"
        );

        /// <summary>
        /// SR entry at central longitude 30, the mean of 27 and 33 for 35 and 36.
        /// </summary>
        [EPSGNumber(17229)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR35_36 =   new ProjectedCoordinateSystem(
            17229,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(30),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR35-36"
        );

        /// <summary>
        /// SR entry at central longitude 42, the mean of 39 and 45, the same meridian as SQ37_38.
        /// </summary>
        [EPSGNumber(17230)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR37_38 =   new ProjectedCoordinateSystem(
            17230,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(42),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR37-38"
        );

        /// <summary>
        /// SR entry at central longitude 54, the mean of 51 and 57 for 39 and 40.
        /// </summary>
        [EPSGNumber(17231)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR39_40 =   new ProjectedCoordinateSystem(
            17231,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(54),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR39-40"
        );

        /// <summary>
        /// SR entry at central longitude 66, the mean of 63 and 69 for 41 and 42.
        /// </summary>
        [EPSGNumber(17232)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR41_42 =   new ProjectedCoordinateSystem(
            17232,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(66),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR41-42"
        );

        /// <summary>
        /// SR entry at central longitude 78, the mean of 75 and 81 for 43 and 44.
        /// </summary>
        [EPSGNumber(17233)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR43_44 =   new ProjectedCoordinateSystem(
            17233,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(78),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR43-44"
        );

        /// <summary>
        /// SR entry at central longitude 90, the mean of 87 and 93 for 45 and 46.
        /// </summary>
        [EPSGNumber(17234)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR45_46 =   new ProjectedCoordinateSystem(
            17234,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(90),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR45-46"
        );

        /// <summary>
        /// SR entry at central longitude 102, the mean of 99 and 105 for 47 and 48.
        /// </summary>
        [EPSGNumber(17235)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR47_48 =   new ProjectedCoordinateSystem(
            17235,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(102),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR47-48"
        );

        /// <summary>
        /// SR entry at central longitude 114, the mean of 111 and 117 for 49 and 50.
        /// </summary>
        [EPSGNumber(17236)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR49_50 =   new ProjectedCoordinateSystem(
            17236,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(114),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR49-50"
        );

        /// <summary>
        /// SR entry at central longitude 126, the mean of 123 and 129 for 51 and 52.
        /// </summary>
        [EPSGNumber(17237)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR51_52 =   new ProjectedCoordinateSystem(
            17237,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(126),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR51-52"
        );

        /// <summary>
        /// SR entry at central longitude 138, the mean of 135 and 141 for 53 and 54.
        /// </summary>
        [EPSGNumber(17238)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR53_54 =   new ProjectedCoordinateSystem(
            17238,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(138),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR53-54"
        );

        /// <summary>
        /// SR entry at central longitude 150, the mean of 147 and 153 for 55 and 56.
        /// </summary>
        [EPSGNumber(17239)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR55_56 =   new ProjectedCoordinateSystem(
            17239,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(150),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR55-56"
        );

        /// <summary>
        /// SR entry at central longitude 162, the mean of 159 and 165 for 57 and 58.
        /// </summary>
        [EPSGNumber(17240)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR57_58 =   new ProjectedCoordinateSystem(
            17240,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(162),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR57-58"
        );

        /// <summary>
        /// The last SR entry, at central longitude 174, the mean of 171 and 177 for 59 and 60. Its
        /// code is 17241.
        /// </summary>
        [EPSGNumber(17241)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSR59_60 =   new ProjectedCoordinateSystem(
            17241,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(174),
                new Latitude(-68.6666666666666),
                new Latitude(-71.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SR59-60"
        );

        /// <summary>
        /// First SS band entry, covering three numbers per entry instead of two, so each step is 18
        /// degrees. SS uses the latitude pair -72.6666666666666 and -75.3333333333333. The central
        /// longitude -153 is the middle of 4 to 6: -183 + 6 × 5 = -153.
        /// </summary>
        [EPSGNumber(17242)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS04_06 =   new ProjectedCoordinateSystem(
            17242,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-153),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS04-06"
        );

        /// <summary>
        /// SS entry at central longitude -135, the meridian for the middle number 8: -183 + 48.
        /// </summary>
        [EPSGNumber(17243)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS07_09 =   new ProjectedCoordinateSystem(
            17243,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-135),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS07-09"
        );

        /// <summary>
        /// SS entry at central longitude -117, the meridian for the middle number 11: -183 + 66.
        /// </summary>
        [EPSGNumber(17244)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS10_12 =   new ProjectedCoordinateSystem(
            17244,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-117),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS10-12"
        );

        /// <summary>
        /// SS entry at central longitude -99, the meridian for 14, the same value as UTMZone14N and
        /// BLM14N_ftUS.
        /// </summary>
        [EPSGNumber(17245)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS13_15 =   new ProjectedCoordinateSystem(
            17245,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-99),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS13-15"
        );

        /// <summary>
        /// SS entry at central longitude -81, the meridian for the middle number 17: -183 + 102.
        /// </summary>
        [EPSGNumber(17246)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS16_18 =   new ProjectedCoordinateSystem(
            17246,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-81),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS16-18"
        );

        /// <summary>
        /// SS entry at central longitude -63, the meridian for the middle number 20: -183 + 120.
        /// </summary>
        [EPSGNumber(17247)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS19_21 =   new ProjectedCoordinateSystem(
            17247,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-63),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS19-21"
        );

        /// <summary>
        /// SS entry at central longitude -27, the meridian for 26. After SS19_21 the name skips 22
        /// to 24, while code 17248 still follows 17247.
        /// </summary>
        [EPSGNumber(17248)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS25_27 =   new ProjectedCoordinateSystem(
            17248,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-27),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS25-27"
        );

        /// <summary>
        /// SS entry at central longitude -9, the meridian for the middle number 29: -183 + 174.
        /// </summary>
        [EPSGNumber(17249)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS28_30 =   new ProjectedCoordinateSystem(
            17249,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-9),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS28-30"
        );

        /// <summary>
        /// SS entry at central longitude 9, the meridian for the middle number 32: -183 + 192.
        /// </summary>
        [EPSGNumber(17250)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS31_33 =   new ProjectedCoordinateSystem(
            17250,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(9),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS31-33"
        );

        /// <summary>
        /// SS entry at central longitude 27, the meridian for the middle number 35: -183 + 210.
        /// </summary>
        [EPSGNumber(17251)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS34_36 =   new ProjectedCoordinateSystem(
            17251,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(27),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS34-36"
        );

        /// <summary>
        /// SS entry at central longitude 45, the meridian for the middle number 38: -183 + 228.
        /// </summary>
        [EPSGNumber(17252)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS37_39 =   new ProjectedCoordinateSystem(
            17252,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(45),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS37-39"
        );

        /// <summary>
        /// SS entry at central longitude 63, the meridian for the middle number 41: -183 + 246.
        /// </summary>
        [EPSGNumber(17253)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS40_42 =   new ProjectedCoordinateSystem(
            17253,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(63),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS40-42"
        );

        /// <summary>
        /// SS entry at central longitude 81, the meridian for the middle number 44: -183 + 264.
        /// </summary>
        [EPSGNumber(17254)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS43_45 =   new ProjectedCoordinateSystem(
            17254,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(81),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS43-45"
        );

        /// <summary>
        /// SS entry at central longitude 99, the meridian for the middle number 47: -183 + 282.
        /// </summary>
        [EPSGNumber(17255)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS46_48 =   new ProjectedCoordinateSystem(
            17255,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(99),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS46-48"
        );

        /// <summary>
        /// SS entry at central longitude 117, the meridian for the middle number 50: -183 + 300.
        /// </summary>
        [EPSGNumber(17256)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS49_51 =   new ProjectedCoordinateSystem(
            17256,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(117),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS49-51"
        );

        /// <summary>
        /// SS entry at central longitude 135, the meridian for the middle number 53: -183 + 318.
        /// </summary>
        [EPSGNumber(17257)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS52_54 =   new ProjectedCoordinateSystem(
            17257,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(135),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS52-54"
        );

        /// <summary>
        /// SS entry at central longitude 153, the meridian for the middle number 56: -183 + 336.
        /// </summary>
        [EPSGNumber(17258)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS55_57 =   new ProjectedCoordinateSystem(
            17258,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(153),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS55-57"
        );

        /// <summary>
        /// The last SS entry, at central longitude 171, the meridian for 59: -183 + 354. Its code
        /// is 17259.
        /// </summary>
        [EPSGNumber(17259)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSS58_60 =   new ProjectedCoordinateSystem(
            17259,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(171),
                new Latitude(-72.6666666666666),
                new Latitude(-75.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SS58-60"
        );

        /// <summary>
        /// First ST band entry, covering four numbers per entry, so each step is 24 degrees. ST
        /// uses the latitude pair -76.6666666666666 and -79.3333333333333. The central longitude
        /// -168 is the mean of -177, -171, -165 and -159.
        /// </summary>
        [EPSGNumber(17260)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST01_04 =   new ProjectedCoordinateSystem(
            17260,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-168),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST01-04"
        );

        /// <summary>
        /// ST entry at central longitude -144, the mean of the meridians for 5 to 8 (-153 to -135).
        /// </summary>
        [EPSGNumber(17261)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST05_08 =   new ProjectedCoordinateSystem(
            17261,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-144),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST05-08"
        );

        /// <summary>
        /// ST entry at central longitude -120, the mean of the meridians for 9 to 12 (-129 to
        /// -111).
        /// </summary>
        [EPSGNumber(17262)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST09_12 =   new ProjectedCoordinateSystem(
            17262,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-120),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST09-12"
        );

        /// <summary>
        /// ST entry at central longitude -96, the mean of the meridians for 13 to 16 (-105 to -87).
        /// </summary>
        [EPSGNumber(17263)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST13_16 =   new ProjectedCoordinateSystem(
            17263,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-96),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST13-16"
        );

        /// <summary>
        /// ST entry at central longitude -72, the mean of the meridians for 17 to 20 (-81 to -63).
        /// </summary>
        [EPSGNumber(17264)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST17_20 =   new ProjectedCoordinateSystem(
            17264,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-72),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST17-20"
        );

        /// <summary>
        /// ST entry at central longitude -48, the mean of the meridians for 21 to 24 (-57 to -39).
        /// </summary>
        [EPSGNumber(17265)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST21_24 =   new ProjectedCoordinateSystem(
            17265,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-48),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST21-24"
        );

        /// <summary>
        /// ST entry at central longitude -24, the mean of the meridians for 25 to 28 (-33 to -15).
        /// </summary>
        [EPSGNumber(17266)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST25_28 =   new ProjectedCoordinateSystem(
            17266,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(-24),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST25-28"
        );

        /// <summary>
        /// The mean of the meridians for 29 to 32 (-9, -3, 3, 9) is 0. This entry passes
        /// Longitude.Empty in that slot instead of an explicit Longitude, unlike every other ST
        /// entry.
        /// </summary>
        [EPSGNumber(17267)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST29_32 =   new ProjectedCoordinateSystem(
            17267,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                Longitude.Empty,
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST29-32"
        );

        /// <summary>
        /// ST entry at central longitude 24, the mean of the meridians for 33 to 36 (15 to 33).
        /// </summary>
        [EPSGNumber(17268)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST33_36 =   new ProjectedCoordinateSystem(
            17268,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(24),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST33-36"
        );

        /// <summary>
        /// ST entry at central longitude 48, the mean of the meridians for 37 to 40 (39 to 57).
        /// </summary>
        [EPSGNumber(17269)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST37_40 =   new ProjectedCoordinateSystem(
            17269,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(48),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST37-40"
        );

        /// <summary>
        /// ST entry at central longitude 72, the mean of the meridians for 41 to 44 (63 to 81).
        /// </summary>
        [EPSGNumber(17270)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST41_44 =   new ProjectedCoordinateSystem(
            17270,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(72),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST41-44"
        );

        /// <summary>
        /// ST entry at central longitude 96, the mean of the meridians for 45 to 48 (87 to 105).
        /// </summary>
        [EPSGNumber(17271)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST45_48 =   new ProjectedCoordinateSystem(
            17271,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(96),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST45-48"
        );

        /// <summary>
        /// ST entry at central longitude 120, the mean of the meridians for 49 to 52 (111 to 129).
        /// </summary>
        [EPSGNumber(17272)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST49_52 =   new ProjectedCoordinateSystem(
            17272,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(120),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST49-52"
        );

        /// <summary>
        /// ST entry at central longitude 144, the mean of the meridians for 53 to 56 (135 to 153).
        /// </summary>
        [EPSGNumber(17273)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST53_56 =   new ProjectedCoordinateSystem(
            17273,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(144),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST53-56"
        );

        /// <summary>
        /// The last ST entry, at central longitude 168, the mean of the meridians for 57 to 60 (159
        /// to 177). Its code is 17274.
        /// </summary>
        [EPSGNumber(17274)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWST57_60 =   new ProjectedCoordinateSystem(
            17274,
            9001,
            new LambertConformalConic(
                new Latitude(-90),
                new Longitude(168),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW ST57-60"
        );

        /// <summary>
        /// The SCAR set switches to Stereographic here: Longitude first, then Latitude, then zero
        /// offsets, and no scale argument. All SU, SV and SW entries share the latitude
        /// -80.2280555555555. Each SU entry spans five numbers, so the steps are 30 degrees;
        /// SU01_05 sits at -165, the meridian for 3.
        /// </summary>
        [EPSGNumber(17275)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU01_05 =   new ProjectedCoordinateSystem(
            17275,
            9001,
            new Stereographic(
                new Longitude(-165),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU01-05"
        );

        /// <summary>
        /// SU entry at longitude -135, the meridian for the middle number 8 (-183 + 48).
        /// </summary>
        [EPSGNumber(17276)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU06_10 =   new ProjectedCoordinateSystem(
            17276,
            9001,
            new Stereographic(
                new Longitude(-135),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU06-10"
        );

        /// <summary>
        /// SU entry at longitude -105, the meridian for the middle number 13 (-183 + 78).
        /// </summary>
        [EPSGNumber(17277)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU11_15 =   new ProjectedCoordinateSystem(
            17277,
            9001,
            new Stereographic(
                new Longitude(-105),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU11-15"
        );

        /// <summary>
        /// SU entry at longitude -75, the meridian for the middle number 18 (-183 + 108).
        /// </summary>
        [EPSGNumber(17278)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU16_20 =   new ProjectedCoordinateSystem(
            17278,
            9001,
            new Stereographic(
                new Longitude(-75),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU16-20"
        );

        /// <summary>
        /// SU entry at longitude -45, the meridian for the middle number 23 (-183 + 138). It is the
        /// same longitude as the NSIDC entry, but with a southern latitude.
        /// </summary>
        [EPSGNumber(17279)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU21_25 =   new ProjectedCoordinateSystem(
            17279,
            9001,
            new Stereographic(
                new Longitude(-45),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU21-25"
        );

        /// <summary>
        /// SU entry at longitude -15, the meridian for the middle number 28 (-183 + 168).
        /// </summary>
        [EPSGNumber(17280)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU26_30 =   new ProjectedCoordinateSystem(
            17280,
            9001,
            new Stereographic(
                new Longitude(-15),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU26-30"
        );

        /// <summary>
        /// SU entry at longitude 15, the meridian for the middle number 33 (-183 + 198).
        /// </summary>
        [EPSGNumber(17281)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU31_35 =   new ProjectedCoordinateSystem(
            17281,
            9001,
            new Stereographic(
                new Longitude(15),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU31-35"
        );

        /// <summary>
        /// SU entry at longitude 45, the meridian for the middle number 38 (-183 + 228).
        /// </summary>
        [EPSGNumber(17282)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU36_40 =   new ProjectedCoordinateSystem(
            17282,
            9001,
            new Stereographic(
                new Longitude(45),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU36-40"
        );

        /// <summary>
        /// SU entry at longitude 75, the meridian for the middle number 43 (-183 + 258).
        /// </summary>
        [EPSGNumber(17283)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU41_45 =   new ProjectedCoordinateSystem(
            17283,
            9001,
            new Stereographic(
                new Longitude(75),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU41-45"
        );

        /// <summary>
        /// SU entry at longitude 105, the meridian for the middle number 48 (-183 + 288).
        /// </summary>
        [EPSGNumber(17284)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU46_50 =   new ProjectedCoordinateSystem(
            17284,
            9001,
            new Stereographic(
                new Longitude(105),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU46-50"
        );

        /// <summary>
        /// SU entry at longitude 135, the meridian for the middle number 53 (-183 + 318).
        /// </summary>
        [EPSGNumber(17285)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU51_55 =   new ProjectedCoordinateSystem(
            17285,
            9001,
            new Stereographic(
                new Longitude(135),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU51-55"
        );

        /// <summary>
        /// The last SU entry, at longitude 165, the meridian for 58 (-183 + 348). Its code is
        /// 17286.
        /// </summary>
        [EPSGNumber(17286)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSU56_60 =   new ProjectedCoordinateSystem(
            17286,
            9001,
            new Stereographic(
                new Longitude(165),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SU56-60"
        );

        /// <summary>
        /// First SV entry. Each SV entry spans ten numbers, so the steps are 60 degrees. The
        /// longitude -150 is the mean of the meridians for 1 to 10 (-177 to -123). The latitude is
        /// the same as in the SU entries.
        /// </summary>
        [EPSGNumber(17287)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV01_10 =   new ProjectedCoordinateSystem(
            17287,
            9001,
            new Stereographic(
                new Longitude(-150),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV01-10"
        );

        /// <summary>
        /// SV entry at longitude -90, the mean of the meridians for 11 to 20 (-117 to -63).
        /// </summary>
        [EPSGNumber(17288)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV11_20 =   new ProjectedCoordinateSystem(
            17288,
            9001,
            new Stereographic(
                new Longitude(-90),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV11-20"
        );

        /// <summary>
        /// SV entry at longitude -30, the mean of the meridians for 21 to 30 (-57 to -3).
        /// </summary>
        [EPSGNumber(17289)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV21_30 =   new ProjectedCoordinateSystem(
            17289,
            9001,
            new Stereographic(
                new Longitude(-30),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV21-30"
        );

        /// <summary>
        /// SV entry at longitude 30, the mean of the meridians for 31 to 40 (3 to 57).
        /// </summary>
        [EPSGNumber(17290)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV31_40 =   new ProjectedCoordinateSystem(
            17290,
            9001,
            new Stereographic(
                new Longitude(30),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV31-40"
        );

        /// <summary>
        /// SV entry at longitude 90, the mean of the meridians for 41 to 50 (63 to 117).
        /// </summary>
        [EPSGNumber(17291)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV41_50 =   new ProjectedCoordinateSystem(
            17291,
            9001,
            new Stereographic(
                new Longitude(90),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV41-50"
        );

        /// <summary>
        /// The last SV entry, at longitude 150, the mean of the meridians for 51 to 60 (123 to
        /// 177).
        /// </summary>
        [EPSGNumber(17292)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSV51_60 =   new ProjectedCoordinateSystem(
            17292,
            9001,
            new Stereographic(
                new Longitude(150),
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SV51-60"
        );

        /// <summary>
        /// Spans all sixty numbers, whose meridians average to 0. Like AntarcticPolarStereographic
        /// and SCARIMWST29_32, it passes Longitude.Empty for that value. Its code 17293 closes the
        /// consecutive SCAR range.
        /// </summary>
        [EPSGNumber(17293)]
        public static readonly ProjectedCoordinateSystem
                SCARIMWSW01_60 =   new ProjectedCoordinateSystem(
            17293,
            9001,
            new Stereographic(
                Longitude.Empty,
                new Latitude(-80.2280555555555),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / SCAR IMW SW01-60"
        );

        /// <summary>
        /// Transverse Mercator with a 500000 false easting, a 10000000 false northing and a 0.9996
        /// scale, the same settings as the southern UTM entries. Its central longitude is 116,
        /// which is not on the -183 + 6n series (111 and 117 are), so it cannot be replaced by a
        /// UTM field.
        /// </summary>
        [EPSGNumber(16716)]
        public static readonly ProjectedCoordinateSystem
                TM116SE =   new ProjectedCoordinateSystem(
            16716,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(116),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / TM 116 SE"
        );

        /// <summary>
        /// Same southern transverse Mercator settings as TM116SE, with central longitude 132, which
        /// lies between the UTM meridians 129 and 135. Its code is 16732.
        /// </summary>
        [EPSGNumber(16732)]
        public static readonly ProjectedCoordinateSystem
                TM132SE =   new ProjectedCoordinateSystem(
            16732,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(132),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / TM 132 SE"
        );

        /// <summary>
        /// Southern transverse Mercator at central longitude 36, off the UTM meridian series (33,
        /// 39). Its registry code 32766 is in the same numeric range as the southern UTM codes
        /// 32701 to 32760, but beyond them.
        /// </summary>
        [EPSGNumber(32766)]
        public static readonly ProjectedCoordinateSystem
                TM36SE =   new ProjectedCoordinateSystem(
            32766,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(36),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / TM 36 SE"
        );

        /// <summary>
        /// Northern counterpart with false northing 0 and central longitude 6, between the UTM
        /// meridians 3 and 9. Its other parameters match the northern UTM entries.
        /// </summary>
        [EPSGNumber(16406)]
        public static readonly ProjectedCoordinateSystem
                TM6NE =   new ProjectedCoordinateSystem(
            16406,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(6),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / TM 6 NE"
        );

        /// <summary>
        /// Uses a different Stereographic overload from the entries above: Latitude first (90),
        /// then Longitude.Empty, both offsets 2000000, and a scale of 0.994 before the ellipsoid.
        /// With these offsets the pole maps to (2000000, 2000000), not to (0, 0).
        /// </summary>
        [EPSGNumber(32661)]
        public static readonly ProjectedCoordinateSystem
                UPSNorth =   new ProjectedCoordinateSystem(
            32661,
            9001,
            new Stereographic(
                new Latitude(90),
                Longitude.Empty,
                new Distance(2000000, DistanceUnit.Unspecified),
                new Distance(2000000, DistanceUnit.Unspecified),
                0.994,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UPS North"
        );

        /// <summary>
        /// Mirror of UPSNorth with latitude -90. It uses the same overload, the same 2000000
        /// offsets and the same 0.994 scale. Its code 32761 lies just past the southern UTM range,
        /// as 32661 does for the northern one.
        /// </summary>
        [EPSGNumber(32761)]
        public static readonly ProjectedCoordinateSystem
                UPSSouth =   new ProjectedCoordinateSystem(
            32761,
            9001,
            new Stereographic(
                new Latitude(-90),
                Longitude.Empty,
                new Distance(2000000, DistanceUnit.Unspecified),
                new Distance(2000000, DistanceUnit.Unspecified),
                0.994,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UPS South"
        );

        /// <summary>
        /// Lambert conic with the ST band's latitude pair, -76.6666666666666 and -79.3333333333333,
        /// and longitude 162. Its origin latitude is -78, not the -90 that every SCAR conic uses,
        /// so northings are counted from -78 and not from the pole.
        /// </summary>
        [EPSGNumber(17294)]
        public static readonly ProjectedCoordinateSystem
                USGSTransantarcticMountains =   new ProjectedCoordinateSystem(
            17294,
            9001,
            new LambertConformalConic(
                new Latitude(-78),
                new Longitude(162),
                new Latitude(-76.6666666666666),
                new Latitude(-79.3333333333333),
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / USGS Transantarctic Mountains"
        );

        /// <summary>
        /// UTM pattern used by all 120 UTM fields: the central meridian is -183 + 6 × zone, so zone
        /// 10 gives -123. The code is 32600 + zone for N and 32700 + zone for S. The false easting
        /// of 500000 keeps eastings in the zone positive, and the scale is 0.9996. N entries have
        /// false northing 0.
        /// </summary>
        [EPSGNumber(32610)]
        public static readonly ProjectedCoordinateSystem
                UTMZone10N =   new ProjectedCoordinateSystem(
            32610,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-123),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 10N"
        );

        /// <summary>
        /// Same meridian, -123, as UTMZone10N. The false northing of 10000000 keeps
        /// southern-hemisphere northings positive. For example, a point 1000000 south of the
        /// equator gets a northing of about 9000000. The code is 32700 + 10.
        /// </summary>
        [EPSGNumber(32710)]
        public static readonly ProjectedCoordinateSystem
                UTMZone10S =   new ProjectedCoordinateSystem(
            32710,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-123),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 10S"
        );

        /// <summary>
        /// Zone 11 north: -183 + 66 = -117, code 32611, false northing 0.
        /// </summary>
        [EPSGNumber(32611)]
        public static readonly ProjectedCoordinateSystem
                UTMZone11N =   new ProjectedCoordinateSystem(
            32611,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-117),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 11N"
        );

        /// <summary>
        /// Zone 11 south: central meridian -117, code 32711, false northing 10000000.
        /// </summary>
        [EPSGNumber(32711)]
        public static readonly ProjectedCoordinateSystem
                UTMZone11S =   new ProjectedCoordinateSystem(
            32711,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-117),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 11S"
        );

        /// <summary>
        /// Zone 12 north: -183 + 72 = -111, code 32612.
        /// </summary>
        [EPSGNumber(32612)]
        public static readonly ProjectedCoordinateSystem
                UTMZone12N =   new ProjectedCoordinateSystem(
            32612,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-111),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 12N"
        );

        /// <summary>
        /// Zone 12 south: central meridian -111, code 32712, false northing 10000000.
        /// </summary>
        [EPSGNumber(32712)]
        public static readonly ProjectedCoordinateSystem
                UTMZone12S =   new ProjectedCoordinateSystem(
            32712,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-111),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 12S"
        );

        /// <summary>
        /// Zone 13 north: -183 + 78 = -105, code 32613.
        /// </summary>
        [EPSGNumber(32613)]
        public static readonly ProjectedCoordinateSystem
                UTMZone13N =   new ProjectedCoordinateSystem(
            32613,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-105),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 13N"
        );

        /// <summary>
        /// Zone 13 south: central meridian -105, code 32713, false northing 10000000.
        /// </summary>
        [EPSGNumber(32713)]
        public static readonly ProjectedCoordinateSystem
                UTMZone13S =   new ProjectedCoordinateSystem(
            32713,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-105),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 13S"
        );

        /// <summary>
        /// Zone 14 north: -183 + 84 = -99, code 32614. BLM14N_ftUS shares this meridian but differs
        /// in false easting and second code.
        /// </summary>
        [EPSGNumber(32614)]
        public static readonly ProjectedCoordinateSystem
                UTMZone14N =   new ProjectedCoordinateSystem(
            32614,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-99),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 14N"
        );

        /// <summary>
        /// Zone 14 south: central meridian -99, code 32714, false northing 10000000.
        /// </summary>
        [EPSGNumber(32714)]
        public static readonly ProjectedCoordinateSystem
                UTMZone14S =   new ProjectedCoordinateSystem(
            32714,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-99),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 14S"
        );

        /// <summary>
        /// Zone 15 north: -183 + 90 = -93, code 32615. This is the meridian also used by
        /// BLM15N_ftUS.
        /// </summary>
        [EPSGNumber(32615)]
        public static readonly ProjectedCoordinateSystem
                UTMZone15N =   new ProjectedCoordinateSystem(
            32615,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-93),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 15N"
        );

        /// <summary>
        /// Zone 15 south: central meridian -93, code 32715, false northing 10000000.
        /// </summary>
        [EPSGNumber(32715)]
        public static readonly ProjectedCoordinateSystem
                UTMZone15S =   new ProjectedCoordinateSystem(
            32715,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-93),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 15S"
        );

        /// <summary>
        /// Zone 16 north: -183 + 96 = -87, code 32616. It is the same meridian as BLM16N_ftUS.
        /// </summary>
        [EPSGNumber(32616)]
        public static readonly ProjectedCoordinateSystem
                UTMZone16N =   new ProjectedCoordinateSystem(
            32616,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-87),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 16N"
        );

        /// <summary>
        /// Zone 16 south: central meridian -87, code 32716, false northing 10000000.
        /// </summary>
        [EPSGNumber(32716)]
        public static readonly ProjectedCoordinateSystem
                UTMZone16S =   new ProjectedCoordinateSystem(
            32716,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-87),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 16S"
        );

        /// <summary>
        /// Zone 17 north: -183 + 102 = -81, code 32617. It is the same meridian as BLM17N_ftUS.
        /// </summary>
        [EPSGNumber(32617)]
        public static readonly ProjectedCoordinateSystem
                UTMZone17N =   new ProjectedCoordinateSystem(
            32617,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-81),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 17N"
        );

        /// <summary>
        /// Zone 17 south: central meridian -81, code 32717, false northing 10000000.
        /// </summary>
        [EPSGNumber(32717)]
        public static readonly ProjectedCoordinateSystem
                UTMZone17S =   new ProjectedCoordinateSystem(
            32717,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-81),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 17S"
        );

        /// <summary>
        /// Zone 18 north: -183 + 108 = -75, code 32618.
        /// </summary>
        [EPSGNumber(32618)]
        public static readonly ProjectedCoordinateSystem
                UTMZone18N =   new ProjectedCoordinateSystem(
            32618,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-75),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 18N"
        );

        /// <summary>
        /// Zone 18 south: central meridian -75, code 32718, false northing 10000000.
        /// </summary>
        [EPSGNumber(32718)]
        public static readonly ProjectedCoordinateSystem
                UTMZone18S =   new ProjectedCoordinateSystem(
            32718,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-75),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 18S"
        );

        /// <summary>
        /// Zone 19 north: -183 + 114 = -69, code 32619.
        /// </summary>
        [EPSGNumber(32619)]
        public static readonly ProjectedCoordinateSystem
                UTMZone19N =   new ProjectedCoordinateSystem(
            32619,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-69),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 19N"
        );

        /// <summary>
        /// Zone 19 south: central meridian -69, code 32719, false northing 10000000.
        /// </summary>
        [EPSGNumber(32719)]
        public static readonly ProjectedCoordinateSystem
                UTMZone19S =   new ProjectedCoordinateSystem(
            32719,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-69),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 19S"
        );

        /// <summary>
        /// Zone 1 sorts after zone 19 because fields are in string order of their names. Its
        /// central meridian is -183 + 6 = -177, the westernmost of the series, and its code is
        /// 32601.
        /// </summary>
        [EPSGNumber(32601)]
        public static readonly ProjectedCoordinateSystem
                UTMZone1N =   new ProjectedCoordinateSystem(
            32601,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-177),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 1N"
        );

        /// <summary>
        /// Zone 1 south: central meridian -177, code 32701, false northing 10000000. It is the
        /// lowest code in the southern UTM range.
        /// </summary>
        [EPSGNumber(32701)]
        public static readonly ProjectedCoordinateSystem
                UTMZone1S =   new ProjectedCoordinateSystem(
            32701,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-177),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 1S"
        );

        /// <summary>
        /// Zone 20 north: -183 + 120 = -63, code 32620.
        /// </summary>
        [EPSGNumber(32620)]
        public static readonly ProjectedCoordinateSystem
                UTMZone20N =   new ProjectedCoordinateSystem(
            32620,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-63),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 20N"
        );

        /// <summary>
        /// Zone 20 south: central meridian -63, code 32720, false northing 10000000.
        /// </summary>
        [EPSGNumber(32720)]
        public static readonly ProjectedCoordinateSystem
                UTMZone20S =   new ProjectedCoordinateSystem(
            32720,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-63),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 20S"
        );

        /// <summary>
        /// Zone 21 north: -183 + 126 = -57, code 32621.
        /// </summary>
        [EPSGNumber(32621)]
        public static readonly ProjectedCoordinateSystem
                UTMZone21N =   new ProjectedCoordinateSystem(
            32621,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-57),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 21N"
        );

        /// <summary>
        /// Zone 21 south: central meridian -57, code 32721, false northing 10000000.
        /// </summary>
        [EPSGNumber(32721)]
        public static readonly ProjectedCoordinateSystem
                UTMZone21S =   new ProjectedCoordinateSystem(
            32721,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-57),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 21S"
        );

        /// <summary>
        /// Zone 22 north: -183 + 132 = -51, code 32622.
        /// </summary>
        [EPSGNumber(32622)]
        public static readonly ProjectedCoordinateSystem
                UTMZone22N =   new ProjectedCoordinateSystem(
            32622,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-51),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 22N"
        );

        /// <summary>
        /// Zone 22 south: central meridian -51, code 32722, false northing 10000000.
        /// </summary>
        [EPSGNumber(32722)]
        public static readonly ProjectedCoordinateSystem
                UTMZone22S =   new ProjectedCoordinateSystem(
            32722,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-51),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 22S"
        );

        /// <summary>
        /// Zone 23 north: -183 + 138 = -45, code 32623.
        /// </summary>
        [EPSGNumber(32623)]
        public static readonly ProjectedCoordinateSystem
                UTMZone23N =   new ProjectedCoordinateSystem(
            32623,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-45),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 23N"
        );

        /// <summary>
        /// Zone 23 south: central meridian -45, code 32723, false northing 10000000.
        /// </summary>
        [EPSGNumber(32723)]
        public static readonly ProjectedCoordinateSystem
                UTMZone23S =   new ProjectedCoordinateSystem(
            32723,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-45),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 23S"
        );

        /// <summary>
        /// Zone 24 north: -183 + 144 = -39, code 32624.
        /// </summary>
        [EPSGNumber(32624)]
        public static readonly ProjectedCoordinateSystem
                UTMZone24N =   new ProjectedCoordinateSystem(
            32624,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-39),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 24N"
        );

        /// <summary>
        /// Zone 24 south: central meridian -39, code 32724, false northing 10000000.
        /// </summary>
        [EPSGNumber(32724)]
        public static readonly ProjectedCoordinateSystem
                UTMZone24S =   new ProjectedCoordinateSystem(
            32724,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-39),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 24S"
        );

        /// <summary>
        /// Zone 25 north: -183 + 150 = -33, code 32625.
        /// </summary>
        [EPSGNumber(32625)]
        public static readonly ProjectedCoordinateSystem
                UTMZone25N =   new ProjectedCoordinateSystem(
            32625,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-33),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 25N"
        );

        /// <summary>
        /// Zone 25 south: central meridian -33, code 32725, false northing 10000000.
        /// </summary>
        [EPSGNumber(32725)]
        public static readonly ProjectedCoordinateSystem
                UTMZone25S =   new ProjectedCoordinateSystem(
            32725,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-33),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 25S"
        );

        /// <summary>
        /// Zone 26 north: -183 + 156 = -27, code 32626.
        /// </summary>
        [EPSGNumber(32626)]
        public static readonly ProjectedCoordinateSystem
                UTMZone26N =   new ProjectedCoordinateSystem(
            32626,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-27),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 26N"
        );

        /// <summary>
        /// Zone 26 south: central meridian -27, code 32726, false northing 10000000.
        /// </summary>
        [EPSGNumber(32726)]
        public static readonly ProjectedCoordinateSystem
                UTMZone26S =   new ProjectedCoordinateSystem(
            32726,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-27),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 26S"
        );

        /// <summary>
        /// Zone 27 north: -183 + 162 = -21, code 32627.
        /// </summary>
        [EPSGNumber(32627)]
        public static readonly ProjectedCoordinateSystem
                UTMZone27N =   new ProjectedCoordinateSystem(
            32627,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-21),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 27N"
        );

        /// <summary>
        /// Zone 27 south: central meridian -21, code 32727, false northing 10000000.
        /// </summary>
        [EPSGNumber(32727)]
        public static readonly ProjectedCoordinateSystem
                UTMZone27S =   new ProjectedCoordinateSystem(
            32727,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-21),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 27S"
        );

        /// <summary>
        /// Zone 28 north: -183 + 168 = -15, code 32628.
        /// </summary>
        [EPSGNumber(32628)]
        public static readonly ProjectedCoordinateSystem
                UTMZone28N =   new ProjectedCoordinateSystem(
            32628,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 28N"
        );

        /// <summary>
        /// Zone 28 south: central meridian -15, code 32728, false northing 10000000.
        /// </summary>
        [EPSGNumber(32728)]
        public static readonly ProjectedCoordinateSystem
                UTMZone28S =   new ProjectedCoordinateSystem(
            32728,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-15),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 28S"
        );

        /// <summary>
        /// Zone 29 north: -183 + 174 = -9, code 32629.
        /// </summary>
        [EPSGNumber(32629)]
        public static readonly ProjectedCoordinateSystem
                UTMZone29N =   new ProjectedCoordinateSystem(
            32629,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 29N"
        );

        /// <summary>
        /// Zone 29 south: central meridian -9, code 32729, false northing 10000000.
        /// </summary>
        [EPSGNumber(32729)]
        public static readonly ProjectedCoordinateSystem
                UTMZone29S =   new ProjectedCoordinateSystem(
            32729,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-9),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 29S"
        );

        /// <summary>
        /// Zone 2 north, placed after zone 29 by string order: -183 + 12 = -171, code 32602.
        /// </summary>
        [EPSGNumber(32602)]
        public static readonly ProjectedCoordinateSystem
                UTMZone2N =   new ProjectedCoordinateSystem(
            32602,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-171),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 2N"
        );

        /// <summary>
        /// Zone 2 south: central meridian -171, code 32702, false northing 10000000.
        /// </summary>
        [EPSGNumber(32702)]
        public static readonly ProjectedCoordinateSystem
                UTMZone2S =   new ProjectedCoordinateSystem(
            32702,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-171),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 2S"
        );

        /// <summary>
        /// Zone 30 north: -183 + 180 = -3, the last negative meridian in the series, code 32630.
        /// </summary>
        [EPSGNumber(32630)]
        public static readonly ProjectedCoordinateSystem
                UTMZone30N =   new ProjectedCoordinateSystem(
            32630,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-3),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 30N"
        );

        /// <summary>
        /// Zone 30 south: central meridian -3, code 32730, false northing 10000000.
        /// </summary>
        [EPSGNumber(32730)]
        public static readonly ProjectedCoordinateSystem
                UTMZone30S =   new ProjectedCoordinateSystem(
            32730,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-3),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 30S"
        );

        /// <summary>
        /// Zone 31 north: -183 + 186 = 3, the first positive meridian, code 32631.
        /// </summary>
        [EPSGNumber(32631)]
        public static readonly ProjectedCoordinateSystem
                UTMZone31N =   new ProjectedCoordinateSystem(
            32631,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(3),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 31N"
        );

        /// <summary>
        /// Zone 31 south: central meridian 3, code 32731, false northing 10000000.
        /// </summary>
        [EPSGNumber(32731)]
        public static readonly ProjectedCoordinateSystem
                UTMZone31S =   new ProjectedCoordinateSystem(
            32731,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(3),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 31S"
        );

        /// <summary>
        /// Zone 32 north: -183 + 192 = 9, code 32632.
        /// </summary>
        [EPSGNumber(32632)]
        public static readonly ProjectedCoordinateSystem
                UTMZone32N =   new ProjectedCoordinateSystem(
            32632,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 32N"
        );

        /// <summary>
        /// Zone 32 south: central meridian 9, code 32732, false northing 10000000.
        /// </summary>
        [EPSGNumber(32732)]
        public static readonly ProjectedCoordinateSystem
                UTMZone32S =   new ProjectedCoordinateSystem(
            32732,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(9),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 32S"
        );

        /// <summary>
        /// Zone 33 north: -183 + 198 = 15, code 32633.
        /// </summary>
        [EPSGNumber(32633)]
        public static readonly ProjectedCoordinateSystem
                UTMZone33N =   new ProjectedCoordinateSystem(
            32633,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 33N"
        );

        /// <summary>
        /// Zone 33 south: central meridian 15, code 32733, false northing 10000000.
        /// </summary>
        [EPSGNumber(32733)]
        public static readonly ProjectedCoordinateSystem
                UTMZone33S =   new ProjectedCoordinateSystem(
            32733,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(15),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 33S"
        );

        /// <summary>
        /// Zone 34 north: -183 + 204 = 21, code 32634.
        /// </summary>
        [EPSGNumber(32634)]
        public static readonly ProjectedCoordinateSystem
                UTMZone34N =   new ProjectedCoordinateSystem(
            32634,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 34N"
        );

        /// <summary>
        /// Zone 34 south: central meridian 21, code 32734, false northing 10000000.
        /// </summary>
        [EPSGNumber(32734)]
        public static readonly ProjectedCoordinateSystem
                UTMZone34S =   new ProjectedCoordinateSystem(
            32734,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(21),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 34S"
        );

        /// <summary>
        /// Zone 35 north: -183 + 210 = 27, code 32635.
        /// </summary>
        [EPSGNumber(32635)]
        public static readonly ProjectedCoordinateSystem
                UTMZone35N =   new ProjectedCoordinateSystem(
            32635,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 35N"
        );

        /// <summary>
        /// Zone 35 south: central meridian 27, code 32735, false northing 10000000.
        /// </summary>
        [EPSGNumber(32735)]
        public static readonly ProjectedCoordinateSystem
                UTMZone35S =   new ProjectedCoordinateSystem(
            32735,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(27),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 35S"
        );

        /// <summary>
        /// Zone 36 north: -183 + 216 = 33, code 32636. TM36SE uses 36, not this zone's meridian.
        /// </summary>
        [EPSGNumber(32636)]
        public static readonly ProjectedCoordinateSystem
                UTMZone36N =   new ProjectedCoordinateSystem(
            32636,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(33),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 36N"
        );

        /// <summary>
        /// Zone 36 south: central meridian 33, code 32736, false northing 10000000.
        /// </summary>
        [EPSGNumber(32736)]
        public static readonly ProjectedCoordinateSystem
                UTMZone36S =   new ProjectedCoordinateSystem(
            32736,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(33),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 36S"
        );

        /// <summary>
        /// Zone 37 north: -183 + 222 = 39, code 32637.
        /// </summary>
        [EPSGNumber(32637)]
        public static readonly ProjectedCoordinateSystem
                UTMZone37N =   new ProjectedCoordinateSystem(
            32637,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(39),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 37N"
        );

        /// <summary>
        /// Zone 37 south: central meridian 39, code 32737, false northing 10000000.
        /// </summary>
        [EPSGNumber(32737)]
        public static readonly ProjectedCoordinateSystem
                UTMZone37S =   new ProjectedCoordinateSystem(
            32737,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(39),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 37S"
        );

        /// <summary>
        /// Zone 38 north: -183 + 228 = 45, code 32638.
        /// </summary>
        [EPSGNumber(32638)]
        public static readonly ProjectedCoordinateSystem
                UTMZone38N =   new ProjectedCoordinateSystem(
            32638,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 38N"
        );

        /// <summary>
        /// Zone 38 south: central meridian 45, code 32738, false northing 10000000.
        /// </summary>
        [EPSGNumber(32738)]
        public static readonly ProjectedCoordinateSystem
                UTMZone38S =   new ProjectedCoordinateSystem(
            32738,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(45),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 38S"
        );

        /// <summary>
        /// Zone 39 north: -183 + 234 = 51, code 32639.
        /// </summary>
        [EPSGNumber(32639)]
        public static readonly ProjectedCoordinateSystem
                UTMZone39N =   new ProjectedCoordinateSystem(
            32639,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(51),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 39N"
        );

        /// <summary>
        /// Zone 39 south: central meridian 51, code 32739, false northing 10000000.
        /// </summary>
        [EPSGNumber(32739)]
        public static readonly ProjectedCoordinateSystem
                UTMZone39S =   new ProjectedCoordinateSystem(
            32739,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(51),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 39S"
        );

        /// <summary>
        /// Zone 3 north, placed after zone 39 by string order: -183 + 18 = -165, code 32603.
        /// </summary>
        [EPSGNumber(32603)]
        public static readonly ProjectedCoordinateSystem
                UTMZone3N =   new ProjectedCoordinateSystem(
            32603,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-165),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 3N"
        );

        /// <summary>
        /// Zone 3 south: central meridian -165, code 32703, false northing 10000000.
        /// </summary>
        [EPSGNumber(32703)]
        public static readonly ProjectedCoordinateSystem
                UTMZone3S =   new ProjectedCoordinateSystem(
            32703,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-165),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 3S"
        );

        /// <summary>
        /// Zone 40 north: -183 + 240 = 57, code 32640.
        /// </summary>
        [EPSGNumber(32640)]
        public static readonly ProjectedCoordinateSystem
                UTMZone40N =   new ProjectedCoordinateSystem(
            32640,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(57),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 40N"
        );

        /// <summary>
        /// Zone 40 south: central meridian 57, code 32740, false northing 10000000.
        /// </summary>
        [EPSGNumber(32740)]
        public static readonly ProjectedCoordinateSystem
                UTMZone40S =   new ProjectedCoordinateSystem(
            32740,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(57),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 40S"
        );

        /// <summary>
        /// Zone 41 north: -183 + 246 = 63, code 32641.
        /// </summary>
        [EPSGNumber(32641)]
        public static readonly ProjectedCoordinateSystem
                UTMZone41N =   new ProjectedCoordinateSystem(
            32641,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(63),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 41N"
        );

        /// <summary>
        /// Zone 41 south: central meridian 63, code 32741, false northing 10000000.
        /// </summary>
        [EPSGNumber(32741)]
        public static readonly ProjectedCoordinateSystem
                UTMZone41S =   new ProjectedCoordinateSystem(
            32741,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(63),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 41S"
        );

        /// <summary>
        /// Zone 42 north: -183 + 252 = 69, code 32642.
        /// </summary>
        [EPSGNumber(32642)]
        public static readonly ProjectedCoordinateSystem
                UTMZone42N =   new ProjectedCoordinateSystem(
            32642,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(69),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 42N"
        );

        /// <summary>
        /// Zone 42 south: central meridian 69, code 32742, false northing 10000000.
        /// </summary>
        [EPSGNumber(32742)]
        public static readonly ProjectedCoordinateSystem
                UTMZone42S =   new ProjectedCoordinateSystem(
            32742,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(69),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 42S"
        );

        /// <summary>
        /// Zone 43 north: -183 + 258 = 75, code 32643.
        /// </summary>
        [EPSGNumber(32643)]
        public static readonly ProjectedCoordinateSystem
                UTMZone43N =   new ProjectedCoordinateSystem(
            32643,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 43N"
        );

        /// <summary>
        /// Zone 43 south: central meridian 75, code 32743, false northing 10000000.
        /// </summary>
        [EPSGNumber(32743)]
        public static readonly ProjectedCoordinateSystem
                UTMZone43S =   new ProjectedCoordinateSystem(
            32743,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(75),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 43S"
        );

        /// <summary>
        /// Zone 44 north: -183 + 264 = 81, code 32644.
        /// </summary>
        [EPSGNumber(32644)]
        public static readonly ProjectedCoordinateSystem
                UTMZone44N =   new ProjectedCoordinateSystem(
            32644,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 44N"
        );

        /// <summary>
        /// Zone 44 south: central meridian 81, code 32744, false northing 10000000.
        /// </summary>
        [EPSGNumber(32744)]
        public static readonly ProjectedCoordinateSystem
                UTMZone44S =   new ProjectedCoordinateSystem(
            32744,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(81),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 44S"
        );

        /// <summary>
        /// Zone 45 north: -183 + 270 = 87, code 32645.
        /// </summary>
        [EPSGNumber(32645)]
        public static readonly ProjectedCoordinateSystem
                UTMZone45N =   new ProjectedCoordinateSystem(
            32645,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 45N"
        );

        /// <summary>
        /// Zone 45 south: central meridian 87, code 32745, false northing 10000000.
        /// </summary>
        [EPSGNumber(32745)]
        public static readonly ProjectedCoordinateSystem
                UTMZone45S =   new ProjectedCoordinateSystem(
            32745,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(87),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 45S"
        );

        /// <summary>
        /// Zone 46 north: -183 + 276 = 93, code 32646.
        /// </summary>
        [EPSGNumber(32646)]
        public static readonly ProjectedCoordinateSystem
                UTMZone46N =   new ProjectedCoordinateSystem(
            32646,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 46N"
        );

        /// <summary>
        /// Zone 46 south: central meridian 93, code 32746, false northing 10000000.
        /// </summary>
        [EPSGNumber(32746)]
        public static readonly ProjectedCoordinateSystem
                UTMZone46S =   new ProjectedCoordinateSystem(
            32746,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(93),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 46S"
        );

        /// <summary>
        /// Zone 47 north: -183 + 282 = 99, code 32647.
        /// </summary>
        [EPSGNumber(32647)]
        public static readonly ProjectedCoordinateSystem
                UTMZone47N =   new ProjectedCoordinateSystem(
            32647,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 47N"
        );

        /// <summary>
        /// Zone 47 south: central meridian 99, code 32747, false northing 10000000.
        /// </summary>
        [EPSGNumber(32747)]
        public static readonly ProjectedCoordinateSystem
                UTMZone47S =   new ProjectedCoordinateSystem(
            32747,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(99),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 47S"
        );

        /// <summary>
        /// Zone 48 north: -183 + 288 = 105, code 32648.
        /// </summary>
        [EPSGNumber(32648)]
        public static readonly ProjectedCoordinateSystem
                UTMZone48N =   new ProjectedCoordinateSystem(
            32648,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 48N"
        );

        /// <summary>
        /// Zone 48 south: central meridian 105, code 32748, false northing 10000000.
        /// </summary>
        [EPSGNumber(32748)]
        public static readonly ProjectedCoordinateSystem
                UTMZone48S =   new ProjectedCoordinateSystem(
            32748,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(105),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 48S"
        );

        /// <summary>
        /// Zone 49 north: -183 + 294 = 111, code 32649.
        /// </summary>
        [EPSGNumber(32649)]
        public static readonly ProjectedCoordinateSystem
                UTMZone49N =   new ProjectedCoordinateSystem(
            32649,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 49N"
        );

        /// <summary>
        /// Zone 49 south: central meridian 111, code 32749, false northing 10000000.
        /// </summary>
        [EPSGNumber(32749)]
        public static readonly ProjectedCoordinateSystem
                UTMZone49S =   new ProjectedCoordinateSystem(
            32749,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(111),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 49S"
        );

        /// <summary>
        /// Zone 4 north, placed after zone 49 by string order: -183 + 24 = -159, code 32604.
        /// </summary>
        [EPSGNumber(32604)]
        public static readonly ProjectedCoordinateSystem
                UTMZone4N =   new ProjectedCoordinateSystem(
            32604,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-159),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 4N"
        );

        /// <summary>
        /// Zone 4 south: central meridian -159, code 32704, false northing 10000000.
        /// </summary>
        [EPSGNumber(32704)]
        public static readonly ProjectedCoordinateSystem
                UTMZone4S =   new ProjectedCoordinateSystem(
            32704,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-159),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 4S"
        );

        /// <summary>
        /// Zone 50 north: -183 + 300 = 117, code 32650.
        /// </summary>
        [EPSGNumber(32650)]
        public static readonly ProjectedCoordinateSystem
                UTMZone50N =   new ProjectedCoordinateSystem(
            32650,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 50N"
        );

        /// <summary>
        /// Zone 50 south: central meridian 117, code 32750, false northing 10000000.
        /// </summary>
        [EPSGNumber(32750)]
        public static readonly ProjectedCoordinateSystem
                UTMZone50S =   new ProjectedCoordinateSystem(
            32750,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(117),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 50S"
        );

        /// <summary>
        /// Zone 51 north: -183 + 306 = 123, code 32651.
        /// </summary>
        [EPSGNumber(32651)]
        public static readonly ProjectedCoordinateSystem
                UTMZone51N =   new ProjectedCoordinateSystem(
            32651,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 51N"
        );

        /// <summary>
        /// Zone 51 south: central meridian 123, code 32751, false northing 10000000.
        /// </summary>
        [EPSGNumber(32751)]
        public static readonly ProjectedCoordinateSystem
                UTMZone51S =   new ProjectedCoordinateSystem(
            32751,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(123),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 51S"
        );

        /// <summary>
        /// Zone 52 north: -183 + 312 = 129, code 32652.
        /// </summary>
        [EPSGNumber(32652)]
        public static readonly ProjectedCoordinateSystem
                UTMZone52N =   new ProjectedCoordinateSystem(
            32652,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 52N"
        );

        /// <summary>
        /// Zone 52 south: central meridian 129, code 32752, false northing 10000000.
        /// </summary>
        [EPSGNumber(32752)]
        public static readonly ProjectedCoordinateSystem
                UTMZone52S =   new ProjectedCoordinateSystem(
            32752,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(129),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 52S"
        );

        /// <summary>
        /// Zone 53 north: -183 + 318 = 135, code 32653.
        /// </summary>
        [EPSGNumber(32653)]
        public static readonly ProjectedCoordinateSystem
                UTMZone53N =   new ProjectedCoordinateSystem(
            32653,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 53N"
        );

        /// <summary>
        /// Zone 53 south: central meridian 135, code 32753, false northing 10000000.
        /// </summary>
        [EPSGNumber(32753)]
        public static readonly ProjectedCoordinateSystem
                UTMZone53S =   new ProjectedCoordinateSystem(
            32753,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(135),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 53S"
        );

        /// <summary>
        /// Zone 54 north: -183 + 324 = 141, code 32654.
        /// </summary>
        [EPSGNumber(32654)]
        public static readonly ProjectedCoordinateSystem
                UTMZone54N =   new ProjectedCoordinateSystem(
            32654,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(141),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 54N"
        );

        /// <summary>
        /// Zone 54 south: central meridian 141, code 32754, false northing 10000000.
        /// </summary>
        [EPSGNumber(32754)]
        public static readonly ProjectedCoordinateSystem
                UTMZone54S =   new ProjectedCoordinateSystem(
            32754,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(141),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 54S"
        );

        /// <summary>
        /// Zone 55 north: -183 + 330 = 147, code 32655.
        /// </summary>
        [EPSGNumber(32655)]
        public static readonly ProjectedCoordinateSystem
                UTMZone55N =   new ProjectedCoordinateSystem(
            32655,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(147),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 55N"
        );

        /// <summary>
        /// Zone 55 south: central meridian 147, code 32755, false northing 10000000.
        /// </summary>
        [EPSGNumber(32755)]
        public static readonly ProjectedCoordinateSystem
                UTMZone55S =   new ProjectedCoordinateSystem(
            32755,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(147),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 55S"
        );

        /// <summary>
        /// Zone 56 north: -183 + 336 = 153, code 32656.
        /// </summary>
        [EPSGNumber(32656)]
        public static readonly ProjectedCoordinateSystem
                UTMZone56N =   new ProjectedCoordinateSystem(
            32656,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(153),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 56N"
        );

        /// <summary>
        /// Zone 56 south: central meridian 153, code 32756, false northing 10000000.
        /// </summary>
        [EPSGNumber(32756)]
        public static readonly ProjectedCoordinateSystem
                UTMZone56S =   new ProjectedCoordinateSystem(
            32756,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(153),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 56S"
        );

        /// <summary>
        /// Zone 57 north: -183 + 342 = 159, code 32657.
        /// </summary>
        [EPSGNumber(32657)]
        public static readonly ProjectedCoordinateSystem
                UTMZone57N =   new ProjectedCoordinateSystem(
            32657,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(159),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 57N"
        );

        /// <summary>
        /// Zone 57 south: central meridian 159, code 32757, false northing 10000000.
        /// </summary>
        [EPSGNumber(32757)]
        public static readonly ProjectedCoordinateSystem
                UTMZone57S =   new ProjectedCoordinateSystem(
            32757,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(159),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 57S"
        );

        /// <summary>
        /// Zone 58 north: -183 + 348 = 165, code 32658.
        /// </summary>
        [EPSGNumber(32658)]
        public static readonly ProjectedCoordinateSystem
                UTMZone58N =   new ProjectedCoordinateSystem(
            32658,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(165),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 58N"
        );

        /// <summary>
        /// Zone 58 south: central meridian 165, code 32758, false northing 10000000.
        /// </summary>
        [EPSGNumber(32758)]
        public static readonly ProjectedCoordinateSystem
                UTMZone58S =   new ProjectedCoordinateSystem(
            32758,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(165),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 58S"
        );

        /// <summary>
        /// Zone 59 north: -183 + 354 = 171, code 32659.
        /// </summary>
        [EPSGNumber(32659)]
        public static readonly ProjectedCoordinateSystem
                UTMZone59N =   new ProjectedCoordinateSystem(
            32659,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(171),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 59N"
        );

        /// <summary>
        /// Zone 59 south: central meridian 171, code 32759, false northing 10000000.
        /// </summary>
        [EPSGNumber(32759)]
        public static readonly ProjectedCoordinateSystem
                UTMZone59S =   new ProjectedCoordinateSystem(
            32759,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(171),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 59S"
        );

        /// <summary>
        /// Zone 5 north, placed after zone 59 by string order: -183 + 30 = -153, code 32605.
        /// </summary>
        [EPSGNumber(32605)]
        public static readonly ProjectedCoordinateSystem
                UTMZone5N =   new ProjectedCoordinateSystem(
            32605,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-153),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 5N"
        );

        /// <summary>
        /// Zone 5 south: central meridian -153, code 32705, false northing 10000000.
        /// </summary>
        [EPSGNumber(32705)]
        public static readonly ProjectedCoordinateSystem
                UTMZone5S =   new ProjectedCoordinateSystem(
            32705,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-153),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 5S"
        );

        /// <summary>
        /// Zone 60 north: -183 + 360 = 177, the easternmost meridian and highest northern code,
        /// 32660.
        /// </summary>
        [EPSGNumber(32660)]
        public static readonly ProjectedCoordinateSystem
                UTMZone60N =   new ProjectedCoordinateSystem(
            32660,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(177),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 60N"
        );

        /// <summary>
        /// Zone 60 south: central meridian 177, code 32760, the highest southern UTM code, false
        /// northing 10000000.
        /// </summary>
        [EPSGNumber(32760)]
        public static readonly ProjectedCoordinateSystem
                UTMZone60S =   new ProjectedCoordinateSystem(
            32760,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(177),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 60S"
        );

        /// <summary>
        /// Zone 6 north, placed after zone 60 by string order: -183 + 36 = -147, code 32606.
        /// </summary>
        [EPSGNumber(32606)]
        public static readonly ProjectedCoordinateSystem
                UTMZone6N =   new ProjectedCoordinateSystem(
            32606,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-147),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 6N"
        );

        /// <summary>
        /// Zone 6 south: central meridian -147, code 32706, false northing 10000000.
        /// </summary>
        [EPSGNumber(32706)]
        public static readonly ProjectedCoordinateSystem
                UTMZone6S =   new ProjectedCoordinateSystem(
            32706,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-147),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 6S"
        );

        /// <summary>
        /// Zone 7 north: -183 + 42 = -141, code 32607.
        /// </summary>
        [EPSGNumber(32607)]
        public static readonly ProjectedCoordinateSystem
                UTMZone7N =   new ProjectedCoordinateSystem(
            32607,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-141),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 7N"
        );

        /// <summary>
        /// Zone 7 south: central meridian -141, code 32707, false northing 10000000.
        /// </summary>
        [EPSGNumber(32707)]
        public static readonly ProjectedCoordinateSystem
                UTMZone7S =   new ProjectedCoordinateSystem(
            32707,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-141),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 7S"
        );

        /// <summary>
        /// Zone 8 north: -183 + 48 = -135, code 32608.
        /// </summary>
        [EPSGNumber(32608)]
        public static readonly ProjectedCoordinateSystem
                UTMZone8N =   new ProjectedCoordinateSystem(
            32608,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-135),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 8N"
        );

        /// <summary>
        /// Zone 8 south: central meridian -135, code 32708, false northing 10000000.
        /// </summary>
        [EPSGNumber(32708)]
        public static readonly ProjectedCoordinateSystem
                UTMZone8S =   new ProjectedCoordinateSystem(
            32708,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-135),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 8S"
        );

        /// <summary>
        /// Zone 9 north: -183 + 54 = -129, code 32609.
        /// </summary>
        [EPSGNumber(32609)]
        public static readonly ProjectedCoordinateSystem
                UTMZone9N =   new ProjectedCoordinateSystem(
            32609,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-129),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 9N"
        );

        /// <summary>
        /// Zone 9 south: central meridian -129, code 32709, false northing 10000000. It is the last
        /// UTM field in string order.
        /// </summary>
        [EPSGNumber(32709)]
        public static readonly ProjectedCoordinateSystem
                UTMZone9S =   new ProjectedCoordinateSystem(
            32709,
            9001,
            new TransverseMercator(
                Latitude.Empty,
                new Longitude(-129),
                new Distance(500000, DistanceUnit.Unspecified),
                new Distance(10000000, DistanceUnit.Unspecified),
                0.9996,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / UTM zone 9S"
        );

        /// <summary>
        /// Mercator with both Latitude.Empty and Longitude.Empty, zero offsets and scale 1.0. It
        /// differs from PDCMercator only in the empty longitude, where PDCMercator passes 150, and
        /// in its code, 19883.
        /// </summary>
        [EPSGNumber(19883)]
        public static readonly ProjectedCoordinateSystem
                WorldMercator =   new ProjectedCoordinateSystem(
            19883,
            9001,
            new Mercator(
                Latitude.Empty,
                Longitude.Empty,
                new Distance(0, DistanceUnit.Unspecified),
                new Distance(0, DistanceUnit.Unspecified),
                1.0,
                        Ellipsoid.FromEPSGNumber(7030)
            ),
            "WGS 84 / World Mercator"
        );

    }
}
