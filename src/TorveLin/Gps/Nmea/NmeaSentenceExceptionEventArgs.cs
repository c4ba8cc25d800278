using System;

namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// Represents the exception that caused the GPS.PacketException event to occur.
  /// </summary>
  public class NmeaSentenceExceptionEventArgs : TorveLin.IO.PacketExceptionEventArgs
  {
    /// <summary>
    /// Creates a new instance of the NmeaSentenceExceptionEventArgs object.  
    /// </summary>
    /// <param name="exception">An NmeaSentenceException instance representing the error which occurred.</param>
    public NmeaSentenceExceptionEventArgs(NmeaSentenceException exception) : base(exception)
    {
    }
    /// <summary>
    /// An empty instance of the NmeaSentenceExceptionEventArgs class.
    /// </summary>
    public static readonly NmeaSentenceExceptionEventArgs Empty = new NmeaSentenceExceptionEventArgs(null);
    /// <summary>
    /// Gets the NMEA sentence that caused the exception.
    /// </summary>
    public NmeaSentence Sentence
    {
      get { return ((NmeaSentenceException)Exception).Sentence; }
    }
  }
}
