using TorveLin.Licensing;
using TorveLin.Controls;

namespace TorveLin.Gps.Controls
{
	public enum SpeedometerDisplayMode
	{
		/// <summary>
		/// Indicates the displayed speed must be set manually.
		/// </summary>
		Manual,

		/// <summary>
		/// Indicates the speed should be calulated from the linked <see cref="TorveLin.Gps.NmeaInterpreter"/>.
		/// </summary>
		SatelliteDerivedSpeed,
	}

	public enum CompassRotationOrientation
	{
		/// <summary>
		/// Indicates that the compass should be point to apply true north rotation.
		/// </summary>
		NorthUp,

		/// <summary>
		/// Indicates that the compass should have a "Track-up" orientation.
		/// </summary>
		TrackUp,
	}

	public enum CompassDisplayMode
	{
		/// <summary>
		/// Indicates the displayed bearing must be set manually.
		/// </summary>
		Manual,

		/// <summary>
		/// Indicates the bearing should be calulated from the linked <see cref="TorveLin.Gps.NmeaInterpreter"/>.
		/// </summary>
		SatelliteDerivedBearing,
	}

	public enum AltimeterDigitalReadoutOrientation
	{
		Above,
		Below,
	}

	public enum AltimeterDisplayMode
	{
		/// <summary>
		/// Indicates the displayed altitude must be set manually.
		/// </summary>
		Manual,

		/// <summary>
		/// Indicates the altitude should be calulated from the linked <see cref="TorveLin.Gps.NmeaInterpreter"/>.
		/// </summary>
		SatelliteDerivedAltitude,
	}

	public enum ClockHourPattern
	{
		None,
		Quartered,
		Evens,
		Odds,
		All,
	}

	public enum ClockMovement
	{
		Smooth,
		Fixed
	}
}
