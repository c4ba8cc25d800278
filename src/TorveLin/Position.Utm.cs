using System;

namespace TorveLin
{
	public partial class Position
	{
		/// <summary>
		/// Converts UTM coordinates (WGS 84, zones 1 to 60) to a position through the UTM zone's transverse
		/// Mercator projection; band letters before N lie in the southern hemisphere, whose northings start at
		/// 10 000 km. Zone 0 stands for a local grid, which has no geographic meaning here: the position is
		/// <see cref="Invalid"/>.
		/// </summary>
		public Position(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing)
		{
			if (zoneNumber < 1 || zoneNumber > 60)
			{
				_latitude = Latitude.Invalid;
				_longitude = Longitude.Invalid;
				return;
			}
			Position position = TorveLin.Projections.Common.UTM(zoneLetter, zoneNumber).ToPosition(new ProjectedCoordinate(easting, northing));
			_latitude = position.Latitude;
			_longitude = position.Longitude;
		}
	}
}
