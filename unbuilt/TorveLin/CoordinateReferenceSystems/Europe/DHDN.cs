using System;
using TorveLin.Projections;
using TorveLin.Geodesy;
namespace TorveLin.CoordinateReferenceSystems.Europe{
	///<summary>
	///Represents the "DHDN" system
	///</summary>
	[IsEpsgType(true)]public static class DHDN{
		[EPSGNumber(31466)]public static readonly ProjectedCoordinateSystem Gauss_KrugerZone2=
			new ProjectedCoordinateSystem(
				31466,//EPSG Number
				9001,//EPSG Unit Number
				new TransverseMercator(
					Latitude.Empty,//EPSG 8801
					new Longitude(6),//EPSG 8802
					new Distance(2500000,DistanceUnit.Meters),//EPSG 8806
					new Distance(0,DistanceUnit.Meters),//EPSG 8807
					1,//EPSG 8805
					Ellipsoid.FromEPSGNumber(7004)//EPSG E7004
				),//EPSG 1037
				"DHDN / Gauss-Kruger zone 2"//EPSG 2036
			);

		[EPSGNumber(31467)]public static readonly ProjectedCoordinateSystem Gauss_KrugerZone3=
			new ProjectedCoordinateSystem(
				31467,//EPSG Number
				9001,//EPSG Unit Number
				new TransverseMercator(
					Latitude.Empty,//EPSG 8801
					new Longitude(9),//EPSG 8802
					new Distance(3500000,DistanceUnit.Meters),//EPSG 8806
					new Distance(0,DistanceUnit.Meters),//EPSG 8807
					1,//EPSG 8805
					Ellipsoid.FromEPSGNumber(7004)//EPSG E7004
				),//EPSG 1038
				"DHDN / Gauss-Kruger zone 3"//EPSG 2036
			);

		[EPSGNumber(31468)]public static readonly ProjectedCoordinateSystem Gauss_KrugerZone4=
			new ProjectedCoordinateSystem(
				31468,//EPSG Number
				9001,//EPSG Unit Number
				new TransverseMercator(
					Latitude.Empty,//EPSG 8801
					new Longitude(12),//EPSG 8802
					new Distance(4500000,DistanceUnit.Meters),//EPSG 8806
					new Distance(0,DistanceUnit.Meters),//EPSG 8807
					1,//EPSG 8805
					Ellipsoid.FromEPSGNumber(7004)//EPSG E7004
				),//EPSG 1039
				"DHDN / Gauss-Kruger zone 4"//EPSG 2036
			);

		[EPSGNumber(31469)]public static readonly ProjectedCoordinateSystem Gauss_KrugerZone5=
			new ProjectedCoordinateSystem(
				31469,//EPSG Number
				9001,//EPSG Unit Number
				new TransverseMercator(
					Latitude.Empty,//EPSG 8801
					new Longitude(15),//EPSG 8802
					new Distance(5500000,DistanceUnit.Meters),//EPSG 8806
					new Distance(0,DistanceUnit.Meters),//EPSG 8807
					1,//EPSG 8805
					Ellipsoid.FromEPSGNumber(7004)//EPSG E7004
				),//EPSG 1040
				"DHDN / Gauss-Kruger zone 5"//EPSG 2036
			);

		[EPSGNumber(19996)]public static readonly ProjectedCoordinateSystem SoldnerBerlin=
			new ProjectedCoordinateSystem(
				19996,//EPSG Number
				9001,//EPSG Unit Number
				new Cassini(
					new Latitude(52.4186482777778),//EPSG 8801
					new Longitude(13.6272036666667),//EPSG 8802
					new Distance(40000,DistanceUnit.Meters),//EPSG 8806
					new Distance(10000,DistanceUnit.Meters),//EPSG 8807
					Ellipsoid.FromEPSGNumber(7004)//EPSG E7004
				),//EPSG 1121
				"DHDN / Soldner Berlin"//EPSG 2036
			);

		[EPSGNumber(1673)]public static readonly CoordinateSystemTransformation Variant01=
			new CoordinateSystemTransformation(
				1673,//EPSG Number
				GeographicCoordinateSystem.FromEPSGNumber(4314),//Date from
				"DHDN to WGS 84 (1)",//EPSG 2345
				//Operator Version not set.
				new double[]{
					582,//EPSG 8605 or 8609 or 8613 or 8617 or 8621 or 8643 or 8705
					105,//EPSG 8606 or 8610 or 8614 or 8618 or 8622 or 8644 or 8706
					414,//EPSG 8607 or 8611 or 8615 or 8619 or 8623 or 8645 or 8707
					5.04206E-06,//EPSG 8608 or 8612 or 8616 or 8620 or 8624 or 8646 or 8708
					1.69685E-06,//EPSG 8678
					-1.49323E-05,//EPSG 8679
					1.0000083//EPSG 8680
				}
			);

		[EPSGNumber(15869)]public static readonly CoordinateSystemTransformation Variant03=
			new CoordinateSystemTransformation(
				15869,//EPSG Number
				GeographicCoordinateSystem.FromEPSGNumber(4314),//Date from
				"DHDN to WGS 84 (3)",//EPSG 2345
				//Operator Version not set.
				new double[]{
					612.4,//EPSG 8605 or 8609 or 8613 or 8617 or 8621 or 8643 or 8705
					77,//EPSG 8606 or 8610 or 8614 or 8618 or 8622 or 8644 or 8706
					440.2,//EPSG 8607 or 8611 or 8615 or 8619 or 8623 or 8645 or 8707
					-2.61799E-07,//EPSG 8608 or 8612 or 8616 or 8620 or 8624 or 8646 or 8708
					2.76344E-07,//EPSG 8678
					-1.35602E-05,//EPSG 8679
					1.00000255//EPSG 8680
				}
			);

		[EPSGNumber(1777)]public static readonly CoordinateSystemTransformation Variant02=
			new CoordinateSystemTransformation(
				1777,//EPSG Number
				GeographicCoordinateSystem.FromEPSGNumber(4314),//Date from
				"DHDN to WGS 84 (2)",//EPSG 2345
				//Operator Version not set.
				new double[]{
					598.1,//EPSG 8605 or 8609 or 8613 or 8617 or 8621 or 8643 or 8705
					73.7,//EPSG 8606 or 8610 or 8614 or 8618 or 8622 or 8644 or 8706
					418.2,//EPSG 8607 or 8611 or 8615 or 8619 or 8623 or 8645 or 8707
					9.79324E-07,//EPSG 8608 or 8612 or 8616 or 8620 or 8624 or 8646 or 8708
					2.18166E-07,//EPSG 8678
					-1.19022E-05,//EPSG 8679
					1.0000067//EPSG 8680
				}
			);
		static DHDN(){
			LicenseRoot.Activate();
		}
	}
}
