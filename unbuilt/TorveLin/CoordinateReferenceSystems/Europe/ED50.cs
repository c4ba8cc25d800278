using TorveLin.Projections;
using TorveLin.Geodesy;

namespace TorveLin.CoordinateReferenceSystems.Europe
{
	/// <summary>
	/// European Datum 1950.
	/// </summary>
    [IsEpsgType(true)]
    public static class ED50
    {
        [EPSGNumber(16270)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone10;
        [EPSGNumber(16271)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone11;
        [EPSGNumber(16272)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone12;
        [EPSGNumber(16273)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone13;
        [EPSGNumber(16274)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone14;
        [EPSGNumber(16275)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone15;
        [EPSGNumber(16269)]
        public static readonly ProjectedCoordinateSystem ThreeDegreeGauss_KrugerZone9;
        [EPSGNumber(18086)]
        public static readonly ProjectedCoordinateSystem FranceEuroLambert;
        [EPSGNumber(19995)]
        public static readonly ProjectedCoordinateSystem JordanTM;
        [EPSGNumber(23090)]
        public static readonly ProjectedCoordinateSystem TM0N;

        /// <summary>
        /// Gets the coordinate reference system for TM 5 NE.
        /// </summary>
        [EPSGNumber(23095)]
        public static readonly ProjectedCoordinateSystem TM5NE;

        /// <summary>
        /// Gets the coordinate reference system for TM27.
        /// </summary>
        [EPSGNumber(16305)]
        public static readonly ProjectedCoordinateSystem TM27;

        /// <summary>
        /// Gets the coordinate reference system for TM30.
        /// </summary>
        [EPSGNumber(16370)]
        public static readonly ProjectedCoordinateSystem TM30;

        /// <summary>
        /// Gets the coordinate reference system for TM33.
        /// </summary>
        [EPSGNumber(16306)]
        public static readonly ProjectedCoordinateSystem TM33;

        /// <summary>
        /// Gets the coordinate reference system for TM36.
        /// </summary>
        [EPSGNumber(16372)]
        public static readonly ProjectedCoordinateSystem TM36;

        /// <summary>
        /// Gets the coordinate reference system for TM39.
        /// </summary>
        [EPSGNumber(16307)]
        public static readonly ProjectedCoordinateSystem TM39;

        /// <summary>
        /// Gets the coordinate reference system for TM42.
        /// </summary>
        [EPSGNumber(16374)]
        public static readonly ProjectedCoordinateSystem TM42;

        /// <summary>
        /// Gets the coordinate reference system for TM45.
        /// </summary>
        [EPSGNumber(16308)]
        public static readonly ProjectedCoordinateSystem TM45;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 28N.
        /// </summary>
        [EPSGNumber(23028)]
        public static readonly ProjectedCoordinateSystem UTMZone28N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 29N.
        /// </summary>
        [EPSGNumber(23029)]
        public static readonly ProjectedCoordinateSystem UTMZone29N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 30N.
        /// </summary>
        [EPSGNumber(23030)]
        public static readonly ProjectedCoordinateSystem UTMZone30N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 31N.
        /// </summary>
        [EPSGNumber(23031)]
        public static readonly ProjectedCoordinateSystem UTMZone31N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 32N.
        /// </summary>
        [EPSGNumber(23032)]
        public static readonly ProjectedCoordinateSystem UTMZone32N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 33N.
        /// </summary>
        [EPSGNumber(23033)]
        public static readonly ProjectedCoordinateSystem UTMZone33N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 34N.
        /// </summary>
        [EPSGNumber(23034)]
        public static readonly ProjectedCoordinateSystem UTMZone34N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 35N.
        /// </summary>
        [EPSGNumber(23035)]
        public static readonly ProjectedCoordinateSystem UTMZone35N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 36N.
        /// </summary>
        [EPSGNumber(23036)]
        public static readonly ProjectedCoordinateSystem UTMZone36N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 37N.
        /// </summary>
        [EPSGNumber(23037)]
        public static readonly ProjectedCoordinateSystem UTMZone37N;

        /// <summary>
        /// Gets the coordinate reference system for UTM zone 38N.
        /// </summary>
        [EPSGNumber(23038)]
        public static readonly ProjectedCoordinateSystem UTMZone38N;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1135)]
        public static readonly CoordinateSystemTransformation Variant03;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1136)]
        public static readonly CoordinateSystemTransformation Variant04;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1137)]
        public static readonly CoordinateSystemTransformation Variant05;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1134)]
        public static readonly CoordinateSystemTransformation Variant02;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1138)]
        public static readonly CoordinateSystemTransformation Variant06;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1139)]
        public static readonly CoordinateSystemTransformation Variant07;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1245)]
        public static readonly CoordinateSystemTransformation Variant16;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1311)]
        public static readonly CoordinateSystemTransformation Variant18;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1133)]
        public static readonly CoordinateSystemTransformation Variant01;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1142)]
        public static readonly CoordinateSystemTransformation Variant10;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1140)]
        public static readonly CoordinateSystemTransformation Variant08;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1087)]
        public static readonly CoordinateSystemTransformation Variant37;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1145)]
        public static readonly CoordinateSystemTransformation Variant13;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1999)]
        public static readonly CoordinateSystemTransformation Variant32;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1144)]
        public static readonly CoordinateSystemTransformation Variant12;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1075)]
        public static readonly CoordinateSystemTransformation Variant38;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1143)]
        public static readonly CoordinateSystemTransformation Variant11;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1275)]
        public static readonly CoordinateSystemTransformation Variant17;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1853)]
        public static readonly CoordinateSystemTransformation Variant39;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1440)]
        public static readonly CoordinateSystemTransformation Variant19;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1612)]
        public static readonly CoordinateSystemTransformation Variant23;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1613)]
        public static readonly CoordinateSystemTransformation Variant24;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1985)]
        public static readonly CoordinateSystemTransformation Variant33;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1627)]
        public static readonly CoordinateSystemTransformation Variant25;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1629)]
        public static readonly CoordinateSystemTransformation Variant26;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1631)]
        public static readonly CoordinateSystemTransformation Variant27;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1989)]
        public static readonly CoordinateSystemTransformation Variant34;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1633)]
        public static readonly CoordinateSystemTransformation Variant28;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1635)]
        public static readonly CoordinateSystemTransformation Variant29;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1998)]
        public static readonly CoordinateSystemTransformation Variant36;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1784)]
        public static readonly CoordinateSystemTransformation Variant30;

        /// <summary>
        /// Gets the transformation between ED50 and WGS 84.  
        /// </summary>
        [EPSGNumber(1810)]
        public static readonly CoordinateSystemTransformation Variant31;

		static ED50()
		{
			ThreeDegreeGauss_KrugerZone10 = new ProjectedCoordinateSystem(16270, 9001, new TransverseMercator(Latitude.Empty,new Longitude(30),new Distance(10500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 10");
			ThreeDegreeGauss_KrugerZone11 = new ProjectedCoordinateSystem(16271, 9001, new TransverseMercator(Latitude.Empty,new Longitude(33),new Distance(11500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 11");
			ThreeDegreeGauss_KrugerZone12 = new ProjectedCoordinateSystem(16272, 9001, new TransverseMercator(Latitude.Empty,new Longitude(36),new Distance(12500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 12");
			ThreeDegreeGauss_KrugerZone13 = new ProjectedCoordinateSystem(16273, 9001, new TransverseMercator(Latitude.Empty,new Longitude(39),new Distance(13500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 13");
			ThreeDegreeGauss_KrugerZone14 = new ProjectedCoordinateSystem(16274, 9001, new TransverseMercator(Latitude.Empty,new Longitude(42),new Distance(14500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 14");
			ThreeDegreeGauss_KrugerZone15 = new ProjectedCoordinateSystem(16275, 9001, new TransverseMercator(Latitude.Empty,new Longitude(45),new Distance(15500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 15");
			ThreeDegreeGauss_KrugerZone9 = new ProjectedCoordinateSystem(16269, 9001, new TransverseMercator(Latitude.Empty,new Longitude(27),new Distance(9500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),1,Ellipsoid.FromEPSGNumber(7022)),"ED50 / 3-degree Gauss-Kruger zone 9");
			FranceEuroLambert = new ProjectedCoordinateSystem(18086, 9001, new LambertConformalConic(new Latitude(46.8),new Longitude(2.33722916666667),new Distance(600000, DistanceUnit.Metre),new Distance(2200000, DistanceUnit.Metre),0.99987742,Ellipsoid.FromEPSGNumber(7022)),"ED50 / France EuroLambert");
			JordanTM = new ProjectedCoordinateSystem(19995, 9001, new TransverseMercator(Latitude.Empty,new Longitude(37),new Distance(500000, DistanceUnit.Metre),new Distance(-3000000, DistanceUnit.Metre),0.9998,Ellipsoid.FromEPSGNumber(7022)),"ED50 / Jordan TM");
			TM0N = new ProjectedCoordinateSystem(23090, 9001, new TransverseMercator(Latitude.Empty,Longitude.Empty,new Distance(500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),0.9996,Ellipsoid.FromEPSGNumber(7022)),"ED50 / TM 0 N");
			TM5NE = new ProjectedCoordinateSystem(23095, 9001, new TransverseMercator(Latitude.Empty, new Longitude(5), new Distance(500000, DistanceUnit.Metre),new Distance(0, DistanceUnit.Metre),0.9996,Ellipsoid.FromEPSGNumber(7022)),"ED50 / TM 5 NE");
			TM27 = new ProjectedCoordinateSystem(16305, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM27");
			TM30 = new ProjectedCoordinateSystem(16370, 9001, new TransverseMercator(Latitude.Empty, new Longitude(30), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM30");
			TM33 = new ProjectedCoordinateSystem(16306, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM33");
			TM36 = new ProjectedCoordinateSystem(16372, 9001, new TransverseMercator(Latitude.Empty, new Longitude(36), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM36");
			TM39 = new ProjectedCoordinateSystem(16307, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM39");
			TM42 = new ProjectedCoordinateSystem(16374, 9001, new TransverseMercator(Latitude.Empty, new Longitude(42), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM42");
			TM45 = new ProjectedCoordinateSystem(16308, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), 1, Ellipsoid.FromEPSGNumber(7022)), "ED50 / TM45");
			UTMZone28N = new ProjectedCoordinateSystem(23028, 9001, new TransverseMercator(Latitude.Empty, new Longitude(-15), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 28N");
			UTMZone29N = new ProjectedCoordinateSystem(23029,9001,new TransverseMercator(Latitude.Empty, new Longitude(-9), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 29N");
			UTMZone30N = new ProjectedCoordinateSystem(23030,9001, new TransverseMercator(Latitude.Empty, new Longitude(-3), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 30N");
			UTMZone31N = new ProjectedCoordinateSystem(23031,9001, new TransverseMercator(Latitude.Empty, new Longitude(3), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 31N");
			UTMZone32N = new ProjectedCoordinateSystem(23032, 9001, new TransverseMercator(Latitude.Empty, new Longitude(9), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 32N");
			UTMZone33N = new ProjectedCoordinateSystem(23033, 9001, new TransverseMercator(Latitude.Empty, new Longitude(15), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 33N");
			UTMZone34N = new ProjectedCoordinateSystem(23034, 9001, new TransverseMercator(Latitude.Empty, new Longitude(21), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 34N");
			UTMZone35N = new ProjectedCoordinateSystem(23035, 9001, new TransverseMercator(Latitude.Empty, new Longitude(27), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 35N");
			UTMZone36N = new ProjectedCoordinateSystem(23036, 9001, new TransverseMercator(Latitude.Empty, new Longitude(33), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 36N");
			UTMZone37N = new ProjectedCoordinateSystem(23037, 9001, new TransverseMercator(Latitude.Empty, new Longitude(39), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 37N");
			UTMZone38N = new ProjectedCoordinateSystem(23038, 9001, new TransverseMercator(Latitude.Empty, new Longitude(45), new Distance(500000, DistanceUnit.Metre), new Distance(0, DistanceUnit.Metre), .9996, Ellipsoid.FromEPSGNumber(7022)), "ED50 / UTM zone 38N");
			Variant03 = new CoordinateSystemTransformation(1135, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (3)", new double[] { -103, -106, -141, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant04 = new CoordinateSystemTransformation(1136, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (4)", new double[] { -104, -101, -140, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant05 = new CoordinateSystemTransformation(1137, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (5)", new double[] { -130, -117, -151, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant02 = new CoordinateSystemTransformation(1134, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (2)", new double[] { -87, -96, -120, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant06 = new CoordinateSystemTransformation(1138, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (6)", new double[] { -86, -96, -120, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant07 = new CoordinateSystemTransformation(1139, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (7)", new double[] { -87, -95, -120, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant16 = new CoordinateSystemTransformation(1245, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (16)", new double[] { -112, -77, -145, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant18 = new CoordinateSystemTransformation(1311, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (18)", new double[] { -89.5, -93.8, -123.1, 0.000000, 0.000000, -0.0000007563088, 1.0000012 });
			Variant01 = new CoordinateSystemTransformation(1133, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (1)", new double[] { -87, -98, -121, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant10 = new CoordinateSystemTransformation(1142, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (10)", new double[] { -97, -103, -120, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant08 = new CoordinateSystemTransformation(1140, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (8)", new double[] { -84, -95, -130, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant37 = new CoordinateSystemTransformation(1087, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (37)", new double[] { -112, -110.3, -140.2, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant13 = new CoordinateSystemTransformation(1145, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (13)", new double[] { -84, -107, -120, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant32 = new CoordinateSystemTransformation(1999, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (32)", new double[] { -83.11, -97.38, -117.22, 0.0000000276004, -0.0000002166628, 0.0000002146749, 1.0000012180000 });
			Variant12 = new CoordinateSystemTransformation(1144, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (12)", new double[] { -107, -88, -149, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant38 = new CoordinateSystemTransformation(1075, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (38)", new double[] { -89.05, -87.03, -124.56, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant11 = new CoordinateSystemTransformation(1143, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (11)", new double[] { -97, -88, -135, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant17 = new CoordinateSystemTransformation(1275, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (17)", new double[] { -84, -97, -117, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant39 = new CoordinateSystemTransformation(1853, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (39)", new double[] { -82.31, -95.23, -114.96, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant19 = new CoordinateSystemTransformation(1440, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (19)", new double[] { -86, -92.2, -127.5, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant23 = new CoordinateSystemTransformation(1612, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (23)", new double[] { -116.641, -56.931, -110.559, 0.0000043293915, 0.0000044653025, -0.0000044457412, 0.9999964800000 });
			Variant24 = new CoordinateSystemTransformation(1613, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (24)", new double[] { -90.365, -101.13, -123.384, 0.0000016144342, 0.0000003733074, 0.0000043342346, 1.0000019944 });
			Variant33 = new CoordinateSystemTransformation(1985, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (33)", new double[] { -87.987, -108.639, -121.593, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant25 = new CoordinateSystemTransformation(1627, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (25)", new double[] { -81.1, -89.4, -115.8, 0.0000023513487, 0.0000001163547, 0.0000020022812, 0.9999994400000 });
			Variant26 = new CoordinateSystemTransformation(1629, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (26)", new double[] { -116.800, -106.400, -154.400, 0.000000, 0.000000, 0.000000, 0.000000000 });
			Variant27 = new CoordinateSystemTransformation(1631, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (27)", new double[] { -181.5, -90.3, -187.2, 0.0000006981317, 0.0000023852847, -0.0000019101670, 1.0000175700000 });
			Variant34 = new CoordinateSystemTransformation(1989, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (34)", new double[] { -74.292, -135.889, -104.967, -0.0000025404188, -0.0000006593467, 0.0000029573595, 0.9999962390000 });
			Variant28 = new CoordinateSystemTransformation(1633, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (28)", new double[] { -131, -100.3, -163.4, -0.0000060310760, -0.0000000969627, -0.0000055462684, 1.0000093900000 });
			Variant29 = new CoordinateSystemTransformation(1635, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (29)", new double[] { -178.4, -83.2, -221.3, 0.0000026179939, -0.0000025792148, -0.0000006108652, 1.0000212000 });
			Variant36 = new CoordinateSystemTransformation(1998, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (36)", new double[] { -157.89, -17.16, -78.41, 0.00001026849, 0.00001307536, -0.0000069522344, 0.9999946200000 });
			Variant30 = new CoordinateSystemTransformation(1784, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (30)", new double[] { -84.1, -101.8, -129.7, 0.000000, 0.000000, 0.0000022689285, 1.0000010500000 });
			Variant31 = new CoordinateSystemTransformation(1810, GeographicCoordinateSystem.FromEPSGNumber(4230), "ED50 to WGS 84 (31)", new double[] { -84.000000, -103.000000, -122.500000, 0.000000000, 0.000000000, 0.0000026858723, 1.00000022600000 });
			LicenseRoot.Activate();
		}
	}
}
