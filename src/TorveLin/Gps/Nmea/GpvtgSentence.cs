namespace TorveLin.Gps.Nmea
{
  using System;

  /// <summary>
  /// The $GPVTG sentence (course and speed over ground): true course, T, magnetic course, M, speed in
  /// knots, N, speed in kilometres per hour, K.
  /// </summary>
  public sealed class GpvtgSentence : NmeaSentence
  {
    private Azimuth pTrueBearing = Azimuth.Empty;
    private Speed pSpeed = Speed.Empty;

    /// <summary>
    /// Reads a $GPVTG sentence; the speed is taken from the km/h field, or from the knots field when that
    /// one is empty. A sentence with a bad checksum yields empty values unless partial sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpvtgSentence(string sentence)
      : base(sentence)
    {
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 1 && Words[1].Length != 0)
          pTrueBearing = new Azimuth(NmeaFields.ParseDouble(Words[1]));
        if (WordCount > 7 && Words[7].Length != 0)
          pSpeed = new Speed(NmeaFields.ParseDouble(Words[7]), SpeedUnit.KilometersPerHour);
        else if (WordCount > 5 && Words[5].Length != 0)
          pSpeed = new Speed(NmeaFields.ParseDouble(Words[5]) * GprmcSentence.KilometersPerHourPerKnot, SpeedUnit.KilometersPerHour);
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPVTG sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>The course over ground, relative to true north.</summary>
    public Azimuth TrueBearing
    {
      get { return pTrueBearing; }
    }

    /// <summary>The speed over ground.</summary>
    public Speed Speed
    {
      get { return pSpeed; }
    }

    /// <summary>Returns true: the sentence is understood.</summary>
    public override bool IsSupported
    {
      get { return true; }
    }
  }
}
