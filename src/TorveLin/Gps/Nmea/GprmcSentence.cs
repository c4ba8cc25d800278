namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;

  /// <summary>
  /// The recommended minimum sentence $GPRMC: UTC time, status (A valid, V warning), latitude, N/S,
  /// longitude, E/W, speed over ground in knots, true course, date ddmmyy, magnetic variation, E/W.
  /// </summary>
  public sealed class GprmcSentence : NmeaSentence
  {
    /// <summary>Kilometres per hour in one knot.</summary>
    internal const double KilometersPerHourPerKnot = 1.852;

    private DateTime pUtcDateTime;
    private bool pIsFixObtained;
    private Position pPosition = Position.Empty;
    private Speed pSpeed = Speed.Empty;
    private Azimuth pBearing = Azimuth.Empty;
    private Longitude pMagneticVariation = Longitude.Empty;

    /// <summary>
    /// Reads a $GPRMC sentence. A sentence with a bad checksum yields empty values unless partial
    /// sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GprmcSentence(string sentence)
      : base(sentence)
    {
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        DateTime date = WordCount > 9 && Words[9].Length != 0 ? NmeaFields.ParseDate(Words[9]) : DateTime.UtcNow.Date;
        if (WordCount > 1 && Words[1].Length != 0)
          pUtcDateTime = NmeaFields.ParseTime(Words[1], date);
        pIsFixObtained = WordCount > 2 && Words[2] == "A";
        if (WordCount > 6 && Words[3].Length != 0 && Words[5].Length != 0)
          pPosition = new Position(NmeaFields.ParseLatitude(Words[3], Words[4]), NmeaFields.ParseLongitude(Words[5], Words[6]));
        if (WordCount > 7 && Words[7].Length != 0)
          pSpeed = new Speed(NmeaFields.ParseDouble(Words[7]) * KilometersPerHourPerKnot, SpeedUnit.KilometersPerHour);
        if (WordCount > 8 && Words[8].Length != 0)
          pBearing = new Azimuth(NmeaFields.ParseDouble(Words[8]));
        if (WordCount > 11 && Words[10].Length != 0)
          pMagneticVariation = new Longitude(NmeaFields.ParseDouble(Words[10]) * (Words[11] == "W" ? -1 : 1));
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPRMC sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>Builds a $GPRMC sentence from its values.</summary>
    public GprmcSentence(DateTime utcDateTime, bool isFixObtained, Position position, Speed speed, Azimuth bearing, Longitude magneticVariation)
    {
      pUtcDateTime = utcDateTime;
      pIsFixObtained = isFixObtained;
      pPosition = NmeaSentence.RoundToNmea(position);
      pSpeed = speed;
      pBearing = bearing;
      pMagneticVariation = magneticVariation;

      StringBuilder s = new StringBuilder("$GPRMC,");
      s.Append(NmeaFields.FormatTime(utcDateTime)).Append(',');
      s.Append(isFixObtained ? "A," : "V,");
      s.Append(NmeaFields.FormatPosition(pPosition)).Append(',');
      s.Append((speed.ToKilometersPerHour().Value / KilometersPerHourPerKnot).ToString("0.0", NmeaCultureInfo)).Append(',');
      s.Append(bearing.DecimalDegrees.ToString("0.0", NmeaCultureInfo)).Append(',');
      s.Append(utcDateTime.ToString("ddMMyy", NmeaCultureInfo)).Append(',');
      if (!magneticVariation.Equals(Longitude.Empty))
        s.Append(Math.Abs(magneticVariation.DecimalDegrees).ToString("0.0", NmeaCultureInfo)).Append(magneticVariation.DecimalDegrees < 0 ? ",W" : ",E");
      else
        s.Append(',');

      SetSentence(s.ToString());
      SetChecksum();
    }

    /// <summary>The UTC date and time of the fix.</summary>
    public DateTime UtcDateTime
    {
      get { return pUtcDateTime; }
    }

    /// <summary>Whether the device reports a valid fix (status A).</summary>
    public bool IsFixObtained
    {
      get { return pIsFixObtained; }
    }

    /// <summary>The position.</summary>
    public Position Position
    {
      get { return pPosition; }
    }

    /// <summary>The speed over ground.</summary>
    public Speed Speed
    {
      get { return pSpeed; }
    }

    /// <summary>The course over ground, relative to true north.</summary>
    public Azimuth Bearing
    {
      get { return pBearing; }
    }

    /// <summary>The magnetic variation, east positive.</summary>
    public Longitude MagneticVariation
    {
      get { return pMagneticVariation; }
    }

    /// <summary>Returns true: the sentence is understood.</summary>
    public override bool IsSupported
    {
      get { return true; }
    }
  }
}
