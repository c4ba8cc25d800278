/*
 * Reads and writes two position packets. The plain position packet holds latitude and longitude as
 * two radian doubles at data index 3. The position-velocity-time packet decodes a fixed 64-byte
 * data layout, from index 3 to 66, into distances, fix state, position, speed, bearing and UTC
 * time, and its second constructor encodes the same fields in the same order. Both writers add the
 * header, the packet ID, a zero size byte and the data, then call SetDataLength, the checksum and
 * the footer, so the size is set only after every data byte is present.
 */
using System;

namespace TorveLin.Gps.Dorleren.Packets
{
	/// <summary>The current position (ID 17 under L001, 24 under L002): latitude and longitude
	/// as two 64-bit floats in radians (D700).</summary>
	public sealed class DorlerenPositionPacket : DorlerenPacket
	{
		private Position pPosition;

		public DorlerenPositionPacket(byte[] bytes) : base(bytes)
		{
			pPosition = GetRadians(bytes, 3);
		}

		public DorlerenPositionPacket(Position position, DorlerenLinkProtocol linkProtocol)
		{
			pPosition = position;
			AddHeader();
			// L002 gets ID 24, and every other link protocol, not only L001, gets 17.
			AddByte(linkProtocol == DorlerenLinkProtocol.L002 ? (byte)24 : (byte)17);
			AddByte(0);
			AddRadians(position);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public Position Position
		{
			get { return pPosition; }
		}

		internal void AddRadians(Position position)
		{
			AddFloat64(position.Latitude.DecimalDegrees * Math.PI / 180.0);
			AddFloat64(position.Longitude.DecimalDegrees * Math.PI / 180.0);
		}

		internal static Position GetRadians(byte[] bytes, int index)
		{
			// This is the inverse of AddRadians: the double at index is the latitude and the one 8
			// bytes later the longitude, each turned back into degrees. BitConverter reads them in
			// the machine's byte order.
			return new Position(new Latitude(BitConverter.ToDouble(bytes, index) * 180.0 / Math.PI),
				new Longitude(BitConverter.ToDouble(bytes, index + 8) * 180.0 / Math.PI));
		}
	}

	/// <summary>A position-velocity-time report (ID 51, D800 layout): altitude above the ellipsoid,
	/// estimated position errors, fix type, time of week, position in radians, east/north/up
	/// velocity, height of the ellipsoid above mean sea level, leap seconds and week start day.</summary>
	public sealed class DorlerenPositionVelocityTimePacket : DorlerenPacket
	{
		/// <summary>Day 0 of the week-start count: 31 December 1989 (a Sunday), 00:00 UTC.</summary>
		private static readonly DateTime WeekEpoch = new DateTime(1989, 12, 31, 0, 0, 0, DateTimeKind.Utc);

		private Distance pAltitudeAboveEllipsoid;
		private Distance pMeanPositionError;
		private Distance pHorizontalPositionError;
		private Distance pVerticalPositionError;
		private FixMethod pFixMethod;
		private FixQuality pFixQuality;
		private Position pPosition;
		private Speed pSpeed;
		private Azimuth pBearing;
		private Speed pVerticalSpeed;
		private Distance pGeoidalHeight;
		private DateTime pUtcDateTime;

		public DorlerenPositionVelocityTimePacket(byte[] bytes, DorlerenPositionVelocityTimeType positionVelocityTimeType) : base(bytes)
		{
			pAltitudeAboveEllipsoid = GetAltitude(3);
			pMeanPositionError = GetAltitude(7);
			pHorizontalPositionError = GetAltitude(11);
			pVerticalPositionError = GetAltitude(15);
			int fix = BitConverter.ToInt16(bytes, 19);
			// Fix codes 2 and 4 are two-dimensional and 3 and 5 three-dimensional, while 4 and 5
			// are differential. Any other code, including 0 and 1, gives no fix for both method
			// and quality.
			pFixMethod = fix == 2 || fix == 4 ? FixMethod.Fix2D : (fix == 3 || fix == 5 ? FixMethod.Fix3D : FixMethod.NoFix);
			pFixQuality = fix == 4 || fix == 5 ? FixQuality.DifferentialGpsFix : (fix == 2 || fix == 3 ? FixQuality.GpsFix : FixQuality.NoFix);
			double timeOfWeek = BitConverter.ToDouble(bytes, 21);
			pPosition = DorlerenPositionPacket.GetRadians(bytes, 29);
			double east = BitConverter.ToSingle(bytes, 45);
			double north = BitConverter.ToSingle(bytes, 49);
			pVerticalSpeed = new Speed(BitConverter.ToSingle(bytes, 53), SpeedUnit.MetersPerSecond);
			pGeoidalHeight = GetAltitude(57);
			int leapSeconds = BitConverter.ToInt16(bytes, 61);
			int weekStartDay = BitConverter.ToInt32(bytes, 63);
			// Speed and bearing come from the east and north velocity parts: east 3 m/s and north
			// 4 m/s give 5 m/s. Atan2 takes east first, so the angle is measured from north toward
			// east (about 36.87 degrees here); it can be negative before Normalize.
			pSpeed = new Speed(Math.Sqrt(east * east + north * north), SpeedUnit.MetersPerSecond);
			pBearing = new Azimuth(Math.Atan2(east, north) * 180.0 / Math.PI).Normalize();
			// The time is WeekEpoch plus the week start day, plus the time of week minus the leap
			// seconds. For example, day 7, time of week 270018 and 18 leap seconds give 7 days and
			// 270000 seconds, which is 10 days and 3 hours after the epoch.
			pUtcDateTime = WeekEpoch.AddDays(weekStartDay).AddSeconds(timeOfWeek - leapSeconds);
		}

		public DorlerenPositionVelocityTimePacket(Distance altitudeAboveEllipsoid, Distance meanPositionError,
			Distance horizontalPositionError, Distance verticalPositionError, FixMethod fixMethod, FixQuality fixQuality,
			Position position, Speed speed, Azimuth bearing, Speed verticalSpeed, Distance geoidalHeight, DateTime utcDateTime,
			DorlerenLinkProtocol linkProtocol, DorlerenPositionVelocityTimeType positionVelocityTimeType)
		{
			pAltitudeAboveEllipsoid = altitudeAboveEllipsoid;
			pMeanPositionError = meanPositionError;
			pHorizontalPositionError = horizontalPositionError;
			pVerticalPositionError = verticalPositionError;
			pFixMethod = fixMethod;
			pFixQuality = fixQuality;
			pPosition = position;
			pSpeed = speed;
			pBearing = bearing;
			pVerticalSpeed = verticalSpeed;
			pGeoidalHeight = geoidalHeight;
			pUtcDateTime = utcDateTime;

			// This is the inverse of the reading constructor. Fix3D gives 3, Fix2D 2 and anything
			// else 1, and a differential fix adds 2, so a differential 3D fix becomes 5.
			// Differential quality with no fix stays 1.
			int fix = fixMethod == FixMethod.Fix3D ? 3 : (fixMethod == FixMethod.Fix2D ? 2 : 1);
			if (fix > 1 && fixQuality == FixQuality.DifferentialGpsFix)
				fix += 2;
			TimeSpan sinceEpoch = utcDateTime.ToUniversalTime().Subtract(WeekEpoch);
			// The day count is rounded down to a multiple of 7, the start of the week. For
			// example, 10 days and 3 hours after WeekEpoch floors to 10, and 10 % 7 = 3 gives week
			// start day 7. The time of week written below is then 3 days 3 hours, or 270000
			// seconds.
			int weekStartDay = (int)Math.Floor(sinceEpoch.TotalDays);
			weekStartDay -= weekStartDay % 7;
			double metersPerSecond = speed.ToMetersPerSecond().Value;
			double radians = bearing.DecimalDegrees * Math.PI / 180.0;

			AddHeader();
			AddByte(51);
			AddByte(0);
			AddAltitude(altitudeAboveEllipsoid);
			AddAltitude(meanPositionError);
			AddAltitude(horizontalPositionError);
			AddAltitude(verticalPositionError);
			AddInt16(fix);
			AddFloat64(sinceEpoch.Subtract(TimeSpan.FromDays(weekStartDay)).TotalSeconds);
			AddFloat64(position.Latitude.DecimalDegrees * Math.PI / 180.0);
			AddFloat64(position.Longitude.DecimalDegrees * Math.PI / 180.0);
			AddFloat32((float)(metersPerSecond * Math.Sin(radians)));
			AddFloat32((float)(metersPerSecond * Math.Cos(radians)));
			AddFloat32((float)verticalSpeed.ToMetersPerSecond().Value);
			AddAltitude(geoidalHeight);
			// Leap seconds are written as 0 because the time of week above is taken straight from
			// the UTC time, so reading subtracts nothing.
			AddInt16(0);
			AddInt32(weekStartDay);
			SetDataLength();
			AddChecksum();
			AddFooter();
		}

		public Distance AltitudeAboveEllipsoid { get { return pAltitudeAboveEllipsoid; } }
		public Distance MeanPositionError { get { return pMeanPositionError; } }
		public Distance HorizontalPositionError { get { return pHorizontalPositionError; } }
		public Distance VerticalPositionError { get { return pVerticalPositionError; } }
		public FixMethod FixMethod { get { return pFixMethod; } }
		public FixQuality FixQuality { get { return pFixQuality; } }
		public Position Position { get { return pPosition; } }
		public Speed Speed { get { return pSpeed; } }
		public Azimuth Bearing { get { return pBearing; } }
		public Speed VerticalSpeed { get { return pVerticalSpeed; } }
		/// <summary>Gets the height of the ellipsoid above mean sea level (add it to the altitude above the ellipsoid to get the altitude).</summary>
		public Distance GeoidalHeight { get { return pGeoidalHeight; } }
		public DateTime UtcDateTime { get { return pUtcDateTime; } }
	}
}
