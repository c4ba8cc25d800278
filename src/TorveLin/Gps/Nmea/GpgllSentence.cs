/*
 * Builds a position message from a position, a UTC time and a fix flag: the constructor rounds and
 * stores them, writes latitude, longitude, time and status fields, then terminates and checksums
 * the text. The properties return the stored values.
 */
namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;
  using TorveLin.Licensing;

  public sealed partial class GpgllSentence : NmeaSentence
	{
   
    #region Public Static Members

    /// <summary>
    /// Declared above Empty, so Empty gets four minute digits because static initializers run in
    /// textual order.
    /// </summary>
    public static int MaximumPrecisionDigits = 4;

    /// <summary>
    /// Built once at type initialization, so its time is fixed at the type's first use.
    /// </summary>
    public static readonly GpgllSentence Empty = new GpgllSentence(Position.Empty,
                                                                   System.DateTime.UtcNow,
                                                                   false);

    #endregion

    #region Constructors

    public static GpgllSentence Parse(string sentence)
    {
      return new GpgllSentence(sentence);
    }

    public GpgllSentence(byte[] bytes): this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
    {
    }

    public GpgllSentence(Position position, DateTime utcDateTime, bool isFixObtained)
    {

      pUtcDateTime = utcDateTime;
      pPosition = NmeaSentence.RoundToNmea(position);
      pIsFixObtained = isFixObtained;

      StringBuilder s = new StringBuilder();

      s.Append("$GPGLL,");

      // Each coordinate field is written only when Position is non-null, but its comma is written
      // regardless, so the field count stays the same.
      if (Position != null)
      {
        s.Append(this.Position.Latitude.ToString("hhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      }
      s.Append(",");
      if (Position != null)
      {
        s.Append(this.Position.Latitude.ToString("i"));
      }
      s.Append(",");
      if (Position != null)
      {
        s.Append(this.Position.Longitude.ToString("hhhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      }
      s.Append(",");
      if (Position != null)
      {
        s.Append(this.Position.Longitude.ToString("i"));
      }
      s.Append(",");
      // Zero-padded UTC time, e.g. 9:05:07.042 becomes '090507.042'.
      s.Append(UtcDateTime.Hour.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Minute.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Second.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(".");
      s.Append(UtcDateTime.Millisecond.ToString(NmeaCultureInfo).PadLeft(3, '0'));
      s.Append(",");

      // Status is 'A' when a fix was obtained and 'V' otherwise, the last field before the
      // checksum.
      if (IsFixObtained)
      {
        s.Append("A");
      }
      else
      {
        s.Append("V");
      }

      // SetSentence first stores the text; SetChecksum then adds '*', the checksum and CR LF.
      SetSentence(s.ToString());
      SetChecksum();

    }

    #endregion

    #region Private Members

    DateTime pUtcDateTime;
    Position pPosition;

    bool pIsFixObtained;

    #endregion

    #region Public Properties

    #region IsFixObtained
    public bool IsFixObtained
    {
      get { return pIsFixObtained; }
    }

    #endregion

    #region UtcDateTime
    public DateTime UtcDateTime
    {
      get
      {
        return pUtcDateTime;
      }
    }

    #endregion

    #region Position
    public Position Position
    {
      get
      {
        return pPosition;
      }
    }

    #endregion

    #endregion

    #region IsSupported
    public override bool IsSupported
    {
      get
      {
        return true;
      }
    }

    #endregion
  }

}
