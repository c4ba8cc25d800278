namespace TorveLin.Gps.Nmea
{
  using System;

  public sealed partial class GpggaSentence
  {
    /// <summary>
    /// Reads a $GPGGA sentence (fix data): UTC time, latitude, N/S, longitude, E/W, quality (0 no fix,
    /// 1 GPS, 2 differential, 3 or 6 estimated, 4 RTK fixed, 5 RTK float), satellites used, horizontal
    /// DOP, altitude, M, geoidal separation, M, age of differential data in seconds, station id.
    /// A sentence with a bad checksum yields empty values unless partial sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpggaSentence(string sentence)
      : base(sentence)
    {
      pPosition = Position.Empty;
      pFixQuality = FixQuality.NoFix;
      pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;
      pAltitude = Distance.Empty;
      pGeoidalSeparation = Distance.Empty;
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
        {
          switch (NmeaFields.ParseInt(Words[6]))
          {
            case 0: pFixQuality = FixQuality.NoFix; break;
            case 1: pFixQuality = FixQuality.GpsFix; break;
            case 2: pFixQuality = FixQuality.DifferentialGpsFix; break;
            case 3:
            case 6: pFixQuality = FixQuality.Estimated; break;
            case 4: pFixQuality = FixQuality.RealTimePositionAmbiguitiesFixed; break;
            case 5: pFixQuality = FixQuality.RealTimePositionAmbiguitiesNotFixed; break;
            default: pFixQuality = FixQuality.Unknown; break;
          }
        }
        if (WordCount > 7 && Words[7].Length != 0)
          pFixedSatelliteCount = NmeaFields.ParseInt(Words[7]);
        if (WordCount > 8 && Words[8].Length != 0)
          pHorizontalDilutionOfPrecision = new DilutionOfPrecision(NmeaFields.ParseDouble(Words[8]));
        if (WordCount > 9 && Words[9].Length != 0)
          pAltitude = new Distance(NmeaFields.ParseDouble(Words[9]), DistanceUnit.Meters);
        if (WordCount > 11 && Words[11].Length != 0)
          pGeoidalSeparation = new Distance(NmeaFields.ParseDouble(Words[11]), DistanceUnit.Meters);
        // Height above the ellipsoid = height above the geoid (mean sea level) + geoid height.
        if (WordCount > 11 && Words[9].Length != 0 && Words[11].Length != 0)
          pAltitudeAboveEllipsoid = pAltitude.Add(pGeoidalSeparation);
        if (WordCount > 13 && Words[13].Length != 0)
          pDifferentialGps.SetAge(pUtcDateTime, TimeSpan.FromSeconds(NmeaFields.ParseDouble(Words[13])));
        if (WordCount > 14 && Words[14].Length != 0)
          pDifferentialGps.SetStationId(NmeaFields.ParseInt(Words[14]));
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPGGA sentence contained unrecognizable data.", exception);
      }
    }
  }
}
