/*
 * Builds a fixed set of WGS 72 grid definitions and two datum transformations as static readonly
 * fields, each tagged with its EPSG code. Every UTM zone appears twice on the same central
 * meridian, which follows zone × 6 − 183 degrees: zone 10 gives −123 and zone 31 gives 3. Both
 * halves use false easting 500000 m and scale 0.9996. Only the false northing differs: 0 for the N
 * field (code 322zz) and 10000000 m for the S field (code 323zz). The two transformations share
 * the geographic system looked up by code 4322 and differ only in their last parameter. All fields
 * are built before the static constructor runs its licence step.
 */
namespace TorveLin.CoordinateReferenceSystems
{
    using Geodesy;
    using Projections;

    /// <summary>
    /// Coordinate Reference Systems with the WGS 72 datum.
    /// </summary>
    [IsEpsgType( true )]
    public static class WGS72
    {
    
    	/// <summary>
    	/// WGS 72 / UTM zone 10N (EPSG:32210).
    	/// </summary>
    	[ EPSGNumber( 32210 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone10N = new ProjectedCoordinateSystem(
    			32210,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -123 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 10N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 10S (EPSG:32310).
    	/// </summary>
    	[ EPSGNumber( 32310 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone10S = new ProjectedCoordinateSystem(
    			32310,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -123 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 10S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 11N (EPSG:32211).
    	/// </summary>
    	[ EPSGNumber( 32211 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone11N = new ProjectedCoordinateSystem(
    			32211,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -117 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 11N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 11S (EPSG:32311).
    	/// </summary>
    	[ EPSGNumber( 32311 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone11S = new ProjectedCoordinateSystem(
    			32311,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -117 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 11S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 12N (EPSG:32212).
    	/// </summary>
    	[ EPSGNumber( 32212 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone12N = new ProjectedCoordinateSystem(
    			32212,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -111 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 12N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 12S (EPSG:32312).
    	/// </summary>
    	[ EPSGNumber( 32312 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone12S = new ProjectedCoordinateSystem(
    			32312,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -111 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 12S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 13N (EPSG:32213).
    	/// </summary>
    	[ EPSGNumber( 32213 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone13N = new ProjectedCoordinateSystem(
    			32213,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -105 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 13N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 13S (EPSG:32313).
    	/// </summary>
    	[ EPSGNumber( 32313 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone13S = new ProjectedCoordinateSystem(
    			32313,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -105 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 13S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 14N (EPSG:32214).
    	/// </summary>
    	[ EPSGNumber( 32214 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone14N = new ProjectedCoordinateSystem(
    			32214,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -99 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 14N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 14S (EPSG:32314).
    	/// </summary>
    	[ EPSGNumber( 32314 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone14S = new ProjectedCoordinateSystem(
    			32314,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -99 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 14S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 15N (EPSG:32215).
    	/// </summary>
    	[ EPSGNumber( 32215 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone15N = new ProjectedCoordinateSystem(
    			32215,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -93 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 15N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 15S (EPSG:32315).
    	/// </summary>
    	[ EPSGNumber( 32315 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone15S = new ProjectedCoordinateSystem(
    			32315,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -93 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 15S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 16N (EPSG:32216).
    	/// </summary>
    	[ EPSGNumber( 32216 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone16N = new ProjectedCoordinateSystem(
    			32216,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -87 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 16N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 16S (EPSG:32316).
    	/// </summary>
    	[ EPSGNumber( 32316 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone16S = new ProjectedCoordinateSystem(
    			32316,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -87 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 16S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 17N (EPSG:32217).
    	/// </summary>
    	[ EPSGNumber( 32217 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone17N = new ProjectedCoordinateSystem(
    			32217,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -81 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 17N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 17S (EPSG:32317).
    	/// </summary>
    	[ EPSGNumber( 32317 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone17S = new ProjectedCoordinateSystem(
    			32317,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -81 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 17S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 18N (EPSG:32218).
    	/// </summary>
    	[ EPSGNumber( 32218 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone18N = new ProjectedCoordinateSystem(
    			32218,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -75 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 18N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 18S (EPSG:32318).
    	/// </summary>
    	[ EPSGNumber( 32318 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone18S = new ProjectedCoordinateSystem(
    			32318,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -75 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 18S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 19N (EPSG:32219).
    	/// </summary>
    	[ EPSGNumber( 32219 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone19N = new ProjectedCoordinateSystem(
    			32219,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -69 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 19N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 19S (EPSG:32319).
    	/// </summary>
    	[ EPSGNumber( 32319 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone19S = new ProjectedCoordinateSystem(
    			32319,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -69 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 19S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 1N (EPSG:32201).
    	/// </summary>
    	[ EPSGNumber( 32201 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone1N = new ProjectedCoordinateSystem(
    			32201,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -177 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 1N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 1S (EPSG:32301).
    	/// </summary>
    	[ EPSGNumber( 32301 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone1S = new ProjectedCoordinateSystem(
    			32301,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -177 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 1S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 20N (EPSG:32220).
    	/// </summary>
    	[ EPSGNumber( 32220 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone20N = new ProjectedCoordinateSystem(
    			32220,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -63 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 20N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 20S (EPSG:32320).
    	/// </summary>
    	[ EPSGNumber( 32320 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone20S = new ProjectedCoordinateSystem(
    			32320,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -63 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 20S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 21N (EPSG:32221).
    	/// </summary>
    	[ EPSGNumber( 32221 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone21N = new ProjectedCoordinateSystem(
    			32221,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -57 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 21N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 21S (EPSG:32321).
    	/// </summary>
    	[ EPSGNumber( 32321 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone21S = new ProjectedCoordinateSystem(
    			32321,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -57 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 21S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 22N (EPSG:32222).
    	/// </summary>
    	[ EPSGNumber( 32222 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone22N = new ProjectedCoordinateSystem(
    			32222,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -51 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 22N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 22S (EPSG:32322).
    	/// </summary>
    	[ EPSGNumber( 32322 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone22S = new ProjectedCoordinateSystem(
    			32322,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -51 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 22S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 23N (EPSG:32223).
    	/// </summary>
    	[ EPSGNumber( 32223 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone23N = new ProjectedCoordinateSystem(
    			32223,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -45 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 23N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 23S (EPSG:32323).
    	/// </summary>
    	[ EPSGNumber( 32323 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone23S = new ProjectedCoordinateSystem(
    			32323,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -45 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 23S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 24N (EPSG:32224).
    	/// </summary>
    	[ EPSGNumber( 32224 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone24N = new ProjectedCoordinateSystem(
    			32224,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -39 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 24N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 24S (EPSG:32324).
    	/// </summary>
    	[ EPSGNumber( 32324 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone24S = new ProjectedCoordinateSystem(
    			32324,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -39 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 24S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 25N (EPSG:32225).
    	/// </summary>
    	[ EPSGNumber( 32225 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone25N = new ProjectedCoordinateSystem(
    			32225,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -33 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 25N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 25S (EPSG:32325).
    	/// </summary>
    	[ EPSGNumber( 32325 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone25S = new ProjectedCoordinateSystem(
    			32325,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -33 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 25S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 26N (EPSG:32226).
    	/// </summary>
    	[ EPSGNumber( 32226 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone26N = new ProjectedCoordinateSystem(
    			32226,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -27 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 26N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 26S (EPSG:32326).
    	/// </summary>
    	[ EPSGNumber( 32326 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone26S = new ProjectedCoordinateSystem(
    			32326,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -27 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 26S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 27N (EPSG:32227).
    	/// </summary>
    	[ EPSGNumber( 32227 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone27N = new ProjectedCoordinateSystem(
    			32227,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -21 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 27N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 27S (EPSG:32327).
    	/// </summary>
    	[ EPSGNumber( 32327 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone27S = new ProjectedCoordinateSystem(
    			32327,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -21 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 27S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 28N (EPSG:32228).
    	/// </summary>
    	[ EPSGNumber( 32228 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone28N = new ProjectedCoordinateSystem(
    			32228,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -15 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 28N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 28S (EPSG:32328).
    	/// </summary>
    	[ EPSGNumber( 32328 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone28S = new ProjectedCoordinateSystem(
    			32328,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -15 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 28S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 29N (EPSG:32229).
    	/// </summary>
    	[ EPSGNumber( 32229 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone29N = new ProjectedCoordinateSystem(
    			32229,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -9 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 29N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 29S (EPSG:32329).
    	/// </summary>
    	[ EPSGNumber( 32329 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone29S = new ProjectedCoordinateSystem(
    			32329,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -9 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 29S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 2N (EPSG:32202).
    	/// </summary>
    	[ EPSGNumber( 32202 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone2N = new ProjectedCoordinateSystem(
    			32202,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -171 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 2N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 2S (EPSG:32302).
    	/// </summary>
    	[ EPSGNumber( 32302 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone2S = new ProjectedCoordinateSystem(
    			32302,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -171 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 2S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 30N (EPSG:32230).
    	/// </summary>
    	[ EPSGNumber( 32230 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone30N = new ProjectedCoordinateSystem(
    			32230,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -3 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 30N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 30S (EPSG:32330).
    	/// </summary>
    	[ EPSGNumber( 32330 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone30S = new ProjectedCoordinateSystem(
    			32330,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -3 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 30S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 31N (EPSG:32231).
    	/// </summary>
    	[ EPSGNumber( 32231 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone31N = new ProjectedCoordinateSystem(
    			32231,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 3 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 31N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 31S (EPSG:32331).
    	/// </summary>
    	[ EPSGNumber( 32331 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone31S = new ProjectedCoordinateSystem(
    			32331,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 3 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 31S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 32N (EPSG:32232).
    	/// </summary>
    	[ EPSGNumber( 32232 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone32N = new ProjectedCoordinateSystem(
    			32232,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 9 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 32N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 32S (EPSG:32332).
    	/// </summary>
    	[ EPSGNumber( 32332 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone32S = new ProjectedCoordinateSystem(
    			32332,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 9 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 32S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 33N (EPSG:32233).
    	/// </summary>
    	[ EPSGNumber( 32233 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone33N = new ProjectedCoordinateSystem(
    			32233,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 15 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 33N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 33S (EPSG:32333).
    	/// </summary>
    	[ EPSGNumber( 32333 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone33S = new ProjectedCoordinateSystem(
    			32333,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 15 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 33S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 34N (EPSG:32234).
    	/// </summary>
    	[ EPSGNumber( 32234 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone34N = new ProjectedCoordinateSystem(
    			32234,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 21 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 34N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 34S (EPSG:32334).
    	/// </summary>
    	[ EPSGNumber( 32334 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone34S = new ProjectedCoordinateSystem(
    			32334,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 21 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 34S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 35N (EPSG:32235).
    	/// </summary>
    	[ EPSGNumber( 32235 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone35N = new ProjectedCoordinateSystem(
    			32235,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 27 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 35N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 35S (EPSG:32335).
    	/// </summary>
    	[ EPSGNumber( 32335 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone35S = new ProjectedCoordinateSystem(
    			32335,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 27 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 35S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 36N (EPSG:32236).
    	/// </summary>
    	[ EPSGNumber( 32236 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone36N = new ProjectedCoordinateSystem(
    			32236,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 33 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 36N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 36S (EPSG:32336).
    	/// </summary>
    	[ EPSGNumber( 32336 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone36S = new ProjectedCoordinateSystem(
    			32336,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 33 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 36S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 37N (EPSG:32237).
    	/// </summary>
    	[ EPSGNumber( 32237 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone37N = new ProjectedCoordinateSystem(
    			32237,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 39 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 37N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 37S (EPSG:32337).
    	/// </summary>
    	[ EPSGNumber( 32337 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone37S = new ProjectedCoordinateSystem(
    			32337,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 39 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 37S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 38N (EPSG:32238).
    	/// </summary>
    	[ EPSGNumber( 32238 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone38N = new ProjectedCoordinateSystem(
    			32238,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 45 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 38N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 38S (EPSG:32338).
    	/// </summary>
    	[ EPSGNumber( 32338 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone38S = new ProjectedCoordinateSystem(
    			32338,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 45 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 38S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 39N (EPSG:32239).
    	/// </summary>
    	[ EPSGNumber( 32239 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone39N = new ProjectedCoordinateSystem(
    			32239,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 51 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 39N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 39S (EPSG:32339).
    	/// </summary>
    	[ EPSGNumber( 32339 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone39S = new ProjectedCoordinateSystem(
    			32339,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 51 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 39S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 3N (EPSG:32203).
    	/// </summary>
    	[ EPSGNumber( 32203 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone3N = new ProjectedCoordinateSystem(
    			32203,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -165 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 3N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 3S (EPSG:32303).
    	/// </summary>
    	[ EPSGNumber( 32303 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone3S = new ProjectedCoordinateSystem(
    			32303,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -165 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 3S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 40N (EPSG:32240).
    	/// </summary>
    	[ EPSGNumber( 32240 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone40N = new ProjectedCoordinateSystem(
    			32240,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 57 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 40N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 40S (EPSG:32340).
    	/// </summary>
    	[ EPSGNumber( 32340 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone40S = new ProjectedCoordinateSystem(
    			32340,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 57 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 40S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 41N (EPSG:32241).
    	/// </summary>
    	[ EPSGNumber( 32241 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone41N = new ProjectedCoordinateSystem(
    			32241,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 63 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 41N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 41S (EPSG:32341).
    	/// </summary>
    	[ EPSGNumber( 32341 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone41S = new ProjectedCoordinateSystem(
    			32341,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 63 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 41S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 42N (EPSG:32242).
    	/// </summary>
    	[ EPSGNumber( 32242 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone42N = new ProjectedCoordinateSystem(
    			32242,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 69 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 42N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 42S (EPSG:32342).
    	/// </summary>
    	[ EPSGNumber( 32342 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone42S = new ProjectedCoordinateSystem(
    			32342,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 69 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 42S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 43N (EPSG:32243).
    	/// </summary>
    	[ EPSGNumber( 32243 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone43N = new ProjectedCoordinateSystem(
    			32243,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 75 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 43N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 43S (EPSG:32343).
    	/// </summary>
    	[ EPSGNumber( 32343 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone43S = new ProjectedCoordinateSystem(
    			32343,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 75 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 43S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 44N (EPSG:32244).
    	/// </summary>
    	[ EPSGNumber( 32244 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone44N = new ProjectedCoordinateSystem(
    			32244,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 81 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 44N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 44S (EPSG:32344).
    	/// </summary>
    	[ EPSGNumber( 32344 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone44S = new ProjectedCoordinateSystem(
    			32344,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 81 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 44S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 45N (EPSG:32245).
    	/// </summary>
    	[ EPSGNumber( 32245 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone45N = new ProjectedCoordinateSystem(
    			32245,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 87 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 45N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 45S (EPSG:32345).
    	/// </summary>
    	[ EPSGNumber( 32345 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone45S = new ProjectedCoordinateSystem(
    			32345,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 87 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 45S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 46N (EPSG:32246).
    	/// </summary>
    	[ EPSGNumber( 32246 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone46N = new ProjectedCoordinateSystem(
    			32246,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 93 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 46N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 46S (EPSG:32346).
    	/// </summary>
    	[ EPSGNumber( 32346 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone46S = new ProjectedCoordinateSystem(
    			32346,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 93 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 46S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 47N (EPSG:32247).
    	/// </summary>
    	[ EPSGNumber( 32247 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone47N = new ProjectedCoordinateSystem(
    			32247,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 99 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 47N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 47S (EPSG:32347).
    	/// </summary>
    	[ EPSGNumber( 32347 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone47S = new ProjectedCoordinateSystem(
    			32347,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 99 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 47S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 48N (EPSG:32248).
    	/// </summary>
    	[ EPSGNumber( 32248 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone48N = new ProjectedCoordinateSystem(
    			32248,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 105 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 48N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 48S (EPSG:32348).
    	/// </summary>
    	[ EPSGNumber( 32348 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone48S = new ProjectedCoordinateSystem(
    			32348,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 105 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 48S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 49N (EPSG:32249).
    	/// </summary>
    	[ EPSGNumber( 32249 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone49N = new ProjectedCoordinateSystem(
    			32249,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 111 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 49N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 49S (EPSG:32349).
    	/// </summary>
    	[ EPSGNumber( 32349 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone49S = new ProjectedCoordinateSystem(
    			32349,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 111 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 49S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 4N (EPSG:32204).
    	/// </summary>
    	[ EPSGNumber( 32204 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone4N = new ProjectedCoordinateSystem(
    			32204,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -159 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 4N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 4S (EPSG:32304).
    	/// </summary>
    	[ EPSGNumber( 32304 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone4S = new ProjectedCoordinateSystem(
    			32304,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -159 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 4S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 50N (EPSG:32250).
    	/// </summary>
    	[ EPSGNumber( 32250 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone50N = new ProjectedCoordinateSystem(
    			32250,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 117 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 50N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 50S (EPSG:32350).
    	/// </summary>
    	[ EPSGNumber( 32350 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone50S = new ProjectedCoordinateSystem(
    			32350,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 117 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 50S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 51N (EPSG:32251).
    	/// </summary>
    	[ EPSGNumber( 32251 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone51N = new ProjectedCoordinateSystem(
    			32251,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 123 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 51N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 51S (EPSG:32351).
    	/// </summary>
    	[ EPSGNumber( 32351 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone51S = new ProjectedCoordinateSystem(
    			32351,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 123 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 51S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 52N (EPSG:32252).
    	/// </summary>
    	[ EPSGNumber( 32252 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone52N = new ProjectedCoordinateSystem(
    			32252,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 129 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 52N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 52S (EPSG:32352).
    	/// </summary>
    	[ EPSGNumber( 32352 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone52S = new ProjectedCoordinateSystem(
    			32352,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 129 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 52S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 53N (EPSG:32253).
    	/// </summary>
    	[ EPSGNumber( 32253 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone53N = new ProjectedCoordinateSystem(
    			32253,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 135 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 53N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 53S (EPSG:32353).
    	/// </summary>
    	[ EPSGNumber( 32353 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone53S = new ProjectedCoordinateSystem(
    			32353,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 135 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 53S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 54N (EPSG:32254).
    	/// </summary>
    	[ EPSGNumber( 32254 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone54N = new ProjectedCoordinateSystem(
    			32254,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 141 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 54N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 54S (EPSG:32354).
    	/// </summary>
    	[ EPSGNumber( 32354 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone54S = new ProjectedCoordinateSystem(
    			32354,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 141 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 54S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 55N (EPSG:32255).
    	/// </summary>
    	[ EPSGNumber( 32255 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone55N = new ProjectedCoordinateSystem(
    			32255,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 147 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 55N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 55S (EPSG:32355).
    	/// </summary>
    	[ EPSGNumber( 32355 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone55S = new ProjectedCoordinateSystem(
    			32355,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 147 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 55S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 56N (EPSG:32256).
    	/// </summary>
    	[ EPSGNumber( 32256 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone56N = new ProjectedCoordinateSystem(
    			32256,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 153 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 56N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 56S (EPSG:32356).
    	/// </summary>
    	[ EPSGNumber( 32356 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone56S = new ProjectedCoordinateSystem(
    			32356,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 153 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 56S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 57N (EPSG:32257).
    	/// </summary>
    	[ EPSGNumber( 32257 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone57N = new ProjectedCoordinateSystem(
    			32257,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 159 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 57N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 57S (EPSG:32357).
    	/// </summary>
    	[ EPSGNumber( 32357 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone57S = new ProjectedCoordinateSystem(
    			32357,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 159 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 57S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 58N (EPSG:32258).
    	/// </summary>
    	[ EPSGNumber( 32258 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone58N = new ProjectedCoordinateSystem(
    			32258,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 165 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 58N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 58S (EPSG:32358).
    	/// </summary>
    	[ EPSGNumber( 32358 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone58S = new ProjectedCoordinateSystem(
    			32358,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 165 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 58S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 59N (EPSG:32259).
    	/// </summary>
    	[ EPSGNumber( 32259 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone59N = new ProjectedCoordinateSystem(
    			32259,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 171 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 59N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 59S (EPSG:32359).
    	/// </summary>
    	[ EPSGNumber( 32359 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone59S = new ProjectedCoordinateSystem(
    			32359,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 171 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 59S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 5N (EPSG:32205).
    	/// </summary>
    	[ EPSGNumber( 32205 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone5N = new ProjectedCoordinateSystem(
    			32205,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -153 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 5N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 5S (EPSG:32305).
    	/// </summary>
    	[ EPSGNumber( 32305 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone5S = new ProjectedCoordinateSystem(
    			32305,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -153 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 5S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 60N (EPSG:32260).
    	/// </summary>
    	[ EPSGNumber( 32260 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone60N = new ProjectedCoordinateSystem(
    			32260,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 177 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 60N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 60S (EPSG:32360).
    	/// </summary>
    	[ EPSGNumber( 32360 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone60S = new ProjectedCoordinateSystem(
    			32360,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( 177 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 60S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 6N (EPSG:32206).
    	/// </summary>
    	[ EPSGNumber( 32206 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone6N = new ProjectedCoordinateSystem(
    			32206,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -147 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 6N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 6S (EPSG:32306).
    	/// </summary>
    	[ EPSGNumber( 32306 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone6S = new ProjectedCoordinateSystem(
    			32306,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -147 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 6S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 7N (EPSG:32207).
    	/// </summary>
    	[ EPSGNumber( 32207 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone7N = new ProjectedCoordinateSystem(
    			32207,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -141 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 7N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 7S (EPSG:32307).
    	/// </summary>
    	[ EPSGNumber( 32307 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone7S = new ProjectedCoordinateSystem(
    			32307,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -141 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 7S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 8N (EPSG:32208).
    	/// </summary>
    	[ EPSGNumber( 32208 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone8N = new ProjectedCoordinateSystem(
    			32208,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -135 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 8N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 8S (EPSG:32308).
    	/// </summary>
    	[ EPSGNumber( 32308 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone8S = new ProjectedCoordinateSystem(
    			32308,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -135 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 8S" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 9N (EPSG:32209).
    	/// </summary>
    	[ EPSGNumber( 32209 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone9N = new ProjectedCoordinateSystem(
    			32209,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -129 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 0d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 9N" );
    	
    	/// <summary>
    	/// WGS 72 / UTM zone 9S (EPSG:32309).
    	/// </summary>
    	[ EPSGNumber( 32309 ) ]
    	public static readonly ProjectedCoordinateSystem UTMZone9S = new ProjectedCoordinateSystem(
    			32309,  9001, 
    			new TransverseMercator( 
    				Latitude.Empty, 
    				new Longitude( -129 ), 
    				new Distance( 500000d, DistanceUnit.Meter ),
    				new Distance( 10000000d, DistanceUnit.Meter ), 0.9996d,
    				Ellipsoid.FromEPSGNumber( 7043 ) ),
    			"WGS 72 / UTM zone 9S" );

        /// <summary>
    	/// WGS 72 datum to WGS 84 datum (variant 1) (EPSG:1237)
    	/// </summary>
    	[EPSGNumber( 1237 )]
    	public static readonly CoordinateSystemTransformation Variant01 = 
    		new CoordinateSystemTransformation(
    			1237,
    			GeographicCoordinateSystem.FromEPSGNumber(4322),
    			"WGS 72 to WGS 84 (1)",
    			new double[] {0, 0, 4.5, 0, 0, 0.268587E-5, 1.0000002260d}
    		);
    	
    	/// <summary>
    	/// WGS 72 datum to WGS 84 datum (variant 2) (EPSG:1238)
    	/// </summary>
    	[EPSGNumber( 1238 )]
    	public static readonly CoordinateSystemTransformation Variant02 = 
    		new CoordinateSystemTransformation(
    			1238,
    			GeographicCoordinateSystem.FromEPSGNumber(4322),
    			"WGS 72 to WGS 84 (2)",
    			new double[] {0, 0, 4.5, 0, 0, 0.268587E-5, 1.0000002190d}
    		);

    	/// <summary>
    	/// Because this class has an explicit static constructor, every field initializer above
    	/// runs exactly once, on the first access to any member of the class. That includes each
    	/// Ellipsoid.FromEPSGNumber and GeographicCoordinateSystem.FromEPSGNumber lookup. The
    	/// initializers run in declaration order, which sorts the zones as text (1N sits after
    	/// 19S). No field reads another, so that order does not change any value. If any lookup
    	/// throws, the first access fails with a TypeInitializationException, and every field of
    	/// the class stays unusable for the rest of the application domain.
    	/// </summary>
    	static WGS72()
    	{
    		// C# runs all static field initializers before the constructor body, so this call
    		// always comes after every grid and transformation above has been built. It cannot
    		// gate or change their construction. A static constructor runs at most once per
    		// application domain, so activation also happens only once, however many fields are
    		// later read. If this call throws, the first access fails with a
    		// TypeInitializationException, just as a failed lookup would, even though the fields
    		// themselves were already built.
    		LicenseRoot.Activate();
    	}
    	
    }
}
