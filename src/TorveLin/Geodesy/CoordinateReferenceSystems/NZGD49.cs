/*
 * Declares NZGD49 coordinate systems as static readonly fields: thirty-four projected systems and
 * two transformations to WGS 84. Each field's EPSGNumber attribute repeats the code passed as its
 * constructor's first argument. All fields are built in the static initializer when the class is
 * first used, and each one calls Ellipsoid.FromEPSGNumber or
 * GeographicCoordinateSystem.FromEPSGNumber at that point. No field reads another, so declaration
 * order has no effect on the values. Projected fields are sorted by name rather than by code; for
 * example, AmuriCircuit (27219) comes before BayofPlentyCircuit (27206).
 */
using TorveLin.Projections;

namespace TorveLin.Geodesy.CoordinateReferenceSystems
{
	/// <summary>
	/// When adding an entry, keep the EPSGNumber value equal to the constructor's first argument,
	/// as every field below does.
	/// </summary>
	[IsEpsgType(true)]
	public static class NZGD49
	{
		/// <summary>
		/// Every circuit follows one pattern: a TransverseMercator with the circuit's own origin
		/// latitude and central longitude, false easting 300000 m, false northing 700000 m, scale
		/// 1, ellipsoid 7022 and 9001 as the second argument. Only Bluff's offsets and the scale
		/// factors of Mount Eden and North Taieri differ from it.
		/// </summary>
		[EPSGNumber(27219)]
		public static readonly ProjectedCoordinateSystem AmuriCircuit = new ProjectedCoordinateSystem(27219, 9001, new TransverseMercator(new Latitude(-42.6775500833333), new Longitude(173.010133333333), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Amuri Circuit");
		/// <summary>
		/// The twenty-eight circuits each use one code from 27205 through 27232, with no code
		/// repeated and none skipped. A new circuit with a repeated code would give two fields the
		/// same EPSGNumber.
		/// </summary>
		[EPSGNumber(27206)]
		public static readonly ProjectedCoordinateSystem BayofPlentyCircuit = new ProjectedCoordinateSystem(27206, 9001, new TransverseMercator(new Latitude(-37.7387501944445), new Longitude(176.482863888889), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Bay of Plenty Circuit");
		/// <summary>
		/// Bluff is the only circuit with non-round offsets. Its false easting of 300002.66 m is
		/// 2.66 m above the usual 300000, and its false northing of 699999.58 m is 0.42 m below
		/// 700000.
		/// </summary>
		[EPSGNumber(27232)]
		public static readonly ProjectedCoordinateSystem BluffCircuit = new ProjectedCoordinateSystem(27232, 9001, new TransverseMercator(new Latitude(-46.5999903888889), new Longitude(168.342871944444), new Distance(300002.66, DistanceUnit.Meters), new Distance(699999.58, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Bluff Circuit");
		[EPSGNumber(27217)]
		public static readonly ProjectedCoordinateSystem BullerCircuit = new ProjectedCoordinateSystem(27217, 9001, new TransverseMercator(new Latitude(-41.7891971388889), new Longitude(171.597926666667), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Buller Circuit");
		[EPSGNumber(27214)]
		public static readonly ProjectedCoordinateSystem CollingwoodCircuit = new ProjectedCoordinateSystem(27214, 9001, new TransverseMercator(new Latitude(-40.7019076111111), new Longitude(172.672046388889), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Collingwood Circuit");
		[EPSGNumber(27225)]
		public static readonly ProjectedCoordinateSystem GawlerCircuit = new ProjectedCoordinateSystem(27225, 9001, new TransverseMercator(new Latitude(-43.7346217777778), new Longitude(171.360748611111), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Gawler Circuit");
		/// <summary>
		/// Grey and Buller have central longitudes about 0.03 degrees apart (171.566 and 171.598)
		/// but different origin latitudes. Each circuit is therefore its own grid, and coordinates
		/// from one cannot be read in another.
		/// </summary>
		[EPSGNumber(27218)]
		public static readonly ProjectedCoordinateSystem GreyCircuit = new ProjectedCoordinateSystem(27218, 9001, new TransverseMercator(new Latitude(-42.3329723888889), new Longitude(171.566438055556), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Grey Circuit");
		[EPSGNumber(27208)]
		public static readonly ProjectedCoordinateSystem HawkesBayCircuit = new ProjectedCoordinateSystem(27208, 9001, new TransverseMercator(new Latitude(-39.6490706944444), new Longitude(176.673680555556), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Hawkes Bay Circuit");
		[EPSGNumber(27221)]
		public static readonly ProjectedCoordinateSystem HokitikaCircuit = new ProjectedCoordinateSystem(27221, 9001, new TransverseMercator(new Latitude(-42.8803443055556), new Longitude(170.979993611111), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Hokitika Circuit");
		[EPSGNumber(27223)]
		public static readonly ProjectedCoordinateSystem JacksonsBayCircuit = new ProjectedCoordinateSystem(27223, 9001, new TransverseMercator(new Latitude(-43.9555304444444), new Longitude(168.606266944444), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Jacksons Bay Circuit");
		[EPSGNumber(27216)]
		public static readonly ProjectedCoordinateSystem KarameaCircuit = new ProjectedCoordinateSystem(27216, 9001, new TransverseMercator(new Latitude(-41.2767551388889), new Longitude(172.109028333333), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Karamea Circuit");
		[EPSGNumber(27227)]
		public static readonly ProjectedCoordinateSystem LindisPeakCircuit = new ProjectedCoordinateSystem(27227, 9001, new TransverseMercator(new Latitude(-44.7313986944444), new Longitude(169.467755), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Lindis Peak Circuit");
		[EPSGNumber(27220)]
		public static readonly ProjectedCoordinateSystem MarlboroughCircuit = new ProjectedCoordinateSystem(27220, 9001, new TransverseMercator(new Latitude(-41.52218), new Longitude(173.802074166667), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Marlborough Circuit");
		/// <summary>
		/// Mount Eden passes scale 0.9999 instead of 1, so lengths along its central meridian
		/// shrink by one part in ten thousand: 10000 m on the ellipsoid becomes 9999 m on the grid.
		/// </summary>
		[EPSGNumber(27205)]
		public static readonly ProjectedCoordinateSystem MountEdenCircuit = new ProjectedCoordinateSystem(27205, 9001, new TransverseMercator(new Latitude(-36.8534680555556), new Longitude(174.781006111111), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 0.9999, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Mount Eden Circuit");
		[EPSGNumber(27228)]
		public static readonly ProjectedCoordinateSystem MountNicholasCircuit = new ProjectedCoordinateSystem(27228, 9001, new TransverseMercator(new Latitude(-45.1170974166667), new Longitude(168.415307777778), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Mount Nicholas Circuit");
		[EPSGNumber(27224)]
		public static readonly ProjectedCoordinateSystem MountPleasantCircuit = new ProjectedCoordinateSystem(27224, 9001, new TransverseMercator(new Latitude(-43.5760290833333), new Longitude(172.727193611111), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Mount Pleasant Circuit");
		[EPSGNumber(27229)]
		public static readonly ProjectedCoordinateSystem MountYorkCircuit = new ProjectedCoordinateSystem(27229, 9001, new TransverseMercator(new Latitude(-45.5362738333333), new Longitude(167.738861666667), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Mount York Circuit");
		[EPSGNumber(27215)]
		public static readonly ProjectedCoordinateSystem NelsonCircuit = new ProjectedCoordinateSystem(27215, 9001, new TransverseMercator(new Latitude(-41.2587886111111), new Longitude(173.315983611111), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Nelson Circuit");
		/// <summary>
		/// New Zealand Map Grid uses TorveLin.Projections.NewZealandMapGrid rather than
		/// TransverseMercator. Its constructor takes no scale factor, its origin is the round -41,
		/// 173, and its offsets are 2510000 m east and 6023150 m north. The type is written with
		/// its namespace because the field being declared has the same simple name.
		/// </summary>
		[EPSGNumber(27200)]
		public static readonly ProjectedCoordinateSystem NewZealandMapGrid = new ProjectedCoordinateSystem(27200, 9001, new TorveLin.Projections.NewZealandMapGrid(new Latitude(-41), new Longitude(173), new Distance(2510000, DistanceUnit.Meters), new Distance(6023150, DistanceUnit.Meters), Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / New Zealand Map Grid");
		/// <summary>
		/// North Island Grid passes 9040 as its second argument where the circuits pass 9001. Its
		/// false easting of 300000 and false northing of 400000 are still built with
		/// DistanceUnit.Meters, and its origin is the round -39, 175.5.
		/// </summary>
		[EPSGNumber(27291)]
		public static readonly ProjectedCoordinateSystem NorthIslandGrid = new ProjectedCoordinateSystem(27291, 9040, new TransverseMercator(new Latitude(-39), new Longitude(175.5), new Distance(300000, DistanceUnit.Meters), new Distance(400000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / North Island Grid");
		/// <summary>
		/// North Taieri passes scale 0.99996, so along its central meridian 100000 m of length maps
		/// to 99996 m on the grid, four parts in a hundred thousand shorter.
		/// </summary>
		[EPSGNumber(27231)]
		public static readonly ProjectedCoordinateSystem NorthTaieriCircuit = new ProjectedCoordinateSystem(27231, 9001, new TransverseMercator(new Latitude(-45.8384866388889), new Longitude(170.299255833333), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 0.99996, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / North Taieri Circuit");
		[EPSGNumber(27230)]
		public static readonly ProjectedCoordinateSystem ObservationPointCircuit = new ProjectedCoordinateSystem(27230, 9001, new TransverseMercator(new Latitude(-45.8004700555556), new Longitude(170.628595277778), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Observation Point Circuit");
		[EPSGNumber(27222)]
		public static readonly ProjectedCoordinateSystem OkaritoCircuit = new ProjectedCoordinateSystem(27222, 9001, new TransverseMercator(new Latitude(-43.0898718611111), new Longitude(170.260925833333), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Okarito Circuit");
		[EPSGNumber(27207)]
		public static readonly ProjectedCoordinateSystem PovertyBayCircuit = new ProjectedCoordinateSystem(27207, 9001, new TransverseMercator(new Latitude(-38.6086305555556), new Longitude(177.885636388889), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Poverty Bay Circuit");
		/// <summary>
		/// South Island Grid also passes 9040 as its second argument, with origin -44, 171.5 and a
		/// false easting and false northing of 500000 m each.
		/// </summary>
		[EPSGNumber(27292)]
		public static readonly ProjectedCoordinateSystem SouthIslandGrid = new ProjectedCoordinateSystem(27292, 9040, new TransverseMercator(new Latitude(-44), new Longitude(171.5), new Distance(500000, DistanceUnit.Meters), new Distance(500000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / South Island Grid");
		[EPSGNumber(27209)]
		public static readonly ProjectedCoordinateSystem TaranakiCircuit = new ProjectedCoordinateSystem(27209, 9001, new TransverseMercator(new Latitude(-39.1309083611111), new Longitude(174.228011666667), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Taranaki Circuit");
		[EPSGNumber(27226)]
		public static readonly ProjectedCoordinateSystem TimaruCircuit = new ProjectedCoordinateSystem(27226, 9001, new TransverseMercator(new Latitude(-44.3977796388889), new Longitude(171.057250833333), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Timaru Circuit");
		[EPSGNumber(27210)]
		public static readonly ProjectedCoordinateSystem TuhirangiCircuit = new ProjectedCoordinateSystem(27210, 9001, new TransverseMercator(new Latitude(-39.4875296111111), new Longitude(175.640036944444), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Tuhirangi Circuit");
		/// <summary>
		/// The three UTM zones differ only in code, central meridian and name. Each passes
		/// Latitude.Empty as origin latitude, 500000 m false easting, 10000000 m false northing and
		/// scale 0.9996.
		/// </summary>
		[EPSGNumber(27258)]
		public static readonly ProjectedCoordinateSystem UTMZone58S = new ProjectedCoordinateSystem(27258, 9001, new TransverseMercator(Latitude.Empty, new Longitude(165), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / UTM zone 58S");
		[EPSGNumber(27259)]
		public static readonly ProjectedCoordinateSystem UTMZone59S = new ProjectedCoordinateSystem(27259, 9001, new TransverseMercator(Latitude.Empty, new Longitude(171), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / UTM zone 59S");
		/// <summary>
		/// Central meridians step 6 degrees per zone: 58S is at 165, 59S at 165 + 6 = 171, and 60S
		/// at 165 + 2 × 6 = 177.
		/// </summary>
		[EPSGNumber(27260)]
		public static readonly ProjectedCoordinateSystem UTMZone60S = new ProjectedCoordinateSystem(27260, 9001, new TransverseMercator(Latitude.Empty, new Longitude(177), new Distance(500000, DistanceUnit.Meters), new Distance(10000000, DistanceUnit.Meters), 0.9996, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / UTM zone 60S");
		[EPSGNumber(27212)]
		public static readonly ProjectedCoordinateSystem WairarapaCircuit = new ProjectedCoordinateSystem(27212, 9001, new TransverseMercator(new Latitude(-40.9078006944444), new Longitude(175.664016388889), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Wairarapa Circuit");
		[EPSGNumber(27211)]
		public static readonly ProjectedCoordinateSystem WanganuiCircuit = new ProjectedCoordinateSystem(27211, 9001, new TransverseMercator(new Latitude(-40.2247195277778), new Longitude(175.488099722222), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Wanganui Circuit");
		[EPSGNumber(27213)]
		public static readonly ProjectedCoordinateSystem WellingtonCircuit = new ProjectedCoordinateSystem(27213, 9001, new TransverseMercator(new Latitude(-41.2986803611111), new Longitude(174.776623055556), new Distance(300000, DistanceUnit.Meters), new Distance(700000, DistanceUnit.Meters), 1, Ellipsoid.FromEPSGNumber(7022)), "NZGD49 / Wellington Circuit");
		
		/// <summary>
		/// Both transformations start from GeographicCoordinateSystem.FromEPSGNumber(4272) and take
		/// a seven-element double array. Variant01 sets only the first three entries (84, -22, 209)
		/// and leaves the other four at 0, including the last. The VariantNN suffix matches the
		/// "(n)" in the display name, not the code 1151.
		/// </summary>
		[EPSGNumber(1151)]
		public static readonly CoordinateSystemTransformation Variant01 = new CoordinateSystemTransformation(1151, GeographicCoordinateSystem.FromEPSGNumber(4272), "NZGD49 to WGS 84 (1)", new double[] { 84, -22, 209, 0, 0, 0, 0 });
		/// <summary>
		/// Variant02 fills all seven entries: three values in the tens to hundreds, three of order
		/// 1e-6, and a last entry of 0.999995401, just under 1. Variant01's last entry is 0.
		/// </summary>
		[EPSGNumber(1564)]
		public static readonly CoordinateSystemTransformation Variant02 = new CoordinateSystemTransformation(1564, GeographicCoordinateSystem.FromEPSGNumber(4272), "NZGD49 to WGS 84 (2)", new double[] { 59.47, -5.04, 187.44, 2.27862e-06, -4.84814e-07, 4.96449e-06, 0.999995401 });
	}
}
