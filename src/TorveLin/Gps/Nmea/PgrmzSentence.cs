namespace TorveLin.Gps.Nmea
{
  using System;

  /// <summary>
  /// The proprietary Garmin $PGRMZ sentence (altitude): altitude, unit (f feet, m metres), fix dimension.
  /// </summary>
  public sealed class PgrmzSentence : NmeaSentence
  {
    private Distance pAltitude = Distance.Empty;

    /// <summary>
    /// Reads a $PGRMZ sentence. A sentence with a bad checksum yields an empty altitude unless partial
    /// sentences are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public PgrmzSentence(string sentence)
      : base(sentence)
    {
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 1 && Words[1].Length != 0)
          pAltitude = new Distance(NmeaFields.ParseDouble(Words[1]),
            WordCount > 2 && (Words[2] == "f" || Words[2] == "F") ? DistanceUnit.Feet : DistanceUnit.Meters);
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $PGRMZ sentence contained unrecognizable data.", exception);
      }
    }

    /// <summary>The altitude.</summary>
    public Distance Altitude
    {
      get { return pAltitude; }
    }

    /// <summary>Returns true: the sentence is understood.</summary>
    public override bool IsSupported
    {
      get { return true; }
    }
  }
}
