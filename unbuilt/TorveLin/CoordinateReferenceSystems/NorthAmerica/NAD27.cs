/*
 * Builds one fixed catalogue of projected coordinate systems on the Clarke 1866 ellipsoid, and 28
 * datum transformations out of NAD27 geographic coordinates. Each item is a static readonly field
 * on a single static class. Every field carries an EPSG number attribute equal to the first
 * argument of the object assigned to it, so the attribute and the object always agree on the
 * number. The static constructor creates all objects together when any member is first touched,
 * then calls LicenseRoot.Activate. No field is built lazily on its own, and no field can be
 * reassigned after that.
 */
namespace TorveLin.CoordinateReferenceSystems.NorthAmerica {
    using TorveLin.Geodesy;
    using TorveLin.Projections;

    
    /// <summary>
    /// The class has only static readonly fields and a static constructor, so there is nothing to
    /// instantiate and no state that changes after initialization. Fields are declared in rough
    /// alphabetical order of their names, not in EPSG order. For example, AlaskaZone10 (26740) sits
    /// between AlaskaZone1 (26731) and AlaskaZone2 (26732), and UTMZone1N (26701) comes after
    /// UTMZone19N. Search by number rather than expecting sorted codes.
    /// </summary>
    [IsEpsgTypeAttribute(true)]
    public static class NAD27
    {
        
        /// <summary>
        /// Each attribute number here equals the first constructor argument in the matching
        /// assignment inside the static constructor: 26729 appears in both places for AlabamaEast.
        /// Adding or changing a system means editing both spots with the same value, or the
        /// attribute and the built object will disagree.
        /// </summary>
        [EPSGNumberAttribute(26729)]
        public static readonly ProjectedCoordinateSystem AlabamaEast;
        
        /// <summary>
        /// AlabamaWest's assignment differs from AlabamaEast only in origin latitude (30 versus
        /// 30.5), longitude (-87.5 versus -85.8333333333333) and the bare double (0.999933333
        /// versus 0.99996). Both share the same false-easting-style distance.
        /// </summary>
        [EPSGNumberAttribute(26730)]
        public static readonly ProjectedCoordinateSystem AlabamaWest;
        
        /// <summary>
        /// This Alaska entry uses 15020, outside the 26731–26740 run used by the numbered Alaska
        /// zones. EPSG numbers in this class cannot be grouped by region from their ranges alone.
        /// </summary>
        [EPSGNumberAttribute(15020)]
        public static readonly ProjectedCoordinateSystem AlaskaAlbers;
        
        /// <summary>
        /// Alaska zones 1 to 9 map to 26731–26739 in order, and zone 10 is 26740. So for these ten
        /// zones the EPSG number is 26730 plus the zone number, e.g. zone 4 gives 26734.
        /// </summary>
        [EPSGNumberAttribute(26731)]
        public static readonly ProjectedCoordinateSystem AlaskaZone1;
        
        /// <summary>
        /// Zone 10 is the only numbered Alaska zone built with a two-parallel Lambert conformal
        /// conic call. Zone 1 is oblique and zones 2 to 9 are transverse Mercator.
        /// </summary>
        [EPSGNumberAttribute(26740)]
        public static readonly ProjectedCoordinateSystem AlaskaZone10;
        
        [EPSGNumberAttribute(26732)]
        public static readonly ProjectedCoordinateSystem AlaskaZone2;
        
        [EPSGNumberAttribute(26733)]
        public static readonly ProjectedCoordinateSystem AlaskaZone3;
        
        [EPSGNumberAttribute(26734)]
        public static readonly ProjectedCoordinateSystem AlaskaZone4;

        [EPSGNumberAttribute(26735)]
        public static readonly ProjectedCoordinateSystem AlaskaZone5;
        
        [EPSGNumberAttribute(26736)]
        public static readonly ProjectedCoordinateSystem AlaskaZone6;
        
        [EPSGNumberAttribute(26737)]
        public static readonly ProjectedCoordinateSystem AlaskaZone7;
        
        [EPSGNumberAttribute(26738)]
        public static readonly ProjectedCoordinateSystem AlaskaZone8;
        
        [EPSGNumberAttribute(26739)]
        public static readonly ProjectedCoordinateSystem AlaskaZone9;
        
        /// <summary>
        /// The Arizona numbers are not in name order: East is 26748, Central 26749 and West 26750.
        /// Alphabetical field order therefore puts 26749 before 26748.
        /// </summary>
        [EPSGNumberAttribute(26749)]
        public static readonly ProjectedCoordinateSystem ArizonaCentral;
        
        [EPSGNumberAttribute(26748)]
        public static readonly ProjectedCoordinateSystem ArizonaEast;

        [EPSGNumberAttribute(26750)]
        public static readonly ProjectedCoordinateSystem ArizonaWest;

        [EPSGNumberAttribute(26751)]
        public static readonly ProjectedCoordinateSystem ArkansasNorth;
        
        [EPSGNumberAttribute(26752)]
        public static readonly ProjectedCoordinateSystem ArkansasSouth;
        
        /// <summary>
        /// The four BLM fields run 32064–32067 for 14N to 17N. Their assignments reuse the central
        /// longitudes of the same-numbered UTM zones (-99, -93, -87, -81) and the UTM bare double
        /// 0.9996.
        /// </summary>
        [EPSGNumberAttribute(32064)]
        public static readonly ProjectedCoordinateSystem BLM14N_ftUS;
        
        [EPSGNumberAttribute(32065)]
        public static readonly ProjectedCoordinateSystem BLM15N_ftUS;
        
        [EPSGNumberAttribute(32066)]
        public static readonly ProjectedCoordinateSystem BLM16N_ftUS;
        
        [EPSGNumberAttribute(32067)]
        public static readonly ProjectedCoordinateSystem BLM17N_ftUS;
        
        /// <summary>
        /// 10420 is the lowest EPSG number among the projected systems here and sits outside every
        /// state-plane range.
        /// </summary>
        [EPSGNumberAttribute(10420)]
        public static readonly ProjectedCoordinateSystem CaliforniaAlbers;
        
        [EPSGNumberAttribute(26741)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneI;
        
        [EPSGNumberAttribute(26742)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneII;
        
        [EPSGNumberAttribute(26743)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneIII;
        
        [EPSGNumberAttribute(26744)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneIV;

        [EPSGNumberAttribute(26745)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneV;
        
        [EPSGNumberAttribute(26746)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneVI;
        
        /// <summary>
        /// Zone VII's number 26799 lies at the top of the 267xx block rather than following 26746.
        /// </summary>
        [EPSGNumberAttribute(26799)]
        public static readonly ProjectedCoordinateSystem CaliforniaZoneVII;
        
        [EPSGNumberAttribute(26754)]
        public static readonly ProjectedCoordinateSystem ColoradoCentral;
        
        [EPSGNumberAttribute(26753)]
        public static readonly ProjectedCoordinateSystem ColoradoNorth;
        
        [EPSGNumberAttribute(26755)]
        public static readonly ProjectedCoordinateSystem ColoradoSouth;

        [EPSGNumberAttribute(26756)]
        public static readonly ProjectedCoordinateSystem Connecticut;

        /// <summary>
        /// Both Cuba fields use the 1806x pair. Their assignments pass 9001 and use the shorter
        /// Lambert call that takes a bare double instead of a second parallel.
        /// </summary>
        [EPSGNumberAttribute(18061)]
        public static readonly ProjectedCoordinateSystem CubaNorte;

        [EPSGNumberAttribute(18062)]
        public static readonly ProjectedCoordinateSystem CubaSur;

        [EPSGNumberAttribute(26757)]
        public static readonly ProjectedCoordinateSystem Delaware;

        [EPSGNumberAttribute(26758)]
        public static readonly ProjectedCoordinateSystem FloridaEast;
        
        [EPSGNumberAttribute(26760)]
        public static readonly ProjectedCoordinateSystem FloridaNorth;
        
        [EPSGNumberAttribute(26759)]
        public static readonly ProjectedCoordinateSystem FloridaWest;
        
        [EPSGNumberAttribute(26766)]
        public static readonly ProjectedCoordinateSystem GeorgiaEast;
        
        [EPSGNumberAttribute(26767)]
        public static readonly ProjectedCoordinateSystem GeorgiaWest;
        
        /// <summary>
        /// The Guatemala pair is 32061 and 32062. Like Cuba, they use the shorter Lambert call and
        /// 9001.
        /// </summary>
        [EPSGNumberAttribute(32061)]
        public static readonly ProjectedCoordinateSystem GuatemalaNorte;
        
        [EPSGNumberAttribute(32062)]
        public static readonly ProjectedCoordinateSystem GuatemalaSur;
        
        [EPSGNumberAttribute(26769)]
        public static readonly ProjectedCoordinateSystem IdahoCentral;
        
        [EPSGNumberAttribute(26768)]
        public static readonly ProjectedCoordinateSystem IdahoEast;
        
        [EPSGNumberAttribute(26770)]
        public static readonly ProjectedCoordinateSystem IdahoWest;
        
        [EPSGNumberAttribute(26771)]
        public static readonly ProjectedCoordinateSystem IllinoisEast;
        
        [EPSGNumberAttribute(26772)]
        public static readonly ProjectedCoordinateSystem IllinoisWest;
        
        [EPSGNumberAttribute(26773)]
        public static readonly ProjectedCoordinateSystem IndianaEast;
        
        [EPSGNumberAttribute(26774)]
        public static readonly ProjectedCoordinateSystem IndianaWest;
        
        [EPSGNumberAttribute(26775)]
        public static readonly ProjectedCoordinateSystem IowaNorth;
        
        [EPSGNumberAttribute(26776)]
        public static readonly ProjectedCoordinateSystem IowaSouth;
        
        [EPSGNumberAttribute(26777)]
        public static readonly ProjectedCoordinateSystem KansasNorth;
        
        [EPSGNumberAttribute(26778)]
        public static readonly ProjectedCoordinateSystem KansasSouth;
        
        [EPSGNumberAttribute(26779)]
        public static readonly ProjectedCoordinateSystem KentuckyNorth;
        
        [EPSGNumberAttribute(26780)]
        public static readonly ProjectedCoordinateSystem KentuckySouth;
        
        [EPSGNumberAttribute(26781)]
        public static readonly ProjectedCoordinateSystem LouisianaNorth;
        
        /// <summary>
        /// Louisiana Offshore uses 32099, far from the 26781/26782 of the two onshore Louisiana
        /// zones.
        /// </summary>
        [EPSGNumberAttribute(32099)]
        public static readonly ProjectedCoordinateSystem LouisianaOffshore;
        
        [EPSGNumberAttribute(26782)]
        public static readonly ProjectedCoordinateSystem LouisianaSouth;
        
        [EPSGNumberAttribute(26783)]
        public static readonly ProjectedCoordinateSystem MaineEast;
        
        [EPSGNumberAttribute(26784)]
        public static readonly ProjectedCoordinateSystem MaineWest;
        
        [EPSGNumberAttribute(26785)]
        public static readonly ProjectedCoordinateSystem Maryland;
        
        /// <summary>
        /// Massachusetts Island (26787) is numbered after Mainland (26786) even though it is
        /// declared first.
        /// </summary>
        [EPSGNumberAttribute(26787)]
        public static readonly ProjectedCoordinateSystem MassachusettsIsland;
        
        [EPSGNumberAttribute(26786)]
        public static readonly ProjectedCoordinateSystem MassachusettsMainland;
        
        [EPSGNumberAttribute(26792)]
        public static readonly ProjectedCoordinateSystem MinnesotaCentral;
        
        [EPSGNumberAttribute(26791)]
        public static readonly ProjectedCoordinateSystem MinnesotaNorth;
        
        [EPSGNumberAttribute(26793)]
        public static readonly ProjectedCoordinateSystem MinnesotaSouth;
        
        [EPSGNumberAttribute(26794)]
        public static readonly ProjectedCoordinateSystem MississippiEast;
        
        [EPSGNumberAttribute(26795)]
        public static readonly ProjectedCoordinateSystem MississippiWest;
        
        [EPSGNumberAttribute(26797)]
        public static readonly ProjectedCoordinateSystem MissouriCentral;
        
        [EPSGNumberAttribute(26796)]
        public static readonly ProjectedCoordinateSystem MissouriEast;
        
        [EPSGNumberAttribute(26798)]
        public static readonly ProjectedCoordinateSystem MissouriWest;
        
        [EPSGNumberAttribute(32002)]
        public static readonly ProjectedCoordinateSystem MontanaCentral;
        
        [EPSGNumberAttribute(32001)]
        public static readonly ProjectedCoordinateSystem MontanaNorth;
        
        [EPSGNumberAttribute(32003)]
        public static readonly ProjectedCoordinateSystem MontanaSouth;
        
        /// <summary>
        /// MTM zones 1 to 6 map to 32081–32086, so the number is 32080 plus the zone.
        /// </summary>
        [EPSGNumberAttribute(32081)]
        public static readonly ProjectedCoordinateSystem MTMZone1;
        
        [EPSGNumberAttribute(32082)]
        public static readonly ProjectedCoordinateSystem MTMZone2;
        
        [EPSGNumberAttribute(32083)]
        public static readonly ProjectedCoordinateSystem MTMZone3;
        
        [EPSGNumberAttribute(32084)]
        public static readonly ProjectedCoordinateSystem MTMZone4;
        
        [EPSGNumberAttribute(32085)]
        public static readonly ProjectedCoordinateSystem MTMZone5;
        
        [EPSGNumberAttribute(32086)]
        public static readonly ProjectedCoordinateSystem MTMZone6;
        
        [EPSGNumberAttribute(32005)]
        public static readonly ProjectedCoordinateSystem NebraskaNorth;
        
        [EPSGNumberAttribute(32006)]
        public static readonly ProjectedCoordinateSystem NebraskaSouth;
        
        [EPSGNumberAttribute(32008)]
        public static readonly ProjectedCoordinateSystem NevadaCentral;
        
        [EPSGNumberAttribute(32007)]
        public static readonly ProjectedCoordinateSystem NevadaEast;
        
        [EPSGNumberAttribute(32009)]
        public static readonly ProjectedCoordinateSystem NevadaWest;
        
        [EPSGNumberAttribute(32010)]
        public static readonly ProjectedCoordinateSystem NewHampshire;
        
        [EPSGNumberAttribute(32011)]
        public static readonly ProjectedCoordinateSystem NewJersey;
        
        [EPSGNumberAttribute(32013)]
        public static readonly ProjectedCoordinateSystem NewMexicoCentral;
        
        [EPSGNumberAttribute(32012)]
        public static readonly ProjectedCoordinateSystem NewMexicoEast;
        
        [EPSGNumberAttribute(32014)]
        public static readonly ProjectedCoordinateSystem NewMexicoWest;
        
        [EPSGNumberAttribute(32016)]
        public static readonly ProjectedCoordinateSystem NewYorkCentral;
        
        [EPSGNumberAttribute(32015)]
        public static readonly ProjectedCoordinateSystem NewYorkEast;
        
        [EPSGNumberAttribute(32018)]
        public static readonly ProjectedCoordinateSystem NewYorkLongIsland;
        
        [EPSGNumberAttribute(32017)]
        public static readonly ProjectedCoordinateSystem NewYorkWest;
        
        [EPSGNumberAttribute(32019)]
        public static readonly ProjectedCoordinateSystem NorthCarolina;
        
        [EPSGNumberAttribute(32020)]
        public static readonly ProjectedCoordinateSystem NorthDakotaNorth;
        
        [EPSGNumberAttribute(32021)]
        public static readonly ProjectedCoordinateSystem NorthDakotaSouth;
        
        [EPSGNumberAttribute(32022)]
        public static readonly ProjectedCoordinateSystem OhioNorth;
        
        [EPSGNumberAttribute(32023)]
        public static readonly ProjectedCoordinateSystem OhioSouth;
        
        [EPSGNumberAttribute(32024)]
        public static readonly ProjectedCoordinateSystem OklahomaNorth;
        
        [EPSGNumberAttribute(32025)]
        public static readonly ProjectedCoordinateSystem OklahomaSouth;
        
        [EPSGNumberAttribute(32026)]
        public static readonly ProjectedCoordinateSystem OregonNorth;
        
        [EPSGNumberAttribute(32027)]
        public static readonly ProjectedCoordinateSystem OregonSouth;
        
        [EPSGNumberAttribute(32028)]
        public static readonly ProjectedCoordinateSystem PennsylvaniaNorth;
        
        [EPSGNumberAttribute(32029)]
        public static readonly ProjectedCoordinateSystem PennsylvaniaSouth;
        
        /// <summary>
        /// Quebec Lambert is 32098, numerically next to Louisiana Offshore's 32099 despite being
        /// unrelated by name.
        /// </summary>
        [EPSGNumberAttribute(32098)]
        public static readonly ProjectedCoordinateSystem QuebecLambert;
        
        [EPSGNumberAttribute(32030)]
        public static readonly ProjectedCoordinateSystem RhodeIsland;
        
        /// <summary>
        /// Shackleford (14252) is the only system whose assignment passes 9002 as its second
        /// argument.
        /// </summary>
        [EPSGNumberAttribute(14252)]
        public static readonly ProjectedCoordinateSystem Shackleford;
        
        [EPSGNumberAttribute(32031)]
        public static readonly ProjectedCoordinateSystem SouthCarolinaNorth;
        
        [EPSGNumberAttribute(32033)]
        public static readonly ProjectedCoordinateSystem SouthCarolinaSouth;
        
        [EPSGNumberAttribute(32034)]
        public static readonly ProjectedCoordinateSystem SouthDakotaNorth;
        
        [EPSGNumberAttribute(32035)]
        public static readonly ProjectedCoordinateSystem SouthDakotaSouth;
        
        /// <summary>
        /// Tennessee's 15302 is out of line with the neighbouring state numbers in the 320xx range.
        /// </summary>
        [EPSGNumberAttribute(15302)]
        public static readonly ProjectedCoordinateSystem Tennessee;
        
        [EPSGNumberAttribute(32039)]
        public static readonly ProjectedCoordinateSystem TexasCentral;
        
        [EPSGNumberAttribute(32037)]
        public static readonly ProjectedCoordinateSystem TexasNorth;
        
        [EPSGNumberAttribute(32038)]
        public static readonly ProjectedCoordinateSystem TexasNorthCentral;

        [EPSGNumberAttribute(32041)]
        public static readonly ProjectedCoordinateSystem TexasSouth;
        
        [EPSGNumberAttribute(32040)]
        public static readonly ProjectedCoordinateSystem TexasSouthCentral;
        
        [EPSGNumberAttribute(32043)]
        public static readonly ProjectedCoordinateSystem UtahCentral;
        
        [EPSGNumberAttribute(32042)]
        public static readonly ProjectedCoordinateSystem UtahNorth;
        
        [EPSGNumberAttribute(32044)]
        public static readonly ProjectedCoordinateSystem UtahSouth;
        
        /// <summary>
        /// UTM zones 1 to 22 map to 26701–26722, so the number is 26700 plus the zone, e.g. 10N
        /// gives 26710.
        /// </summary>
        [EPSGNumberAttribute(26710)]
        public static readonly ProjectedCoordinateSystem UTMZone10N;
        
        [EPSGNumberAttribute(26711)]
        public static readonly ProjectedCoordinateSystem UTMZone11N;
        
        [EPSGNumberAttribute(26712)]
        public static readonly ProjectedCoordinateSystem UTMZone12N;
        
        [EPSGNumberAttribute(26713)]
        public static readonly ProjectedCoordinateSystem UTMZone13N;
        
        [EPSGNumberAttribute(26714)]
        public static readonly ProjectedCoordinateSystem UTMZone14N;
        
        [EPSGNumberAttribute(26715)]
        public static readonly ProjectedCoordinateSystem UTMZone15N;
        
        [EPSGNumberAttribute(26716)]
        public static readonly ProjectedCoordinateSystem UTMZone16N;
        
        [EPSGNumberAttribute(26717)]
        public static readonly ProjectedCoordinateSystem UTMZone17N;
        
        [EPSGNumberAttribute(26718)]
        public static readonly ProjectedCoordinateSystem UTMZone18N;
        
        [EPSGNumberAttribute(26719)]
        public static readonly ProjectedCoordinateSystem UTMZone19N;

        [EPSGNumberAttribute(26701)]
        public static readonly ProjectedCoordinateSystem UTMZone1N;
        
        [EPSGNumberAttribute(26720)]
        public static readonly ProjectedCoordinateSystem UTMZone20N;
        
        [EPSGNumberAttribute(26721)]
        public static readonly ProjectedCoordinateSystem UTMZone21N;
        
        [EPSGNumberAttribute(26722)]
        public static readonly ProjectedCoordinateSystem UTMZone22N;
        
        [EPSGNumberAttribute(26702)]
        public static readonly ProjectedCoordinateSystem UTMZone2N;
        
        [EPSGNumberAttribute(26703)]
        public static readonly ProjectedCoordinateSystem UTMZone3N;
        
        [EPSGNumberAttribute(26704)]
        public static readonly ProjectedCoordinateSystem UTMZone4N;
        
        /// <summary>
        /// Zones 59N and 60N break the 267xx pattern: their numbers are 16000 plus the zone (16059,
        /// 16060).
        /// </summary>
        [EPSGNumberAttribute(16059)]
        public static readonly ProjectedCoordinateSystem UTMZone59N;
        
        [EPSGNumberAttribute(26705)]
        public static readonly ProjectedCoordinateSystem UTMZone5N;
        
        [EPSGNumberAttribute(16060)]
        public static readonly ProjectedCoordinateSystem UTMZone60N;
        
        [EPSGNumberAttribute(26706)]
        public static readonly ProjectedCoordinateSystem UTMZone6N;
        
        [EPSGNumberAttribute(26707)]
        public static readonly ProjectedCoordinateSystem UTMZone7N;
        
        [EPSGNumberAttribute(26708)]
        public static readonly ProjectedCoordinateSystem UTMZone8N;
        
        [EPSGNumberAttribute(26709)]
        public static readonly ProjectedCoordinateSystem UTMZone9N;
        
        [EPSGNumberAttribute(32045)]
        public static readonly ProjectedCoordinateSystem Vermont;
        
        [EPSGNumberAttribute(32046)]
        public static readonly ProjectedCoordinateSystem VirginiaNorth;
        
        [EPSGNumberAttribute(32047)]
        public static readonly ProjectedCoordinateSystem VirginiaSouth;
        
        [EPSGNumberAttribute(32048)]
        public static readonly ProjectedCoordinateSystem WashingtonNorth;
        
        [EPSGNumberAttribute(32049)]
        public static readonly ProjectedCoordinateSystem WashingtonSouth;
        
        [EPSGNumberAttribute(32050)]
        public static readonly ProjectedCoordinateSystem WestVirginiaNorth;
        
        [EPSGNumberAttribute(32051)]
        public static readonly ProjectedCoordinateSystem WestVirginiaSouth;
        
        [EPSGNumberAttribute(32053)]
        public static readonly ProjectedCoordinateSystem WisconsinCentral;
        
        [EPSGNumberAttribute(32052)]
        public static readonly ProjectedCoordinateSystem WisconsinNorth;
        
        [EPSGNumberAttribute(32054)]
        public static readonly ProjectedCoordinateSystem WisconsinSouth;
        
        /// <summary>
        /// Wisconsin Transverse Mercator uses 14811, outside the 3205x numbers of the three
        /// Wisconsin Lambert zones.
        /// </summary>
        [EPSGNumberAttribute(14811)]
        public static readonly ProjectedCoordinateSystem WisconsinTransverseMercator;
        
        /// <summary>
        /// The four Wyoming numbers run East 32055, East Central 32056, West Central 32057, West
        /// 32058. The declared order swaps the last two.
        /// </summary>
        [EPSGNumberAttribute(32055)]
        public static readonly ProjectedCoordinateSystem WyomingEast;
        
        [EPSGNumberAttribute(32056)]
        public static readonly ProjectedCoordinateSystem WyomingEastCentral;
        
        [EPSGNumberAttribute(32058)]
        public static readonly ProjectedCoordinateSystem WyomingWest;
        
        [EPSGNumberAttribute(32057)]
        public static readonly ProjectedCoordinateSystem WyomingWestCentral;
        
        /// <summary>
        /// The 28 transformation fields follow the projected systems. Each field's two-digit suffix
        /// matches the number in parentheses of its name string, e.g. Variant87 is "(87)". The
        /// suffix is not the EPSG number: 15699 here.
        /// </summary>
        [EPSGNumberAttribute(15699)]
        public static readonly CoordinateSystemTransformation Variant87;

        /// <summary>
        /// The 158xx group holds suffixes 80 to 84 as 15852–15856. Variant86 is 15913 and Variant87
        /// is 15699, so that group is not contiguous either.
        /// </summary>
        [EPSGNumberAttribute(15855)]
        public static readonly CoordinateSystemTransformation Variant83;

        /// <summary>
        /// For suffixes 1 to 18 the EPSG number is 1169 plus the suffix: Variant03 gives 1169 + 3 =
        /// 1172. This run covers 1170–1187 without gaps.
        /// </summary>
        [EPSGNumberAttribute(1172)]
        public static readonly CoordinateSystemTransformation Variant03;

        /// <summary>
        /// Variant21 and Variant22 continue at 1249 and 1250, not at 1190 and 1191. The
        /// 1169-plus-suffix rule stops at 18.
        /// </summary>
        [EPSGNumberAttribute(1249)]
        public static readonly CoordinateSystemTransformation Variant21;

        [EPSGNumberAttribute(1175)]
        public static readonly CoordinateSystemTransformation Variant06;

        [EPSGNumberAttribute(1179)]
        public static readonly CoordinateSystemTransformation Variant10;
        
        [EPSGNumberAttribute(1180)]
        public static readonly CoordinateSystemTransformation Variant11;

        [EPSGNumberAttribute(1250)]
        public static readonly CoordinateSystemTransformation Variant22;

        [EPSGNumberAttribute(1185)]
        public static readonly CoordinateSystemTransformation Variant16;
        
        [EPSGNumberAttribute(15852)]
        public static readonly CoordinateSystemTransformation Variant80;

        [EPSGNumberAttribute(15853)]
        public static readonly CoordinateSystemTransformation Variant81;

        [EPSGNumberAttribute(15854)]
        public static readonly CoordinateSystemTransformation Variant82;

        [EPSGNumberAttribute(1171)]
        public static readonly CoordinateSystemTransformation Variant02;

        [EPSGNumberAttribute(1186)]
        public static readonly CoordinateSystemTransformation Variant17;

        [EPSGNumberAttribute(15913)]
        public static readonly CoordinateSystemTransformation Variant86;
        
        [EPSGNumberAttribute(1176)]
        public static readonly CoordinateSystemTransformation Variant07;
        
        [EPSGNumberAttribute(1183)]
        public static readonly CoordinateSystemTransformation Variant14;

        [EPSGNumberAttribute(15856)]
        public static readonly CoordinateSystemTransformation Variant84;
        
        /// <summary>
        /// Variant30 is 1530 and follows none of the other numbering runs.
        /// </summary>
        [EPSGNumberAttribute(1530)]
        public static readonly CoordinateSystemTransformation Variant30;

        [EPSGNumberAttribute(1173)]
        public static readonly CoordinateSystemTransformation Variant04;
                        
        [EPSGNumberAttribute(1182)]
        public static readonly CoordinateSystemTransformation Variant13;
        
        [EPSGNumberAttribute(1170)]
        public static readonly CoordinateSystemTransformation Variant01;
        
        [EPSGNumberAttribute(1187)]
        public static readonly CoordinateSystemTransformation Variant18;
        
        [EPSGNumberAttribute(1177)]
        public static readonly CoordinateSystemTransformation Variant08;

        [EPSGNumberAttribute(1178)]
        public static readonly CoordinateSystemTransformation Variant09;

        [EPSGNumberAttribute(1174)]
        public static readonly CoordinateSystemTransformation Variant05;
        
        [EPSGNumberAttribute(1184)]
        public static readonly CoordinateSystemTransformation Variant15;
        
        [EPSGNumberAttribute(1181)]
        public static readonly CoordinateSystemTransformation Variant12;
        
        #region Initialization
        /// <summary>
        /// As a C# static constructor this runs once, before first access to any static member. The
        /// runtime guarantees it runs only once even under concurrent first access. Every object is
        /// built on that first touch, even if the caller needs only one field. If any call here
        /// throws, the type initializer fails and every later read of any field of this class
        /// throws TypeInitializationException.
        /// </summary>
        static NAD27() {
            // The transverse Mercator calls take, by type, a Latitude, a Longitude, two Distances,
            // a bare double and an Ellipsoid. Every Distance in this class is built with
            // DistanceUnit.USFoot. FromEPSGNumber(7008) names the Clarke 1866 ellipsoid in the
            // EPSG registry, and each assignment makes its own call. Here the double 0.99996
            // equals 1 − 1/25000.
            AlabamaEast = new ProjectedCoordinateSystem(26729, 9003, new TransverseMercator(new Latitude(30.5), new Longitude(-85.8333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.99996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alabama East");
            // The double 0.999933333 equals 1 − 1/15000 to nine places. The same value recurs for
            // Arizona West, Idaho West and the Missouri Central and East zones.
            AlabamaWest = new ProjectedCoordinateSystem(26730, 9003, new TransverseMercator(new Latitude(30), new Longitude(-87.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999933333, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alabama West");
            // The Albers calls take a Latitude, a Longitude, two more Latitudes, two Distances and
            // the Ellipsoid. Here both Distances are zero. The other Albers assignment, for
            // California, passes Latitude.Empty first and a non-zero second Distance.
            AlaskaAlbers = new ProjectedCoordinateSystem(15020, 9003, new AlbersEqualArea(new Latitude(50), new Longitude(-154), new Latitude(55), new Latitude(65), new Distance(0, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska Albers");
            // This is the only ObliqueMercator in the class. It takes an extra double
            // (323.1301025) after 0.9999. It is one of three assignments with a negative second
            // Distance, here the mirror of the first, ±5000000.001016.
            AlaskaZone1 = new ProjectedCoordinateSystem(26731, 9003, new ObliqueMercator(new Latitude(57), new Longitude(-133.666666666667), new Distance(5000000.001016, DistanceUnit.USFoot), new Distance(-5000000.001016, DistanceUnit.USFoot), 0.9999, 323.1301025, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 1");
            // The first Distance 914401.828803658 is six times the common 152400.30480061
            // (152400.30480061 × 6 = 914401.82880366). Values across the state zones are such
            // multiples, which helps catch a mistyped digit.
            AlaskaZone10 = new ProjectedCoordinateSystem(26740, 9003, new LambertConformalConic(new Latitude(51), new Longitude(-176), new Latitude(53.8333333333333), new Latitude(51.8333333333333), new Distance(914401.828803658, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 10");
            // Alaska zones 2 to 9 share origin latitude 54 and double 0.9999. Their central
            // longitudes step by 4: -142, -146, -150, -154, -158, -162, -166, -170.
            AlaskaZone2 = new ProjectedCoordinateSystem(26732, 9003, new TransverseMercator(new Latitude(54), new Longitude(-142), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 2");
            AlaskaZone3 = new ProjectedCoordinateSystem(26733, 9003, new TransverseMercator(new Latitude(54), new Longitude(-146), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 3");
            AlaskaZone4 = new ProjectedCoordinateSystem(26734, 9003, new TransverseMercator(new Latitude(54), new Longitude(-150), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 4");
            AlaskaZone5 = new ProjectedCoordinateSystem(26735, 9003, new TransverseMercator(new Latitude(54), new Longitude(-154), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 5");
            AlaskaZone6 = new ProjectedCoordinateSystem(26736, 9003, new TransverseMercator(new Latitude(54), new Longitude(-158), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 6");
            // Zone 7's first Distance 213360.426720853 is 1.4 times 152400.30480061. It is one of
            // two Alaska transverse Mercator zones that do not use the common value.
            AlaskaZone7 = new ProjectedCoordinateSystem(26737, 9003, new TransverseMercator(new Latitude(54), new Longitude(-162), new Distance(213360.426720853, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 7");
            AlaskaZone8 = new ProjectedCoordinateSystem(26738, 9003, new TransverseMercator(new Latitude(54), new Longitude(-166), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 8");
            // Zone 9's first Distance 182880.365760732 is 1.2 times 152400.30480061, the same
            // value Connecticut and Massachusetts Mainland use.
            AlaskaZone9 = new ProjectedCoordinateSystem(26739, 9003, new TransverseMercator(new Latitude(54), new Longitude(-170), new Distance(182880.365760732, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Alaska zone 9");
            // If read as decimal degrees, -111.916666666667 is -111°55′, since 0.9166667 × 60 =
            // 55. Repeating fractions like this are stored rounded to 15 significant digits.
            ArizonaCentral = new ProjectedCoordinateSystem(26749, 9003, new TransverseMercator(new Latitude(31), new Longitude(-111.916666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Arizona Central");
            ArizonaEast = new ProjectedCoordinateSystem(26748, 9003, new TransverseMercator(new Latitude(31), new Longitude(-110.166666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Arizona East");
            // Arizona West shares origin latitude 31 with Central and East but uses 0.999933333
            // instead of 0.9999.
            ArizonaWest = new ProjectedCoordinateSystem(26750, 9003, new TransverseMercator(new Latitude(31), new Longitude(-113.75), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999933333, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Arizona West");
            // The two-parallel Lambert calls take a Latitude, a Longitude, two more Latitudes, two
            // Distances and the Ellipsoid. Here the higher of the two extra latitudes
            // (36.2333333333333) comes first. Other assignments, such as Colorado North, put the
            // lower one first, so both orders appear. 609601.219202438 is four times
            // 152400.30480061.
            ArkansasNorth = new ProjectedCoordinateSystem(26751, 9003, new LambertConformalConic(new Latitude(34.3333333333334), new Longitude(-92), new Latitude(36.2333333333333), new Latitude(34.9333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Arkansas North");
            ArkansasSouth = new ProjectedCoordinateSystem(26752, 9003, new LambertConformalConic(new Latitude(32.6666666666667), new Longitude(-92), new Latitude(34.7666666666667), new Latitude(33.3), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Arkansas South");
            // BLM assignments pass Latitude.Empty as the first argument and 500000.001016002 as
            // the first Distance. The UTM assignments below use exactly 500000. Both groups use
            // 0.9996.
            BLM14N_ftUS = new ProjectedCoordinateSystem(32064, 9003, new TransverseMercator(Latitude.Empty, new Longitude(-99), new Distance(500000.001016002, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / BLM 14N (ftUS)");
            BLM15N_ftUS = new ProjectedCoordinateSystem(32065, 9003, new TransverseMercator(Latitude.Empty, new Longitude(-93), new Distance(500000.001016002, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / BLM 15N (ftUS)");
            BLM16N_ftUS = new ProjectedCoordinateSystem(32066, 9003, new TransverseMercator(Latitude.Empty, new Longitude(-87), new Distance(500000.001016002, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / BLM 16N (ftUS)");
            BLM17N_ftUS = new ProjectedCoordinateSystem(32067, 9003, new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000.001016002, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / BLM 17N (ftUS)");
            // This assignment passes 9001 as its second argument, like the UTM, MTM, Cuba,
            // Guatemala, Quebec and Wisconsin Transverse Mercator systems. It has a negative
            // second Distance of -4000000.
            CaliforniaAlbers = new ProjectedCoordinateSystem(10420, 9001, new AlbersEqualArea(Latitude.Empty, new Longitude(-120), new Latitude(34), new Latitude(40.5), new Distance(0, DistanceUnit.USFoot), new Distance(-4000000, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California Albers");
            CaliforniaZoneI = new ProjectedCoordinateSystem(26741, 9003, new LambertConformalConic(new Latitude(39.3333333333334), new Longitude(-122), new Latitude(41.6666666666667), new Latitude(40), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone I");
            CaliforniaZoneII = new ProjectedCoordinateSystem(26742, 9003, new LambertConformalConic(new Latitude(37.6666666666667), new Longitude(-122), new Latitude(39.8333333333333), new Latitude(38.3333333333334), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone II");
            // If read as decimal degrees, 36.5277777777778 is 36°31′40″: 0.5277778 × 60 = 31.6667
            // minutes, and 0.6667 × 60 = 40 seconds. The same fraction appears in Indiana,
            // Kentucky North, New York Long Island and West Virginia North.
            CaliforniaZoneIII = new ProjectedCoordinateSystem(26743, 9003, new LambertConformalConic(new Latitude(36.5277777777778), new Longitude(-120.5), new Latitude(38.4333333333333), new Latitude(37.0666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone III");
            CaliforniaZoneIV = new ProjectedCoordinateSystem(26744, 9003, new LambertConformalConic(new Latitude(35.3333333333334), new Longitude(-119), new Latitude(37.25), new Latitude(36), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone IV");
            CaliforniaZoneV = new ProjectedCoordinateSystem(26745, 9003, new LambertConformalConic(new Latitude(33.5277777777778), new Longitude(-118), new Latitude(35.4666666666667), new Latitude(34.0333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone V");
            CaliforniaZoneVI = new ProjectedCoordinateSystem(26746, 9003, new LambertConformalConic(new Latitude(32.1666666666667), new Longitude(-116.25), new Latitude(33.8833333333333), new Latitude(32.7833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone VI");
            // Zone VII is one of three two-parallel Lambert assignments with a non-zero second
            // Distance (1268253.00685801), alongside Tennessee and Shackleford. Its first Distance
            // 1276106.45059690 is not a simple multiple of 152400.30480061.
            CaliforniaZoneVII = new ProjectedCoordinateSystem(26799, 9003, new LambertConformalConic(new Latitude(34.1333333333333), new Longitude(-118.333333333333), new Latitude(34.4166666666667), new Latitude(33.8666666666667), new Distance(1276106.45059690, DistanceUnit.USFoot), new Distance(1268253.00685801, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / California zone VII");
            ColoradoCentral = new ProjectedCoordinateSystem(26754, 9003, new LambertConformalConic(new Latitude(37.8333333333333), new Longitude(-105.5), new Latitude(39.75), new Latitude(38.45), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Colorado Central");
            // Here the extra latitudes come lower-first (39.7166666666667, then 40.7833333333333),
            // the opposite of Colorado Central and South just around it.
            ColoradoNorth = new ProjectedCoordinateSystem(26753, 9003, new LambertConformalConic(new Latitude(39.3333333333334), new Longitude(-105.5), new Latitude(39.7166666666667), new Latitude(40.7833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Colorado North");
            ColoradoSouth = new ProjectedCoordinateSystem(26755, 9003, new LambertConformalConic(new Latitude(36.6666666666667), new Longitude(-105.5), new Latitude(38.4333333333333), new Latitude(37.2333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Colorado South");
            // Connecticut's first Distance 182880.365760732 is 1.2 times the common
            // 152400.30480061.
            Connecticut = new ProjectedCoordinateSystem(26756, 9003, new LambertConformalConic(new Latitude(40.8333333333333), new Longitude(-72.75), new Latitude(41.8666666666667), new Latitude(41.2), new Distance(182880.365760732, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Connecticut");
            // This is the shorter Lambert call: a Latitude, a Longitude, two Distances, a bare
            // double (0.99993602) and the Ellipsoid, with no second extra latitude. Only the Cuba
            // and Guatemala assignments use it. Their first Distance is exactly 500000.
            CubaNorte = new ProjectedCoordinateSystem(18061, 9001, new LambertConformalConic(new Latitude(22.35), new Longitude(-81), new Distance(500000, DistanceUnit.USFoot), new Distance(280296.016, DistanceUnit.USFoot), 0.99993602, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Cuba Norte");
            CubaSur = new ProjectedCoordinateSystem(18062, 9001, new LambertConformalConic(new Latitude(20.7166666666667), new Longitude(-76.8333333333333), new Distance(500000, DistanceUnit.USFoot), new Distance(229126.939, DistanceUnit.USFoot), 0.99994848, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Cuba Sur");
            // Delaware's double 0.999995 equals 1 − 1/200000, the closest to 1 among the
            // transverse Mercator assignments.
            Delaware = new ProjectedCoordinateSystem(26757, 9003, new TransverseMercator(new Latitude(38), new Longitude(-75.4166666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999995, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Delaware");
            // 0.999941177 equals 1 − 1/17000 rounded to nine places (1/17000 = 0.0000588235).
            // Florida East and West share it and their origin latitude, and differ only in
            // longitude (-81 versus -82).
            FloridaEast = new ProjectedCoordinateSystem(26758, 9003, new TransverseMercator(new Latitude(24.3333333333333), new Longitude(-81), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Florida East");
            // Florida North is the only Florida zone built with the Lambert call; the other two
            // are transverse Mercator.
            FloridaNorth = new ProjectedCoordinateSystem(26760, 9003, new LambertConformalConic(new Latitude(29), new Longitude(-84.5), new Latitude(30.75), new Latitude(29.5833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Florida North");
            FloridaWest = new ProjectedCoordinateSystem(26759, 9003, new TransverseMercator(new Latitude(24.3333333333333), new Longitude(-82), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Florida West");
            GeorgiaEast = new ProjectedCoordinateSystem(26766, 9003, new TransverseMercator(new Latitude(30), new Longitude(-82.1666666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Georgia East");
            GeorgiaWest = new ProjectedCoordinateSystem(26767, 9003, new TransverseMercator(new Latitude(30), new Longitude(-84.1666666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Georgia West");
            // Guatemala Norte and Sur share longitude -90.3333333333333 and differ in origin
            // latitude, second Distance and double. If read as degrees, 16.8444444444444 is
            // 16°50′40″.
            GuatemalaNorte = new ProjectedCoordinateSystem(32061, 9001, new LambertConformalConic(new Latitude(16.8444444444444), new Longitude(-90.3333333333333), new Distance(500000, DistanceUnit.USFoot), new Distance(292209.579, DistanceUnit.USFoot), 0.99992226, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Guatemala Norte");
            GuatemalaSur = new ProjectedCoordinateSystem(32062, 9001, new LambertConformalConic(new Latitude(14.9), new Longitude(-90.3333333333333), new Distance(500000, DistanceUnit.USFoot), new Distance(325992.681, DistanceUnit.USFoot), 0.99989906, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Guatemala Sur");
            // 0.999947368 equals 1 − 1/19000 to nine places. Idaho Central and East share it,
            // while Idaho West uses 0.999933333.
            IdahoCentral = new ProjectedCoordinateSystem(26769, 9003, new TransverseMercator(new Latitude(41.6666666666667), new Longitude(-114), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999947368, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Idaho Central");
            IdahoEast = new ProjectedCoordinateSystem(26768, 9003, new TransverseMercator(new Latitude(41.6666666666667), new Longitude(-112.166666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999947368, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Idaho East");
            IdahoWest = new ProjectedCoordinateSystem(26770, 9003, new TransverseMercator(new Latitude(41.6666666666667), new Longitude(-115.75), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999933333, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Idaho West");
            // 0.999975 equals 1 − 1/40000. New Jersey uses the same value.
            IllinoisEast = new ProjectedCoordinateSystem(26771, 9003, new TransverseMercator(new Latitude(36.6666666666667), new Longitude(-88.3333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999975, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Illinois East");
            IllinoisWest = new ProjectedCoordinateSystem(26772, 9003, new TransverseMercator(new Latitude(36.6666666666667), new Longitude(-90.1666666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Illinois West");
            // Indiana East and West share origin latitude 37.5277777777778 and double 0.999966667
            // (1 − 1/30000), and differ only in longitude.
            IndianaEast = new ProjectedCoordinateSystem(26773, 9003, new TransverseMercator(new Latitude(37.5277777777778), new Longitude(-85.6666666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Indiana East");
            IndianaWest = new ProjectedCoordinateSystem(26774, 9003, new TransverseMercator(new Latitude(37.5277777777778), new Longitude(-87.0833333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Indiana West");
            IowaNorth = new ProjectedCoordinateSystem(26775, 9003, new LambertConformalConic(new Latitude(41.5), new Longitude(-93.5), new Latitude(43.2666666666667), new Latitude(42.0666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Iowa North");
            IowaSouth = new ProjectedCoordinateSystem(26776, 9003, new LambertConformalConic(new Latitude(40), new Longitude(-93.5), new Latitude(41.7833333333333), new Latitude(40.6444444444444), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Iowa South");
            KansasNorth = new ProjectedCoordinateSystem(26777, 9003, new LambertConformalConic(new Latitude(38.3333333333334), new Longitude(-98), new Latitude(39.7833333333333), new Latitude(38.7166666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Kansas North");
            KansasSouth = new ProjectedCoordinateSystem(26778, 9003, new LambertConformalConic(new Latitude(36.6666666666667), new Longitude(-98.5), new Latitude(38.5666666666667), new Latitude(37.2944444444444), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Kansas South");
            // Kentucky North and South differ in central longitude (-84.25 versus -85.75), as do
            // several other north/south pairs such as Kansas and Nebraska. A pair sharing a state
            // name is not assumed to share a meridian.
            KentuckyNorth = new ProjectedCoordinateSystem(26779, 9003, new LambertConformalConic(new Latitude(37.5277777777778), new Longitude(-84.25), new Latitude(37.9666666666667), new Latitude(38.9666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Kentucky North");
            KentuckySouth = new ProjectedCoordinateSystem(26780, 9003, new LambertConformalConic(new Latitude(36.3333333333334), new Longitude(-85.75), new Latitude(36.7333333333333), new Latitude(37.9333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Kentucky South");
            LouisianaNorth = new ProjectedCoordinateSystem(26781, 9003, new LambertConformalConic(new Latitude(30.6666666666667), new Longitude(-92.5), new Latitude(31.1666666666667), new Latitude(32.6666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Louisiana North");
            // Louisiana Offshore shares longitude -91.3333333333333 with Louisiana South, but its
            // extra latitudes come higher-first while South's come lower-first.
            LouisianaOffshore = new ProjectedCoordinateSystem(32099, 9003, new LambertConformalConic(new Latitude(25.6666666666667), new Longitude(-91.3333333333333), new Latitude(27.8333333333333), new Latitude(26.1666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Louisiana Offshore");
            LouisianaSouth = new ProjectedCoordinateSystem(26782, 9003, new LambertConformalConic(new Latitude(28.6666666666667), new Longitude(-91.3333333333333), new Latitude(29.3), new Latitude(30.7), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Louisiana South");
            MaineEast = new ProjectedCoordinateSystem(26783, 9003, new TransverseMercator(new Latitude(43.8333333333333), new Longitude(-68.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Maine East");
            // If read as decimal degrees, -70.1388888888889 is -70°8′20″ (0.1388889 × 60 = 8.3333
            // minutes). Maine West also uses a different origin latitude from Maine East (42.8333
            // versus 43.8333).
            MaineWest = new ProjectedCoordinateSystem(26784, 9003, new TransverseMercator(new Latitude(42.8333333333333), new Longitude(-70.1388888888889), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Maine West");
            // Maryland's first Distance 243840.487680975 is 1.6 times 152400.30480061.
            Maryland = new ProjectedCoordinateSystem(26785, 9003, new LambertConformalConic(new Latitude(37.8333333333333), new Longitude(-77), new Latitude(38.3), new Latitude(39.45), new Distance(243840.487680975, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Maryland");
            // Massachusetts Island's first Distance 60960.1219202439 is 0.4 times 152400.30480061,
            // the smallest non-zero first Distance among the projected systems.
            MassachusettsIsland = new ProjectedCoordinateSystem(26787, 9003, new LambertConformalConic(new Latitude(41), new Longitude(-70.5), new Latitude(41.2833333333333), new Latitude(41.4833333333333), new Distance(60960.1219202439, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Massachusetts Island");
            MassachusettsMainland = new ProjectedCoordinateSystem(26786, 9003, new LambertConformalConic(new Latitude(41), new Longitude(-71.5), new Latitude(41.7166666666667), new Latitude(42.6833333333333), new Distance(182880.365760732, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Massachusetts Mainland");
            MinnesotaCentral = new ProjectedCoordinateSystem(26792, 9003, new LambertConformalConic(new Latitude(45), new Longitude(-94.25), new Latitude(45.6166666666667), new Latitude(47.05), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Minnesota Central");
            // -93.1 is a round tenth; if read as degrees it is -93°6′. Its neighbours use -94.25
            // and -94.
            MinnesotaNorth = new ProjectedCoordinateSystem(26791, 9003, new LambertConformalConic(new Latitude(46.5), new Longitude(-93.1), new Latitude(47.0333333333333), new Latitude(48.6333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Minnesota North");
            MinnesotaSouth = new ProjectedCoordinateSystem(26793, 9003, new LambertConformalConic(new Latitude(43), new Longitude(-94), new Latitude(43.7833333333333), new Latitude(45.2166666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Minnesota South");
            // Mississippi East and West differ in origin latitude (29.6666666666667 versus 30.5)
            // as well as longitude and double.
            MississippiEast = new ProjectedCoordinateSystem(26794, 9003, new TransverseMercator(new Latitude(29.6666666666667), new Longitude(-88.8333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.99996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Mississippi East");
            MississippiWest = new ProjectedCoordinateSystem(26795, 9003, new TransverseMercator(new Latitude(30.5), new Longitude(-90.3333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Mississippi West");
            MissouriCentral = new ProjectedCoordinateSystem(26797, 9003, new TransverseMercator(new Latitude(35.8333333333333), new Longitude(-92.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999933333, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Missouri Central");
            MissouriEast = new ProjectedCoordinateSystem(26796, 9003, new TransverseMercator(new Latitude(35.8333333333333), new Longitude(-90.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999933333, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Missouri East");
            // Missouri West's origin latitude 36.1666666666667 and double 0.999941177 both differ
            // from the 35.8333333333333 and 0.999933333 shared by Central and East.
            MissouriWest = new ProjectedCoordinateSystem(26798, 9003, new TransverseMercator(new Latitude(36.1666666666667), new Longitude(-94.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Missouri West");
            MontanaCentral = new ProjectedCoordinateSystem(32002, 9003, new LambertConformalConic(new Latitude(45.8333333333333), new Longitude(-109.5), new Latitude(47.8833333333333), new Latitude(46.45), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Montana Central");
            MontanaNorth = new ProjectedCoordinateSystem(32001, 9003, new LambertConformalConic(new Latitude(47), new Longitude(-109.5), new Latitude(48.7166666666667), new Latitude(47.85), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Montana North");
            MontanaSouth = new ProjectedCoordinateSystem(32003, 9003, new LambertConformalConic(new Latitude(44), new Longitude(-109.5), new Latitude(46.4), new Latitude(44.8666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Montana South");
            // MTM assignments pass 9001, Latitude.Empty, first Distance 304800 and 0.9999. Central
            // longitudes go -53, -56, -58.5, -61.5, -64.5, -67.5, a step of 3 except 2.5 between
            // zones 2 and 3.
            MTMZone1 = new ProjectedCoordinateSystem(32081, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-53), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 1");
            MTMZone2 = new ProjectedCoordinateSystem(32082, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-56), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 2");
            MTMZone3 = new ProjectedCoordinateSystem(32083, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-58.5), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 3");
            MTMZone4 = new ProjectedCoordinateSystem(32084, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-61.5), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 4");
            MTMZone5 = new ProjectedCoordinateSystem(32085, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-64.5), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 5");
            MTMZone6 = new ProjectedCoordinateSystem(32086, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-67.5), new Distance(304800, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / MTM zone 6");
            NebraskaNorth = new ProjectedCoordinateSystem(32005, 9003, new LambertConformalConic(new Latitude(41.3333333333333), new Longitude(-100), new Latitude(41.85), new Latitude(42.8166666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Nebraska North");
            NebraskaSouth = new ProjectedCoordinateSystem(32006, 9003, new LambertConformalConic(new Latitude(39.6666666666667), new Longitude(-99.5), new Latitude(40.2833333333333), new Latitude(41.7166666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Nebraska South");
            // The three Nevada zones share origin latitude 34.75 and 0.9999. Central's longitude
            // (-116.666666666667) lies between East (-115.583333333333) and West
            // (-118.583333333333).
            NevadaCentral = new ProjectedCoordinateSystem(32008, 9003, new TransverseMercator(new Latitude(34.75), new Longitude(-116.666666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Nevada Central");
            NevadaEast = new ProjectedCoordinateSystem(32007, 9003, new TransverseMercator(new Latitude(34.75), new Longitude(-115.583333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Nevada East");
            NevadaWest = new ProjectedCoordinateSystem(32009, 9003, new TransverseMercator(new Latitude(34.75), new Longitude(-118.583333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Nevada West");
            NewHampshire = new ProjectedCoordinateSystem(32010, 9003, new TransverseMercator(new Latitude(42.5), new Longitude(-71.6666666666666), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New Hampshire");
            // New Jersey is the only transverse Mercator assignment whose first Distance is
            // 609601.219202438, the value otherwise used by Lambert zones.
            NewJersey = new ProjectedCoordinateSystem(32011, 9003, new TransverseMercator(new Latitude(38.8333333333333), new Longitude(-74.6666666666666), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999975, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New Jersey");
            NewMexicoCentral = new ProjectedCoordinateSystem(32013, 9003, new TransverseMercator(new Latitude(31), new Longitude(-106.25), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New Mexico Central");
            // 0.999909091 equals 1 − 1/11000 to nine places. New Mexico West uses 0.999916667 (1 −
            // 1/12000) and Central uses 0.9999, so all three differ.
            NewMexicoEast = new ProjectedCoordinateSystem(32012, 9003, new TransverseMercator(new Latitude(31), new Longitude(-104.333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999909091, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New Mexico East");
            NewMexicoWest = new ProjectedCoordinateSystem(32014, 9003, new TransverseMercator(new Latitude(31), new Longitude(-107.833333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999916667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New Mexico West");
            // If read as degrees, -76.5555555555556 is -76°33′20″. The double 0.9999375 equals
            // exactly 1 − 1/16000 and is shared with New York West.
            NewYorkCentral = new ProjectedCoordinateSystem(32016, 9003, new TransverseMercator(new Latitude(40), new Longitude(-76.5555555555556), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999375, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New York Central");
            NewYorkEast = new ProjectedCoordinateSystem(32015, 9003, new TransverseMercator(new Latitude(40), new Longitude(-74.3333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999966667, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New York East");
            // Long Island's first Distance 304800.609601219 is twice 152400.30480061. It is the
            // only Lambert zone among the New York fields.
            NewYorkLongIsland = new ProjectedCoordinateSystem(32018, 9003, new LambertConformalConic(new Latitude(40.5277777777778), new Longitude(-74), new Latitude(41.0333333333333), new Latitude(40.6666666666667), new Distance(304800.609601219, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New York Long Island");
            NewYorkWest = new ProjectedCoordinateSystem(32017, 9003, new TransverseMercator(new Latitude(40), new Longitude(-78.5555555555556), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999375, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / New York West");
            // North Carolina has a single zone with two-parallel Lambert parameters listed
            // lower-first (34.3333333333334, 36.1666666666667).
            NorthCarolina = new ProjectedCoordinateSystem(32019, 9003, new LambertConformalConic(new Latitude(33.75), new Longitude(-79), new Latitude(34.3333333333334), new Latitude(36.1666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / North Carolina");
            NorthDakotaNorth = new ProjectedCoordinateSystem(32020, 9003, new LambertConformalConic(new Latitude(47), new Longitude(-100.5), new Latitude(47.4333333333333), new Latitude(48.7333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / North Dakota North");
            NorthDakotaSouth = new ProjectedCoordinateSystem(32021, 9003, new LambertConformalConic(new Latitude(45.6666666666667), new Longitude(-100.5), new Latitude(46.1833333333333), new Latitude(47.4833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / North Dakota South");
            OhioNorth = new ProjectedCoordinateSystem(32022, 9003, new LambertConformalConic(new Latitude(39.6666666666667), new Longitude(-82.5), new Latitude(40.4333333333333), new Latitude(41.7), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Ohio North");
            OhioSouth = new ProjectedCoordinateSystem(32023, 9003, new LambertConformalConic(new Latitude(38), new Longitude(-82.5), new Latitude(38.7333333333333), new Latitude(40.0333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Ohio South");
            OklahomaNorth = new ProjectedCoordinateSystem(32024, 9003, new LambertConformalConic(new Latitude(35), new Longitude(-98), new Latitude(35.5666666666667), new Latitude(36.7666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Oklahoma North");
            OklahomaSouth = new ProjectedCoordinateSystem(32025, 9003, new LambertConformalConic(new Latitude(33.3333333333334), new Longitude(-98), new Latitude(33.9333333333333), new Latitude(35.2333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Oklahoma South");
            OregonNorth = new ProjectedCoordinateSystem(32026, 9003, new LambertConformalConic(new Latitude(43.6666666666667), new Longitude(-120.5), new Latitude(44.3333333333333), new Latitude(46), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Oregon North");
            OregonSouth = new ProjectedCoordinateSystem(32027, 9003, new LambertConformalConic(new Latitude(41.6666666666667), new Longitude(-120.5), new Latitude(42.3333333333333), new Latitude(44), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Oregon South");
            PennsylvaniaNorth = new ProjectedCoordinateSystem(32028, 9003, new LambertConformalConic(new Latitude(40.1666666666667), new Longitude(-77.75), new Latitude(40.8833333333333), new Latitude(41.95), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Pennsylvania North");
            PennsylvaniaSouth = new ProjectedCoordinateSystem(32029, 9003, new LambertConformalConic(new Latitude(39.3333333333334), new Longitude(-77.75), new Latitude(39.9333333333333), new Latitude(40.8277777777778), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Pennsylvania South");
            // Quebec Lambert passes 9001 and zero for both Distances. Its extra latitudes are 60
            // and 46, listed higher-first, with origin latitude 44.
            QuebecLambert = new ProjectedCoordinateSystem(32098, 9001, new LambertConformalConic(new Latitude(44), new Longitude(-68.5), new Latitude(60), new Latitude(46), new Distance(0, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Quebec Lambert");
            // Rhode Island's 0.9999938 is the only double here with seven decimals. It is close to
            // but not exactly 1 − 1/160000 (0.99999375).
            RhodeIsland = new ProjectedCoordinateSystem(32030, 9003, new TransverseMercator(new Latitude(41.0833333333333), new Longitude(-71.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9999938, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Rhode Island");
            // Shackleford is the only assignment passing 9002, and both its Distances are exactly
            // 914400. Its origin latitude 31.1666666666667 lies between the extra latitudes
            // 27.4166666666667 and 34.9444444444444.
            Shackleford = new ProjectedCoordinateSystem(14252, 9002, new LambertConformalConic(new Latitude(31.1666666666667), new Longitude(-100), new Latitude(27.4166666666667), new Latitude(34.9444444444444), new Distance(914400, DistanceUnit.USFoot), new Distance(914400, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Shackleford");
            SouthCarolinaNorth = new ProjectedCoordinateSystem(32031, 9003, new LambertConformalConic(new Latitude(33), new Longitude(-81), new Latitude(33.7666666666667), new Latitude(34.9666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / South Carolina North");
            SouthCarolinaSouth = new ProjectedCoordinateSystem(32033, 9003, new LambertConformalConic(new Latitude(31.8333333333333), new Longitude(-81), new Latitude(32.3333333333334), new Latitude(33.6666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / South Carolina South");
            SouthDakotaNorth = new ProjectedCoordinateSystem(32034, 9003, new LambertConformalConic(new Latitude(43.8333333333333), new Longitude(-100), new Latitude(44.4166666666667), new Latitude(45.6833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / South Dakota North");
            // South Dakota South uses longitude -100.333333333333, while North uses -100, so the
            // pair does not share a meridian.
            SouthDakotaSouth = new ProjectedCoordinateSystem(32035, 9003, new LambertConformalConic(new Latitude(42.3333333333333), new Longitude(-100.333333333333), new Latitude(42.8333333333333), new Latitude(44.4), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / South Dakota South");
            // Tennessee's second Distance 30480.0609601219 is 0.2 times 152400.30480061. It is the
            // only state-named Lambert zone other than California VII with a non-zero second
            // Distance.
            Tennessee = new ProjectedCoordinateSystem(15302, 9003, new LambertConformalConic(new Latitude(34.6666666666667), new Longitude(-86), new Latitude(35.25), new Latitude(36.4166666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(30480.0609601219, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Tennessee");
            // The five Texas Lambert zones all list their extra latitudes lower-first and use
            // 609601.219202438. Each has its own origin latitude and longitude.
            TexasCentral = new ProjectedCoordinateSystem(32039, 9003, new LambertConformalConic(new Latitude(29.6666666666667), new Longitude(-100.333333333333), new Latitude(30.1166666666667), new Latitude(31.8833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Texas Central");
            TexasNorth = new ProjectedCoordinateSystem(32037, 9003, new LambertConformalConic(new Latitude(34), new Longitude(-101.5), new Latitude(34.65), new Latitude(36.1833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Texas North");
            TexasNorthCentral = new ProjectedCoordinateSystem(32038, 9003, new LambertConformalConic(new Latitude(31.6666666666667), new Longitude(-97.5), new Latitude(32.1333333333333), new Latitude(33.9666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Texas North Central");
            TexasSouth = new ProjectedCoordinateSystem(32041, 9003, new LambertConformalConic(new Latitude(25.6666666666667), new Longitude(-98.5), new Latitude(26.1666666666667), new Latitude(27.8333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Texas South");
            TexasSouthCentral = new ProjectedCoordinateSystem(32040, 9003, new LambertConformalConic(new Latitude(27.8333333333333), new Longitude(-99), new Latitude(28.3833333333333), new Latitude(30.2833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Texas South Central");
            UtahCentral = new ProjectedCoordinateSystem(32043, 9003, new LambertConformalConic(new Latitude(38.3333333333334), new Longitude(-111.5), new Latitude(39.0166666666667), new Latitude(40.65), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Utah Central");
            UtahNorth = new ProjectedCoordinateSystem(32042, 9003, new LambertConformalConic(new Latitude(40.3333333333334), new Longitude(-111.5), new Latitude(40.7166666666667), new Latitude(41.7833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Utah North");
            UtahSouth = new ProjectedCoordinateSystem(32044, 9003, new LambertConformalConic(new Latitude(36.6666666666667), new Longitude(-111.5), new Latitude(37.2166666666667), new Latitude(38.35), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Utah South");
            // The UTM assignments pass 9001, Latitude.Empty, first Distance 500000, zero second
            // Distance and 0.9996. The longitude follows 6 × zone − 183: zone 10 gives 60 − 183 =
            // -123.
            UTMZone10N = new ProjectedCoordinateSystem(26710, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-123), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 10N");
            UTMZone11N = new ProjectedCoordinateSystem(26711, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-117), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 11N");
            UTMZone12N = new ProjectedCoordinateSystem(26712, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-111), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 12N");
            UTMZone13N = new ProjectedCoordinateSystem(26713, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-105), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 13N");
            UTMZone14N = new ProjectedCoordinateSystem(26714, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-99), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 14N");
            UTMZone15N = new ProjectedCoordinateSystem(26715, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-93), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 15N");
            UTMZone16N = new ProjectedCoordinateSystem(26716, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-87), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 16N");
            UTMZone17N = new ProjectedCoordinateSystem(26717, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-81), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 17N");
            UTMZone18N = new ProjectedCoordinateSystem(26718, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-75), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 18N");
            UTMZone19N = new ProjectedCoordinateSystem(26719, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-69), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 19N");
            // Zone 1 gives 6 − 183 = -177, the westernmost central longitude in the table.
            UTMZone1N = new ProjectedCoordinateSystem(26701, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-177), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 1N");
            UTMZone20N = new ProjectedCoordinateSystem(26720, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-63), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 20N");
            UTMZone21N = new ProjectedCoordinateSystem(26721, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-57), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 21N");
            UTMZone22N = new ProjectedCoordinateSystem(26722, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-51), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 22N");
            UTMZone2N = new ProjectedCoordinateSystem(26702, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-171), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 2N");
            UTMZone3N = new ProjectedCoordinateSystem(26703, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-165), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 3N");
            UTMZone4N = new ProjectedCoordinateSystem(26704, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-159), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 4N");
            // Zone 59 gives 354 − 183 = 171, a positive longitude east of the 180° meridian.
            UTMZone59N = new ProjectedCoordinateSystem(16059, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 59N");
            UTMZone5N = new ProjectedCoordinateSystem(26705, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-153), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 5N");
            // Zone 60 gives 360 − 183 = 177. It pairs with zone 59 under the 160xx EPSG numbers.
            UTMZone60N = new ProjectedCoordinateSystem(16060, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 60N");
            UTMZone6N = new ProjectedCoordinateSystem(26706, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-147), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 6N");
            UTMZone7N = new ProjectedCoordinateSystem(26707, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-141), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 7N");
            UTMZone8N = new ProjectedCoordinateSystem(26708, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-135), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 8N");
            UTMZone9N = new ProjectedCoordinateSystem(26709, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-129), new Distance(500000, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / UTM zone 9N");
            // Vermont's 0.999964286 equals 1 − 1/28000 to nine places. It shares origin latitude
            // 42.5 with New Hampshire.
            Vermont = new ProjectedCoordinateSystem(32045, 9003, new TransverseMercator(new Latitude(42.5), new Longitude(-72.5), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999964286, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Vermont");
            VirginiaNorth = new ProjectedCoordinateSystem(32046, 9003, new LambertConformalConic(new Latitude(37.6666666666667), new Longitude(-78.5), new Latitude(38.0333333333333), new Latitude(39.2277777777778), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Virginia North");
            VirginiaSouth = new ProjectedCoordinateSystem(32047, 9003, new LambertConformalConic(new Latitude(36.3333333333334), new Longitude(-78.5), new Latitude(36.7666666666667), new Latitude(37.9666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Virginia South");
            WashingtonNorth = new ProjectedCoordinateSystem(32048, 9003, new LambertConformalConic(new Latitude(47), new Longitude(-120.833333333333), new Latitude(47.5), new Latitude(48.7333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Washington North");
            WashingtonSouth = new ProjectedCoordinateSystem(32049, 9003, new LambertConformalConic(new Latitude(45.3333333333333), new Longitude(-120.5), new Latitude(45.8333333333333), new Latitude(47.3333333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Washington South");
            WestVirginiaNorth = new ProjectedCoordinateSystem(32050, 9003, new LambertConformalConic(new Latitude(38.5277777777778), new Longitude(-79.5), new Latitude(39), new Latitude(40.25), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / West Virginia North");
            WestVirginiaSouth = new ProjectedCoordinateSystem(32051, 9003, new LambertConformalConic(new Latitude(37), new Longitude(-81), new Latitude(37.4833333333333), new Latitude(38.8833333333333), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / West Virginia South");
            WisconsinCentral = new ProjectedCoordinateSystem(32053, 9003, new LambertConformalConic(new Latitude(43.8333333333333), new Longitude(-90), new Latitude(44.25), new Latitude(45.5), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wisconsin Central");
            WisconsinNorth = new ProjectedCoordinateSystem(32052, 9003, new LambertConformalConic(new Latitude(45.1666666666667), new Longitude(-90), new Latitude(45.5666666666667), new Latitude(46.7666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wisconsin North");
            WisconsinSouth = new ProjectedCoordinateSystem(32054, 9003, new LambertConformalConic(new Latitude(42), new Longitude(-90), new Latitude(42.7333333333333), new Latitude(44.0666666666667), new Distance(609601.219202438, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wisconsin South");
            // Wisconsin Transverse Mercator keeps the UTM-style 500000, 0.9996 and Latitude.Empty,
            // but adds a second Distance of -4500000. This makes it one of three assignments with
            // a negative second Distance.
            WisconsinTransverseMercator = new ProjectedCoordinateSystem(14811, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-90), new Distance(500000, DistanceUnit.USFoot), new Distance(-4500000, DistanceUnit.USFoot), 0.9996, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wisconsin Transverse Mercator");
            // The four Wyoming zones share origin latitude 40.6666666666667 and double
            // 0.999941177. Only the longitude differs: East -105.166666666667, East Central
            // -107.333333333333, West Central -108.75, West -110.083333333333.
            WyomingEast = new ProjectedCoordinateSystem(32055, 9003, new TransverseMercator(new Latitude(40.6666666666667), new Longitude(-105.166666666667), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wyoming East");
            WyomingEastCentral = new ProjectedCoordinateSystem(32056, 9003, new TransverseMercator(new Latitude(40.6666666666667), new Longitude(-107.333333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wyoming East Central");
            WyomingWest = new ProjectedCoordinateSystem(32058, 9003, new TransverseMercator(new Latitude(40.6666666666667), new Longitude(-110.083333333333), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wyoming West");
            WyomingWestCentral = new ProjectedCoordinateSystem(32057, 9003, new TransverseMercator(new Latitude(40.6666666666667), new Longitude(-108.75), new Distance(152400.30480061, DistanceUnit.USFoot), new Distance(0, DistanceUnit.USFoot), 0.999941177, Ellipsoid.FromEPSGNumber(7008)), "NAD27 / Wyoming West Central");

            // Add Transformation variants

            Variant87 = new CoordinateSystemTransformation(15699, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (87)", new double[] {-2,124.7,196,0,0,0,0});
            // Every transformation passes GeographicCoordinateSystem.FromEPSGNumber(4267), the
            // EPSG code of the NAD27 geographic system. Each also passes a seven-element array
            // whose last four entries are zero in all 28 assignments, so only the first three
            // values differ. Here they are -8, 125, 190.
            Variant83 = new CoordinateSystemTransformation(15855, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (83)", new double[] {-8,125,190,0,0,0,0});
            // The constructor's first argument (1172) repeats the field attribute. The
            // parenthesized "(3)" in the name string repeats the field suffix, so all three must
            // change together.
            Variant03 = new CoordinateSystemTransformation(1172, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (3)", new double[] {-10,158,187,0,0,0,0});
            Variant21 = new CoordinateSystemTransformation(1249, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (21)", new double[] {-2,152,149,0,0,0,0});
            Variant06 = new CoordinateSystemTransformation(1175, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (6)", new double[] {-8,159,175,0,0,0,0});
            Variant10 = new CoordinateSystemTransformation(1179, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (10)", new double[] {-7,162,188,0,0,0,0});
            Variant11 = new CoordinateSystemTransformation(1180, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (11)", new double[] {-9,157,184,0,0,0,0});
            // Variant22 is the only array whose first value is positive 2 together with a second
            // value above 200 (204). Its third value, 105, is the smallest among the
            // transformations.
            Variant22 = new CoordinateSystemTransformation(1250, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (22)", new double[] {2,204,105,0,0,0,0});
            Variant16 = new CoordinateSystemTransformation(1185, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (16)", new double[] {-9,152,178,0,0,0,0});
            Variant80 = new CoordinateSystemTransformation(15852, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (80)", new double[] {-3,154,177,0,0,0,0});
            Variant81 = new CoordinateSystemTransformation(15853, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (81)", new double[] {-7,151,175,0,0,0,0});
            Variant82 = new CoordinateSystemTransformation(15854, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (82)", new double[] {-7,151,178,0,0,0,0});
            Variant02 = new CoordinateSystemTransformation(1171, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (2)", new double[] {0,125,194,0,0,0,0});
            // Variant17's first value, 11, is the largest positive first value. Variant12 has the
            // most negative at -22.
            Variant17 = new CoordinateSystemTransformation(1186, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (17)", new double[] {11,114,195,0,0,0,0});
            // Variant86 and Variant15 differ only in the third value (196 versus 201). Variant02
            // (0, 125, 194) is also close, so check the EPSG number rather than the values when
            // identifying a variant.
            Variant86 = new CoordinateSystemTransformation(15913, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (86)", new double[] {0,125,196,0,0,0,0});
            Variant07 = new CoordinateSystemTransformation(1176, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (7)", new double[] {-5,135,172,0,0,0,0});
            Variant14 = new CoordinateSystemTransformation(1183, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (14)", new double[] {-7,139,181,0,0,0,0});
            Variant84 = new CoordinateSystemTransformation(15856, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (84)", new double[] {-7,158,172,0,0,0,0});
            // Variant30 is the only transformation with non-integer values (-4.2, 135.4, 181.9).
            Variant30 = new CoordinateSystemTransformation(1530, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (30)", new double[] {-4.2,135.4,181.9,0,0,0,0});
            Variant04 = new CoordinateSystemTransformation(1173, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (4)", new double[] {-8,160,176,0,0,0,0});
            Variant13 = new CoordinateSystemTransformation(1182, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (13)", new double[] {4,159,188,0,0,0,0});
            Variant01 = new CoordinateSystemTransformation(1170, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (1)", new double[] {-3,142,183,0,0,0,0});
            Variant18 = new CoordinateSystemTransformation(1187, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (18)", new double[] {-12,130,190,0,0,0,0});
            Variant08 = new CoordinateSystemTransformation(1177, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (8)", new double[] {-4,154,178,0,0,0,0});
            Variant09 = new CoordinateSystemTransformation(1178, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (9)", new double[] {1,140,165,0,0,0,0});
            Variant05 = new CoordinateSystemTransformation(1174, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (5)", new double[] {-9,161,179,0,0,0,0});
            Variant15 = new CoordinateSystemTransformation(1184, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (15)", new double[] {0,125,201,0,0,0,0});
            // Variant12 is the last assignment before LicenseRoot.Activate. The transformation
            // assignments follow neither suffix nor EPSG order, so a new variant can go anywhere
            // in the block as long as it comes before Activate.
            Variant12 = new CoordinateSystemTransformation(1181, GeographicCoordinateSystem.FromEPSGNumber(4267), "NAD27 to WGS 84 (12)", new double[] {-22,160,190,0,0,0,0});
        
            // Called only after every field above has been assigned, because any exception earlier
            // stops the constructor before this point. An exception thrown here also fails the
            // type initializer. Then every field of the class becomes unreadable even though all
            // of them were already built.
            LicenseRoot.Activate();
        }
        #endregion Initialization
    }
}
