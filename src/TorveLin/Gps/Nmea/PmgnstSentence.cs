namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// The proprietary Magellan $PMGNST sentence (receiver status). Its fields are kept as words; no value
  /// is read from them.
  /// </summary>
  public sealed class PmgnstSentence : NmeaSentence
  {
    /// <summary>Reads a $PMGNST sentence.</summary>
    public PmgnstSentence(string sentence)
      : base(sentence)
    {
    }
  }
}
