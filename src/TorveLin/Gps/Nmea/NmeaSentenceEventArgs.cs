namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// Represents the sentence that was received to cause the event to happen.
  /// </summary>
  public sealed class NmeaSentenceEventArgs : TorveLin.IO.PacketEventArgs
  {
    /// <summary>
    /// Creates a new instance of the NmeaSentenceEventArgs class.
    /// </summary>
    /// <param name="sentence">The received NMEA sentence.</param>
    public NmeaSentenceEventArgs(NmeaSentence sentence) : base(sentence)
    {
    }
    /// <summary>
    /// An empty instance of the NmeaSentenceEventArgs class.
    /// </summary>
    public static readonly NmeaSentenceEventArgs Empty = new NmeaSentenceEventArgs(null);
    /// <summary>
    /// Gets the NMEA sentence that was received.
    /// </summary>
    /// <returns>An NmeaSentence object that represents the sentence that was received.</returns>
    /// <remarks>The NMEA sentence which was received from a device.</remarks>
    public NmeaSentence Sentence
    {
      get { return (NmeaSentence)Packet; }
    }
  }
}
