namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;

  /// <summary>
  /// The $GPGSV sentence (satellites in view): number of sentences in the group, number of this sentence,
  /// satellites in view, then up to four times pseudorandom number, elevation, azimuth and signal-to-noise
  /// ratio (empty when the satellite is not tracked).
  /// </summary>
  public sealed class GpgsvSentence : NmeaSentence
  {
    /// <summary>The number of satellites one sentence describes.</summary>
    private const int SatellitesPerSentence = 4;

    private int pTotalMessageCount;
    private int pMessageNumber;
    private int pSatellitesInView;
    private SatelliteCollection pSatellites = new SatelliteCollection(SatellitesPerSentence);

    /// <summary>
    /// Reads a $GPGSV sentence. A sentence with a bad checksum yields no satellites unless partial
    /// sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpgsvSentence(string sentence)
      : base(sentence)
    {
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 1 && Words[1].Length != 0)
          pTotalMessageCount = NmeaFields.ParseInt(Words[1]);
        if (WordCount > 2 && Words[2].Length != 0)
          pMessageNumber = NmeaFields.ParseInt(Words[2]);
        if (WordCount > 3 && Words[3].Length != 0)
          pSatellitesInView = NmeaFields.ParseInt(Words[3]);
        for (int index = 4; index + 3 < WordCount; index += 4)
        {
          if (Words[index].Length == 0)
            continue;
          pSatellites.Add(new Satellite(NmeaFields.ParseInt(Words[index]),
            new Azimuth(Words[index + 2].Length == 0 ? 0 : NmeaFields.ParseDouble(Words[index + 2])),
            new Elevation(Words[index + 1].Length == 0 ? 0 : NmeaFields.ParseDouble(Words[index + 1])),
            new SignalToNoiseRatio(Words[index + 3].Length == 0 ? 0 : NmeaFields.ParseInt(Words[index + 3]))));
        }
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPGSV sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>Builds one $GPGSV sentence of a group from up to four satellites.</summary>
    private GpgsvSentence(int totalMessageCount, int messageNumber, int satellitesInView, SatelliteCollection satellites)
    {
      pTotalMessageCount = totalMessageCount;
      pMessageNumber = messageNumber;
      pSatellitesInView = satellitesInView;
      pSatellites = satellites;

      StringBuilder s = new StringBuilder("$GPGSV,");
      s.Append(totalMessageCount.ToString(NmeaCultureInfo)).Append(',');
      s.Append(messageNumber.ToString(NmeaCultureInfo)).Append(',');
      s.Append(satellitesInView.ToString("00", NmeaCultureInfo));
      foreach (Satellite satellite in satellites)
      {
        s.Append(',').Append(satellite.PseudorandomNumber.ToString("00", NmeaCultureInfo));
        s.Append(',').Append(Math.Round(satellite.Elevation.DecimalDegrees).ToString("00", NmeaCultureInfo));
        s.Append(',').Append(Math.Round(satellite.Azimuth.DecimalDegrees).ToString("000", NmeaCultureInfo));
        s.Append(',');
        if (!satellite.SignalToNoiseRatio.IsEmpty)
          s.Append(satellite.SignalToNoiseRatio.Value.ToString("00", NmeaCultureInfo));
      }

      SetSentence(s.ToString());
      SetChecksum();
    }

    /// <summary>Builds the group of $GPGSV sentences that describes the given satellites.</summary>
    public static GpgsvSentence[] FromSatellites(SatelliteCollection satellites)
    {
      int count = (satellites.Count + SatellitesPerSentence - 1) / SatellitesPerSentence;
      GpgsvSentence[] result = new GpgsvSentence[count];
      for (int index = 0; index < count; index++)
      {
        SatelliteCollection part = new SatelliteCollection(SatellitesPerSentence);
        for (int item = index * SatellitesPerSentence; item < satellites.Count && item < (index + 1) * SatellitesPerSentence; item++)
          part.Add(satellites[item]);
        result[index] = new GpgsvSentence(count, index + 1, satellites.Count, part);
      }
      return result;
    }

    /// <summary>The number of sentences in the group.</summary>
    public int TotalMessageCount
    {
      get { return pTotalMessageCount; }
    }

    /// <summary>The number of this sentence in its group, from 1.</summary>
    public int MessageNumber
    {
      get { return pMessageNumber; }
    }

    /// <summary>The number of satellites in view, over the whole group.</summary>
    public int SatellitesInView
    {
      get { return pSatellitesInView; }
    }

    /// <summary>The satellites this sentence describes.</summary>
    public SatelliteCollection Satellites
    {
      get { return pSatellites; }
    }

    /// <summary>Returns true: the sentence is understood.</summary>
    public override bool IsSupported
    {
      get { return true; }
    }
  }
}
