/*
 * Holds the NAD83 catalogue: a few hundred projected coordinate systems and three transformations,
 * each a static readonly field marked with its EPSG number. No field has an initializer. The
 * explicit static constructor assigns them all in one pass the first time any static field is
 * read, so asking for one zone builds every zone. Each projected entry bundles an EPSG code, a
 * unit code, a projection object and a display name. Every projection is built on the ellipsoid
 * fetched by EPSG number 7019, with all offsets written in meters. The transformations are created
 * last and all refer to geographic system 4269.
 */
using System;
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
  /// <summary>
  /// Static class, so it is never instantiated; callers reach entries as NAD83.UTMZone10N and so
  /// on. Every field is readonly, so only the static constructor below can assign it. Once that
  /// constructor has finished, the field references cannot be replaced.
  /// </summary>
  [IsEpsgType(true)]
  public static class NAD83
  {
    /// <summary>
    /// Private constant 500000.0 (meters), used as the false easting of the UTM zones, Alaska zones
    /// 2–9, the Hawaii zones and Idaho Central. It is also passed in the false-northing slot of
    /// California zones 1 and 3–6. Being const, its value is compiled into each use, and reading it
    /// does not trigger the static constructor.
    /// </summary>
    private const double EastingMetric = 500000.0;


    /// <summary>
    /// Transformation 1188 is assigned at the end of the static constructor with new double[7], so
    /// its seven parameters are all 0.0 by C# array defaults.
    /// </summary>
    [EPSGNumber(1188)]
    public static readonly CoordinateSystemTransformation Variant01;

    /// <summary>
    /// Transformation 1251 is assigned after every projected system. Its seven-element array starts
    /// -2.0, 0.0, 4.0 and ends with four zeros.
    /// </summary>
    [EPSGNumber(1251)]
    public static readonly CoordinateSystemTransformation Variant02;

    /// <summary>
    /// Transformation 1252, whose array starts 1.0, 1.0, -1.0 and ends with four zeros. Like the
    /// other two variants it is tied to geographic system 4269, not to any projected field here, so
    /// reordering the projected assignments cannot affect it.
    /// </summary>
    [EPSGNumber(1252)]
    public static readonly CoordinateSystemTransformation Variant03;



    /// <summary>
    /// British Columbia Albers is the first field assigned in the constructor. No entry reads
    /// another field, so moving its assignment elsewhere in the constructor would give callers the
    /// same object values.
    /// </summary>
    [EPSGNumber(19984)]
    public static readonly ProjectedCoordinateSystem BCAlbers;

    /// <summary>
    /// The UTM declarations are ordered by the text of their names (10N before 1N, 59N before 5N),
    /// not by zone number. The constructor assigns them in numeric order. Neither order matters to
    /// callers, who use the field names.
    /// </summary>
    [EPSGNumber(26910)]
    public static readonly ProjectedCoordinateSystem UTMZone10N;

    [EPSGNumber(26911)]
    public static readonly ProjectedCoordinateSystem UTMZone11N;

    [EPSGNumber(26912)]
    public static readonly ProjectedCoordinateSystem UTMZone12N;

    [EPSGNumber(26913)]
    public static readonly ProjectedCoordinateSystem UTMZone13N;

    [EPSGNumber(26914)]
    public static readonly ProjectedCoordinateSystem UTMZone14N;

    [EPSGNumber(26915)]
    public static readonly ProjectedCoordinateSystem UTMZone15N;

    [EPSGNumber(26916)]
    public static readonly ProjectedCoordinateSystem UTMZone16N;

    [EPSGNumber(26917)]
    public static readonly ProjectedCoordinateSystem UTMZone17N;

    [EPSGNumber(26918)]
    public static readonly ProjectedCoordinateSystem UTMZone18N;

    [EPSGNumber(26919)]
    public static readonly ProjectedCoordinateSystem UTMZone19N;

    /// <summary>
    /// UTM zone 1N. For zones 1–23 the EPSG number is 26900 + zone, so zone 1 is 26901 and zone 23
    /// is 26923. The same number appears in the attribute and as the first constructor argument, so
    /// a change must be made in both places.
    /// </summary>
    [EPSGNumber(26901)]
    public static readonly ProjectedCoordinateSystem UTMZone1N;

    [EPSGNumber(26920)]
    public static readonly ProjectedCoordinateSystem UTMZone20N;

    [EPSGNumber(26921)]
    public static readonly ProjectedCoordinateSystem UTMZone21N;

    [EPSGNumber(26922)]
    public static readonly ProjectedCoordinateSystem UTMZone22N;

    [EPSGNumber(26923)]
    public static readonly ProjectedCoordinateSystem UTMZone23N;

    [EPSGNumber(26902)]
    public static readonly ProjectedCoordinateSystem UTMZone2N;

    [EPSGNumber(26903)]
    public static readonly ProjectedCoordinateSystem UTMZone3N;

    [EPSGNumber(26904)]
    public static readonly ProjectedCoordinateSystem UTMZone4N;

    /// <summary>
    /// Zones 59N and 60N do not follow the 26900 + zone rule. They carry 16059 and 16060, that is
    /// 16000 + zone, so the 26900 rule only holds for zones 1–23.
    /// </summary>
    [EPSGNumber(16059)]
    public static readonly ProjectedCoordinateSystem UTMZone59N;

    [EPSGNumber(26905)]
    public static readonly ProjectedCoordinateSystem UTMZone5N;

    /// <summary>
    /// Zone 60N, EPSG 16060, is the entry with the largest central meridian in the UTM set, +177
    /// degrees, as set in the constructor.
    /// </summary>
    [EPSGNumber(16060)]
    public static readonly ProjectedCoordinateSystem UTMZone60N;

    [EPSGNumber(26906)]
    public static readonly ProjectedCoordinateSystem UTMZone6N;

    [EPSGNumber(26907)]
    public static readonly ProjectedCoordinateSystem UTMZone7N;

    [EPSGNumber(26908)]
    public static readonly ProjectedCoordinateSystem UTMZone8N;

    [EPSGNumber(26909)]
    public static readonly ProjectedCoordinateSystem UTMZone9N;

    /// <summary>
    /// Ontario MNR Lambert is one of the few Lambert entries whose first argument is Latitude.Empty
    /// instead of a numeric latitude. Its offsets of 930000 m and 6430000 m are among the largest
    /// in the Lambert set.
    /// </summary>
    [EPSGNumber(19875)]
    public static readonly ProjectedCoordinateSystem OntarioMNRLambert;

    /// <summary>
    /// Statistics Canada Lambert is one of the few entries whose center latitude and meridian are
    /// not round or repeating-fraction degrees: 63.390675 and -91.8666666666667.
    /// </summary>
    [EPSGNumber(19897)]
    public static readonly ProjectedCoordinateSystem StatisticsCanadaLambert;

    /// <summary>
    /// Alberta 10-TM Forest and Resource share meridian -115 and scale 0.9992. They differ only in
    /// the false easting: 500000 m here and 0 m for Resource.
    /// </summary>
    [EPSGNumber(19881)]
    public static readonly ProjectedCoordinateSystem Alberta10_TM_Forest;

    [EPSGNumber(19882)]
    public static readonly ProjectedCoordinateSystem Alberta10_TM_Resource;

    /// <summary>
    /// Alaska Albers, EPSG 15021, is an equal-area entry with both offset distances set to 0 m.
    /// </summary>
    [EPSGNumber(15021)]
    public static readonly ProjectedCoordinateSystem AlaskaAlbers;

    /// <summary>
    /// Alaska zone 1 is the only Alaska zone built with ObliqueMercator. Zones 2–9 are transverse
    /// Mercator and zone 10 is a Lambert conic.
    /// </summary>
    [EPSGNumber(26931)]
    public static readonly ProjectedCoordinateSystem AlaskaZone1;

    /// <summary>
    /// Alaska zone 10, EPSG 26940, is declared right after zone 1 because of the name ordering, but
    /// it is assigned after zone 9 in the constructor.
    /// </summary>
    [EPSGNumber(26940)]
    public static readonly ProjectedCoordinateSystem AlaskaZone10;

    [EPSGNumber(26932)]
    public static readonly ProjectedCoordinateSystem AlaskaZone2;

    [EPSGNumber(26933)]
    public static readonly ProjectedCoordinateSystem AlaskaZone3;

    [EPSGNumber(26934)]
    public static readonly ProjectedCoordinateSystem AlaskaZone4;

    [EPSGNumber(26935)]
    public static readonly ProjectedCoordinateSystem AlaskaZone5;

    [EPSGNumber(26936)]
    public static readonly ProjectedCoordinateSystem AlaskaZone6;

    [EPSGNumber(26937)]
    public static readonly ProjectedCoordinateSystem AlaskaZone7;

    [EPSGNumber(26938)]
    public static readonly ProjectedCoordinateSystem AlaskaZone8;

    [EPSGNumber(26939)]
    public static readonly ProjectedCoordinateSystem AlaskaZone9;

    /// <summary>
    /// Alabama East and West are both transverse Mercator. They differ in origin latitude (30.5 and
    /// 30), scale (0.99996 and 0.999933333) and false easting (200000 m and 600000 m).
    /// </summary>
    [EPSGNumber(26929)]
    public static readonly ProjectedCoordinateSystem AlabamaEast;

    [EPSGNumber(26930)]
    public static readonly ProjectedCoordinateSystem AlabamaWest;

    /// <summary>
    /// Arkansas North begins the state-plane pairs. A metric entry with unit code 9001 is followed
    /// by a twin whose name ends in _ftUS and which passes unit code 9003.
    /// </summary>
    [EPSGNumber(26951)]
    public static readonly ProjectedCoordinateSystem ArkansasNorth;

    /// <summary>
    /// In this class, names ending _ftUS pass unit code 9003 and names ending _ft pass 9002, while
    /// metric entries pass 9001. The projection distances themselves are given in meters in every
    /// case. Only the unit code and, often, the last digits of the offsets change between twins.
    /// </summary>
    [EPSGNumber(15385)]
    public static readonly ProjectedCoordinateSystem ArkansasNorth_ftUS;

    [EPSGNumber(26952)]
    public static readonly ProjectedCoordinateSystem ArkansasSouth;

    [EPSGNumber(15386)]
    public static readonly ProjectedCoordinateSystem ArkansasSouth_ftUS;

    [EPSGNumber(26948)]
    public static readonly ProjectedCoordinateSystem ArizonaEast;

    /// <summary>
    /// Arizona's foot entries end in _ft and pass unit code 9002. Their 213360 m false easting is
    /// the same literal as in the metric entries.
    /// </summary>
    [EPSGNumber(15304)]
    public static readonly ProjectedCoordinateSystem ArizonaEast_ft;

    [EPSGNumber(26949)]
    public static readonly ProjectedCoordinateSystem ArizonaCentral;

    [EPSGNumber(15305)]
    public static readonly ProjectedCoordinateSystem ArizonaCentral_ft;

    [EPSGNumber(26950)]
    public static readonly ProjectedCoordinateSystem ArizonaWest;

    [EPSGNumber(15306)]
    public static readonly ProjectedCoordinateSystem ArizonaWest_ft;

    /// <summary>
    /// BLM zones 14N–17N use the same meridians as UTM 14N–17N (-99, -93, -87, -81) and the same
    /// 0.9996 scale. They pass unit code 9003 and a 500000.001016002 m false easting.
    /// </summary>
    [EPSGNumber(32164)]
    public static readonly ProjectedCoordinateSystem BLM14N_ftUS;

    [EPSGNumber(32165)]
    public static readonly ProjectedCoordinateSystem BLM15N_ftUS;

    [EPSGNumber(32166)]
    public static readonly ProjectedCoordinateSystem BLM16N_ftUS;

    [EPSGNumber(32167)]
    public static readonly ProjectedCoordinateSystem BLM17N_ftUS;

    /// <summary>
    /// California Albers, EPSG 10420, passes Latitude.Empty as its first argument and -4000000 m as
    /// its second distance.
    /// </summary>
    [EPSGNumber(10420)]
    public static readonly ProjectedCoordinateSystem CaliforniaAlbers;

    /// <summary>
    /// California zones 1–6 each come as a metric entry (EPSG 26941–26946) and an _ftUS entry (EPSG
    /// 15307–15312).
    /// </summary>
    [EPSGNumber(26941)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone1;

    /// <summary>
    /// California zone 1 (ftUS), EPSG 15307. Its offsets are the metric ones plus 0.0001016 m each,
    /// as worked out in the constructor.
    /// </summary>
    [EPSGNumber(15307)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone1_ftUS;

    [EPSGNumber(26942)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone2;

    [EPSGNumber(15308)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone2_ftUS;

    [EPSGNumber(26943)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone3;

    [EPSGNumber(15309)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone3_ftUS;

    [EPSGNumber(26944)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone4;

    [EPSGNumber(15310)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone4_ftUS;

    [EPSGNumber(26945)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone5;

    [EPSGNumber(15311)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone5_ftUS;

    [EPSGNumber(26946)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone6;

    [EPSGNumber(15312)]
    public static readonly ProjectedCoordinateSystem CaliforniaZone6_ftUS;

    /// <summary>
    /// Colorado's metric entries use offsets of 914401.8289 m and 304800.6096 m rather than round
    /// meters. The _ftUS twins use 914401.828803658 m and 304800.609601219 m.
    /// </summary>
    [EPSGNumber(26953)]
    public static readonly ProjectedCoordinateSystem ColoradoNorth;

    [EPSGNumber(15313)]
    public static readonly ProjectedCoordinateSystem ColoradoNorth_ftUS;

    [EPSGNumber(26954)]
    public static readonly ProjectedCoordinateSystem ColoradoCentral;

    [EPSGNumber(15314)]
    public static readonly ProjectedCoordinateSystem ColoradoCentral_ftUS;

    [EPSGNumber(26955)]
    public static readonly ProjectedCoordinateSystem ColoradoSouth;

    [EPSGNumber(15315)]
    public static readonly ProjectedCoordinateSystem ColoradoSouth_ftUS;

    /// <summary>
    /// Connecticut (26956) and its _ftUS twin (15316) share every projection argument except the
    /// trailing digits of the two offsets.
    /// </summary>
    [EPSGNumber(26956)]
    public static readonly ProjectedCoordinateSystem Connecticut;

    [EPSGNumber(15316)]
    public static readonly ProjectedCoordinateSystem Connecticut_ftUS;

    [EPSGNumber(26957)]
    public static readonly ProjectedCoordinateSystem Delaware;

    [EPSGNumber(15317)]
    public static readonly ProjectedCoordinateSystem Delaware_ftUS;

    /// <summary>
    /// The Florida fields are declared West before East but assigned East first. The order of
    /// assignment does not change any value, because no entry reads another.
    /// </summary>
    [EPSGNumber(26959)]
    public static readonly ProjectedCoordinateSystem FloridaWest;

    [EPSGNumber(15319)]
    public static readonly ProjectedCoordinateSystem FloridaWest_ftUS;

    [EPSGNumber(26958)]
    public static readonly ProjectedCoordinateSystem FloridaEast;

    [EPSGNumber(15318)]
    public static readonly ProjectedCoordinateSystem FloridaEast_ftUS;

    /// <summary>
    /// Florida GDL Albers passes 24 for both its first and its third latitude arguments.
    /// </summary>
    [EPSGNumber(10934)]
    public static readonly ProjectedCoordinateSystem FloridaGDLAlbers;

    [EPSGNumber(26960)]
    public static readonly ProjectedCoordinateSystem FloridaNorth;

    [EPSGNumber(15320)]
    public static readonly ProjectedCoordinateSystem FloridaNorth_ftUS;

    [EPSGNumber(26967)]
    public static readonly ProjectedCoordinateSystem GeorgiaWest;

    [EPSGNumber(15322)]
    public static readonly ProjectedCoordinateSystem GeorgiaWest_ftUS;

    [EPSGNumber(26966)]
    public static readonly ProjectedCoordinateSystem GeorgiaEast;

    [EPSGNumber(15321)]
    public static readonly ProjectedCoordinateSystem GeorgiaEast_ftUS;

    /// <summary>
    /// Great Lakes Albers and Great Lakes and St Lawrence Albers differ only in longitude
    /// (-84.455955 against -83.248627), EPSG number and name.
    /// </summary>
    [EPSGNumber(15397)]
    public static readonly ProjectedCoordinateSystem GreatLakesAlbers;

    [EPSGNumber(15398)]
    public static readonly ProjectedCoordinateSystem GreatLakesandStLawrenceAlbers;

    /// <summary>
    /// Hawaii zones 1–5 are EPSG 26961–26965, all transverse Mercator with EastingMetric as false
    /// easting. Zone 5 is the only entry in this class with a scale factor of exactly 1.
    /// </summary>
    [EPSGNumber(26961)]
    public static readonly ProjectedCoordinateSystem HawaiiZone1;

    [EPSGNumber(26962)]
    public static readonly ProjectedCoordinateSystem HawaiiZone2;

    [EPSGNumber(26963)]
    public static readonly ProjectedCoordinateSystem HawaiiZone3;

    [EPSGNumber(26964)]
    public static readonly ProjectedCoordinateSystem HawaiiZone4;

    [EPSGNumber(26965)]
    public static readonly ProjectedCoordinateSystem HawaiiZone5;

    /// <summary>
    /// Idaho West is declared first, but Idaho Central is assigned first. The three Idaho zones
    /// share origin latitude 41.6666666666667.
    /// </summary>
    [EPSGNumber(26970)]
    public static readonly ProjectedCoordinateSystem IdahoWest;

    [EPSGNumber(15325)]
    public static readonly ProjectedCoordinateSystem IdahoWest_ftUS;

    [EPSGNumber(26968)]
    public static readonly ProjectedCoordinateSystem IdahoEast;

    [EPSGNumber(15323)]
    public static readonly ProjectedCoordinateSystem IdahoEast_ftUS;

    [EPSGNumber(26969)]
    public static readonly ProjectedCoordinateSystem IdahoCentral;

    [EPSGNumber(15324)]
    public static readonly ProjectedCoordinateSystem IdahoCentral_ftUS;

    /// <summary>
    /// Illinois East uses scale 0.999975 and Illinois West 0.999941177. Both share origin latitude
    /// 36.6666666666667.
    /// </summary>
    [EPSGNumber(26972)]
    public static readonly ProjectedCoordinateSystem IllinoisWest;

    [EPSGNumber(15388)]
    public static readonly ProjectedCoordinateSystem IllinoisWest_ftUS;

    [EPSGNumber(26971)]
    public static readonly ProjectedCoordinateSystem IllinoisEast;

    [EPSGNumber(15387)]
    public static readonly ProjectedCoordinateSystem IllinoisEast_ftUS;

    /// <summary>
    /// The Indiana zones pass 250000 m as the false northing. They are among the few transverse
    /// Mercator entries here with a nonzero value in that slot.
    /// </summary>
    [EPSGNumber(26974)]
    public static readonly ProjectedCoordinateSystem IndianaWest;

    [EPSGNumber(15373)]
    public static readonly ProjectedCoordinateSystem IndianaWest_ftUS;

    [EPSGNumber(26973)]
    public static readonly ProjectedCoordinateSystem IndianaEast;

    [EPSGNumber(15372)]
    public static readonly ProjectedCoordinateSystem IndianaEast_ftUS;

    /// <summary>
    /// Iowa North and South are Lambert conics on meridian -93.5. Their twins are spelled "ft US"
    /// with a space in the display name, unlike most "(ftUS)" names.
    /// </summary>
    [EPSGNumber(26976)]
    public static readonly ProjectedCoordinateSystem IowaSouth;

    [EPSGNumber(15378)]
    public static readonly ProjectedCoordinateSystem IowaSouth_ftUS;

    [EPSGNumber(26975)]
    public static readonly ProjectedCoordinateSystem IowaNorth;

    [EPSGNumber(15377)]
    public static readonly ProjectedCoordinateSystem IowaNorth_ftUS;

    /// <summary>
    /// Kansas North and South are Lambert conics on meridians -98 and -98.5.
    /// </summary>
    [EPSGNumber(26977)]
    public static readonly ProjectedCoordinateSystem KansasNorth;

    [EPSGNumber(15379)]
    public static readonly ProjectedCoordinateSystem KansasNorth_ftUS;

    [EPSGNumber(26978)]
    public static readonly ProjectedCoordinateSystem KansasSouth;

    [EPSGNumber(15380)]
    public static readonly ProjectedCoordinateSystem KansasSouth_ftUS;

    /// <summary>
    /// Kentucky has three systems (North, South and Single Zone), each with an _ftUS twin.
    /// </summary>
    [EPSGNumber(26980)]
    public static readonly ProjectedCoordinateSystem KentuckySouth;

    [EPSGNumber(15329)]
    public static readonly ProjectedCoordinateSystem KentuckySouth_ftUS;

    /// <summary>
    /// Kentucky Single Zone, EPSG 11630, has offsets of 1500000 m and 1000000 m, the largest among
    /// the Kentucky entries.
    /// </summary>
    [EPSGNumber(11630)]
    public static readonly ProjectedCoordinateSystem KentuckySingleZone;

    [EPSGNumber(15375)]
    public static readonly ProjectedCoordinateSystem KentuckySingleZone_ftUS;

    /// <summary>
    /// Kentucky North carries EPSG 15303 with unit 9001. This is outside the 269xx range that
    /// Kentucky South (26980) uses.
    /// </summary>
    [EPSGNumber(15303)]
    public static readonly ProjectedCoordinateSystem KentuckyNorth;

    [EPSGNumber(15328)]
    public static readonly ProjectedCoordinateSystem KentuckyNorth_ftUS;

    /// <summary>
    /// Louisiana North, South and Offshore all use a 1000000 m false easting. Offshore and South
    /// share meridian -91.3333333333333.
    /// </summary>
    [EPSGNumber(26981)]
    public static readonly ProjectedCoordinateSystem LouisianaNorth;

    [EPSGNumber(15391)]
    public static readonly ProjectedCoordinateSystem LouisianaNorth_ftUS;

    /// <summary>
    /// Louisiana Offshore carries EPSG 32199, in the 321xx series rather than 269xx.
    /// </summary>
    [EPSGNumber(32199)]
    public static readonly ProjectedCoordinateSystem LouisianaOffshore;

    [EPSGNumber(15393)]
    public static readonly ProjectedCoordinateSystem LouisianaOffshore_ftUS;

    [EPSGNumber(26982)]
    public static readonly ProjectedCoordinateSystem LouisianaSouth;

    [EPSGNumber(15392)]
    public static readonly ProjectedCoordinateSystem LouisianaSouth_ftUS;

    /// <summary>
    /// Maine East/West (26983/26984) and Maine CS2000 West/East/Central (11853/11851/11854) are
    /// separate sets. The CS2000 entries all use scale 0.99998.
    /// </summary>
    [EPSGNumber(26984)]
    public static readonly ProjectedCoordinateSystem MaineWest;

    [EPSGNumber(26983)]
    public static readonly ProjectedCoordinateSystem MaineEast;

    /// <summary>
    /// Maine CS2000 numbers are not in west-to-east order: West is 11853, East 11851, Central
    /// 11854.
    /// </summary>
    [EPSGNumber(11853)]
    public static readonly ProjectedCoordinateSystem MaineCS2000West;

    [EPSGNumber(11851)]
    public static readonly ProjectedCoordinateSystem MaineCS2000East;

    [EPSGNumber(11854)]
    public static readonly ProjectedCoordinateSystem MaineCS2000Central;

    /// <summary>
    /// Maryland, metric EPSG 26985, pairs with Maryland_ftUS, EPSG 15330.
    /// </summary>
    [EPSGNumber(26985)]
    public static readonly ProjectedCoordinateSystem Maryland;

    [EPSGNumber(15330)]
    public static readonly ProjectedCoordinateSystem Maryland_ftUS;

    /// <summary>
    /// Massachusetts Mainland uses offsets of 200000 m and 750000 m. Its _ftUS twin changes only
    /// the first of them.
    /// </summary>
    [EPSGNumber(26986)]
    public static readonly ProjectedCoordinateSystem MassachusettsMainland;

    [EPSGNumber(15331)]
    public static readonly ProjectedCoordinateSystem MassachusettsMainland_ftUS;

    [EPSGNumber(26987)]
    public static readonly ProjectedCoordinateSystem MassachusettsIsland;

    [EPSGNumber(15332)]
    public static readonly ProjectedCoordinateSystem MassachusettsIsland_ftUS;

    /// <summary>
    /// The Michigan zones use very large false eastings: 4000000 m for South, 8000000 m for North
    /// and 6000000 m for Central.
    /// </summary>
    [EPSGNumber(26990)]
    public static readonly ProjectedCoordinateSystem MichiganSouth;

    /// <summary>
    /// The Michigan foot entries end in _ft and pass 9002. Their false easting falls by a few
    /// hundredths of a millimetre: for example 4000000 becomes 3999999.999984, a difference of
    /// 0.000016 m.
    /// </summary>
    [EPSGNumber(15335)]
    public static readonly ProjectedCoordinateSystem MichiganSouth_ft;

    [EPSGNumber(26988)]
    public static readonly ProjectedCoordinateSystem MichiganNorth;

    [EPSGNumber(15333)]
    public static readonly ProjectedCoordinateSystem MichiganNorth_ft;

    [EPSGNumber(26989)]
    public static readonly ProjectedCoordinateSystem MichiganCentral;

    [EPSGNumber(15334)]
    public static readonly ProjectedCoordinateSystem MichiganCentral_ft;

    /// <summary>
    /// Michigan Oblique Mercator, EPSG 12150, is one of the two ObliqueMercator entries. It has a
    /// negative second distance of -4354009.816 m.
    /// </summary>
    [EPSGNumber(12150)]
    public static readonly ProjectedCoordinateSystem MichiganObliqueMercator;

    /// <summary>
    /// Minnesota has metric zones only. All three pass offsets of 800000 m and 100000 m.
    /// </summary>
    [EPSGNumber(26991)]
    public static readonly ProjectedCoordinateSystem MinnesotaNorth;

    [EPSGNumber(26992)]
    public static readonly ProjectedCoordinateSystem MinnesotaCentral;

    [EPSGNumber(26993)]
    public static readonly ProjectedCoordinateSystem MinnesotaSouth;

    /// <summary>
    /// Mississippi East and West are transverse Mercator with scale 0.99995 and origin latitude
    /// 29.5.
    /// </summary>
    [EPSGNumber(26994)]
    public static readonly ProjectedCoordinateSystem MississippiEast;

    [EPSGNumber(15336)]
    public static readonly ProjectedCoordinateSystem MississippiEast_ftUS;

    [EPSGNumber(26995)]
    public static readonly ProjectedCoordinateSystem MississippiWest;

    [EPSGNumber(15337)]
    public static readonly ProjectedCoordinateSystem MississippiWest_ftUS;

    /// <summary>
    /// Missouri has metric zones only. East and Central share scale 0.999933333; West uses
    /// 0.999941177 and origin latitude 36.1666666666667.
    /// </summary>
    [EPSGNumber(26996)]
    public static readonly ProjectedCoordinateSystem MissouriEast;

    [EPSGNumber(26997)]
    public static readonly ProjectedCoordinateSystem MissouriCentral;

    [EPSGNumber(26998)]
    public static readonly ProjectedCoordinateSystem MissouriWest;

    /// <summary>
    /// Montana is a single zone, metric (32100), with a foot twin that uses unit code 9002 (15338).
    /// </summary>
    [EPSGNumber(32100)]
    public static readonly ProjectedCoordinateSystem Montana;

    [EPSGNumber(15338)]
    public static readonly ProjectedCoordinateSystem Montana_ft;

    /// <summary>
    /// MTM zones 1–17 carry EPSG 32180 + zone: zone 1 is 32181 and zone 17 is 32197. SCoPQ zone 2
    /// takes 32180 itself.
    /// </summary>
    [EPSGNumber(32181)]
    public static readonly ProjectedCoordinateSystem MTMZone1;

    [EPSGNumber(32190)]
    public static readonly ProjectedCoordinateSystem MTMZone10;

    [EPSGNumber(32191)]
    public static readonly ProjectedCoordinateSystem MTMZone11;

    [EPSGNumber(32192)]
    public static readonly ProjectedCoordinateSystem MTMZone12;

    [EPSGNumber(32193)]
    public static readonly ProjectedCoordinateSystem MTMZone13;

    [EPSGNumber(32194)]
    public static readonly ProjectedCoordinateSystem MTMZone14;

    [EPSGNumber(32195)]
    public static readonly ProjectedCoordinateSystem MTMZone15;

    [EPSGNumber(32196)]
    public static readonly ProjectedCoordinateSystem MTMZone16;

    [EPSGNumber(32197)]
    public static readonly ProjectedCoordinateSystem MTMZone17;

    [EPSGNumber(32182)]
    public static readonly ProjectedCoordinateSystem MTMZone2;

    [EPSGNumber(32183)]
    public static readonly ProjectedCoordinateSystem MTMZone3;

    [EPSGNumber(32184)]
    public static readonly ProjectedCoordinateSystem MTMZone4;

    [EPSGNumber(32185)]
    public static readonly ProjectedCoordinateSystem MTMZone5;

    [EPSGNumber(32186)]
    public static readonly ProjectedCoordinateSystem MTMZone6;

    [EPSGNumber(32187)]
    public static readonly ProjectedCoordinateSystem MTMZone7;

    [EPSGNumber(32188)]
    public static readonly ProjectedCoordinateSystem MTMZone8;

    [EPSGNumber(32189)]
    public static readonly ProjectedCoordinateSystem MTMZone9;

    /// <summary>
    /// Nebraska is a single metric Lambert zone, EPSG 32104.
    /// </summary>
    [EPSGNumber(32104)]
    public static readonly ProjectedCoordinateSystem Nebraska;

    /// <summary>
    /// The Nevada zones are transverse Mercator with large false northings: 8000000 m for East,
    /// 6000000 m for Central and 4000000 m for West.
    /// </summary>
    [EPSGNumber(32107)]
    public static readonly ProjectedCoordinateSystem NevadaEast;

    [EPSGNumber(15381)]
    public static readonly ProjectedCoordinateSystem NevadaEast_ftUS;

    [EPSGNumber(32108)]
    public static readonly ProjectedCoordinateSystem NevadaCentral;

    [EPSGNumber(15382)]
    public static readonly ProjectedCoordinateSystem NevadaCentral_ftUS;

    [EPSGNumber(32109)]
    public static readonly ProjectedCoordinateSystem NevadaWest;

    [EPSGNumber(15383)]
    public static readonly ProjectedCoordinateSystem NevadaWest_ftUS;

    /// <summary>
    /// New Hampshire, EPSG 32110, pairs with an _ftUS twin, EPSG 15389.
    /// </summary>
    [EPSGNumber(32110)]
    public static readonly ProjectedCoordinateSystem NewHampshire;

    [EPSGNumber(15389)]
    public static readonly ProjectedCoordinateSystem NewHampshire_ftUS;

    /// <summary>
    /// New Jersey and New York East have identical projection arguments and differ only in EPSG
    /// number and name.
    /// </summary>
    [EPSGNumber(32111)]
    public static readonly ProjectedCoordinateSystem NewJersey;

    [EPSGNumber(15384)]
    public static readonly ProjectedCoordinateSystem NewJersey_ftUS;

    /// <summary>
    /// New Mexico East, Central and West each have an _ftUS twin, EPSG 15339–15341.
    /// </summary>
    [EPSGNumber(32112)]
    public static readonly ProjectedCoordinateSystem NewMexicoEast;

    [EPSGNumber(15339)]
    public static readonly ProjectedCoordinateSystem NewMexicoEast_ftUS;

    [EPSGNumber(32113)]
    public static readonly ProjectedCoordinateSystem NewMexicoCentral;

    [EPSGNumber(15340)]
    public static readonly ProjectedCoordinateSystem NewMexicoCentral_ftUS;

    [EPSGNumber(32114)]
    public static readonly ProjectedCoordinateSystem NewMexicoWest;

    [EPSGNumber(15341)]
    public static readonly ProjectedCoordinateSystem NewMexicoWest_ftUS;

    /// <summary>
    /// New York East, Central, West and Long Island each have an _ftUS twin. Long Island is the
    /// only Lambert conic among them.
    /// </summary>
    [EPSGNumber(32115)]
    public static readonly ProjectedCoordinateSystem NewYorkEast;

    [EPSGNumber(15342)]
    public static readonly ProjectedCoordinateSystem NewYorkEast_ftUS;

    [EPSGNumber(32116)]
    public static readonly ProjectedCoordinateSystem NewYorkCentral;

    [EPSGNumber(15343)]
    public static readonly ProjectedCoordinateSystem NewYorkCentral_ftUS;

    [EPSGNumber(32117)]
    public static readonly ProjectedCoordinateSystem NewYorkWest;

    [EPSGNumber(15344)]
    public static readonly ProjectedCoordinateSystem NewYorkWest_ftUS;

    /// <summary>
    /// New York Long Island, EPSG 32118, is built as a Lambert conic, unlike the other three New
    /// York zones.
    /// </summary>
    [EPSGNumber(32118)]
    public static readonly ProjectedCoordinateSystem NewYorkLongIsland;

    [EPSGNumber(15345)]
    public static readonly ProjectedCoordinateSystem NewYorkLongIsland_ftUS;

    /// <summary>
    /// North Carolina, EPSG 32119, has a 609601.22 m false easting. The _ftUS twin uses
    /// 609601.219202438 m.
    /// </summary>
    [EPSGNumber(32119)]
    public static readonly ProjectedCoordinateSystem NorthCarolina;

    [EPSGNumber(15346)]
    public static readonly ProjectedCoordinateSystem NorthCarolina_ftUS;

    /// <summary>
    /// The North Dakota foot entries end in _ft and pass 9002, like Montana's.
    /// </summary>
    [EPSGNumber(32120)]
    public static readonly ProjectedCoordinateSystem NorthDakotaNorth;

    [EPSGNumber(15347)]
    public static readonly ProjectedCoordinateSystem NorthDakotaNorth_ft;

    [EPSGNumber(32121)]
    public static readonly ProjectedCoordinateSystem NorthDakotaSouth;

    [EPSGNumber(15348)]
    public static readonly ProjectedCoordinateSystem NorthDakotaSouth_ft;

    /// <summary>
    /// Ohio has metric zones only, both on meridian -82.5.
    /// </summary>
    [EPSGNumber(32122)]
    public static readonly ProjectedCoordinateSystem OhioNorth;

    [EPSGNumber(32123)]
    public static readonly ProjectedCoordinateSystem OhioSouth;

    /// <summary>
    /// Oklahoma North and South have _ftUS twins. All four entries share meridian -98.
    /// </summary>
    [EPSGNumber(32124)]
    public static readonly ProjectedCoordinateSystem OklahomaNorth;

    [EPSGNumber(15349)]
    public static readonly ProjectedCoordinateSystem OklahomaNorth_ftUS;

    [EPSGNumber(32125)]
    public static readonly ProjectedCoordinateSystem OklahomaSouth;

    [EPSGNumber(15350)]
    public static readonly ProjectedCoordinateSystem OklahomaSouth_ftUS;

    /// <summary>
    /// Oregon Lambert (13633) has an _ft twin (15374, unit 9002). The North and South zones follow,
    /// each with its own _ft twin.
    /// </summary>
    [EPSGNumber(13633)]
    public static readonly ProjectedCoordinateSystem OregonLambert;

    [EPSGNumber(15374)]
    public static readonly ProjectedCoordinateSystem OregonLambert_ft;

    [EPSGNumber(32126)]
    public static readonly ProjectedCoordinateSystem OregonNorth;

    [EPSGNumber(15351)]
    public static readonly ProjectedCoordinateSystem OregonNorth_ft;

    [EPSGNumber(32127)]
    public static readonly ProjectedCoordinateSystem OregonSouth;

    [EPSGNumber(15352)]
    public static readonly ProjectedCoordinateSystem OregonSouth_ft;

    /// <summary>
    /// Pennsylvania North and South share meridian -77.75 and a 600000 m false easting.
    /// </summary>
    [EPSGNumber(32128)]
    public static readonly ProjectedCoordinateSystem PennsylvaniaNorth;

    [EPSGNumber(15353)]
    public static readonly ProjectedCoordinateSystem PennsylvaniaNorth_ftUS;

    [EPSGNumber(32129)]
    public static readonly ProjectedCoordinateSystem PennsylvaniaSouth;

    [EPSGNumber(15354)]
    public static readonly ProjectedCoordinateSystem PennsylvaniaSouth_ftUS;

    /// <summary>
    /// Rhode Island is transverse Mercator with scale 0.99999375.
    /// </summary>
    [EPSGNumber(32130)]
    public static readonly ProjectedCoordinateSystem RhodeIsland;

    [EPSGNumber(15390)]
    public static readonly ProjectedCoordinateSystem RhodeIsland_ftUS;

    /// <summary>
    /// South Carolina has a metric entry and an _ft twin that uses unit code 9002.
    /// </summary>
    [EPSGNumber(32133)]
    public static readonly ProjectedCoordinateSystem SouthCarolina;

    [EPSGNumber(15355)]
    public static readonly ProjectedCoordinateSystem SouthCarolina_ft;

    /// <summary>
    /// South Dakota North and South each have an _ftUS twin.
    /// </summary>
    [EPSGNumber(32134)]
    public static readonly ProjectedCoordinateSystem SouthDakotaNorth;

    [EPSGNumber(15394)]
    public static readonly ProjectedCoordinateSystem SouthDakotaNorth_ftUS;

    [EPSGNumber(32135)]
    public static readonly ProjectedCoordinateSystem SouthDakotaSouth;

    [EPSGNumber(15395)]
    public static readonly ProjectedCoordinateSystem SouthDakotaSouth_ftUS;

    /// <summary>
    /// Tennessee is a single zone with an _ftUS twin.
    /// </summary>
    [EPSGNumber(32136)]
    public static readonly ProjectedCoordinateSystem Tennessee;

    [EPSGNumber(15356)]
    public static readonly ProjectedCoordinateSystem Tennessee_ftUS;

    /// <summary>
    /// Texas has five state-plane zones, each with an _ftUS twin, plus three statewide systems:
    /// Centric Lambert, Centric Albers and State Mapping.
    /// </summary>
    [EPSGNumber(32137)]
    public static readonly ProjectedCoordinateSystem TexasNorth;

    [EPSGNumber(15357)]
    public static readonly ProjectedCoordinateSystem TexasNorth_ftUS;

    [EPSGNumber(32138)]
    public static readonly ProjectedCoordinateSystem TexasNorthCentral;

    [EPSGNumber(15358)]
    public static readonly ProjectedCoordinateSystem TexasNorthCentral_ftUS;

    [EPSGNumber(32139)]
    public static readonly ProjectedCoordinateSystem TexasCentral;

    [EPSGNumber(15359)]
    public static readonly ProjectedCoordinateSystem TexasCentral_ftUS;

    [EPSGNumber(32140)]
    public static readonly ProjectedCoordinateSystem TexasSouthCentral;

    [EPSGNumber(15360)]
    public static readonly ProjectedCoordinateSystem TexasSouthCentral_ftUS;

    [EPSGNumber(32141)]
    public static readonly ProjectedCoordinateSystem TexasSouth;

    [EPSGNumber(15361)]
    public static readonly ProjectedCoordinateSystem TexasSouth_ftUS;

    /// <summary>
    /// Texas Centric Lambert Conformal and Texas Centric Albers Equal Area share every latitude,
    /// the meridian and the 1500000 m false easting. They differ in projection class, EPSG number
    /// and second distance (5000000 m against 6000000 m).
    /// </summary>
    [EPSGNumber(14253)]
    public static readonly ProjectedCoordinateSystem TexasCentricLambertConformal;

    [EPSGNumber(14254)]
    public static readonly ProjectedCoordinateSystem TexasCentricAlbersEqualArea;

    /// <summary>
    /// Texas State Mapping System, EPSG 14251, is a Lambert conic with 1000000 m for both offsets.
    /// </summary>
    [EPSGNumber(14251)]
    public static readonly ProjectedCoordinateSystem TexasStateMappingSystem;

    /// <summary>
    /// Utah North, Central and South are metric-only Lambert zones on meridian -111.5. Their false
    /// northings step 1000000, 2000000 and 3000000 m from north to south.
    /// </summary>
    [EPSGNumber(32142)]
    public static readonly ProjectedCoordinateSystem UtahNorth;

    [EPSGNumber(32143)]
    public static readonly ProjectedCoordinateSystem UtahCentral;

    [EPSGNumber(32144)]
    public static readonly ProjectedCoordinateSystem UtahSouth;

    /// <summary>
    /// Vermont is a single metric transverse Mercator zone, EPSG 32145.
    /// </summary>
    [EPSGNumber(32145)]
    public static readonly ProjectedCoordinateSystem Vermont;

    /// <summary>
    /// Virginia North and South have _ftUS twins. Both metric entries use a 3500000 m false
    /// easting.
    /// </summary>
    [EPSGNumber(32146)]
    public static readonly ProjectedCoordinateSystem VirginiaNorth;

    [EPSGNumber(15365)]
    public static readonly ProjectedCoordinateSystem VirginiaNorth_ftUS;

    [EPSGNumber(32147)]
    public static readonly ProjectedCoordinateSystem VirginiaSouth;

    [EPSGNumber(15366)]
    public static readonly ProjectedCoordinateSystem VirginiaSouth_ftUS;

    /// <summary>
    /// Washington North and South each have an _ftUS twin.
    /// </summary>
    [EPSGNumber(32148)]
    public static readonly ProjectedCoordinateSystem WashingtonNorth;

    [EPSGNumber(15367)]
    public static readonly ProjectedCoordinateSystem WashingtonNorth_ftUS;

    [EPSGNumber(32149)]
    public static readonly ProjectedCoordinateSystem WashingtonSouth;

    [EPSGNumber(15368)]
    public static readonly ProjectedCoordinateSystem WashingtonSouth_ftUS;

    /// <summary>
    /// West Virginia North and South are metric only.
    /// </summary>
    [EPSGNumber(32150)]
    public static readonly ProjectedCoordinateSystem WestVirginiaNorth;

    [EPSGNumber(32151)]
    public static readonly ProjectedCoordinateSystem WestVirginiaSouth;

    /// <summary>
    /// Wisconsin North, Central and South have _ftUS twins. The statewide Wisconsin Transverse
    /// Mercator comes after them.
    /// </summary>
    [EPSGNumber(32152)]
    public static readonly ProjectedCoordinateSystem WisconsinNorth;

    [EPSGNumber(15369)]
    public static readonly ProjectedCoordinateSystem WisconsinNorth_ftUS;

    [EPSGNumber(32153)]
    public static readonly ProjectedCoordinateSystem WisconsinCentral;

    [EPSGNumber(15370)]
    public static readonly ProjectedCoordinateSystem WisconsinCentral_ftUS;

    [EPSGNumber(32154)]
    public static readonly ProjectedCoordinateSystem WisconsinSouth;

    [EPSGNumber(15371)]
    public static readonly ProjectedCoordinateSystem WisconsinSouth_ftUS;

    /// <summary>
    /// Wisconsin Transverse Mercator, EPSG 14841, has meridian -90, scale 0.9996 and offsets of
    /// 520000 m and -4480000 m.
    /// </summary>
    [EPSGNumber(14841)]
    public static readonly ProjectedCoordinateSystem WisconsinTransverseMercator;

    /// <summary>
    /// Wyoming's four zones are metric transverse Mercator sharing origin latitude 40.5277777777778
    /// and scale 0.9999375.
    /// </summary>
    [EPSGNumber(32155)]
    public static readonly ProjectedCoordinateSystem WyomingEast;

    [EPSGNumber(32156)]
    public static readonly ProjectedCoordinateSystem WyomingEastCentral;

    [EPSGNumber(32157)]
    public static readonly ProjectedCoordinateSystem WyomingWestCentral;

    [EPSGNumber(32158)]
    public static readonly ProjectedCoordinateSystem WyomingWest;

    /// <summary>
    /// Puerto Rico &amp; Virgin Is., EPSG 32161, is a Lambert conic with 200000 m for both offsets.
    /// </summary>
    [EPSGNumber(32161)]
    public static readonly ProjectedCoordinateSystem PuertoRicoAndVirginIs;

    /// <summary>
    /// Quebec Lambert has the same projection arguments as the NAD27(CGQ77) Quebec Lambert. It uses
    /// ellipsoid 7019 instead of 7008 and EPSG 32198 instead of 19944.
    /// </summary>
    [EPSGNumber(32198)]
    public static readonly ProjectedCoordinateSystem QuebecLambert;

    /// <summary>
    /// SCoPQ zone 2, EPSG 32180, has the same arguments as the NAD27(CGQ77) SCoPQ zone 2 apart from
    /// the ellipsoid number and EPSG code.
    /// </summary>
    [EPSGNumber(32180)]
    public static readonly ProjectedCoordinateSystem SCoPQZone2;

    /// <summary>
    /// Assigns every field in one pass. Because the class declares this constructor explicitly, the
    /// runtime runs it before the first access to any static field, so callers never see an
    /// unassigned field. No entry reads another, so statements can be reordered freely; the only
    /// shared input is the EastingMetric constant. If any FromEPSGNumber call throws, the runtime
    /// wraps the error in a TypeInitializationException, and every later access to NAD83 fails the
    /// same way.
    /// </summary>
    static NAD83()
    {
      // Every call follows one pattern: EPSG number, unit code, projection, display name.
      // Projection arguments are positional in the same order as the named calls in the NAD27
      // classes. This Albers call takes a latitude, a longitude, two more latitudes, a 1000000 m
      // and a 0 m distance, and the ellipsoid.
      BCAlbers = new ProjectedCoordinateSystem(
        19984, 9001,
        new AlbersEqualArea(
          new Latitude(45),
          new Longitude(-126),
          new Latitude(50),
          new Latitude(58.5),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / BC Albers");

      #region UTM Northern Zones

      // UTM zones pass Latitude.Empty in the first slot (named illustrativeLatitudeOfTrueScale in
      // the NAD27 classes). Then come the central meridian, EastingMetric as false easting, 0 m
      // false northing and scale 0.9996. Meridians follow -183 + 6 × zone; for zone 1 that is -183
      // + 6 = -177.
      UTMZone1N = new ProjectedCoordinateSystem(
        26901, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-177),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 1N");

      // For zone 2 the rule gives -183 + 12 = -171, six degrees east of zone 1.
      UTMZone2N = new ProjectedCoordinateSystem(
        26902, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-171),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 2N");

      // For zone 3 the rule gives -183 + 18 = -165.
      UTMZone3N = new ProjectedCoordinateSystem(
        26903, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-165),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 3N");

      UTMZone4N = new ProjectedCoordinateSystem(
        26904, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-159),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 4N");

      UTMZone5N = new ProjectedCoordinateSystem(
        26905, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-153),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 5N");

      UTMZone6N = new ProjectedCoordinateSystem(
        26906, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-147),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 6N");

      UTMZone7N = new ProjectedCoordinateSystem(
        26907, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-141),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 7N");

      UTMZone8N = new ProjectedCoordinateSystem(
        26908, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-135),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 8N");

      UTMZone9N = new ProjectedCoordinateSystem(
        26909, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-129),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 9N");

      // For zone 10 the rule gives -183 + 60 = -123, with EPSG 26910 following 26900 + zone.
      UTMZone10N = new ProjectedCoordinateSystem(
        26910, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-123),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 10N");

      UTMZone11N = new ProjectedCoordinateSystem(
        26911, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-117),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 11N");

      UTMZone12N = new ProjectedCoordinateSystem(
        26912, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-111),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 12N");

      UTMZone13N = new ProjectedCoordinateSystem(
        26913, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-105),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 13N");

      UTMZone14N = new ProjectedCoordinateSystem(
        26914, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-99),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 14N");

      UTMZone15N = new ProjectedCoordinateSystem(
        26915, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-93),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 15N");

      UTMZone16N = new ProjectedCoordinateSystem(
        26916, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-87),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 16N");

      // Zone 17's meridian of -81 equals that of the NAD27(76) and NAD27(CGQ77) UTM 17N entries.
      // Those entries use ellipsoid 7008 and EPSG 16017.
      UTMZone17N = new ProjectedCoordinateSystem(
        26917, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-81),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 17N");

      UTMZone18N = new ProjectedCoordinateSystem(
        26918, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-75),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 18N");

      UTMZone19N = new ProjectedCoordinateSystem(
        26919, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-69),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 19N");

      UTMZone20N = new ProjectedCoordinateSystem(
        26920, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-63),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 20N");

      UTMZone21N = new ProjectedCoordinateSystem(
        26921, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-57),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 21N");

      UTMZone22N = new ProjectedCoordinateSystem(
        26922, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-51),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 22N");

      // For zone 23 the rule gives -183 + 138 = -45. It is the last zone of the run 1–23.
      UTMZone23N = new ProjectedCoordinateSystem(
        26923, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-45),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 23N");

      #endregion

      // For zone 59 the rule gives -183 + 354 = 171, a positive meridian. Its EPSG number is
      // 16059, not 26959.
      UTMZone59N = new ProjectedCoordinateSystem(
        16059, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(171),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 59N");

      // For zone 60 the rule gives -183 + 360 = 177. The explicit + sign does not change the
      // value.
      UTMZone60N = new ProjectedCoordinateSystem(
        16060, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(+177),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / UTM zone 60N");

      // Ontario MNR Lambert: in the named order of the NAD27(CGQ77) Lambert call, 44.5 and 53.5
      // are the standard parallels. 930000 m is the false easting and 6430000 m the false
      // northing. Latitude.Empty fills the center-latitude slot.
      OntarioMNRLambert = new ProjectedCoordinateSystem(
        19875, 9001,
        new LambertConformalConic(
          Latitude.Empty,
          new Longitude(-85),
          new Latitude(44.5),
          new Latitude(53.5),
          new Distance(930000,
                       DistanceUnit.Meters),
          new Distance(6430000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Ontario MNR Lambert");

      // Statistics Canada Lambert: center latitude 63.390675 and meridian -91.8666666666667,
      // parallels 49 and 77. The false easting is 6200000 m and the false northing 3000000 m.
      StatisticsCanadaLambert = new ProjectedCoordinateSystem(
        19897, 9001,
        new LambertConformalConic(
          new Latitude(63.390675),
          new Longitude(-91.8666666666667),
          new Latitude(49),
          new Latitude(77),
          new Distance(6200000,
                       DistanceUnit.Meters),
          new Distance(3000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Statistics Canada Lambert");

      // The false easting is written as the literal 500000 rather than EastingMetric. Both have
      // the same value, so a change to the constant would not reach this entry.
      Alberta10_TM_Forest = new ProjectedCoordinateSystem(
        19881, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-115),
          new Distance(500000, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9992,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alberta 10-TM (Forest)");

      // Resource differs from Forest only in its 0 m false easting. Points west of meridian -115
      // therefore get negative eastings.
      Alberta10_TM_Resource = new ProjectedCoordinateSystem(
        19882, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-115),
          new Distance(0, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9992,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alberta 10-TM (Resource)");

      #region Alaska

      // Alaska Albers passes 50, -154, 55 and 65 as its four angle arguments and 0 m for both
      // distances, so no offset is added to projected coordinates.
      AlaskaAlbers = new ProjectedCoordinateSystem(
        15021, 9001,
        new AlbersEqualArea(
          new Latitude(50),
          new Longitude(-154),
          new Latitude(55),
          new Latitude(65),
          new Distance(0, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska Albers");

      // The ObliqueMercator call takes latitude 57, longitude -133.666666666667, distances of
      // 5000000 m and -5000000 m, then the two doubles 0.9999 and 323.1301025 in that order, and
      // the ellipsoid.
      AlaskaZone1 = new ProjectedCoordinateSystem(
        26931, 9001,
        new ObliqueMercator(
          new Latitude(57),
          new Longitude(-133.666666666667),
          new Distance(5000000, DistanceUnit.Meters),
          new Distance(-5000000, DistanceUnit.Meters),
          0.9999,
          323.1301025,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 1");

      // Alaska zones 2–9 are transverse Mercator on origin latitude 54 with scale 0.9999 and
      // EastingMetric. Their meridians follow -142 - 4 × (zone - 2); zone 2 gives -142.
      AlaskaZone2 = new ProjectedCoordinateSystem(
        26932, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-142),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 2");

      // For zone 3 the rule gives -142 - 4 = -146.
      AlaskaZone3 = new ProjectedCoordinateSystem(
        26933, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-146),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 3");

      AlaskaZone4 = new ProjectedCoordinateSystem(
        26934, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-150),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 4");

      AlaskaZone5 = new ProjectedCoordinateSystem(
        26935, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-154),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 5");

      AlaskaZone6 = new ProjectedCoordinateSystem(
        26936, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-158),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 6");

      AlaskaZone7 = new ProjectedCoordinateSystem(
        26937, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-162),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 7");

      AlaskaZone8 = new ProjectedCoordinateSystem(
        26938, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-166),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 8");

      // For zone 9 the rule gives -142 - 4 × 7 = -170. It is the last transverse Mercator Alaska
      // zone.
      AlaskaZone9 = new ProjectedCoordinateSystem(
        26939, 9001,
        new TransverseMercator(
          new Latitude(54),
          new Longitude(-170),
          new Distance(EastingMetric, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 9");

      // Alaska zone 10 switches to a Lambert conic: center 51, meridian -176, parallels
      // 53.8333333333333 and 51.8333333333333, and a 1000000 m false easting.
      AlaskaZone10 = new ProjectedCoordinateSystem(
        26940, 9001,
        new LambertConformalConic(
          new Latitude(51),
          new Longitude(-176),
          new Latitude(53.8333333333333),
          new Latitude(51.8333333333333),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alaska zone 10");

      #endregion

      #region Albama

      // Unlike UTM, the state-plane transverse Mercator entries pass a real origin latitude in the
      // first slot, 30.5 here. They also pass a zone-specific scale factor, 0.99996 here, instead
      // of 0.9996.
      AlabamaEast = new ProjectedCoordinateSystem(
        26929, 9001,
        new TransverseMercator(
          new Latitude(30.5),
          new Longitude(-85.8333333333333),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alabama East");

      // Alabama West: origin 30, meridian -87.5, false easting 600000 m and scale 0.999933333. Its
      // scale and offset differ from Alabama East's.
      AlabamaWest = new ProjectedCoordinateSystem(
        26930, 9001,
        new TransverseMercator(
          new Latitude(30),
          new Longitude(-87.5),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Alabama West");

      #endregion

      #region Arkansas

      // Arkansas North is a Lambert conic. It passes 36.2333333333333 then 34.9333333333333 as
      // first and second parallels, a 400000 m false easting and a 0 m northing.
      ArkansasNorth = new ProjectedCoordinateSystem(
        26951, 9001,
        new LambertConformalConic(
          new Latitude(34.3333333333334),
          new Longitude(-92),
          new Latitude(36.2333333333333),
          new Latitude(34.9333333333333),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arkansas North");

      // Unit code 9003. The false easting literal is 399999.9998984 m instead of 400000 m, a
      // difference of 0.0001016 m. Every other argument matches the metric entry.
      ArkansasNorth_ftUS = new ProjectedCoordinateSystem(
        15385, 9003,
        new LambertConformalConic(
          new Latitude(34.3333333333334),
          new Longitude(-92),
          new Latitude(36.2333333333333),
          new Latitude(34.9333333333333),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arkansas North (ftUS)");

      // Arkansas South uses 400000 m for both the false easting and the false northing.
      ArkansasSouth = new ProjectedCoordinateSystem(
        26952, 9001,
        new LambertConformalConic(
          new Latitude(32.6666666666667),
          new Longitude(-92),
          new Latitude(34.7666666666667),
          new Latitude(33.3),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(400000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arkansas South");

      // Both offsets become 399999.9998984 m, each 0.0001016 m below the metric twin.
      ArkansasSouth_ftUS = new ProjectedCoordinateSystem(
        15386, 9003,
        new LambertConformalConic(
          new Latitude(32.6666666666667),
          new Longitude(-92),
          new Latitude(34.7666666666667),
          new Latitude(33.3),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arkansas South (ftUS)");

      #endregion

      #region Arizona

      // Arizona East: origin 31, meridian -110.166666666667, false easting 213360 m and scale
      // 0.9999.
      ArizonaEast = new ProjectedCoordinateSystem(
        26948, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-110.166666666667),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona East");

      // Unit code 9002, with every projection argument, including the 213360 m false easting, the
      // same as in the metric entry.
      ArizonaEast_ft = new ProjectedCoordinateSystem(
        15304, 9002,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-110.166666666667),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona East (ft)");

      ArizonaCentral = new ProjectedCoordinateSystem(
        26949, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-111.916666666667),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona Central");

      ArizonaCentral_ft = new ProjectedCoordinateSystem(
        15305, 9002,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-111.916666666667),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona Central (ft)");

      // Arizona West uses scale 0.999933333 instead of the 0.9999 of East and Central, and
      // meridian -113.75.
      ArizonaWest = new ProjectedCoordinateSystem(
        26950, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-113.75),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona West");

      ArizonaWest_ft = new ProjectedCoordinateSystem(
        15306, 9002,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-113.75),
          new Distance(213360,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Arizona West (ft)");

      #endregion      

      //BLM 14N - 17N ftUS
      BLM14N_ftUS = new ProjectedCoordinateSystem(
        32164, 9003,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-99),
          new Distance(500000.001016002,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / BLM 14N (ftUS)");

      // BLM 15N has the same meridian, scale and ellipsoid as UTM zone 15N. It differs in unit
      // code 9003 and the 500000.001016002 m false easting.
      BLM15N_ftUS = new ProjectedCoordinateSystem(
        32165, 9003,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-93),
          new Distance(500000.001016002,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / BLM 15N (ftUS)");

      BLM16N_ftUS = new ProjectedCoordinateSystem(
        32166, 9003,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-87),
          new Distance(500000.001016002,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / BLM 16N (ftUS)");

      // BLM 17N, on meridian -81, is the last of the four BLM zones. Like UTM, their meridians
      // step by 6 degrees.
      BLM17N_ftUS = new ProjectedCoordinateSystem(
        32167, 9003,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-81),
          new Distance(500000.001016002,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / BLM 17N (ftUS)");

      #region California

      // California Albers: Latitude.Empty first, meridian -120, latitudes 34 and 40.5, then
      // distances of 0 m and -4000000 m.
      CaliforniaAlbers = new ProjectedCoordinateSystem(
        10420, 9001,
        new AlbersEqualArea(
          Latitude.Empty,
          new Longitude(-120),
          new Latitude(34),
          new Latitude(40.5),
          new Distance(0, DistanceUnit.Meters),
          new Distance(-4000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California Albers");

      // California zone 1: the first distance, 2000000 m, is the false easting. EastingMetric sits
      // in the false-northing slot, so the northing offset is 500000 m.
      CaliforniaZone1 = new ProjectedCoordinateSystem(
        26941, 9001,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-122),
          new Latitude(41.6666666666667),
          new Latitude(40),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 1");

      // The offsets are 2000000.0001016 m and 500000.0001016 m, each 0.0001016 m above the metric
      // value.
      CaliforniaZone1_ftUS = new ProjectedCoordinateSystem(
        15307, 9003,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-122),
          new Latitude(41.6666666666667),
          new Latitude(40),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 1 (ftUS)");

      // Zone 2 writes its 500000 m false northing as a literal, whereas zones 1 and 3–6 use
      // EastingMetric for the same value.
      CaliforniaZone2 = new ProjectedCoordinateSystem(
        26942, 9001,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-122),
          new Latitude(39.8333333333333),
          new Latitude(38.3333333333334),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(500000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 2");

      CaliforniaZone2_ftUS = new ProjectedCoordinateSystem(
        15308, 9003,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-122),
          new Latitude(39.8333333333333),
          new Latitude(38.3333333333334),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 2 (ftUS)");

      // Zone 3's center latitude 36.5277777777778 and meridian -120.5 are not whole degrees.
      CaliforniaZone3 = new ProjectedCoordinateSystem(
        26943, 9001,
        new LambertConformalConic(
          new Latitude(36.5277777777778),
          new Longitude(-120.5),
          new Latitude(38.4333333333333),
          new Latitude(37.0666666666667),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 3");

      CaliforniaZone3_ftUS = new ProjectedCoordinateSystem(
        15309, 9003,
        new LambertConformalConic(
          new Latitude(36.5277777777778),
          new Longitude(-120.5),
          new Latitude(38.4333333333333),
          new Latitude(37.0666666666667),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 3 (ftUS)");

      CaliforniaZone4 = new ProjectedCoordinateSystem(
        26944, 9001,
        new LambertConformalConic(
          new Latitude(35.3333333333334),
          new Longitude(-119),
          new Latitude(37.25),
          new Latitude(36),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 4");

      CaliforniaZone4_ftUS = new ProjectedCoordinateSystem(
        15310, 9003,
        new LambertConformalConic(
          new Latitude(35.3333333333334),
          new Longitude(-119),
          new Latitude(37.25),
          new Latitude(36),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 4 (ftUS)");

      CaliforniaZone5 = new ProjectedCoordinateSystem(
        26945, 9001,
        new LambertConformalConic(
          new Latitude(33.5277777777778),
          new Longitude(-118),
          new Latitude(35.4666666666667),
          new Latitude(34.0333333333333),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 5");

      CaliforniaZone5_ftUS = new ProjectedCoordinateSystem(
        15311, 9003,
        new LambertConformalConic(
          new Latitude(33.5277777777778),
          new Longitude(-118),
          new Latitude(35.4666666666667),
          new Latitude(34.0333333333333),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 5 (ftUS)");

      CaliforniaZone6 = new ProjectedCoordinateSystem(
        26946, 9001,
        new LambertConformalConic(
          new Latitude(32.1666666666667),
          new Longitude(-116.25),
          new Latitude(33.8833333333333),
          new Latitude(32.7833333333333),
          new Distance(2000000,
                       DistanceUnit.Meters),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 6");

      CaliforniaZone6_ftUS = new ProjectedCoordinateSystem(
        15312, 9003,
        new LambertConformalConic(
          new Latitude(32.1666666666667),
          new Longitude(-116.25),
          new Latitude(33.8833333333333),
          new Latitude(32.7833333333333),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / California zone 6 (ftUS)");

      #endregion

      #region Colorado

      // Colorado North: the false easting 914401.8289 m and false northing 304800.6096 m are not
      // round meters.
      ColoradoNorth = new ProjectedCoordinateSystem(
        26953, 9001,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-105.5),
          new Latitude(40.7833333333333),
          new Latitude(39.7166666666667),
          new Distance(914401.8289,
                       DistanceUnit.Meters),
          new Distance(304800.6096,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado North");

      // The offsets are 914401.828803658 m and 304800.609601219 m. The first is 0.000096342 m
      // below the metric literal 914401.8289.
      ColoradoNorth_ftUS = new ProjectedCoordinateSystem(
        15313, 9003,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-105.5),
          new Latitude(40.7833333333333),
          new Latitude(39.7166666666667),
          new Distance(914401.828803658,
                       DistanceUnit.Meters),
          new Distance(304800.609601219,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado North (ftUS)");

      ColoradoCentral = new ProjectedCoordinateSystem(
        26954, 9001,
        new LambertConformalConic(
          new Latitude(37.8333333333333),
          new Longitude(-105.5),
          new Latitude(39.75),
          new Latitude(38.45),
          new Distance(914401.8289,
                       DistanceUnit.Meters),
          new Distance(304800.6096,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado Central");

      ColoradoCentral_ftUS = new ProjectedCoordinateSystem(
        15314, 9003,
        new LambertConformalConic(
          new Latitude(37.8333333333333),
          new Longitude(-105.5),
          new Latitude(39.75),
          new Latitude(38.45),
          new Distance(914401.828803658,
                       DistanceUnit.Meters),
          new Distance(304800.609601219,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado Central (ftUS)");

      ColoradoSouth = new ProjectedCoordinateSystem(
        26955, 9001,
        new LambertConformalConic(
          new Latitude(36.6666666666667),
          new Longitude(-105.5),
          new Latitude(38.4333333333333),
          new Latitude(37.2333333333333),
          new Distance(914401.8289,
                       DistanceUnit.Meters),
          new Distance(304800.6096,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado South");

      ColoradoSouth_ftUS = new ProjectedCoordinateSystem(
        15315, 9003,
        new LambertConformalConic(
          new Latitude(36.6666666666667),
          new Longitude(-105.5),
          new Latitude(38.4333333333333),
          new Latitude(37.2333333333333),
          new Distance(914401.828803658,
                       DistanceUnit.Meters),
          new Distance(304800.609601219,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Colorado South (ftUS)");

      #endregion

      // Connecticut: the false easting is 304800.6096 m and the false northing 152400.3048 m,
      // exactly half of it.
      Connecticut = new ProjectedCoordinateSystem(
        26956, 9001,
        new LambertConformalConic(
          new Latitude(40.8333333333333),
          new Longitude(-72.75),
          new Latitude(41.8666666666667),
          new Latitude(41.2),
          new Distance(304800.6096,
                       DistanceUnit.Meters),
          new Distance(152400.3048,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Connecticut");

      // The offsets are 304800.609601219 m and 152400.30480061 m. The other arguments repeat the
      // metric entry.
      Connecticut_ftUS = new ProjectedCoordinateSystem(
        15316, 9003,
        new LambertConformalConic(
          new Latitude(40.8333333333333),
          new Longitude(-72.75),
          new Latitude(41.8666666666667),
          new Latitude(41.2),
          new Distance(304800.609601219,
                       DistanceUnit.Meters),
          new Distance(152400.30480061,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Connecticut (ftUS)");

      // Delaware: origin 38, meridian -75.4166666666667, false easting 200000 m and scale
      // 0.999995, the closest to 1 among the Delaware-region zones.
      Delaware = new ProjectedCoordinateSystem(
        26957, 9001,
        new TransverseMercator(
          new Latitude(38),
          new Longitude(-75.4166666666667),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Delaware");

      // Only the unit code and the 200000.0001016 m false easting change from the metric entry.
      Delaware_ftUS = new ProjectedCoordinateSystem(
        15317, 9003,
        new TransverseMercator(
          new Latitude(38),
          new Longitude(-75.4166666666667),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Delaware (ftUS)");

      #region Florida

      // Florida East and West share origin 24.3333333333333 and scale 0.999941177. Their meridians
      // are -81 and -82.
      FloridaEast = new ProjectedCoordinateSystem(
        26958, 9001,
        new TransverseMercator(
          new Latitude(24.3333333333333),
          new Longitude(-81),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida East");


      FloridaEast_ftUS = new ProjectedCoordinateSystem(
        15318, 9003,
        new TransverseMercator(
          new Latitude(24.3333333333333),
          new Longitude(-81),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida East (ftUS)");

      // Florida GDL Albers passes 24, -84, 24 and 31.5 as angles, then distances of 400000 m and 0
      // m.
      FloridaGDLAlbers = new ProjectedCoordinateSystem(
        10934, 9001,
        new AlbersEqualArea(
          new Latitude(24),
          new Longitude(-84),
          new Latitude(24),
          new Latitude(31.5),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida GDL Albers");

      // Florida North is the Lambert zone for Florida: center 29, meridian -84.5, parallels 30.75
      // and 29.5833333333333, and a 600000 m false easting.
      FloridaNorth = new ProjectedCoordinateSystem(
        26960, 9001,
        new LambertConformalConic(
          new Latitude(29),
          new Longitude(-84.5),
          new Latitude(30.75),
          new Latitude(29.5833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida North");

      // Unit code 9003, with the same 600000 m false easting literal as the metric entry.
      FloridaNorth_ftUS = new ProjectedCoordinateSystem(
        15320, 9003,
        new LambertConformalConic(
          new Latitude(29),
          new Longitude(-84.5),
          new Latitude(30.75),
          new Latitude(29.5833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida North (ftUS)");

      // Florida West sits one degree west of Florida East, on meridian -82, with otherwise
      // identical arguments.
      FloridaWest = new ProjectedCoordinateSystem(
        26959, 9001,
        new TransverseMercator(
          new Latitude(24.3333333333333),
          new Longitude(-82),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida West");

      FloridaWest_ftUS = new ProjectedCoordinateSystem(
        15319, 9003,
        new TransverseMercator(
          new Latitude(24.3333333333333),
          new Longitude(-82),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Florida West (ftUS)");

      #endregion

      #region Georgia

      GeorgiaEast = new ProjectedCoordinateSystem(
        26966, 9001,
        new TransverseMercator(
          new Latitude(30),
          new Longitude(-82.1666666666667),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Georgia East");

      GeorgiaEast_ftUS = new ProjectedCoordinateSystem(
        15321, 9003,
        new TransverseMercator(
          new Latitude(30),
          new Longitude(-82.1666666666667),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Georgia East (ftUS)");

      // Georgia West has a 700000 m false easting; Georgia East uses 200000 m. Both use scale
      // 0.9999 on origin 30.
      GeorgiaWest = new ProjectedCoordinateSystem(
        26967, 9001,
        new TransverseMercator(
          new Latitude(30),
          new Longitude(-84.1666666666667),
          new Distance(700000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Georgia West");

      // The false easting is 699999.9998984 m, which is 0.0001016 m below the metric 700000.
      GeorgiaWest_ftUS = new ProjectedCoordinateSystem(
        15322, 9003,
        new TransverseMercator(
          new Latitude(30),
          new Longitude(-84.1666666666667),
          new Distance(699999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Georgia West (ftUS)");

      #endregion

      // Great Lakes Albers: angle arguments 45.568977, -84.455955, 42.122774 and 49.01518, with
      // 1000000 m for both distances.
      GreatLakesAlbers = new ProjectedCoordinateSystem(
        15397, 9001,
        new AlbersEqualArea(
          new Latitude(45.568977),
          new Longitude(-84.455955),
          new Latitude(42.122774),
          new Latitude(49.01518),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Great Lakes Albers");

      // Identical to Great Lakes Albers except for longitude -83.248627.
      GreatLakesandStLawrenceAlbers = new ProjectedCoordinateSystem(
        15398, 9001,
        new AlbersEqualArea(
          new Latitude(45.568977),
          new Longitude(-83.248627),
          new Latitude(42.122774),
          new Latitude(49.01518),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Great Lakes and St Lawrence Albers");

      #region Hawaii

      // Hawaii zone 1: origin 18.8333333333333, meridian -155.5, EastingMetric as false easting
      // and scale 0.999966667.
      HawaiiZone1 = new ProjectedCoordinateSystem(
        26961, 9001,
        new TransverseMercator(
          new Latitude(18.8333333333333),
          new Longitude(-155.5),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Hawaii zone 1");

      HawaiiZone2 = new ProjectedCoordinateSystem(
        26962, 9001,
        new TransverseMercator(
          new Latitude(20.3333333333333),
          new Longitude(-156.666666666667),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Hawaii zone 2");

      HawaiiZone3 = new ProjectedCoordinateSystem(
        26963, 9001,
        new TransverseMercator(
          new Latitude(21.1666666666667),
          new Longitude(-158),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Hawaii zone 3");

      HawaiiZone4 = new ProjectedCoordinateSystem(
        26964, 9001,
        new TransverseMercator(
          new Latitude(21.8333333333333),
          new Longitude(-159.5),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Hawaii zone 4");

      // Hawaii zone 5's scale factor is the int literal 1, converted implicitly to double, the
      // same as writing 1.0.
      HawaiiZone5 = new ProjectedCoordinateSystem(
        26965, 9001,
        new TransverseMercator(
          new Latitude(21.6666666666667),
          new Longitude(-160.166666666667),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          1,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Hawaii zone 5");

      #endregion

      #region Idaho

      // Idaho Central: EastingMetric as false easting, origin 41.6666666666667 and scale
      // 0.999947368.
      IdahoCentral = new ProjectedCoordinateSystem(
        26969, 9001,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-114),
          new Distance(EastingMetric,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999947368,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho Central");

      // The false easting is written as the literal 500000.0001016 m, not derived from
      // EastingMetric.
      IdahoCentral_ftUS = new ProjectedCoordinateSystem(
        15324, 9003,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-114),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999947368,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho Central (ftUS)");

      IdahoEast = new ProjectedCoordinateSystem(
        26968, 9001,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-112.166666666667),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999947368,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho East");

      IdahoEast_ftUS = new ProjectedCoordinateSystem(
        15323, 9003,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-112.166666666667),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999947368,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho East (ftUS)");

      // Idaho West has an 800000 m false easting and scale 0.999933333; Idaho East uses 200000 m
      // and 0.999947368.
      IdahoWest = new ProjectedCoordinateSystem(
        26970, 9001,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-115.75),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho West");

      IdahoWest_ftUS = new ProjectedCoordinateSystem(
        15325, 9003,
        new TransverseMercator(
          new Latitude(41.6666666666667),
          new Longitude(-115.75),
          new Distance(800000.0001016,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Idaho West (ftUS)");

      #endregion

      #region Illinois

      // Illinois East: origin 36.6666666666667, meridian -88.3333333333333, false easting 300000 m
      // and scale 0.999975.
      IllinoisEast = new ProjectedCoordinateSystem(
        26971, 9001,
        new TransverseMercator(
          new Latitude(36.6666666666667),
          new Longitude(-88.3333333333333),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999975,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Illinois East");

      IllinoisEast_ftUS = new ProjectedCoordinateSystem(
        15387, 9003,
        new TransverseMercator(
          new Latitude(36.6666666666667),
          new Longitude(-88.3333333333333),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999975,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Illinois East (ftUS)");

      // Illinois West: meridian -90.1666666666667 with a 700000 m false easting.
      IllinoisWest = new ProjectedCoordinateSystem(
        26972, 9001,
        new TransverseMercator(
          new Latitude(36.6666666666667),
          new Longitude(-90.1666666666667),
          new Distance(700000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Illinois West");

      IllinoisWest_ftUS = new ProjectedCoordinateSystem(
        15388, 9003,
        new TransverseMercator(
          new Latitude(36.6666666666667),
          new Longitude(-90.1666666666667),
          new Distance(699999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Illinois West (ftUS)");

      #endregion

      #region Indiana

      // Indiana East: false easting 100000 m, false northing 250000 m and scale 0.999966667.
      IndianaEast = new ProjectedCoordinateSystem(
        26973, 9001,
        new TransverseMercator(
          new Latitude(37.5277777777778),
          new Longitude(-85.6666666666667),
          new Distance(100000,
                       DistanceUnit.Meters),
          new Distance(250000,
                       DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Indiana East");

      // The offsets are 99999.9998983998 m and 249999.9998984 m, each about 0.0001016 m below the
      // metric values.
      IndianaEast_ftUS = new ProjectedCoordinateSystem(
        15372, 9003,
        new TransverseMercator(
          new Latitude(37.5277777777778),
          new Longitude(-85.6666666666667),
          new Distance(99999.9998983998,
                       DistanceUnit.Meters),
          new Distance(249999.9998984,
                       DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Indiana East (ftUS)");

      IndianaWest = new ProjectedCoordinateSystem(
        26974, 9001,
        new TransverseMercator(
          new Latitude(37.5277777777778),
          new Longitude(-87.0833333333333),
          new Distance(900000,
                       DistanceUnit.Meters),
          new Distance(250000,
                       DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Indiana West");

      IndianaWest_ftUS = new ProjectedCoordinateSystem(
        15373, 9003,
        new TransverseMercator(
          new Latitude(37.5277777777778),
          new Longitude(-87.0833333333333),
          new Distance(900000,
                       DistanceUnit.Meters),
          new Distance(249999.9998984,
                       DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Indiana West (ftUS)");

      #endregion

      #region Iowa

      // Iowa North: a Lambert conic with a 1500000 m false easting and a 1000000 m false northing.
      IowaNorth = new ProjectedCoordinateSystem(
        26975, 9001,
        new LambertConformalConic(
          new Latitude(41.5),
          new Longitude(-93.5),
          new Latitude(43.2666666666667),
          new Latitude(42.0666666666667),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Iowa North");

      // Keeps the 1500000 m easting and uses 999999.9998984 m for the northing. The display name
      // reads "ft US" with a space.
      IowaNorth_ftUS = new ProjectedCoordinateSystem(
        15377,
        9003,
        new LambertConformalConic(
          new Latitude(41.5),
          new Longitude(-93.5),
          new Latitude(43.2666666666667),
          new Latitude(42.0666666666667),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Iowa North (ft US)");

      IowaSouth = new ProjectedCoordinateSystem(
        26976, 9001,
        new LambertConformalConic(
          new Latitude(40),
          new Longitude(-93.5),
          new Latitude(41.7833333333333),
          new Latitude(40.6444444444444),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Iowa South");

      IowaSouth_ftUS = new ProjectedCoordinateSystem(
        15378, 9003,
        new LambertConformalConic(
          new Latitude(40),
          new Longitude(-93.5),
          new Latitude(41.7833333333333),
          new Latitude(40.6444444444444),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Iowa South (ft US)");

      #endregion

      #region Kansas

      KansasNorth = new ProjectedCoordinateSystem(
        26977, 9001,
        new LambertConformalConic(
          new Latitude(38.3333333333334),
          new Longitude(-98),
          new Latitude(39.7833333333333),
          new Latitude(38.7166666666667),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kansas North");

      KansasNorth_ftUS = new ProjectedCoordinateSystem(
        15379, 9003,
        new LambertConformalConic(
          new Latitude(38.3333333333334),
          new Longitude(-98),
          new Latitude(39.7833333333333),
          new Latitude(38.7166666666667),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kansas North (ft US)");

      // Kansas South uses 400000 m for both offsets, on meridian -98.5.
      KansasSouth = new ProjectedCoordinateSystem(
        26978, 9001,
        new LambertConformalConic(
          new Latitude(36.6666666666667),
          new Longitude(-98.5),
          new Latitude(38.5666666666667),
          new Latitude(37.2944444444444),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(400000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kansas South");

      KansasSouth_ftUS = new ProjectedCoordinateSystem(
        15380, 9003,
        new LambertConformalConic(
          new Latitude(36.6666666666667),
          new Longitude(-98.5),
          new Latitude(38.5666666666667),
          new Latitude(37.2944444444444),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kansas South (ft US)");

      #endregion

      #region Kentucky

      // Kentucky North: EPSG 15303 with unit 9001, center 37.5277777777778, meridian -84.25,
      // parallels 37.9666666666667 and 38.9666666666667, and a 500000 m false easting.
      KentuckyNorth = new ProjectedCoordinateSystem(
        15303, 9001,
        new LambertConformalConic(
          new Latitude(37.5277777777778),
          new Longitude(-84.25),
          new Latitude(37.9666666666667),
          new Latitude(38.9666666666667),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky North");

      KentuckyNorth_ftUS = new ProjectedCoordinateSystem(
        15328, 9003,
        new LambertConformalConic(
          new Latitude(37.5277777777778),
          new Longitude(-84.25),
          new Latitude(37.9666666666667),
          new Latitude(38.9666666666667),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky North (ftUS)");

      // Kentucky Single Zone: center 36.3333333333334, meridian -85.75, parallels 37.1111111111111
      // and 38.6666666666667, and offsets of 1500000 m and 1000000 m.
      KentuckySingleZone = new ProjectedCoordinateSystem(
        11630, 9001,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-85.75),
          new Latitude(37.1111111111111),
          new Latitude(38.6666666666667),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky Single Zone");

      KentuckySingleZone_ftUS = new ProjectedCoordinateSystem(
        15375, 9003,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-85.75),
          new Latitude(37.1111111111111),
          new Latitude(38.6666666666667),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky Single Zone (ftUS)");

      // Kentucky South uses 500000 m for both offsets, with the same center and meridian as the
      // Single Zone.
      KentuckySouth = new ProjectedCoordinateSystem(
        26980, 9001,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-85.75),
          new Latitude(37.9333333333333),
          new Latitude(36.7333333333333),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(500000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky South");

      KentuckySouth_ftUS = new ProjectedCoordinateSystem(
        15329, 9003,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-85.75),
          new Latitude(37.9333333333333),
          new Latitude(36.7333333333333),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Kentucky South (ftUS)");

      #endregion

      #region Louisiana

      LouisianaNorth = new ProjectedCoordinateSystem(
        26981, 9001,
        new LambertConformalConic(
          new Latitude(30.5),
          new Longitude(-92.5),
          new Latitude(32.6666666666667),
          new Latitude(31.1666666666667),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana North");

      LouisianaNorth_ftUS = new ProjectedCoordinateSystem(
        15391, 9003,
        new LambertConformalConic(
          new Latitude(30.5),
          new Longitude(-92.5),
          new Latitude(32.6666666666667),
          new Latitude(31.1666666666667),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana North (ftUS)");

      // Louisiana Offshore: center 25.5, parallels 27.8333333333333 and 26.1666666666667, and a
      // 1000000 m false easting.
      LouisianaOffshore = new ProjectedCoordinateSystem(
        32199, 9001,
        new LambertConformalConic(
          new Latitude(25.5),
          new Longitude(-91.3333333333333),
          new Latitude(27.8333333333333),
          new Latitude(26.1666666666667),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana Offshore");

      LouisianaOffshore_ftUS = new ProjectedCoordinateSystem(
        15393, 9003,
        new LambertConformalConic(
          new Latitude(25.5),
          new Longitude(-91.3333333333333),
          new Latitude(27.8333333333333),
          new Latitude(26.1666666666667),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana Offshore (ftUS)");

      LouisianaSouth = new ProjectedCoordinateSystem(
        26982, 9001,
        new LambertConformalConic(
          new Latitude(28.5),
          new Longitude(-91.3333333333333),
          new Latitude(30.7),
          new Latitude(29.3),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana South");

      LouisianaSouth_ftUS = new ProjectedCoordinateSystem(
        15392, 9003,
        new LambertConformalConic(
          new Latitude(28.5),
          new Longitude(-91.3333333333333),
          new Latitude(30.7),
          new Latitude(29.3),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Louisiana South (ftUS)");

      #endregion

      #region Maine

      // Maine East: origin 43.6666666666667, meridian -68.5, false easting 300000 m and scale
      // 0.9999.
      MaineEast = new ProjectedCoordinateSystem(
        26983, 9001,
        new TransverseMercator(
          new Latitude(43.6666666666667),
          new Longitude(-68.5),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maine East");

      // Maine West: meridian -70.1388888888889, false easting 900000 m and scale 0.999966667.
      MaineWest = new ProjectedCoordinateSystem(
        26984, 9001,
        new TransverseMercator(
          new Latitude(42.8333333333333),
          new Longitude(-70.1388888888889),
          new Distance(900000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maine West");

      // Maine CS2000 West: meridian -70.3583333333333 and a 300000 m false easting. CS2000 East
      // and Central use 700000 m and 500000 m.
      MaineCS2000West = new ProjectedCoordinateSystem(
        11853, 9001,
        new TransverseMercator(
          new Latitude(42.8333333333333),
          new Longitude(-70.3583333333333),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99998,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maine CS2000 West");

      MaineCS2000East = new ProjectedCoordinateSystem(
        11851, 9001,
        new TransverseMercator(
          new Latitude(43.8333333333333),
          new Longitude(-67.8583333333333),
          new Distance(700000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99998,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maine CS2000 East");

      MaineCS2000Central = new ProjectedCoordinateSystem(
        11854, 9001,
        new TransverseMercator(
          new Latitude(43.5),
          new Longitude(-69.1083333333333),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99998,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maine CS2000 Central");

      #endregion

      Maryland = new ProjectedCoordinateSystem(
        26985, 9001,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-77),
          new Latitude(39.45),
          new Latitude(38.3),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maryland");

      Maryland_ftUS = new ProjectedCoordinateSystem(
        15330, 9003,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-77),
          new Latitude(39.45),
          new Latitude(38.3),
          new Distance(399999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Maryland (ftUS)");

      // Massachusetts Mainland: false easting 200000 m and false northing 750000 m.
      MassachusettsMainland = new ProjectedCoordinateSystem(
        26986, 9001,
        new LambertConformalConic(
          new Latitude(41),
          new Longitude(-71.5),
          new Latitude(42.6833333333333),
          new Latitude(41.7166666666667),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(750000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Massachusetts Mainland");

      MassachusettsMainland_ftUS = new ProjectedCoordinateSystem(
        15331, 9003,
        new LambertConformalConic(
          new Latitude(41),
          new Longitude(-71.5),
          new Latitude(42.6833333333333),
          new Latitude(41.7166666666667),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(750000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Massachusetts Mainland (ftUS)");

      MassachusettsIsland = new ProjectedCoordinateSystem(
        26987, 9001,
        new LambertConformalConic(
          new Latitude(41),
          new Longitude(-70.5),
          new Latitude(41.4833333333333),
          new Latitude(41.2833333333333),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Massachusetts Island");

      MassachusettsIsland_ftUS = new ProjectedCoordinateSystem(
        15332, 9003,
        new LambertConformalConic(
          new Latitude(41),
          new Longitude(-70.5),
          new Latitude(41.4833333333333),
          new Latitude(41.2833333333333),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Massachusetts Island (ftUS)");

      #region Michigan

      // Michigan South: a 4000000 m false easting on meridian -84.3666666666667.
      MichiganSouth = new ProjectedCoordinateSystem(
        26990, 9001,
        new LambertConformalConic(
          new Latitude(41.5),
          new Longitude(-84.3666666666667),
          new Latitude(43.6666666666667),
          new Latitude(42.1),
          new Distance(4000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan South");

      // Passes 9002 and 3999999.999984 m. The metric entry's 4000000 m exceeds this by 0.000016 m.
      MichiganSouth_ft = new ProjectedCoordinateSystem(
        15335, 9002,
        new LambertConformalConic(
          new Latitude(41.5),
          new Longitude(-84.3666666666667),
          new Latitude(43.6666666666667),
          new Latitude(42.1),
          new Distance(3999999.999984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan South (ft)");

      MichiganNorth = new ProjectedCoordinateSystem(
        26988, 9001,
        new LambertConformalConic(
          new Latitude(44.7833333333333),
          new Longitude(-87),
          new Latitude(47.0833333333333),
          new Latitude(45.4833333333333),
          new Distance(8000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan North");

      MichiganNorth_ft = new ProjectedCoordinateSystem(
        15333, 9002,
        new LambertConformalConic(
          new Latitude(44.7833333333333),
          new Longitude(-87),
          new Latitude(47.0833333333333),
          new Latitude(45.4833333333333),
          new Distance(7999999.999968,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan North (ft)");

      MichiganCentral = new ProjectedCoordinateSystem(
        26989, 9001,
        new LambertConformalConic(
          new Latitude(43.3166666666667),
          new Longitude(-84.3666666666667),
          new Latitude(45.7),
          new Latitude(44.1833333333333),
          new Distance(6000000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan Central");

      MichiganCentral_ft = new ProjectedCoordinateSystem(
        15334, 9002,
        new LambertConformalConic(
          new Latitude(43.3166666666667),
          new Longitude(-84.3666666666667),
          new Latitude(45.7),
          new Latitude(44.1833333333333),
          new Distance(5999999.999976,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan Central (ft)");

      // Michigan Oblique Mercator: latitude 45.3091666666667, longitude -86, distances 2546731.496
      // m and -4354009.816 m, then the doubles 0.9996 and 337.25556 in that order.
      MichiganObliqueMercator = new ProjectedCoordinateSystem(
        12150, 9001,
        new ObliqueMercator(
          new Latitude(45.3091666666667),
          new Longitude(-86),
          new Distance(2546731.496,
                       DistanceUnit.Meters),
          new Distance(-4354009.816,
                       DistanceUnit.Meters),
          0.9996,
          337.25556,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Michigan Oblique Mercator");

      #endregion

      #region Minnesota

      // The Minnesota zones all pass offsets of 800000 m and 100000 m. Minnesota North's meridian
      // is -93.1.
      MinnesotaNorth = new ProjectedCoordinateSystem(
        26991, 9001,
        new LambertConformalConic(
          new Latitude(46.5),
          new Longitude(-93.1),
          new Latitude(48.6333333333333),
          new Latitude(47.0333333333333),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(100000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Minnesota North");

      MinnesotaCentral = new ProjectedCoordinateSystem(
        26992, 9001,
        new LambertConformalConic(
          new Latitude(45),
          new Longitude(-94.25),
          new Latitude(47.05),
          new Latitude(45.6166666666667),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(100000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Minnesota Central");

      MinnesotaSouth = new ProjectedCoordinateSystem(
        26993, 9001,
        new LambertConformalConic(
          new Latitude(43),
          new Longitude(-94),
          new Latitude(45.2166666666667),
          new Latitude(43.7833333333333),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(100000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Minnesota South");

      #endregion

      #region Mississippi

      // Mississippi East: origin 29.5, meridian -88.8333333333333, false easting 300000 m and
      // scale 0.99995.
      MississippiEast = new ProjectedCoordinateSystem(
        26994, 9001,
        new TransverseMercator(
          new Latitude(29.5),
          new Longitude(-88.8333333333333),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Mississippi East");

      MississippiEast_ftUS = new ProjectedCoordinateSystem(
        15336, 9003,
        new TransverseMercator(
          new Latitude(29.5),
          new Longitude(-88.8333333333333),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Mississippi East (ftUS)");

      MississippiWest = new ProjectedCoordinateSystem(
        26995, 9001,
        new TransverseMercator(
          new Latitude(29.5),
          new Longitude(-90.3333333333333),
          new Distance(700000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Mississippi West");

      MississippiWest_ftUS = new ProjectedCoordinateSystem(
        15337, 9003,
        new TransverseMercator(
          new Latitude(29.5),
          new Longitude(-90.3333333333333),
          new Distance(699999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99995,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Mississippi West (ftUS)");

      #endregion

      #region Missouri

      // Missouri East: origin 35.8333333333333, meridian -90.5 and a 250000 m false easting.
      MissouriEast = new ProjectedCoordinateSystem(
        26996, 9001,
        new TransverseMercator(
          new Latitude(35.8333333333333),
          new Longitude(-90.5),
          new Distance(250000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Missouri East");

      MissouriCentral = new ProjectedCoordinateSystem(
        26997, 9001,
        new TransverseMercator(
          new Latitude(35.8333333333333),
          new Longitude(-92.5),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999933333,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Missouri Central");

      // Missouri West: origin 36.1666666666667, an 850000 m false easting and scale 0.999941177.
      MissouriWest = new ProjectedCoordinateSystem(
        26998, 9001,
        new TransverseMercator(
          new Latitude(36.1666666666667),
          new Longitude(-94.5),
          new Distance(850000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999941177,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Missouri West");

      #endregion

      #region Montana

      // Montana: a Lambert conic with center 44.25, meridian -109.5, parallels 49 and 45, and a
      // 600000 m false easting.
      Montana = new ProjectedCoordinateSystem(
        32100, 9001,
        new LambertConformalConic(
          new Latitude(44.25),
          new Longitude(-109.5),
          new Latitude(49),
          new Latitude(45),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Montana");

      // Unit 9002 with a false easting of 599999.9999976 m, 0.0000024 m below the metric value.
      Montana_ft = new ProjectedCoordinateSystem(
        15338, 9002,
        new LambertConformalConic(
          new Latitude(44.25),
          new Longitude(-109.5),
          new Latitude(49),
          new Latitude(45),
          new Distance(599999.9999976,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Montana (ft)");

      #endregion

      #region MTM

      // The MTM zones pass Latitude.Empty, a 304800 m false easting, a 0 m northing and scale
      // 0.9999; only the meridian varies. Zone 1 sits at -53 and zone 2 at -56.
      MTMZone1 = new ProjectedCoordinateSystem(
        32181, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-53),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 1");

      MTMZone2 = new ProjectedCoordinateSystem(
        32182, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-56),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 2");

      // From zone 3 the meridian steps 3 degrees west per zone, following -58.5 - 3 × (zone - 3).
      // Zone 3 is at -58.5 and zone 11 at -82.5.
      MTMZone3 = new ProjectedCoordinateSystem(
        32183, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-58.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 3");

      MTMZone4 = new ProjectedCoordinateSystem(
        32184, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-61.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 4");

      MTMZone5 = new ProjectedCoordinateSystem(
        32185, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-64.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 5");

      MTMZone6 = new ProjectedCoordinateSystem(
        32186, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-67.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 6");

      MTMZone7 = new ProjectedCoordinateSystem(
        32187, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-70.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 7");

      MTMZone8 = new ProjectedCoordinateSystem(
        32188, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-73.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 8");

      MTMZone9 = new ProjectedCoordinateSystem(
        32189, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-76.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 9");

      MTMZone10 = new ProjectedCoordinateSystem(
        32190, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-79.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 10");

      MTMZone11 = new ProjectedCoordinateSystem(
        32191, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-82.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 11");

      // Zone 12 is at -81, east of zone 11's -82.5. Zones 12–17 then follow -81 - 3 × (zone - 12).
      MTMZone12 = new ProjectedCoordinateSystem(
        32192, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-81),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 12");

      MTMZone13 = new ProjectedCoordinateSystem(
        32193, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-84),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 13");

      MTMZone14 = new ProjectedCoordinateSystem(
        32194, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-87),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 14");

      MTMZone15 = new ProjectedCoordinateSystem(
        32195, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-90),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 15");

      MTMZone16 = new ProjectedCoordinateSystem(
        32196, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-93),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 16");

      // For zone 17 the rule gives -81 - 15 = -96. MTM zones 8–17 use the same meridians as the
      // NAD27(76) MTM zones but are built on ellipsoid 7019.
      MTMZone17 = new ProjectedCoordinateSystem(
        32197, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-96),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / MTM zone 17");

      #endregion

      #region Nebraska

      // Nebraska: center 39.8333333333333, meridian -100, parallels 43 and 40, and a 500000 m
      // false easting.
      Nebraska = new ProjectedCoordinateSystem(
        32104, 9001,
        new LambertConformalConic(
          new Latitude(39.8333333333333),
          new Longitude(-100),
          new Latitude(43),
          new Latitude(40),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nebraska");

      #endregion

      #region Nevada

      // Nevada East: origin 34.75, meridian -115.583333333333, false easting 200000 m, false
      // northing 8000000 m and scale 0.9999.
      NevadaEast = new ProjectedCoordinateSystem(
        32107, 9001,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-115.583333333333),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(8000000,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada East");

      // The false easting is 200000.00001016 m and the false northing 8000000.001016 m.
      NevadaEast_ftUS = new ProjectedCoordinateSystem(
        15381, 9003,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-115.583333333333),
          new Distance(200000.00001016,
                       DistanceUnit.Meters),
          new Distance(8000000.001016,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada East (ft US)");

      // Nevada Central: a 500000 m false easting and a 6000000 m false northing. Its ftUS twin
      // changes only the easting.
      NevadaCentral = new ProjectedCoordinateSystem(
        32108, 9001,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-116.666666666667),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(6000000,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada Central");

      NevadaCentral_ftUS = new ProjectedCoordinateSystem(
        15382, 9003,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-116.666666666667),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(6000000,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada Central (ft US)");

      NevadaWest = new ProjectedCoordinateSystem(
        32109, 9001,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-118.583333333333),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(4000000,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada West");

      // The offsets are 800000.0001016 m and 3999999.998984 m.
      NevadaWest_ftUS = new ProjectedCoordinateSystem(
        15383, 9003,
        new TransverseMercator(
          new Latitude(34.75),
          new Longitude(-118.583333333333),
          new Distance(800000.0001016,
                       DistanceUnit.Meters),
          new Distance(3999999.998984,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Nevada West (ft US)");

      #endregion

      // New Hampshire: meridian -71.6666666666666, false easting 300000 m and scale 0.999966667.
      NewHampshire = new ProjectedCoordinateSystem(
        32110, 9001,
        new TransverseMercator(
          new Latitude(42.5),
          new Longitude(-71.6666666666666),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Hampshire");

      NewHampshire_ftUS = new ProjectedCoordinateSystem(
        15389, 9003,
        new TransverseMercator(
          new Latitude(42.5),
          new Longitude(-71.6666666666666),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999966667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Hampshire (ftUS)");

      // New Jersey: origin 38.8333333333333, meridian -74.5, false easting 150000 m and scale
      // 0.9999. These are the same arguments as New York East.
      NewJersey = new ProjectedCoordinateSystem(
        32111, 9001,
        new TransverseMercator(
          new Latitude(38.8333333333333),
          new Longitude(-74.5),
          new Distance(150000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Jersey");

      NewJersey_ftUS = new ProjectedCoordinateSystem(
        15384, 9003,
        new TransverseMercator(
          new Latitude(38.8333333333333),
          new Longitude(-74.5),
          new Distance(150000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Jersey (ft US)");

      #region New Mexico

      // New Mexico East: meridian -104.333333333333, false easting 165000 m and scale 0.999909091.
      NewMexicoEast = new ProjectedCoordinateSystem(
        32112, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-104.333333333333),
          new Distance(165000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999909091,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico East");

      NewMexicoEast_ftUS = new ProjectedCoordinateSystem(
        15339, 9003,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-104.333333333333),
          new Distance(165000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999909091,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico East (ftUS)");

      NewMexicoCentral = new ProjectedCoordinateSystem(
        32113, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-106.25),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico Central");

      NewMexicoCentral_ftUS = new ProjectedCoordinateSystem(
        15340, 9003,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-106.25),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico Central (ftUS)");

      // New Mexico West: meridian -107.833333333333, false easting 830000 m and scale 0.999916667.
      NewMexicoWest = new ProjectedCoordinateSystem(
        32114, 9001,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-107.833333333333),
          new Distance(830000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999916667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico West");

      NewMexicoWest_ftUS = new ProjectedCoordinateSystem(
        15341, 9003,
        new TransverseMercator(
          new Latitude(31),
          new Longitude(-107.833333333333),
          new Distance(830000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999916667,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New Mexico West (ftUS)");

      #endregion

      #region New York

      NewYorkEast = new ProjectedCoordinateSystem(
        32115, 9001,
        new TransverseMercator(
          new Latitude(38.8333333333333),
          new Longitude(-74.5),
          new Distance(150000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York East");

      NewYorkEast_ftUS = new ProjectedCoordinateSystem(
        15342, 9003,
        new TransverseMercator(
          new Latitude(38.8333333333333),
          new Longitude(-74.5),
          new Distance(150000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York East (ftUS)");

      // New York Central: origin 40, meridian -76.5555555555556, false easting 250000 m and scale
      // 0.9999375.
      NewYorkCentral = new ProjectedCoordinateSystem(
        32116, 9001,
        new TransverseMercator(
          new Latitude(40),
          new Longitude(-76.5555555555556),
          new Distance(250000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York Central");

      NewYorkCentral_ftUS = new ProjectedCoordinateSystem(
        15343, 9003,
        new TransverseMercator(
          new Latitude(40),
          new Longitude(-76.5555555555556),
          new Distance(249999.9998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York Central (ftUS)");

      NewYorkWest = new ProjectedCoordinateSystem(
        32117, 9001,
        new TransverseMercator(
          new Latitude(40),
          new Longitude(-78.5555555555556),
          new Distance(350000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York West");

      NewYorkWest_ftUS = new ProjectedCoordinateSystem(
        15344, 9003,
        new TransverseMercator(
          new Latitude(40),
          new Longitude(-78.5555555555556),
          new Distance(350000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York West (ftUS)");

      // New York Long Island: a Lambert conic with center 40.1666666666667, meridian -74,
      // parallels 41.0333333333333 and 40.6666666666667, and a 300000 m false easting.
      NewYorkLongIsland = new ProjectedCoordinateSystem(
        32118, 9001,
        new LambertConformalConic(
          new Latitude(40.1666666666667),
          new Longitude(-74),
          new Latitude(41.0333333333333),
          new Latitude(40.6666666666667),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York Long Island");

      NewYorkLongIsland_ftUS = new ProjectedCoordinateSystem(
        15345, 9003,
        new LambertConformalConic(
          new Latitude(40.1666666666667),
          new Longitude(-74),
          new Latitude(41.0333333333333),
          new Latitude(40.6666666666667),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / New York Long Island (ftUS)");

      #endregion

      #region New North Carolina

      // North Carolina: center 33.75, meridian -79 and a false easting of 609601.22 m.
      NorthCarolina = new ProjectedCoordinateSystem(
        32119, 9001,
        new LambertConformalConic(
          new Latitude(33.75),
          new Longitude(-79),
          new Latitude(36.1666666666667),
          new Latitude(34.3333333333334),
          new Distance(609601.22,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Carolina");

      // The false easting is 609601.219202438 m, which is 0.000797562 m below the metric literal.
      NorthCarolina_ftUS = new ProjectedCoordinateSystem(
        15346, 9003,
        new LambertConformalConic(
          new Latitude(33.75),
          new Longitude(-79),
          new Latitude(36.1666666666667),
          new Latitude(34.3333333333334),
          new Distance(609601.219202438,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Carolina (ftUS)");

      #endregion

      #region North Dakota

      // North Dakota North: center 47, meridian -100.5 and a 600000 m false easting.
      NorthDakotaNorth = new ProjectedCoordinateSystem(
        32120, 9001,
        new LambertConformalConic(
          new Latitude(47),
          new Longitude(-100.5),
          new Latitude(48.7333333333333),
          new Latitude(47.4333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Dakota North");

      // Unit 9002 with a false easting of 599999.9999976 m, the same figure as Montana (ft).
      NorthDakotaNorth_ft = new ProjectedCoordinateSystem(
        15347, 9002,
        new LambertConformalConic(
          new Latitude(47),
          new Longitude(-100.5),
          new Latitude(48.7333333333333),
          new Latitude(47.4333333333333),
          new Distance(599999.9999976,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Dakota North (ft)");

      NorthDakotaSouth = new ProjectedCoordinateSystem(
        32121, 9001,
        new LambertConformalConic(
          new Latitude(45.6666666666667),
          new Longitude(-100.5),
          new Latitude(47.4833333333333),
          new Latitude(46.1833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Dakota South");

      NorthDakotaSouth_ft = new ProjectedCoordinateSystem(
        15348, 9002,
        new LambertConformalConic(
          new Latitude(45.6666666666667),
          new Longitude(-100.5),
          new Latitude(47.4833333333333),
          new Latitude(46.1833333333333),
          new Distance(599999.9999976,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / North Dakota South (ft)");

      #endregion

      #region Ohio

      // Ohio North: center 39.6666666666667, meridian -82.5, parallels 41.7 and 40.4333333333333.
      OhioNorth = new ProjectedCoordinateSystem(
        32122, 9001,
        new LambertConformalConic(
          new Latitude(39.6666666666667),
          new Longitude(-82.5),
          new Latitude(41.7),
          new Latitude(40.4333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Ohio North");

      OhioSouth = new ProjectedCoordinateSystem(
        32123, 9001,
        new LambertConformalConic(
          new Latitude(38),
          new Longitude(-82.5),
          new Latitude(40.0333333333333),
          new Latitude(38.7333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Ohio South");

      #endregion

      #region Oklahoma

      // Oklahoma North: center 35, meridian -98 and a 600000 m false easting.
      OklahomaNorth = new ProjectedCoordinateSystem(
        32124, 9001,
        new LambertConformalConic(
          new Latitude(35),
          new Longitude(-98),
          new Latitude(36.7666666666667),
          new Latitude(35.5666666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oklahoma North");

      OklahomaNorth_ftUS = new ProjectedCoordinateSystem(
        15349, 9003,
        new LambertConformalConic(
          new Latitude(35),
          new Longitude(-98),
          new Latitude(36.7666666666667),
          new Latitude(35.5666666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oklahoma North (ftUS)");

      OklahomaSouth = new ProjectedCoordinateSystem(
        32125, 9001,
        new LambertConformalConic(
          new Latitude(33.3333333333334),
          new Longitude(-98),
          new Latitude(35.2333333333333),
          new Latitude(33.9333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oklahoma South");

      OklahomaSouth_ftUS = new ProjectedCoordinateSystem(
        15350, 9003,
        new LambertConformalConic(
          new Latitude(33.3333333333334),
          new Longitude(-98),
          new Latitude(35.2333333333333),
          new Latitude(33.9333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oklahoma South (ftUS)");

      #endregion

      #region Oregon

      // Oregon Lambert: center 41.75, meridian -120.5, parallels 43 and 45.5, and a 400000 m false
      // easting.
      OregonLambert = new ProjectedCoordinateSystem(
        13633, 9001,
        new LambertConformalConic(
          new Latitude(41.75),
          new Longitude(-120.5),
          new Latitude(43),
          new Latitude(45.5),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon Lambert");


      // Unit 9002 with a false easting of 399999.9999984 m.
      OregonLambert_ft = new ProjectedCoordinateSystem(
        15374, 9002,
        new LambertConformalConic(
          new Latitude(41.75),
          new Longitude(-120.5),
          new Latitude(43),
          new Latitude(45.5),
          new Distance(399999.9999984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon Lambert (ft)");

      OregonNorth = new ProjectedCoordinateSystem(
        32126, 9001,
        new LambertConformalConic(
          new Latitude(43.6666666666667),
          new Longitude(-120.5),
          new Latitude(46),
          new Latitude(44.3333333333333),
          new Distance(2500000,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon North");

      // Unit 9002 with a false easting of 2500000.0001424 m, which is 0.0001424 m above the metric
      // 2500000 m.
      OregonNorth_ft = new ProjectedCoordinateSystem(
        15351, 9002,
        new LambertConformalConic(
          new Latitude(43.6666666666667),
          new Longitude(-120.5),
          new Latitude(46),
          new Latitude(44.3333333333333),
          new Distance(2500000.0001424,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon North (ft)");

      OregonSouth = new ProjectedCoordinateSystem(
        32127, 9001,
        new LambertConformalConic(
          new Latitude(41.6666666666667),
          new Longitude(-120.5),
          new Latitude(44),
          new Latitude(42.3333333333333),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon South");

      // The false easting is 1500000.0001464 m, which is 0.0001464 m above the metric value.
      OregonSouth_ft = new ProjectedCoordinateSystem(
        15352, 9002,
        new LambertConformalConic(
          new Latitude(41.6666666666667),
          new Longitude(-120.5),
          new Latitude(44),
          new Latitude(42.3333333333333),
          new Distance(1500000.0001464,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Oregon South (ft)");

      #endregion

      #region Pennsylvania

      PennsylvaniaNorth = new ProjectedCoordinateSystem(
        32128, 9001,
        new LambertConformalConic(
          new Latitude(40.1666666666667),
          new Longitude(-77.75),
          new Latitude(41.95),
          new Latitude(40.8833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Pennsylvania North");

      PennsylvaniaNorth_ftUS = new ProjectedCoordinateSystem(
        15353, 9003,
        new LambertConformalConic(
          new Latitude(40.1666666666667),
          new Longitude(-77.75),
          new Latitude(41.95),
          new Latitude(40.8833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Pennsylvania North (ftUS)");

      PennsylvaniaSouth = new ProjectedCoordinateSystem(
        32129, 9001,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-77.75),
          new Latitude(40.9666666666667),
          new Latitude(39.9333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Pennsylvania South");

      PennsylvaniaSouth_ftUS = new ProjectedCoordinateSystem(
        15354, 9003,
        new LambertConformalConic(
          new Latitude(39.3333333333334),
          new Longitude(-77.75),
          new Latitude(40.9666666666667),
          new Latitude(39.9333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Pennsylvania South (ftUS)");

      #endregion

      // Rhode Island: origin 41.0833333333333, meridian -71.5, false easting 100000 m and scale
      // 0.99999375.
      RhodeIsland = new ProjectedCoordinateSystem(
        32130, 9001,
        new TransverseMercator(
          new Latitude(41.0833333333333),
          new Longitude(-71.5),
          new Distance(100000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Rhode Island");

      // The false easting is 99999.99998984 m, which is 0.00001016 m below the metric value.
      RhodeIsland_ftUS = new ProjectedCoordinateSystem(
        15390, 9003,
        new TransverseMercator(
          new Latitude(41.0833333333333),
          new Longitude(-71.5),
          new Distance(99999.99998984,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.99999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Rhode Island (ftUS)");

      #region South Carolina

      // South Carolina: center 31.8333333333333, meridian -81 and a 609600 m false easting.
      SouthCarolina = new ProjectedCoordinateSystem(
        32133, 9001,
        new LambertConformalConic(
          new Latitude(31.8333333333333),
          new Longitude(-81),
          new Latitude(34.8333333333333),
          new Latitude(32.5277777777778),
          new Distance(609600,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Carolina");

      // Unit 9002, with the same 609600 m false easting literal as the metric entry.
      SouthCarolina_ft = new ProjectedCoordinateSystem(
        15355, 9002,
        new LambertConformalConic(
          new Latitude(31.8333333333333),
          new Longitude(-81),
          new Latitude(34.8333333333333),
          new Latitude(32.5277777777778),
          new Distance(609600,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Carolina (ft)");

      #endregion

      #region South Dakota

      SouthDakotaNorth = new ProjectedCoordinateSystem(
        32134, 9001,
        new LambertConformalConic(
          new Latitude(43.8333333333333),
          new Longitude(-100),
          new Latitude(45.6833333333333),
          new Latitude(44.4166666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Dakota North");

      SouthDakotaNorth_ftUS = new ProjectedCoordinateSystem(
        15394, 9003,
        new LambertConformalConic(
          new Latitude(43.8333333333333),
          new Longitude(-100),
          new Latitude(45.6833333333333),
          new Latitude(44.4166666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Dakota North (ftUS)");

      // South Dakota South: meridian -100.333333333333, parallels 44.4 and 42.8333333333333.
      SouthDakotaSouth = new ProjectedCoordinateSystem(
        32135, 9001,
        new LambertConformalConic(
          new Latitude(42.3333333333333),
          new Longitude(-100.333333333333),
          new Latitude(44.4),
          new Latitude(42.8333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Dakota South");

      SouthDakotaSouth_ftUS = new ProjectedCoordinateSystem(
        15395, 9003,
        new LambertConformalConic(
          new Latitude(42.3333333333333),
          new Longitude(-100.333333333333),
          new Latitude(44.4),
          new Latitude(42.8333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / South Dakota South (ftUS)");

      #endregion

      #region Tennessee

      // Tennessee: center 34.3333333333334, meridian -86, parallels 36.4166666666667 and 35.25.
      Tennessee = new ProjectedCoordinateSystem(
        32136, 9001,
        new LambertConformalConic(
          new Latitude(34.3333333333334),
          new Longitude(-86),
          new Latitude(36.4166666666667),
          new Latitude(35.25),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Tennessee");

      Tennessee_ftUS = new ProjectedCoordinateSystem(
        15356, 9003,
        new LambertConformalConic(
          new Latitude(34.3333333333334),
          new Longitude(-86),
          new Latitude(36.4166666666667),
          new Latitude(35.25),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Tennessee (ftUS)");

      #endregion

      #region Texas

      // Texas North: a 200000 m false easting and a 1000000 m false northing. Across the Texas
      // zones the northing steps 1000000, 2000000, 3000000, 4000000 and 5000000 m from North to
      // South.
      TexasNorth = new ProjectedCoordinateSystem(
        32137, 9001,
        new LambertConformalConic(
          new Latitude(34),
          new Longitude(-101.5),
          new Latitude(36.1833333333333),
          new Latitude(34.65),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas North");

      // The offsets are 200000.0001016 m and 999999.9998984 m.
      TexasNorth_ftUS = new ProjectedCoordinateSystem(
        15357,
        9003,
        new LambertConformalConic(
          new Latitude(34),
          new Longitude(-101.5),
          new Latitude(36.1833333333333),
          new Latitude(34.65),
          new Distance(200000.0001016,
                       DistanceUnit.Meters),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas North (ftUS)");

      // Texas North Central: a 600000 m false easting and a 2000000 m false northing.
      TexasNorthCentral = new ProjectedCoordinateSystem(
        32138, 9001,
        new LambertConformalConic(
          new Latitude(31.6666666666667),
          new Longitude(-98.5),
          new Latitude(33.9666666666667),
          new Latitude(32.1333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(2000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas North Central");

      TexasNorthCentral_ftUS = new ProjectedCoordinateSystem(
        15358, 9003,
        new LambertConformalConic(
          new Latitude(31.6666666666667),
          new Longitude(-98.5),
          new Latitude(33.9666666666667),
          new Latitude(32.1333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas North Central (ftUS)");

      // Texas Central: a 700000 m false easting and a 3000000 m false northing. Its ftUS twin
      // changes only the easting, to 699999.9998984 m.
      TexasCentral = new ProjectedCoordinateSystem(
        32139, 9001,
        new LambertConformalConic(
          new Latitude(29.6666666666667),
          new Longitude(-100.333333333333),
          new Latitude(31.8833333333333),
          new Latitude(30.1166666666667),
          new Distance(700000,
                       DistanceUnit.Meters),
          new Distance(3000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas Central");

      TexasCentral_ftUS = new ProjectedCoordinateSystem(
        15359, 9003,
        new LambertConformalConic(
          new Latitude(29.6666666666667),
          new Longitude(-100.333333333333),
          new Latitude(31.8833333333333),
          new Latitude(30.1166666666667),
          new Distance(699999.9998984,
                       DistanceUnit.Meters),
          new Distance(3000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas Central (ftUS)");

      TexasSouthCentral = new ProjectedCoordinateSystem(
        32140, 9001,
        new LambertConformalConic(
          new Latitude(27.8333333333333),
          new Longitude(-99),
          new Latitude(30.2833333333333),
          new Latitude(28.3833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(4000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas South Central");

      TexasSouthCentral_ftUS = new ProjectedCoordinateSystem(
        15360, 9003,
        new LambertConformalConic(
          new Latitude(27.8333333333333),
          new Longitude(-99),
          new Latitude(30.2833333333333),
          new Latitude(28.3833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(3999999.998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas South Central (ftUS)");

      // Texas South: a 300000 m false easting and a 5000000 m false northing. Its ftUS twin's
      // northing is 5000000.001016 m.
      TexasSouth = new ProjectedCoordinateSystem(
        32141, 9001,
        new LambertConformalConic(
          new Latitude(25.6666666666667),
          new Longitude(-98.5),
          new Latitude(27.8333333333333),
          new Latitude(26.1666666666667),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(5000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas South");

      TexasSouth_ftUS = new ProjectedCoordinateSystem(
        15361, 9003,
        new LambertConformalConic(
          new Latitude(25.6666666666667),
          new Longitude(-98.5),
          new Latitude(27.8333333333333),
          new Latitude(26.1666666666667),
          new Distance(300000,
                       DistanceUnit.Meters),
          new Distance(5000000.001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas South (ftUS)");

      // Texas Centric Lambert Conformal: center 18, meridian -100, parallels 27.5 and 35, and
      // offsets of 1500000 m and 5000000 m.
      TexasCentricLambertConformal = new ProjectedCoordinateSystem(
        14253, 9001,
        new LambertConformalConic(
          new Latitude(18),
          new Longitude(-100),
          new Latitude(27.5),
          new Latitude(35),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(5000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas Centric Lambert Conformal");

      // Texas Centric Albers Equal Area has the same angle arguments as the Centric Lambert entry
      // but a 6000000 m second distance.
      TexasCentricAlbersEqualArea = new ProjectedCoordinateSystem(
        14254, 9001,
        new AlbersEqualArea(
          new Latitude(18),
          new Longitude(-100),
          new Latitude(27.5),
          new Latitude(35),
          new Distance(1500000,
                       DistanceUnit.Meters),
          new Distance(6000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas Centric Albers Equal Area");

      // Texas State Mapping System: center 31.1666666666667, parallels 27.4166666666667 and
      // 34.9444444444444, and 1000000 m for both offsets.
      TexasStateMappingSystem = new ProjectedCoordinateSystem(
        14251, 9001,
        new LambertConformalConic(
          new Latitude(31.1666666666667),
          new Longitude(-100),
          new Latitude(27.4166666666667),
          new Latitude(34.9444444444444),
          new Distance(1000000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Texas State Mapping System");

      #endregion

      #region Utah

      // Utah North: center 40.3333333333334, parallels 41.7833333333333 and 40.7166666666667, and
      // offsets of 500000 m and 1000000 m.
      UtahNorth = new ProjectedCoordinateSystem(
        32142, 9001,
        new LambertConformalConic(
          new Latitude(40.3333333333334),
          new Longitude(-111.5),
          new Latitude(41.7833333333333),
          new Latitude(40.7166666666667),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Utah North");

      UtahCentral = new ProjectedCoordinateSystem(
        32143, 9001,
        new LambertConformalConic(
          new Latitude(38.3333333333334),
          new Longitude(-111.5),
          new Latitude(40.65),
          new Latitude(39.0166666666667),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(2000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Utah Central");

      UtahSouth = new ProjectedCoordinateSystem(
        32144, 9001,
        new LambertConformalConic(
          new Latitude(36.6666666666667),
          new Longitude(-111.5),
          new Latitude(38.35),
          new Latitude(37.2166666666667),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(3000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Utah South");

      #endregion

      // Vermont: origin 42.5, meridian -72.5, false easting 500000 m and scale 0.999964286.
      Vermont = new ProjectedCoordinateSystem(
        32145, 9001,
        new TransverseMercator(
          new Latitude(42.5),
          new Longitude(-72.5),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.999964286,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Vermont");

      #region Virginia

      // Virginia North: offsets of 3500000 m and 2000000 m. Virginia South uses 3500000 m and
      // 1000000 m.
      VirginiaNorth = new ProjectedCoordinateSystem(
        32146, 9001,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-78.5),
          new Latitude(39.2277777777778),
          new Latitude(38.0333333333333),
          new Distance(3500000,
                       DistanceUnit.Meters),
          new Distance(2000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Virginia North");

      // The offsets are 3500000.001016 m and 2000000.0001016 m.
      VirginiaNorth_ftUS = new ProjectedCoordinateSystem(
        15365,
        9003,
        new LambertConformalConic(
          new Latitude(37.6666666666667),
          new Longitude(-78.5),
          new Latitude(39.2277777777778),
          new Latitude(38.0333333333333),
          new Distance(3500000.001016,
                       DistanceUnit.Meters),
          new Distance(2000000.0001016,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Virginia North (ftUS)");

      VirginiaSouth = new ProjectedCoordinateSystem(
        32147, 9001,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-78.5),
          new Latitude(37.9666666666667),
          new Latitude(36.7666666666667),
          new Distance(3500000,
                       DistanceUnit.Meters),
          new Distance(1000000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Virginia South");

      VirginiaSouth_ftUS = new ProjectedCoordinateSystem(
        15366, 9003,
        new LambertConformalConic(
          new Latitude(36.3333333333334),
          new Longitude(-78.5),
          new Latitude(37.9666666666667),
          new Latitude(36.7666666666667),
          new Distance(3500000.001016,
                       DistanceUnit.Meters),
          new Distance(999999.9998984,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Virginia South (ftUS)");

      #endregion

      #region Washington

      // Washington North: center 47, meridian -120.833333333333 and a 500000 m false easting.
      WashingtonNorth = new ProjectedCoordinateSystem(
        32148, 9001,
        new LambertConformalConic(
          new Latitude(47),
          new Longitude(-120.833333333333),
          new Latitude(48.7333333333333),
          new Latitude(47.5),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Washington North");

      WashingtonNorth_ftUS = new ProjectedCoordinateSystem(
        15367, 9003,
        new LambertConformalConic(
          new Latitude(47),
          new Longitude(-120.833333333333),
          new Latitude(48.7333333333333),
          new Latitude(47.5),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Washington North (ftUS)");

      WashingtonSouth = new ProjectedCoordinateSystem(
        32149, 9001,
        new LambertConformalConic(
          new Latitude(45.3333333333333),
          new Longitude(-120.5),
          new Latitude(47.3333333333333),
          new Latitude(45.8333333333333),
          new Distance(500000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Washington South");

      WashingtonSouth_ftUS = new ProjectedCoordinateSystem(
        15368, 9003,
        new LambertConformalConic(
          new Latitude(45.3333333333333),
          new Longitude(-120.5),
          new Latitude(47.3333333333333),
          new Latitude(45.8333333333333),
          new Distance(500000.0001016,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Washington South (ftUS)");

      #endregion

      #region West Virginia

      // West Virginia North: center 38.5277777777778, meridian -79.5, parallels 40.25 and 39.
      WestVirginiaNorth = new ProjectedCoordinateSystem(
        32150, 9001,
        new LambertConformalConic(
          new Latitude(38.5277777777778),
          new Longitude(-79.5),
          new Latitude(40.25),
          new Latitude(39),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / West Virginia North");

      WestVirginiaSouth = new ProjectedCoordinateSystem(
        32151, 9001,
        new LambertConformalConic(
          new Latitude(37),
          new Longitude(-81),
          new Latitude(38.8833333333333),
          new Latitude(37.4833333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / West Virginia South");

      #endregion

      #region Wisconsin

      // Wisconsin North: center 45.1666666666667, meridian -90 and a 600000 m false easting.
      WisconsinNorth = new ProjectedCoordinateSystem(
        32152, 9001,
        new LambertConformalConic(
          new Latitude(45.1666666666667),
          new Longitude(-90),
          new Latitude(46.7666666666667),
          new Latitude(45.5666666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin North");

      WisconsinNorth_ftUS = new ProjectedCoordinateSystem(
        15369, 9003,
        new LambertConformalConic(
          new Latitude(45.1666666666667),
          new Longitude(-90),
          new Latitude(46.7666666666667),
          new Latitude(45.5666666666667),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin North (ftUS)");

      WisconsinCentral = new ProjectedCoordinateSystem(
        32153, 9001,
        new LambertConformalConic(
          new Latitude(43.8333333333333),
          new Longitude(-90),
          new Latitude(45.5),
          new Latitude(44.25),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin Central");

      WisconsinCentral_ftUS = new ProjectedCoordinateSystem(
        15370, 9003,
        new LambertConformalConic(
          new Latitude(43.8333333333333),
          new Longitude(-90),
          new Latitude(45.5),
          new Latitude(44.25),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin Central (ftUS)");

      WisconsinSouth = new ProjectedCoordinateSystem(
        32154, 9001,
        new LambertConformalConic(
          new Latitude(42),
          new Longitude(-90),
          new Latitude(44.0666666666667),
          new Latitude(42.7333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin South");

      WisconsinSouth_ftUS = new ProjectedCoordinateSystem(
        15371, 9003,
        new LambertConformalConic(
          new Latitude(42),
          new Longitude(-90),
          new Latitude(44.0666666666667),
          new Latitude(42.7333333333333),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin South (ftUS)");

      // Wisconsin Transverse Mercator: Latitude.Empty first, a 520000 m false easting, a -4480000
      // m false northing and scale 0.9996.
      WisconsinTransverseMercator = new ProjectedCoordinateSystem(
        14841, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-90),
          new Distance(520000,
                       DistanceUnit.Meters),
          new Distance(-4480000,
                       DistanceUnit.Meters),
          0.9996,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wisconsin Transverse Mercator");

      #endregion

      #region Wyoming

      // Wyoming East: meridian -105.166666666667, a 200000 m false easting and a 0 m false
      // northing.
      WyomingEast = new ProjectedCoordinateSystem(
        32155, 9001,
        new TransverseMercator(
          new Latitude(40.5277777777778),
          new Longitude(-105.166666666667),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wyoming East");

      // Wyoming East Central: a 400000 m false easting and a 100000 m false northing. West Central
      // uses 600000 m and 0 m; West uses 800000 m and 100000 m.
      WyomingEastCentral = new ProjectedCoordinateSystem(
        32156, 9001,
        new TransverseMercator(
          new Latitude(40.5277777777778),
          new Longitude(-107.333333333333),
          new Distance(400000,
                       DistanceUnit.Meters),
          new Distance(100000,
                       DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wyoming East Central");

      WyomingWestCentral = new ProjectedCoordinateSystem(
        32157, 9001,
        new TransverseMercator(
          new Latitude(40.5277777777778),
          new Longitude(-108.75),
          new Distance(600000,
                       DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wyoming West Central");

      WyomingWest = new ProjectedCoordinateSystem(
        32158, 9001,
        new TransverseMercator(
          new Latitude(40.5277777777778),
          new Longitude(-110.083333333333),
          new Distance(800000,
                       DistanceUnit.Meters),
          new Distance(100000,
                       DistanceUnit.Meters),
          0.9999375,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Wyoming West");

      #endregion

      // Puerto Rico & Virgin Is.: center 17.8333333333333, meridian -66.4333333333333, parallels
      // 18.4333333333333 and 18.0333333333333, and 200000 m for both offsets.
      PuertoRicoAndVirginIs = new ProjectedCoordinateSystem(
        32161, 9001,
        new LambertConformalConic(
          new Latitude(17.8333333333333),
          new Longitude(-66.4333333333333),
          new Latitude(18.4333333333333),
          new Latitude(18.0333333333333),
          new Distance(200000,
                       DistanceUnit.Meters),
          new Distance(200000,
                       DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Puerto Rico & Virgin Is.");

      // Quebec Lambert: center 44, meridian -68.5, parallels 60 and 46, and zero offsets.
      QuebecLambert = new ProjectedCoordinateSystem(
        32198, 9001,
        new LambertConformalConic(
          new Latitude(44),
          new Longitude(-68.5),
          new Latitude(60),
          new Latitude(46),
          new Distance(0, DistanceUnit.Meters),
          new Distance(0, DistanceUnit.Meters),
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / Quebec Lambert");

      // SCoPQ zone 2: Latitude.Empty first, meridian -55.5, a 304800 m false easting and scale
      // 0.9999.
      SCoPQZone2 = new ProjectedCoordinateSystem(
        32180, 9001,
        new TransverseMercator(
          Latitude.Empty,
          new Longitude(-55.5),
          new Distance(304800,
                       DistanceUnit.Meters),
          new Distance(0,
                       DistanceUnit.Meters),
          0.9999,
          Ellipsoid.FromEPSGNumber(7019)),
        "NAD83 / SCoPQ zone 2");

      #region transformations

      // The transformations are assigned last. Each takes its EPSG code, the source geographic
      // system looked up by number 4269, a name and a seven-element double array. Here new
      // double[7] gives seven zeros.
      Variant01 = new CoordinateSystemTransformation(
        1188,
        GeographicCoordinateSystem.FromEPSGNumber(4269),
        "NAD83 to WGS 84 (1)",
        new double[7]);

      // Variant 2's array is -2.0, 0.0 and 4.0 followed by four zeros.
      Variant02 = new CoordinateSystemTransformation(
        1251,
        GeographicCoordinateSystem.FromEPSGNumber(4269),
        "NAD83 to WGS 84 (2)",
        new[]{ -2.0, 0.0, 4.0, 0.0, 0.0, 0.0, 0.0 });

      // Variant 3's array is 1.0, 1.0 and -1.0 followed by four zeros. A new variant needs both a
      // field with an EPSGNumber attribute and an assignment in this constructor; otherwise its
      // readonly field stays null.
      Variant03 = new CoordinateSystemTransformation(
        1252,
        GeographicCoordinateSystem.FromEPSGNumber(4269),
        "NAD83 to WGS 84 (3)",
        new[] { 1.0, 1.0, -1.0, 0.0, 0.0, 0.0, 0.0 });

      #endregion
    }
  }
}
