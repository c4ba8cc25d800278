using System;
using TorveLin;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Represents a single track log point within an instance of TrackLog.
  /// </summary>
  public sealed class DorlerenTrackLogPoint : Waypoint
  {
    bool pIsStartOfLog = false;
    DateTime pDateTime = DateTime.Now;
    Distance pAltitude = Distance.Empty;
    Distance pDepth = Distance.Empty;
    double pTemperature = 0;

    public DorlerenTrackLogPoint(Longitude longitude, Latitude latitude)
      : base(longitude, latitude)
    {
    }

    public DorlerenTrackLogPoint(Latitude latitude, Longitude longitude)
      : base(latitude, longitude)
    {
    }

    public DorlerenTrackLogPoint(Latitude latitude, Longitude longitude, Datum datum)
      : base(latitude, longitude, datum)
    {
    }

    public DorlerenTrackLogPoint(String value, string altitude)
      : base(value)
    {
      pAltitude = Distance.Parse(altitude, System.Globalization.CultureInfo.InvariantCulture);
    }

    [CLSCompliant(false)]
    public DorlerenTrackLogPoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing)
      : base(zoneLetter, zoneNumber, easting, northing)
    {
    }
    [CLSCompliant(false)]
    public DorlerenTrackLogPoint(ZoneLetter zoneLetter, int zoneNumber, Distance easting, Distance northing, Datum datum)
      : base(zoneLetter, zoneNumber, northing, easting, datum)
    {
    }

    /// <summary>
    /// Gets or sets the date time when this DorlerenTrackLogPoint was recorded.
    /// </summary>
    public DateTime DateTime
    {
      get { return pDateTime; }
      set { pDateTime = value; }
    }

    /// <summary>
    /// Gets or sets the altitude above or below sea level of this DorlerenTrackLogPoint.
    /// </summary>
    /// <remarks>
    /// A value of Distance.Empty indicates no measurement was taken.  A
    /// positive value indicates an altitude above sea level, and a negative
    /// value indicates an altitude below sea level.
    /// </remarks>
    public Distance Altitude
    {
      get { return pAltitude; }
      set { pAltitude = value; }
    }

    /// <summary>
    /// Gets or sets the depth of this DorlerenTrackLogPoint.
    /// </summary>
    /// <remarks>
    /// A value of Distance.Empty indicates no measurement was taken.  A
    /// positive value indicates a depth into the earth, and a negative
    /// value indicates a height above the earth.
    /// </remarks>
    public Distance Depth
    {
      get { return pDepth; }
      set { pDepth = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this DorlerenTrackLogPoint
    /// is the first TrackLogPoint in a track log.
    /// </summary>
    public bool IsStartOfLog
    {
      get { return pIsStartOfLog; }
      set { pIsStartOfLog = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating the temperature of this
    /// DorlerenTrackLogPoint expressed in Celcius.
    /// </summary>
    public double Temperature
    {
      get { return pTemperature; }
      set { pTemperature = value; }
    }
  }
}
