namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// The exception that is thrown when a NMEA error occurs.
  /// </summary>
  public class NmeaSentenceException : TorveLin.IO.PacketException
  {
    /// <summary>
    /// Create a new instance of the exception.
    /// </summary>
    public NmeaSentenceException() : base()
    {
    }
    /// <summary>
    /// Create a new instance of the exception with the specified data.
    /// </summary>
    /// <param name="sentence">The NMEA sentence that caused the exception.</param>
    /// <param name="message">The message to display to the user.</param>
    public NmeaSentenceException(NmeaSentence sentence, string message) : base(sentence, message)
    {
    }
    /// <summary>
    /// Create a new instance of the exception with the specified data.
    /// </summary>
    /// <param name="sentence">The NMEA sentence that caused the exception.</param>
    /// <param name="message">The message to display to the user.</param>
    /// <param name="innerException">The original cause of the exception.</param>
    public NmeaSentenceException(NmeaSentence sentence, string message, System.Exception innerException) : base(sentence, message, innerException)
    {
    }
    /// <summary>
    /// Gets the NMEA sentence that caused the exception.
    /// </summary>
    public NmeaSentence Sentence
    {
      get { return (NmeaSentence)Packet; }
    }
  }
}
