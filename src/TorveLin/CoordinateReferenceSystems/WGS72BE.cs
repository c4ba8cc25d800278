/*
 * Builds, once, a fixed catalogue of projected coordinate systems and one datum transformation,
 * all on a single ellipsoid, and exposes each as a static readonly field tagged with its EPSG
 * code. The static constructor creates every object before any field can be read, so callers only
 * read fields and nothing is rebuilt later. The 120 UTM systems and the TM 106 NE grid share one
 * scale factor, false easting and ellipsoid, and differ only in central meridian and false
 * northing. The constructor ends by calling LicenseRoot.Activate after every field is set. Any
 * exception raised while building these objects surfaces as a TypeInitializationException, and the
 * class then stays unusable for the rest of the process.
 */
#region Using Directives

using System;
using TorveLin.Geodesy;
using TorveLin.Projections;

#endregion

#pragma warning disable 1591

namespace TorveLin.CoordinateReferenceSystems {

  /// <summary>
  /// Defines the <c>WGS 72BE</c> coordinate reference systems as specified by the
  /// <see href="ftp://ftp.ihsenergy.com/geodetic/Public/EPSGPSQL/">EPSG Database</see>
  /// Version 6.9.
  /// </summary>
  /// <remarks>New in Version 2.</remarks>
  [IsEpsgType (true)]
  public static class WGS72BE {

    /// <summary>
    /// Transverse Mercator grid on central meridian 106. Its other parameters are those of the
    /// northern UTM zones: scale 0.9996, easting offset 500000 m and northing offset 0. Its
    /// meridian lies one degree east of zone 48N's 105, so its coordinates cannot be swapped with
    /// that zone's. In every entry here, the EPSGNumber attribute value equals the first argument
    /// passed to the constructor. Changing one without the other makes the attribute disagree with
    /// the object's own code.
    /// </summary>
    [EPSGNumber (16506)]
    public static readonly ProjectedCoordinateSystem TM106NE;
    /// <summary>
    /// The only conic system in the catalogue. The constructor builds it with origin latitude 21
    /// and longitude 114, two latitudes at 18 and 24 (three degrees either side of the origin), and
    /// 500000 m for both offsets. It is the first field assigned in the static constructor,
    /// although it is declared second. The order has no effect, because no field refers to another.
    /// </summary>
    [EPSGNumber (19863)]
    public static readonly ProjectedCoordinateSystem SouthChinaSeaLambert;
    /// <summary>
    /// Northern UTM codes follow 32400 plus the zone number, so zone 1 gives 32401. Central
    /// meridians follow 6 × zone − 183, so zone 1 gives 6 − 183 = −177, the western edge of the
    /// numbering. Every northern zone uses a northing offset of 0, so northings count up from the
    /// equator.
    /// </summary>
    [EPSGNumber (32401)]
    public static readonly ProjectedCoordinateSystem UTMZone1N;
    /// <summary>
    /// Zone 2: 6 × 2 − 183 = −171, six degrees east of zone 1, matching the six-degree spacing used
    /// throughout.
    /// </summary>
    [EPSGNumber (32402)]
    public static readonly ProjectedCoordinateSystem UTMZone2N;
    /// <summary>
    /// Zone 3: code 32400 + 3 = 32403, and the static constructor gives it central meridian 6 × 3 −
    /// 183 = −165, six degrees east of zone 2's −171.
    /// </summary>
    [EPSGNumber (32403)]
    public static readonly ProjectedCoordinateSystem UTMZone3N;
    /// <summary>
    /// Zone 4: code 32404, meridian 6 × 4 − 183 = −159. UTMZone4S later reuses −159 with code
    /// 32504, exactly 100 higher.
    /// </summary>
    [EPSGNumber (32404)]
    public static readonly ProjectedCoordinateSystem UTMZone4N;
    /// <summary>
    /// Zone 5: code 32405, meridian 30 − 183 = −153. The constructor builds it after zone 6 and
    /// before zone 4, because the northern block counts downward.
    /// </summary>
    [EPSGNumber (32405)]
    public static readonly ProjectedCoordinateSystem UTMZone5N;
    /// <summary>
    /// Zone 6: code 32406, meridian 36 − 183 = −147. The southern field with code 32506 gets the
    /// same −147.
    /// </summary>
    [EPSGNumber (32406)]
    public static readonly ProjectedCoordinateSystem UTMZone6N;
    /// <summary>
    /// Zone 7: code 32407, meridian 42 − 183 = −141. The easting offset of 500000 m places the
    /// central meridian at 500000 m of easting, so points west of −141 get eastings below that
    /// value rather than negative ones.
    /// </summary>
    [EPSGNumber (32407)]
    public static readonly ProjectedCoordinateSystem UTMZone7N;
    /// <summary>
    /// Zone 8: code 32408, meridian 48 − 183 = −135, six degrees east of zone 7.
    /// </summary>
    [EPSGNumber (32408)]
    public static readonly ProjectedCoordinateSystem UTMZone8N;
    /// <summary>
    /// Zone 9: code 32409, meridian 54 − 183 = −129. Its southern twin UTMZone9S is the last
    /// projected system the constructor builds.
    /// </summary>
    [EPSGNumber (32409)]
    public static readonly ProjectedCoordinateSystem UTMZone9N;
    /// <summary>
    /// Zone 10: 6 × 10 − 183 = −123 is the central meridian, and 32400 + 10 = 32410 is the code.
    /// </summary>
    [EPSGNumber (32410)]
    public static readonly ProjectedCoordinateSystem UTMZone10N;
    /// <summary>
    /// Zone 11: code 32411, meridian 66 − 183 = −117. The attribute value and the constructor's
    /// first argument must both read 32411.
    /// </summary>
    [EPSGNumber (32411)]
    public static readonly ProjectedCoordinateSystem UTMZone11N;
    /// <summary>
    /// Zone 12: code 32412, meridian 72 − 183 = −111.
    /// </summary>
    [EPSGNumber (32412)]
    public static readonly ProjectedCoordinateSystem UTMZone12N;
    /// <summary>
    /// Zone 13: code 32413, meridian 78 − 183 = −105. It is the negative counterpart of zone 48's
    /// 105, with 35 zones between them.
    /// </summary>
    [EPSGNumber (32413)]
    public static readonly ProjectedCoordinateSystem UTMZone13N;
    /// <summary>
    /// Zone 14: code 32414, meridian 84 − 183 = −99.
    /// </summary>
    [EPSGNumber (32414)]
    public static readonly ProjectedCoordinateSystem UTMZone14N;
    /// <summary>
    /// Zone 15: code 32415, meridian 90 − 183 = −93.
    /// </summary>
    [EPSGNumber (32415)]
    public static readonly ProjectedCoordinateSystem UTMZone15N;
    /// <summary>
    /// Zone 16: code 32416, meridian 96 − 183 = −87. UTMZone16S shares −87 and differs only in code
    /// and northing offset.
    /// </summary>
    [EPSGNumber (32416)]
    public static readonly ProjectedCoordinateSystem UTMZone16N;
    /// <summary>
    /// Zone 17: code 32417, meridian 102 − 183 = −81.
    /// </summary>
    [EPSGNumber (32417)]
    public static readonly ProjectedCoordinateSystem UTMZone17N;
    /// <summary>
    /// Zone 18: code 32418, meridian 108 − 183 = −75.
    /// </summary>
    [EPSGNumber (32418)]
    public static readonly ProjectedCoordinateSystem UTMZone18N;
    /// <summary>
    /// Zone 19: code 32419, meridian 114 − 183 = −69.
    /// </summary>
    [EPSGNumber (32419)]
    public static readonly ProjectedCoordinateSystem UTMZone19N;
    /// <summary>
    /// Zone 20: code 32420, meridian 120 − 183 = −63.
    /// </summary>
    [EPSGNumber (32420)]
    public static readonly ProjectedCoordinateSystem UTMZone20N;
    /// <summary>
    /// Zone 21: code 32421, meridian 126 − 183 = −57.
    /// </summary>
    [EPSGNumber (32421)]
    public static readonly ProjectedCoordinateSystem UTMZone21N;
    /// <summary>
    /// Zone 22: code 32422, meridian 132 − 183 = −51.
    /// </summary>
    [EPSGNumber (32422)]
    public static readonly ProjectedCoordinateSystem UTMZone22N;
    /// <summary>
    /// Zone 23: code 32423, meridian 138 − 183 = −45.
    /// </summary>
    [EPSGNumber (32423)]
    public static readonly ProjectedCoordinateSystem UTMZone23N;
    /// <summary>
    /// Zone 24: code 32424, meridian 144 − 183 = −39.
    /// </summary>
    [EPSGNumber (32424)]
    public static readonly ProjectedCoordinateSystem UTMZone24N;
    /// <summary>
    /// Zone 25: code 32425, meridian 150 − 183 = −33.
    /// </summary>
    [EPSGNumber (32425)]
    public static readonly ProjectedCoordinateSystem UTMZone25N;
    /// <summary>
    /// Zone 26: code 32426, meridian 156 − 183 = −27.
    /// </summary>
    [EPSGNumber (32426)]
    public static readonly ProjectedCoordinateSystem UTMZone26N;
    /// <summary>
    /// Zone 27: code 32427, meridian 162 − 183 = −21.
    /// </summary>
    [EPSGNumber (32427)]
    public static readonly ProjectedCoordinateSystem UTMZone27N;
    /// <summary>
    /// Zone 28: code 32428, meridian 168 − 183 = −15.
    /// </summary>
    [EPSGNumber (32428)]
    public static readonly ProjectedCoordinateSystem UTMZone28N;
    /// <summary>
    /// Zone 29: code 32429, meridian 174 − 183 = −9, the next-to-last negative meridian before zone
    /// 30's −3.
    /// </summary>
    [EPSGNumber (32429)]
    public static readonly ProjectedCoordinateSystem UTMZone29N;
    /// <summary>
    /// Zone 30 is the last zone whose central meridian is negative: 6 × 30 − 183 = −3.
    /// </summary>
    [EPSGNumber (32430)]
    public static readonly ProjectedCoordinateSystem UTMZone30N;
    /// <summary>
    /// Zone 31 is the first zone east of the prime meridian: 6 × 31 − 183 = 3. Zones 30 and 31
    /// therefore sit symmetrically at −3 and +3.
    /// </summary>
    [EPSGNumber (32431)]
    public static readonly ProjectedCoordinateSystem UTMZone31N;
    /// <summary>
    /// Zone 32: code 32432, meridian 192 − 183 = 9, six degrees east of zone 31's 3.
    /// </summary>
    [EPSGNumber (32432)]
    public static readonly ProjectedCoordinateSystem UTMZone32N;
    /// <summary>
    /// Zone 33: code 32433, meridian 198 − 183 = 15.
    /// </summary>
    [EPSGNumber (32433)]
    public static readonly ProjectedCoordinateSystem UTMZone33N;
    /// <summary>
    /// Zone 34: code 32434, meridian 204 − 183 = 21. Zone 34 has the same value, 21, as the Lambert
    /// system's origin latitude, but only as a longitude.
    /// </summary>
    [EPSGNumber (32434)]
    public static readonly ProjectedCoordinateSystem UTMZone34N;
    /// <summary>
    /// Zone 35: code 32435, meridian 210 − 183 = 27.
    /// </summary>
    [EPSGNumber (32435)]
    public static readonly ProjectedCoordinateSystem UTMZone35N;
    /// <summary>
    /// Zone 36: code 32436, meridian 216 − 183 = 33.
    /// </summary>
    [EPSGNumber (32436)]
    public static readonly ProjectedCoordinateSystem UTMZone36N;
    /// <summary>
    /// Zone 37: code 32437, meridian 222 − 183 = 39.
    /// </summary>
    [EPSGNumber (32437)]
    public static readonly ProjectedCoordinateSystem UTMZone37N;
    /// <summary>
    /// Zone 38: code 32438, meridian 228 − 183 = 45.
    /// </summary>
    [EPSGNumber (32438)]
    public static readonly ProjectedCoordinateSystem UTMZone38N;
    /// <summary>
    /// Zone 39: code 32439, meridian 234 − 183 = 51.
    /// </summary>
    [EPSGNumber (32439)]
    public static readonly ProjectedCoordinateSystem UTMZone39N;
    /// <summary>
    /// Zone 40: code 32440, meridian 240 − 183 = 57.
    /// </summary>
    [EPSGNumber (32440)]
    public static readonly ProjectedCoordinateSystem UTMZone40N;
    /// <summary>
    /// Zone 41: code 32441, meridian 246 − 183 = 63.
    /// </summary>
    [EPSGNumber (32441)]
    public static readonly ProjectedCoordinateSystem UTMZone41N;
    /// <summary>
    /// Zone 42: code 32442, meridian 252 − 183 = 69.
    /// </summary>
    [EPSGNumber (32442)]
    public static readonly ProjectedCoordinateSystem UTMZone42N;
    /// <summary>
    /// Zone 43: code 32443, meridian 258 − 183 = 75.
    /// </summary>
    [EPSGNumber (32443)]
    public static readonly ProjectedCoordinateSystem UTMZone43N;
    /// <summary>
    /// Zone 44: code 32444, meridian 264 − 183 = 81.
    /// </summary>
    [EPSGNumber (32444)]
    public static readonly ProjectedCoordinateSystem UTMZone44N;
    /// <summary>
    /// Zone 45: code 32445, meridian 270 − 183 = 87.
    /// </summary>
    [EPSGNumber (32445)]
    public static readonly ProjectedCoordinateSystem UTMZone45N;
    /// <summary>
    /// Zone 46: code 32446, meridian 276 − 183 = 93.
    /// </summary>
    [EPSGNumber (32446)]
    public static readonly ProjectedCoordinateSystem UTMZone46N;
    /// <summary>
    /// Zone 47: code 32447, meridian 282 − 183 = 99.
    /// </summary>
    [EPSGNumber (32447)]
    public static readonly ProjectedCoordinateSystem UTMZone47N;
    /// <summary>
    /// Zone 48's meridian is 105. The separate TM106NE system uses 106 with otherwise identical
    /// parameters, so both exist side by side and give different coordinates for the same point.
    /// </summary>
    [EPSGNumber (32448)]
    public static readonly ProjectedCoordinateSystem UTMZone48N;
    /// <summary>
    /// Zone 49: code 32449, meridian 294 − 183 = 111. TM106NE's 106 sits between zone 48's 105 and
    /// this zone's 111, one degree from the former.
    /// </summary>
    [EPSGNumber (32449)]
    public static readonly ProjectedCoordinateSystem UTMZone49N;
    /// <summary>
    /// Zone 50: code 32450, meridian 300 − 183 = 117.
    /// </summary>
    [EPSGNumber (32450)]
    public static readonly ProjectedCoordinateSystem UTMZone50N;
    /// <summary>
    /// Zone 51: code 32451, meridian 306 − 183 = 123.
    /// </summary>
    [EPSGNumber (32451)]
    public static readonly ProjectedCoordinateSystem UTMZone51N;
    /// <summary>
    /// Zone 52: code 32452, meridian 312 − 183 = 129.
    /// </summary>
    [EPSGNumber (32452)]
    public static readonly ProjectedCoordinateSystem UTMZone52N;
    /// <summary>
    /// Zone 53: code 32453, meridian 318 − 183 = 135.
    /// </summary>
    [EPSGNumber (32453)]
    public static readonly ProjectedCoordinateSystem UTMZone53N;
    /// <summary>
    /// Zone 54: code 32454, meridian 324 − 183 = 141.
    /// </summary>
    [EPSGNumber (32454)]
    public static readonly ProjectedCoordinateSystem UTMZone54N;
    /// <summary>
    /// Zone 55: code 32455, meridian 330 − 183 = 147.
    /// </summary>
    [EPSGNumber (32455)]
    public static readonly ProjectedCoordinateSystem UTMZone55N;
    /// <summary>
    /// Zone 56: code 32456, meridian 336 − 183 = 153.
    /// </summary>
    [EPSGNumber (32456)]
    public static readonly ProjectedCoordinateSystem UTMZone56N;
    /// <summary>
    /// Zone 57: code 32457, meridian 342 − 183 = 159.
    /// </summary>
    [EPSGNumber (32457)]
    public static readonly ProjectedCoordinateSystem UTMZone57N;
    /// <summary>
    /// Zone 58: code 32458, meridian 348 − 183 = 165.
    /// </summary>
    [EPSGNumber (32458)]
    public static readonly ProjectedCoordinateSystem UTMZone58N;
    /// <summary>
    /// Zone 59: code 32459, meridian 354 − 183 = 171, one six-degree step short of zone 60's 177.
    /// </summary>
    [EPSGNumber (32459)]
    public static readonly ProjectedCoordinateSystem UTMZone59N;
    /// <summary>
    /// Zone 60 is the highest northern zone: 6 × 60 − 183 = 177 and 32400 + 60 = 32460. Together
    /// with zone 1 at −177, the northern set covers central meridians from −177 to 177 in
    /// six-degree steps.
    /// </summary>
    [EPSGNumber (32460)]
    public static readonly ProjectedCoordinateSystem UTMZone60N;
    /// <summary>
    /// Southern UTM codes follow 32500 plus the zone number, so zone 1 gives 32501. The central
    /// meridian matches the northern zone of the same number. The only other difference is a
    /// northing offset of 10000000 m instead of 0, which keeps northings positive south of the
    /// equator.
    /// </summary>
    [EPSGNumber (32501)]
    public static readonly ProjectedCoordinateSystem UTMZone1S;
    /// <summary>
    /// Zone 2 south: code 32500 + 2 = 32502, meridian −171 as for UTMZone2N. The constructor builds
    /// it in the run from zone 1 to zone 5 that follows zone 59 south.
    /// </summary>
    [EPSGNumber (32502)]
    public static readonly ProjectedCoordinateSystem UTMZone2S;
    /// <summary>
    /// Zone 3 south: code 32503, meridian 18 − 183 = −165, with a northing offset of 10000000 m.
    /// </summary>
    [EPSGNumber (32503)]
    public static readonly ProjectedCoordinateSystem UTMZone3S;
    /// <summary>
    /// Zone 4 south: code 32504, meridian 24 − 183 = −159.
    /// </summary>
    [EPSGNumber (32504)]
    public static readonly ProjectedCoordinateSystem UTMZone4S;
    /// <summary>
    /// Zone 5 south: code 32505, meridian 30 − 183 = −153. In the constructor it comes just before
    /// UTMZone60S.
    /// </summary>
    [EPSGNumber (32505)]
    public static readonly ProjectedCoordinateSystem UTMZone5S;
    /// <summary>
    /// Zone 6 south: code 32506, meridian 36 − 183 = −147. It is built just after UTMZone60S.
    /// </summary>
    [EPSGNumber (32506)]
    public static readonly ProjectedCoordinateSystem UTMZone6S;
    /// <summary>
    /// Zone 7 south: code 32507, meridian 42 − 183 = −141.
    /// </summary>
    [EPSGNumber (32507)]
    public static readonly ProjectedCoordinateSystem UTMZone7S;
    /// <summary>
    /// Zone 8 south: code 32508, meridian 48 − 183 = −135.
    /// </summary>
    [EPSGNumber (32508)]
    public static readonly ProjectedCoordinateSystem UTMZone8S;
    /// <summary>
    /// Zone 9 south: code 32509, meridian 54 − 183 = −129, the last projected field the constructor
    /// assigns.
    /// </summary>
    [EPSGNumber (32509)]
    public static readonly ProjectedCoordinateSystem UTMZone9S;
    /// <summary>
    /// Zone 10 south pairs with zone 10 north: both use meridian −123, and their codes differ by
    /// exactly 100 (32510 against 32410).
    /// </summary>
    [EPSGNumber (32510)]
    public static readonly ProjectedCoordinateSystem UTMZone10S;
    /// <summary>
    /// Zone 11 south: code 32511, meridian −117. Its code is 100 above UTMZone11N's 32411.
    /// </summary>
    [EPSGNumber (32511)]
    public static readonly ProjectedCoordinateSystem UTMZone11S;
    /// <summary>
    /// Zone 12 south: code 32512, meridian 72 − 183 = −111.
    /// </summary>
    [EPSGNumber (32512)]
    public static readonly ProjectedCoordinateSystem UTMZone12S;
    /// <summary>
    /// Zone 13 south: code 32513, meridian 78 − 183 = −105.
    /// </summary>
    [EPSGNumber (32513)]
    public static readonly ProjectedCoordinateSystem UTMZone13S;
    /// <summary>
    /// Zone 14 south: code 32514, meridian 84 − 183 = −99.
    /// </summary>
    [EPSGNumber (32514)]
    public static readonly ProjectedCoordinateSystem UTMZone14S;
    /// <summary>
    /// Zone 15 south: code 32515, meridian 90 − 183 = −93.
    /// </summary>
    [EPSGNumber (32515)]
    public static readonly ProjectedCoordinateSystem UTMZone15S;
    /// <summary>
    /// Zone 16 south: code 32516, meridian 96 − 183 = −87.
    /// </summary>
    [EPSGNumber (32516)]
    public static readonly ProjectedCoordinateSystem UTMZone16S;
    /// <summary>
    /// Zone 17 south: code 32517, meridian 102 − 183 = −81.
    /// </summary>
    [EPSGNumber (32517)]
    public static readonly ProjectedCoordinateSystem UTMZone17S;
    /// <summary>
    /// Zone 18 south: code 32518, meridian 108 − 183 = −75.
    /// </summary>
    [EPSGNumber (32518)]
    public static readonly ProjectedCoordinateSystem UTMZone18S;
    /// <summary>
    /// Zone 19 south: code 32519, meridian 114 − 183 = −69.
    /// </summary>
    [EPSGNumber (32519)]
    public static readonly ProjectedCoordinateSystem UTMZone19S;
    /// <summary>
    /// Zone 20 south: code 32520, meridian 120 − 183 = −63.
    /// </summary>
    [EPSGNumber (32520)]
    public static readonly ProjectedCoordinateSystem UTMZone20S;
    /// <summary>
    /// Zone 21 south: code 32521, meridian 126 − 183 = −57.
    /// </summary>
    [EPSGNumber (32521)]
    public static readonly ProjectedCoordinateSystem UTMZone21S;
    /// <summary>
    /// Zone 22 south: code 32522, meridian 132 − 183 = −51.
    /// </summary>
    [EPSGNumber (32522)]
    public static readonly ProjectedCoordinateSystem UTMZone22S;
    /// <summary>
    /// Zone 23 south: code 32523, meridian 138 − 183 = −45.
    /// </summary>
    [EPSGNumber (32523)]
    public static readonly ProjectedCoordinateSystem UTMZone23S;
    /// <summary>
    /// Zone 24 south: code 32524, meridian 144 − 183 = −39.
    /// </summary>
    [EPSGNumber (32524)]
    public static readonly ProjectedCoordinateSystem UTMZone24S;
    /// <summary>
    /// Zone 25 south: code 32525, meridian 150 − 183 = −33.
    /// </summary>
    [EPSGNumber (32525)]
    public static readonly ProjectedCoordinateSystem UTMZone25S;
    /// <summary>
    /// Zone 26 south: code 32526, meridian 156 − 183 = −27.
    /// </summary>
    [EPSGNumber (32526)]
    public static readonly ProjectedCoordinateSystem UTMZone26S;
    /// <summary>
    /// Zone 27 south: code 32527, meridian 162 − 183 = −21.
    /// </summary>
    [EPSGNumber (32527)]
    public static readonly ProjectedCoordinateSystem UTMZone27S;
    /// <summary>
    /// Zone 28 south: code 32528, meridian 168 − 183 = −15.
    /// </summary>
    [EPSGNumber (32528)]
    public static readonly ProjectedCoordinateSystem UTMZone28S;
    /// <summary>
    /// Zone 29 south: code 32529, meridian 174 − 183 = −9.
    /// </summary>
    [EPSGNumber (32529)]
    public static readonly ProjectedCoordinateSystem UTMZone29S;
    /// <summary>
    /// Zone 30 south uses −3 and zone 31 south uses 3, straddling the prime meridian as in the
    /// northern set.
    /// </summary>
    [EPSGNumber (32530)]
    public static readonly ProjectedCoordinateSystem UTMZone30S;
    /// <summary>
    /// Zone 31 south: code 32531, meridian 3, east of the prime meridian.
    /// </summary>
    [EPSGNumber (32531)]
    public static readonly ProjectedCoordinateSystem UTMZone31S;
    /// <summary>
    /// Zone 32 south: code 32532, meridian 192 − 183 = 9.
    /// </summary>
    [EPSGNumber (32532)]
    public static readonly ProjectedCoordinateSystem UTMZone32S;
    /// <summary>
    /// Zone 33 south: code 32533, meridian 198 − 183 = 15.
    /// </summary>
    [EPSGNumber (32533)]
    public static readonly ProjectedCoordinateSystem UTMZone33S;
    /// <summary>
    /// Zone 34 south: code 32534, meridian 204 − 183 = 21.
    /// </summary>
    [EPSGNumber (32534)]
    public static readonly ProjectedCoordinateSystem UTMZone34S;
    /// <summary>
    /// Zone 35 south: code 32535, meridian 210 − 183 = 27.
    /// </summary>
    [EPSGNumber (32535)]
    public static readonly ProjectedCoordinateSystem UTMZone35S;
    /// <summary>
    /// Zone 36 south: code 32536, meridian 216 − 183 = 33.
    /// </summary>
    [EPSGNumber (32536)]
    public static readonly ProjectedCoordinateSystem UTMZone36S;
    /// <summary>
    /// Zone 37 south: code 32537, meridian 222 − 183 = 39.
    /// </summary>
    [EPSGNumber (32537)]
    public static readonly ProjectedCoordinateSystem UTMZone37S;
    /// <summary>
    /// Zone 38 south: code 32538, meridian 228 − 183 = 45.
    /// </summary>
    [EPSGNumber (32538)]
    public static readonly ProjectedCoordinateSystem UTMZone38S;
    /// <summary>
    /// Zone 39 south: code 32539, meridian 234 − 183 = 51.
    /// </summary>
    [EPSGNumber (32539)]
    public static readonly ProjectedCoordinateSystem UTMZone39S;
    /// <summary>
    /// Zone 40 south: code 32540, meridian 240 − 183 = 57.
    /// </summary>
    [EPSGNumber (32540)]
    public static readonly ProjectedCoordinateSystem UTMZone40S;
    /// <summary>
    /// Zone 41 south: code 32541, meridian 246 − 183 = 63.
    /// </summary>
    [EPSGNumber (32541)]
    public static readonly ProjectedCoordinateSystem UTMZone41S;
    /// <summary>
    /// Zone 42 south: code 32542, meridian 252 − 183 = 69.
    /// </summary>
    [EPSGNumber (32542)]
    public static readonly ProjectedCoordinateSystem UTMZone42S;
    /// <summary>
    /// Zone 43 south: code 32543, meridian 258 − 183 = 75.
    /// </summary>
    [EPSGNumber (32543)]
    public static readonly ProjectedCoordinateSystem UTMZone43S;
    /// <summary>
    /// Zone 44 south: code 32544, meridian 264 − 183 = 81.
    /// </summary>
    [EPSGNumber (32544)]
    public static readonly ProjectedCoordinateSystem UTMZone44S;
    /// <summary>
    /// Zone 45 south: code 32545, meridian 270 − 183 = 87.
    /// </summary>
    [EPSGNumber (32545)]
    public static readonly ProjectedCoordinateSystem UTMZone45S;
    /// <summary>
    /// Zone 46 south: code 32546, meridian 276 − 183 = 93.
    /// </summary>
    [EPSGNumber (32546)]
    public static readonly ProjectedCoordinateSystem UTMZone46S;
    /// <summary>
    /// Zone 47 south: code 32547, meridian 282 − 183 = 99.
    /// </summary>
    [EPSGNumber (32547)]
    public static readonly ProjectedCoordinateSystem UTMZone47S;
    /// <summary>
    /// Zone 48 south: code 32548, meridian 105, the same as UTMZone48N. No southern system uses
    /// TM106NE's meridian of 106.
    /// </summary>
    [EPSGNumber (32548)]
    public static readonly ProjectedCoordinateSystem UTMZone48S;
    /// <summary>
    /// Zone 49 south: code 32549, meridian 294 − 183 = 111.
    /// </summary>
    [EPSGNumber (32549)]
    public static readonly ProjectedCoordinateSystem UTMZone49S;
    /// <summary>
    /// Zone 50 south: code 32550, meridian 300 − 183 = 117.
    /// </summary>
    [EPSGNumber (32550)]
    public static readonly ProjectedCoordinateSystem UTMZone50S;
    /// <summary>
    /// Zone 51 south: code 32551, meridian 306 − 183 = 123.
    /// </summary>
    [EPSGNumber (32551)]
    public static readonly ProjectedCoordinateSystem UTMZone51S;
    /// <summary>
    /// Zone 52 south: code 32552, meridian 312 − 183 = 129.
    /// </summary>
    [EPSGNumber (32552)]
    public static readonly ProjectedCoordinateSystem UTMZone52S;
    /// <summary>
    /// Zone 53 south: code 32553, meridian 318 − 183 = 135.
    /// </summary>
    [EPSGNumber (32553)]
    public static readonly ProjectedCoordinateSystem UTMZone53S;
    /// <summary>
    /// Zone 54 south: code 32554, meridian 324 − 183 = 141.
    /// </summary>
    [EPSGNumber (32554)]
    public static readonly ProjectedCoordinateSystem UTMZone54S;
    /// <summary>
    /// Zone 55 south: code 32555, meridian 330 − 183 = 147.
    /// </summary>
    [EPSGNumber (32555)]
    public static readonly ProjectedCoordinateSystem UTMZone55S;
    /// <summary>
    /// Zone 56 south: code 32556, meridian 336 − 183 = 153.
    /// </summary>
    [EPSGNumber (32556)]
    public static readonly ProjectedCoordinateSystem UTMZone56S;
    /// <summary>
    /// Zone 57 south: code 32557, meridian 342 − 183 = 159.
    /// </summary>
    [EPSGNumber (32557)]
    public static readonly ProjectedCoordinateSystem UTMZone57S;
    /// <summary>
    /// Zone 58 south: code 32558, meridian 348 − 183 = 165.
    /// </summary>
    [EPSGNumber (32558)]
    public static readonly ProjectedCoordinateSystem UTMZone58S;
    /// <summary>
    /// Zone 59 south: code 32559, meridian 354 − 183 = 171. After this zone the constructor jumps
    /// back to zone 1 south.
    /// </summary>
    [EPSGNumber (32559)]
    public static readonly ProjectedCoordinateSystem UTMZone59S;
    /// <summary>
    /// Zone 60 south: 32500 + 60 = 32560, meridian 177. It is assigned in the static constructor
    /// between zones 5S and 6S, not at the end of the southern block.
    /// </summary>
    [EPSGNumber (32560)]
    public static readonly ProjectedCoordinateSystem UTMZone60S;

    /// <summary>
    /// The only transformation in the catalogue. The static constructor builds it from code 1240, a
    /// source geographic system fetched by EPSG number 4324, a display name, and a seven-element
    /// parameter array. Unlike the projected systems, it takes no ellipsoid directly.
    /// </summary>
    [EPSGNumber (1240)]
    public static readonly CoordinateSystemTransformation Variant01;

    #region Constructors

    /// <summary remark="internal">
    /// Initializes static member(s) declared in this type.
    /// </summary>
    static WGS72BE () {

      // Initialize projected coordinate systems.
      SouthChinaSeaLambert = new ProjectedCoordinateSystem (
        19863, 9001,
        new LambertConformalConic (new Latitude (21), new Longitude (114), new Latitude (18), new Latitude (24),
          new Distance (500000, DistanceUnit.Meters), new Distance (500000, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / South China Sea Lambert");

      // Every transverse Mercator system here passes Latitude.Empty as its first argument, whereas
      // the Lambert system passes an explicit Latitude(21). The second argument, 9001, is the same
      // for every projected system in this constructor, including the Lambert one. The
      // six-argument order is: first argument, central meridian, easting offset, northing offset,
      // scale factor, ellipsoid.
      TM106NE = new ProjectedCoordinateSystem (
        16506, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (106), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / TM 106 NE");

      // The northern zones are assigned from 60 down to 1. The order matters only for reading:
      // each assignment is independent, and a zone left unassigned would stay null for callers.
      // When adding or changing an entry, check that the code, zone name and central meridian all
      // follow the 32400 + zone and 6 × zone − 183 rules: 60 gives 32460 and 177.
      UTMZone60N = new ProjectedCoordinateSystem (
        32460, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (177), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 60N");

      // Zone 59: 6 × 59 − 183 = 171, one step of six degrees west of zone 60.
      UTMZone59N = new ProjectedCoordinateSystem (
        32459, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (171), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 59N");

      // Zone 58: 6 × 58 − 183 = 165. The code 32458 matches the EPSGNumber attribute on the field.
      UTMZone58N = new ProjectedCoordinateSystem (
        32458, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (165), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 58N");

      // Zone 57: 6 × 57 − 183 = 159.
      UTMZone57N = new ProjectedCoordinateSystem (
        32457, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (159), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 57N");

      // Zone 56: 6 × 56 − 183 = 153.
      UTMZone56N = new ProjectedCoordinateSystem (
        32456, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (153), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 56N");

      // Zone 55: 6 × 55 − 183 = 147.
      UTMZone55N = new ProjectedCoordinateSystem (
        32455, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (147), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 55N");

      // Zone 54: 6 × 54 − 183 = 141.
      UTMZone54N = new ProjectedCoordinateSystem (
        32454, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (141), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 54N");

      // Zone 53: 6 × 53 − 183 = 135.
      UTMZone53N = new ProjectedCoordinateSystem (
        32453, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (135), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 53N");

      // Zone 52: 6 × 52 − 183 = 129.
      UTMZone52N = new ProjectedCoordinateSystem (
        32452, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (129), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 52N");

      // Zone 51: 6 × 51 − 183 = 123.
      UTMZone51N = new ProjectedCoordinateSystem (
        32451, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (123), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 51N");

      // Zone 50: 6 × 50 − 183 = 117. TM106NE is not in this numbered sequence, so it must be
      // maintained separately.
      UTMZone50N = new ProjectedCoordinateSystem (
        32450, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (117), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 50N");

      // Zone 49: 6 × 49 − 183 = 111 and code 32449. The northing offset stays 0, as for every
      // northern entry.
      UTMZone49N = new ProjectedCoordinateSystem (
        32449, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (111), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 49N");

      // Zone 48: 6 × 48 − 183 = 105. Compare TM106NE above, which uses 106 with the same scale,
      // offsets and ellipsoid.
      UTMZone48N = new ProjectedCoordinateSystem (
        32448, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (105), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 48N");

      // Zone 47: 6 × 47 − 183 = 99, which is six below zone 48's 105 just built above.
      UTMZone47N = new ProjectedCoordinateSystem (
        32447, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (99), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 47N");

      // Zone 46: 6 × 46 − 183 = 93, code 32446. The scale factor 0.9996 here is the same literal
      // as in every transverse Mercator entry.
      UTMZone46N = new ProjectedCoordinateSystem (
        32446, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (93), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 46N");

      // Zone 45: 6 × 45 − 183 = 87, code 32445.
      UTMZone45N = new ProjectedCoordinateSystem (
        32445, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (87), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 45N");

      // Zone 44: 6 × 44 − 183 = 81, code 32444. The easting offset of 500000 m means a point on
      // the 81 meridian gets easting 500000.
      UTMZone44N = new ProjectedCoordinateSystem (
        32444, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (81), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 44N");

      // Zone 43: 6 × 43 − 183 = 75.
      UTMZone43N = new ProjectedCoordinateSystem (
        32443, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (75), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 43N");

      // Zone 42: 6 × 42 − 183 = 69, code 32442, six degrees west of zone 43's 75.
      UTMZone42N = new ProjectedCoordinateSystem (
        32442, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (69), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 42N");

      // Zone 41: 6 × 41 − 183 = 63, code 32441.
      UTMZone41N = new ProjectedCoordinateSystem (
        32441, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (63), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 41N");

      // Zone 40: 6 × 40 − 183 = 57, code 32440.
      UTMZone40N = new ProjectedCoordinateSystem (
        32440, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (57), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 40N");

      // Zone 39: 6 × 39 − 183 = 51.
      UTMZone39N = new ProjectedCoordinateSystem (
        32439, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (51), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 39N");

      // Zone 38: 6 × 38 − 183 = 45, code 32438.
      UTMZone38N = new ProjectedCoordinateSystem (
        32438, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (45), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 38N");

      // Zone 37: 6 × 37 − 183 = 39, code 32437.
      UTMZone37N = new ProjectedCoordinateSystem (
        32437, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (39), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 37N");

      // Zone 36: 6 × 36 − 183 = 33, code 32436.
      UTMZone36N = new ProjectedCoordinateSystem (
        32436, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (33), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 36N");

      // Zone 35: 6 × 35 − 183 = 27.
      UTMZone35N = new ProjectedCoordinateSystem (
        32435, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (27), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 35N");

      // Zone 34: 6 × 34 − 183 = 21, code 32434. The name string ends in 34N to match the field
      // name.
      UTMZone34N = new ProjectedCoordinateSystem (
        32434, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (21), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 34N");

      // Zone 33: 6 × 33 − 183 = 15, code 32433.
      UTMZone33N = new ProjectedCoordinateSystem (
        32433, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (15), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 33N");

      // Zone 32: 6 × 32 − 183 = 9, code 32432, one step above zone 31's 3.
      UTMZone32N = new ProjectedCoordinateSystem (
        32432, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (9), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 32N");

      // Zone 31: 6 × 31 − 183 = 3, the first positive central meridian in the northern sequence.
      UTMZone31N = new ProjectedCoordinateSystem (
        32431, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (3), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 31N");

      // Zone 30: 6 × 30 − 183 = −3. From here down to zone 1, the meridians are negative and are
      // passed to Longitude as negative degree values.
      UTMZone30N = new ProjectedCoordinateSystem (
        32430, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-3), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 30N");

      // Zone 29: 6 × 29 − 183 = −9, code 32429. The negative value goes straight into Longitude,
      // as zone 30's comment notes.
      UTMZone29N = new ProjectedCoordinateSystem (
        32429, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-9), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 29N");

      // Zone 28: 6 × 28 − 183 = −15, code 32428.
      UTMZone28N = new ProjectedCoordinateSystem (
        32428, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-15), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 28N");

      // Zone 27: 6 × 27 − 183 = −21, code 32427.
      UTMZone27N = new ProjectedCoordinateSystem (
        32427, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-21), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 27N");

      // Zone 26: 6 × 26 − 183 = −27, code 32426.
      UTMZone26N = new ProjectedCoordinateSystem (
        32426, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-27), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 26N");

      // Zone 25: 6 × 25 − 183 = −33.
      UTMZone25N = new ProjectedCoordinateSystem (
        32425, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-33), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 25N");

      // Zone 24: 6 × 24 − 183 = −39, code 32424.
      UTMZone24N = new ProjectedCoordinateSystem (
        32424, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-39), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 24N");

      // Zone 23: 6 × 23 − 183 = −45, code 32423.
      UTMZone23N = new ProjectedCoordinateSystem (
        32423, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-45), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 23N");

      // Zone 22: 6 × 22 − 183 = −51, code 32422.
      UTMZone22N = new ProjectedCoordinateSystem (
        32422, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-51), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 22N");

      // Zone 21: 6 × 21 − 183 = −57, code 32421.
      UTMZone21N = new ProjectedCoordinateSystem (
        32421, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-57), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 21N");

      // Zone 20: 6 × 20 − 183 = −63, code 32420.
      UTMZone20N = new ProjectedCoordinateSystem (
        32420, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-63), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 20N");

      // Zone 19: 6 × 19 − 183 = −69.
      UTMZone19N = new ProjectedCoordinateSystem (
        32419, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-69), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 19N");

      // Zone 18: 6 × 18 − 183 = −75, code 32418.
      UTMZone18N = new ProjectedCoordinateSystem (
        32418, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-75), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 18N");

      // Zone 17: 6 × 17 − 183 = −81, code 32417.
      UTMZone17N = new ProjectedCoordinateSystem (
        32417, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-81), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 17N");

      // Zone 16: 6 × 16 − 183 = −87, code 32416.
      UTMZone16N = new ProjectedCoordinateSystem (
        32416, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-87), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 16N");

      // Zone 15: 6 × 15 − 183 = −93, code 32415.
      UTMZone15N = new ProjectedCoordinateSystem (
        32415, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-93), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 15N");

      // Zone 14: 6 × 14 − 183 = −99, code 32414.
      UTMZone14N = new ProjectedCoordinateSystem (
        32414, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-99), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 14N");

      // Zone 13: 6 × 13 − 183 = −105, code 32413. It mirrors zone 48's 105 on the other side of
      // the prime meridian.
      UTMZone13N = new ProjectedCoordinateSystem (
        32413, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-105), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 13N");

      // Zone 12: 6 × 12 − 183 = −111, code 32412.
      UTMZone12N = new ProjectedCoordinateSystem (
        32412, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-111), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 12N");

      // Zone 11: 6 × 11 − 183 = −117, code 32411.
      UTMZone11N = new ProjectedCoordinateSystem (
        32411, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-117), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 11N");

      // Zone 10: 6 × 10 − 183 = −123, the same meridian later used by zone 10 south.
      UTMZone10N = new ProjectedCoordinateSystem (
        32410, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-123), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 10N");

      // Zone 9: 6 × 9 − 183 = −129, code 32409.
      UTMZone9N = new ProjectedCoordinateSystem (
        32409, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-129), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 9N");

      // Zone 8: 6 × 8 − 183 = −135, code 32408.
      UTMZone8N = new ProjectedCoordinateSystem (
        32408, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-135), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 8N");

      // Zone 7: 6 × 7 − 183 = −141, code 32407.
      UTMZone7N = new ProjectedCoordinateSystem (
        32407, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-141), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 7N");

      // Zone 6: 6 × 6 − 183 = −147.
      UTMZone6N = new ProjectedCoordinateSystem (
        32406, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-147), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 6N");

      // Zone 5: 6 × 5 − 183 = −153, code 32405.
      UTMZone5N = new ProjectedCoordinateSystem (
        32405, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-153), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 5N");

      // Zone 4: 6 × 4 − 183 = −159, code 32404.
      UTMZone4N = new ProjectedCoordinateSystem (
        32404, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-159), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 4N");

      // Zone 3: 6 × 3 − 183 = −165, code 32403.
      UTMZone3N = new ProjectedCoordinateSystem (
        32403, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-165), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 3N");

      // Zone 2: 6 × 2 − 183 = −171, code 32402, six degrees east of zone 1's −177, which is built
      // next.
      UTMZone2N = new ProjectedCoordinateSystem (
        32402, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-171), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 2N");

      // Zone 1: 6 × 1 − 183 = −177, the last northern zone assigned. After this line, all sixty
      // northern fields hold objects.
      UTMZone1N = new ProjectedCoordinateSystem (
        32401, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-177), new Distance (500000, DistanceUnit.Meters),
          new Distance (0, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 1N");

      // The southern zones start at zone 10 and differ from their northern twins only in the code
      // (32500 + zone) and the northing offset of 10000000 m. Zone 10 south: 32510 and −123. Scale
      // 0.9996, easting offset 500000 m and ellipsoid 7043 are unchanged.
      UTMZone10S = new ProjectedCoordinateSystem (
        32510, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-123), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 10S");

      // Zone 11 south: 6 × 11 − 183 = −117, code 32511.
      UTMZone11S = new ProjectedCoordinateSystem (
        32511, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-117), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 11S");

      // Zone 12 south: −111 as in zone 12 north, code 32512. Only the fourth projection argument
      // changes, to 10000000 m.
      UTMZone12S = new ProjectedCoordinateSystem (
        32512, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-111), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 12S");

      // Zone 13 south: 6 × 13 − 183 = −105, code 32513.
      UTMZone13S = new ProjectedCoordinateSystem (
        32513, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-105), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 13S");

      // Zone 14 south: 6 × 14 − 183 = −99, code 32514.
      UTMZone14S = new ProjectedCoordinateSystem (
        32514, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-99), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 14S");

      // Zone 15 south: 6 × 15 − 183 = −93, code 32515.
      UTMZone15S = new ProjectedCoordinateSystem (
        32515, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-93), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 15S");

      // Zone 16 south: 6 × 16 − 183 = −87.
      UTMZone16S = new ProjectedCoordinateSystem (
        32516, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-87), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 16S");

      // Zone 17 south: 6 × 17 − 183 = −81, code 32517.
      UTMZone17S = new ProjectedCoordinateSystem (
        32517, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-81), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 17S");

      // Zone 18 south: 6 × 18 − 183 = −75, code 32518.
      UTMZone18S = new ProjectedCoordinateSystem (
        32518, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-75), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 18S");

      // Zone 19 south: 6 × 19 − 183 = −69, matching zone 19 north.
      UTMZone19S = new ProjectedCoordinateSystem (
        32519, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-69), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 19S");

      // Zone 20 south: 6 × 20 − 183 = −63, code 32520.
      UTMZone20S = new ProjectedCoordinateSystem (
        32520, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-63), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 20S");

      // Zone 21 south: 6 × 21 − 183 = −57, code 32521.
      UTMZone21S = new ProjectedCoordinateSystem (
        32521, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-57), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 21S");

      // Zone 22 south: 6 × 22 − 183 = −51, code 32522.
      UTMZone22S = new ProjectedCoordinateSystem (
        32522, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-51), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 22S");

      // Zone 23 south: 6 × 23 − 183 = −45, code 32523.
      UTMZone23S = new ProjectedCoordinateSystem (
        32523, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-45), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 23S");

      // Zone 24 south: 6 × 24 − 183 = −39, code 32524.
      UTMZone24S = new ProjectedCoordinateSystem (
        32524, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-39), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 24S");

      // Zone 25 south: 6 × 25 − 183 = −33.
      UTMZone25S = new ProjectedCoordinateSystem (
        32525, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-33), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 25S");

      // Zone 26 south: 6 × 26 − 183 = −27, code 32526.
      UTMZone26S = new ProjectedCoordinateSystem (
        32526, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-27), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 26S");

      // Zone 27 south: 6 × 27 − 183 = −21, code 32527.
      UTMZone27S = new ProjectedCoordinateSystem (
        32527, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-21), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 27S");

      // Zone 28 south: 6 × 28 − 183 = −15, code 32528.
      UTMZone28S = new ProjectedCoordinateSystem (
        32528, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-15), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 28S");

      // Zone 29 south: 6 × 29 − 183 = −9, code 32529.
      UTMZone29S = new ProjectedCoordinateSystem (
        32529, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-9), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 29S");

      // Zone 30 south: 6 × 30 − 183 = −3.
      UTMZone30S = new ProjectedCoordinateSystem (
        32530, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-3), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 30S");

      // Zone 31 south: 6 × 31 − 183 = 3.
      UTMZone31S = new ProjectedCoordinateSystem (
        32531, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (3), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 31S");

      // Zone 32 south: 6 × 32 − 183 = 9, code 32532.
      UTMZone32S = new ProjectedCoordinateSystem (
        32532, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (9), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 32S");

      // Zone 33 south: 6 × 33 − 183 = 15, code 32533.
      UTMZone33S = new ProjectedCoordinateSystem (
        32533, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (15), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 33S");

      // Zone 34 south: 6 × 34 − 183 = 21, code 32534.
      UTMZone34S = new ProjectedCoordinateSystem (
        32534, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (21), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 34S");

      // Zone 35 south: 6 × 35 − 183 = 27, code 32535.
      UTMZone35S = new ProjectedCoordinateSystem (
        32535, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (27), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 35S");

      // Zone 36 south: 6 × 36 − 183 = 33, code 32536.
      UTMZone36S = new ProjectedCoordinateSystem (
        32536, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (33), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 36S");

      // Zone 37 south: 6 × 37 − 183 = 39.
      UTMZone37S = new ProjectedCoordinateSystem (
        32537, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (39), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 37S");

      // Zone 38 south: 6 × 38 − 183 = 45, code 32538.
      UTMZone38S = new ProjectedCoordinateSystem (
        32538, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (45), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 38S");

      // Zone 39 south: 6 × 39 − 183 = 51, code 32539.
      UTMZone39S = new ProjectedCoordinateSystem (
        32539, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (51), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 39S");

      // Zone 40 south: 6 × 40 − 183 = 57, code 32540.
      UTMZone40S = new ProjectedCoordinateSystem (
        32540, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (57), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 40S");

      // Zone 41 south: 6 × 41 − 183 = 63, code 32541.
      UTMZone41S = new ProjectedCoordinateSystem (
        32541, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (63), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 41S");

      // Zone 42 south: 6 × 42 − 183 = 69, code 32542.
      UTMZone42S = new ProjectedCoordinateSystem (
        32542, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (69), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 42S");

      // Zone 43 south: 6 × 43 − 183 = 75, code 32543.
      UTMZone43S = new ProjectedCoordinateSystem (
        32543, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (75), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 43S");

      // Zone 44 south: 6 × 44 − 183 = 81.
      UTMZone44S = new ProjectedCoordinateSystem (
        32544, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (81), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 44S");

      // Zone 45 south: 6 × 45 − 183 = 87, code 32545.
      UTMZone45S = new ProjectedCoordinateSystem (
        32545, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (87), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 45S");

      // Zone 46 south: 6 × 46 − 183 = 93, code 32546.
      UTMZone46S = new ProjectedCoordinateSystem (
        32546, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (93), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 46S");

      // Zone 47 south: 6 × 47 − 183 = 99, code 32547.
      UTMZone47S = new ProjectedCoordinateSystem (
        32547, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (99), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 47S");

      // Zone 48 south: 6 × 48 − 183 = 105. There is no southern counterpart of TM106NE; that grid
      // uses a northing offset of 0.
      UTMZone48S = new ProjectedCoordinateSystem (
        32548, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (105), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 48S");

      // Zone 49 south: 6 × 49 − 183 = 111, code 32549.
      UTMZone49S = new ProjectedCoordinateSystem (
        32549, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (111), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 49S");

      // Zone 50 south: 6 × 50 − 183 = 117, code 32550.
      UTMZone50S = new ProjectedCoordinateSystem (
        32550, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (117), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 50S");

      // Zone 51 south: 6 × 51 − 183 = 123, code 32551. This positive 123 is the mirror of zone
      // 10's −123.
      UTMZone51S = new ProjectedCoordinateSystem (
        32551, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (123), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 51S");

      // Zone 52 south: 6 × 52 − 183 = 129, code 32552.
      UTMZone52S = new ProjectedCoordinateSystem (
        32552, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (129), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 52S");

      // Zone 53 south: 6 × 53 − 183 = 135, code 32553.
      UTMZone53S = new ProjectedCoordinateSystem (
        32553, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (135), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 53S");

      // Zone 54 south: 6 × 54 − 183 = 141.
      UTMZone54S = new ProjectedCoordinateSystem (
        32554, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (141), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 54S");

      // Zone 55 south: 6 × 55 − 183 = 147, code 32555.
      UTMZone55S = new ProjectedCoordinateSystem (
        32555, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (147), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 55S");

      // Zone 56 south: 6 × 56 − 183 = 153, code 32556.
      UTMZone56S = new ProjectedCoordinateSystem (
        32556, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (153), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 56S");

      // Zone 57 south: 6 × 57 − 183 = 159, code 32557.
      UTMZone57S = new ProjectedCoordinateSystem (
        32557, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (159), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 57S");

      // Zone 58 south: 6 × 58 − 183 = 165, code 32558.
      UTMZone58S = new ProjectedCoordinateSystem (
        32558, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (165), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 58S");

      // Zone 59 south: 6 × 59 − 183 = 171. The sequence then jumps back to zones 1 to 5, then 60,
      // then 6 to 9.
      UTMZone59S = new ProjectedCoordinateSystem (
        32559, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (171), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 59S");

      // Zone 1 south: 6 × 1 − 183 = −177, code 32501.
      UTMZone1S = new ProjectedCoordinateSystem (
        32501, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-177), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 1S");

      // Zone 2 south: 6 × 2 − 183 = −171, code 32502, built between zones 1 and 3 south.
      UTMZone2S = new ProjectedCoordinateSystem (
        32502, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-171), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 2S");

      // Zone 3 south: 6 × 3 − 183 = −165.
      UTMZone3S = new ProjectedCoordinateSystem (
        32503, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-165), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 3S");

      // Zone 4 south: 6 × 4 − 183 = −159, code 32504.
      UTMZone4S = new ProjectedCoordinateSystem (
        32504, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-159), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 4S");

      // Zone 5 south: 6 × 5 − 183 = −153.
      UTMZone5S = new ProjectedCoordinateSystem (
        32505, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-153), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 5S");

      // Zone 60 south: 6 × 60 − 183 = 177, code 32560. It is assigned here, out of numeric order.
      // Placement is free because no field depends on another, but a zone skipped entirely would
      // stay null.
      UTMZone60S = new ProjectedCoordinateSystem (
        32560, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (177), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 60S");

      // Zone 6 south: 6 × 6 − 183 = −147.
      UTMZone6S = new ProjectedCoordinateSystem (
        32506, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-147), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 6S");

      // Zone 7 south: 6 × 7 − 183 = −141, code 32507. It is assigned between zone 6 south and zone
      // 8 south, after the UTMZone60S assignment.
      UTMZone7S = new ProjectedCoordinateSystem (
        32507, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-141), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 7S");

      // Zone 8 south: 6 × 8 − 183 = −135.
      UTMZone8S = new ProjectedCoordinateSystem (
        32508, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-135), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 8S");

      // Zone 9 south: 6 × 9 − 183 = −129, the last southern zone assigned. With it, all 60
      // southern and 60 northern zones, TM106NE and the Lambert system have been built.
      UTMZone9S = new ProjectedCoordinateSystem (
        32509, 9001,
        new TransverseMercator (Latitude.Empty, new Longitude (-129), new Distance (500000, DistanceUnit.Meters),
          new Distance (10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber (7043)),
        "WGS 72BE / UTM zone 9S");

      // Takes its source system from GeographicCoordinateSystem.FromEPSGNumber rather than from a
      // field of this class. The seven values are passed in the order shown, and only the third,
      // sixth and seventh differ from zero. Keep the array length at seven and keep this order
      // when editing, since the transformation receives them by position.
      Variant01 = new CoordinateSystemTransformation (
        1240,
        GeographicCoordinateSystem.FromEPSGNumber (4324), "WGS 72BE to WGS 84 (1)",
        new[] {0.0, 0.0, 1.9, 0.0, 0.0, 0.00000394638, 0.99999962}
      );

      // Runs exactly once, as the last step of the static constructor, after every field above has
      // been assigned. If this call throws, the type initializer fails even though all the objects
      // were built, and every later access to any field of this class throws
      // TypeInitializationException.
      LicenseRoot.Activate ();

    }
    #endregion

  }
}
