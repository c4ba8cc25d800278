namespace TorveLin.Gps.Nmea
{
  using System;

  public sealed partial class GpgllSentence
  {
    /// <summary>
    /// Reads a $GPGLL sentence (geographic position): latitude, N/S, longitude, E/W, UTC time, status
    /// (A valid, V invalid). A sentence with a bad checksum yields empty values unless partial sentences
    /// are allowed.
    /// </summary>
    /// <exception cref="NmeaSentenceException">A field cannot be read.</exception>
    public GpgllSentence(string sentence)
      : base(sentence)
    {
      pPosition = Position.Empty;
      if (!IsValid && !IsPartialSentenceParsingAllowed)
        return;

      try
      {
        if (WordCount > 4 && Words[1].Length != 0 && Words[3].Length != 0)
          pPosition = new Position(NmeaFields.ParseLatitude(Words[1], Words[2]), NmeaFields.ParseLongitude(Words[3], Words[4]));
        if (WordCount > 5 && Words[5].Length != 0)
          pUtcDateTime = NmeaFields.ParseTime(Words[5]);
        pIsFixObtained = WordCount > 6 && Words[6] == "A";
      }
      catch (Exception exception)
      {
        throw new NmeaSentenceException(this, "A $GPGLL sentence contained unrecognizable data.", exception);
      }
    }
  }
}
