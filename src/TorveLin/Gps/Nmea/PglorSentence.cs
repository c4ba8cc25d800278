namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// Represents a NMEA $PGLOR sentence.
  /// </summary>
  public class PglorSentence : NmeaSentence
  {
    /// <summary>
    /// Creates a new instance of the PglorSentence class.
    /// </summary>
    /// <param name="sentence"></param>
    public PglorSentence(string sentence) : base(sentence)
    {
    }
    /// <summary>
    /// Creates a new instance of the PglorSentence class.
    /// </summary>
    /// <param name="bytes"></param>
    public PglorSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
    {
    }
    /// <summary>
    /// An empty sentence object.
    /// </summary>
    public static readonly PglorSentence Empty = new PglorSentence();
    /// <summary>
    /// Creates a new empty instance of the PglorSentence class.
    /// </summary>
    public PglorSentence() : base()
    {
      System.Text.StringBuilder sentence = new System.Text.StringBuilder();
      sentence.Append("$PGLOR,");
      SetSentence(sentence.ToString());
      SetChecksum();
    }
    #region Static Methods
    /// <summary>
    /// Parses a GPS sentence and creates a PglorSentence object based on it.
    /// </summary>
    /// <param name="sentence">The GPS sentence to be parsed.</param>
    /// <returns>A PglorSentence object which is based on the GPS sentence passed in.</returns>
    public static PglorSentence Parse(string sentence)
    {
      return new PglorSentence(sentence);
    }
    #endregion
  }
}
