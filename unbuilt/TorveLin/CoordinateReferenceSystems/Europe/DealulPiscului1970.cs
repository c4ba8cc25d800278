using System;
using TorveLin.Projections;
using TorveLin.Geodesy;
namespace TorveLin.CoordinateReferenceSystems.Europe{
	///<summary>
	///Represents the "Dealul Piscului 1970" system
	///</summary>
	[IsEpsgType(true)]public static class DealulPiscului1970{
		[EPSGNumber(31700)]public static readonly ProjectedCoordinateSystem Stereo70=
			new ProjectedCoordinateSystem(
				31700,//EPSG Number
				9001,//EPSG Unit Number
				new Stereographic(
					new Latitude(46),//EPSG 8801
					new Longitude(25),//EPSG 8802
					new Distance(500000,DistanceUnit.Meters),//EPSG 8806
					new Distance(500000,DistanceUnit.Meters),//EPSG 8807
					0.99975,//EPSG 8805
					Ellipsoid.FromEPSGNumber(7024)//EPSG E7024
				),//EPSG 1048
				"Dealul Piscului 1970/ Stereo 70"//EPSG 2036
			);

		[EPSGNumber(1097)]public static readonly CoordinateSystemTransformation Variant02=
			new CoordinateSystemTransformation(
				1097,//EPSG Number
				GeographicCoordinateSystem.FromEPSGNumber(4317),//Date from
				"Dealul Piscului 1970 to WGS 84 (2)",//EPSG 2345
				//Operator Version not set.
				new double[]{
					28,//EPSG 8605 or 8609 or 8613 or 8617 or 8621 or 8643 or 8705
					-121,//EPSG 8606 or 8610 or 8614 or 8618 or 8622 or 8644 or 8706
					-77,//EPSG 8607 or 8611 or 8615 or 8619 or 8623 or 8645 or 8707
					0,//EPSG 8608 or 8612 or 8616 or 8620 or 8624 or 8646 or 8708
					0,//EPSG 8678
					0,//EPSG 8679
					0//EPSG 8680
				}
			);

		[EPSGNumber(1996)]public static readonly CoordinateSystemTransformation Variant01=
			new CoordinateSystemTransformation(
				1996,//EPSG Number
				GeographicCoordinateSystem.FromEPSGNumber(4317),//Date from
				"Dealul Piscului 1970 to WGS 84 (1)",//EPSG 2345
				//Operator Version not set.
				new double[]{
					44.107,//EPSG 8605 or 8609 or 8613 or 8617 or 8621 or 8643 or 8705
					-116.147,//EPSG 8606 or 8610 or 8614 or 8618 or 8622 or 8644 or 8706
					-54.648,//EPSG 8607 or 8611 or 8615 or 8619 or 8623 or 8645 or 8707
					0,//EPSG 8608 or 8612 or 8616 or 8620 or 8624 or 8646 or 8708
					0,//EPSG 8678
					0,//EPSG 8679
					0//EPSG 8680
				}
			);
		static DealulPiscului1970(){
			LicenseRoot.Activate();
		}
	}
}
