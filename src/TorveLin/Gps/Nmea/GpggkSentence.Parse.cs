namespace TorveLin.Gps.Nmea
{
  using System;

  public sealed partial class GpggkSentence
  {
    /// <summary>
    /// Reads a $GPGGK sentence (kinematic fix): UTC time, latitude, N/S, longitude, E/W, quality (0 no
    /// fix, 1 navigation fix, 2 RTK float, 3 RTK fixed), satellites used, DOP, "EHT" followed by the height
    /// above the ellipsoid, M. A sentence with a bad checksum yields empty values unless partial sentences
    /// are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpggkSentence(string sentence)
      : base(sentence)
    {
      pPosition = Position.Empty;
      pFixQuality = FixQuality.NoFix;
      pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;
      pAltitudeAboveEllipsoid = Distance.Empty;
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 1 && Words[1].Length != 0)
          pUtcDateTime = NmeaFields.ParseTime(Words[1]);
        if (WordCount > 5 && Words[2].Length != 0 && Words[4].Length != 0)
          pPosition = new Position(NmeaFields.ParseLatitude(Words[2], Words[3]), NmeaFields.ParseLongitude(Words[4], Words[5]));
        if (WordCount > 6 && Words[6].Length != 0)
          pFixQuality = KinematicFixQuality(NmeaFields.ParseInt(Words[6]));
        if (WordCount > 7 && Words[7].Length != 0)
          pFixedSatelliteCount = NmeaFields.ParseInt(Words[7]);
        if (WordCount > 8 && Words[8].Length != 0)
          pMeanDilutionOfPrecision = new DilutionOfPrecision(NmeaFields.ParseDouble(Words[8]));
        if (WordCount > 9 && Words[9].Length > 3 && Words[9].StartsWith("EHT", StringComparison.Ordinal))
          pAltitudeAboveEllipsoid = new Distance(NmeaFields.ParseDouble(Words[9].Substring(3)), DistanceUnit.Meters);
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPGGK sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>Maps the quality code of the kinematic sentences (GGK, GGQ, LLK, LLQ).</summary>
    internal static FixQuality KinematicFixQuality(int code)
    {
      switch (code)
      {
        case 0: return FixQuality.NoFix;
        case 1: return FixQuality.NavigationFixNoRealtimePosition;
        case 2: return FixQuality.RealTimePositionAmbiguitiesNotFixed;
        case 3: return FixQuality.RealTimePositionAmbiguitiesFixed;
        default: return FixQuality.Unknown;
      }
    }
  }
}
