namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;

  /// <summary>
  /// The $GPGSA sentence (DOP and active satellites): mode (M manual, A automatic), fix (1 none, 2 2-D,
  /// 3 3-D), twelve fields for the pseudorandom numbers of the satellites used, then position (mean),
  /// horizontal and vertical dilution of precision.
  /// </summary>
  public sealed class GpgsaSentence : NmeaSentence
  {
    private FixMode pFixMode = FixMode.Automatic;
    private FixMethod pFixMethod = FixMethod.NoFix;
    private SatelliteCollection pFixedSatellites = new SatelliteCollection();
    private DilutionOfPrecision pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;
    private DilutionOfPrecision pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;
    private DilutionOfPrecision pVerticalDilutionOfPrecision = DilutionOfPrecision.Maximum;

    /// <summary>
    /// Reads a $GPGSA sentence; the fixed satellites carry only their pseudorandom numbers. A sentence
    /// with a bad checksum yields empty values unless partial sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpgsaSentence(string sentence)
      : base(sentence)
    {
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 1 && Words[1].Length != 0)
          pFixMode = Words[1] == "M" ? FixMode.Manual : FixMode.Automatic;
        if (WordCount > 2 && Words[2].Length != 0)
        {
          int fix = NmeaFields.ParseInt(Words[2]);
          pFixMethod = fix == 3 ? FixMethod.Fix3D : (fix == 2 ? FixMethod.Fix2D : FixMethod.NoFix);
        }
        for (int index = 3; index <= 14 && index < WordCount; index++)
          if (Words[index].Length != 0)
            pFixedSatellites.Add(new Satellite(NmeaFields.ParseInt(Words[index]), Azimuth.Empty, new Elevation(0), SignalToNoiseRatio.Empty, true));
        if (WordCount > 15 && Words[15].Length != 0)
          pMeanDilutionOfPrecision = new DilutionOfPrecision(NmeaFields.ParseDouble(Words[15]));
        if (WordCount > 16 && Words[16].Length != 0)
          pHorizontalDilutionOfPrecision = new DilutionOfPrecision(NmeaFields.ParseDouble(Words[16]));
        if (WordCount > 17 && Words[17].Length != 0)
          pVerticalDilutionOfPrecision = new DilutionOfPrecision(NmeaFields.ParseDouble(Words[17]));
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPGSA sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>Builds a $GPGSA sentence; at most twelve fixed satellites are written.</summary>
    public GpgsaSentence(FixMode fixMode, FixMethod fixMethod, SatelliteCollection fixedSatellites,
      DilutionOfPrecision meanDilutionOfPrecision, DilutionOfPrecision horizontalDilutionOfPrecision, DilutionOfPrecision verticalDilutionOfPrecision)
    {
      pFixMode = fixMode;
      pFixMethod = fixMethod;
      pFixedSatellites = fixedSatellites;
      pMeanDilutionOfPrecision = meanDilutionOfPrecision;
      pHorizontalDilutionOfPrecision = horizontalDilutionOfPrecision;
      pVerticalDilutionOfPrecision = verticalDilutionOfPrecision;

      StringBuilder s = new StringBuilder("$GPGSA,");
      s.Append(fixMode == FixMode.Manual ? "M," : "A,");
      s.Append(fixMethod == FixMethod.Fix3D ? "3" : (fixMethod == FixMethod.Fix2D ? "2" : "1"));
      for (int index = 0; index < 12; index++)
      {
        s.Append(',');
        if (index < fixedSatellites.Count)
          s.Append(fixedSatellites[index].PseudorandomNumber.ToString("00", NmeaCultureInfo));
      }
      s.Append(',').Append(meanDilutionOfPrecision.Value.ToString("0.0", NmeaCultureInfo));
      s.Append(',').Append(horizontalDilutionOfPrecision.Value.ToString("0.0", NmeaCultureInfo));
      s.Append(',').Append(verticalDilutionOfPrecision.Value.ToString("0.0", NmeaCultureInfo));

      SetSentence(s.ToString());
      SetChecksum();
    }

    /// <summary>Whether the device chooses between 2-D and 3-D fixes itself.</summary>
    public FixMode FixMode
    {
      get { return pFixMode; }
    }

    /// <summary>Whether the fix is 2-D or 3-D.</summary>
    public FixMethod FixMethod
    {
      get { return pFixMethod; }
    }

    /// <summary>The satellites used for the fix.</summary>
    public SatelliteCollection FixedSatellites
    {
      get { return pFixedSatellites; }
    }

    /// <summary>The position (mean) dilution of precision.</summary>
    public DilutionOfPrecision MeanDilutionOfPrecision
    {
      get { return pMeanDilutionOfPrecision; }
    }

    /// <summary>The horizontal dilution of precision.</summary>
    public DilutionOfPrecision HorizontalDilutionOfPrecision
    {
      get { return pHorizontalDilutionOfPrecision; }
    }

    /// <summary>The vertical dilution of precision.</summary>
    public DilutionOfPrecision VerticalDilutionOfPrecision
    {
      get { return pVerticalDilutionOfPrecision; }
    }

    /// <summary>Returns true: the sentence is understood.</summary>
    public override bool IsSupported
    {
      get { return true; }
    }
  }
}
