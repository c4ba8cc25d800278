/*
 * Builds a message with time, position, fix quality, satellite count, mean dilution and altitude
 * from explicit values, writing the fields in order and then terminating and checksumming the text
 * through SetSentence and SetChecksum.
 */
namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;
  using TorveLin.Licensing;

  public sealed partial class GpggqSentence : NmeaSentence
	{

    #region Constructors

    public GpggqSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
    {
    }

    public GpggqSentence(DateTime utcDateTime,
                         Position position,
                         FixQuality fixQuality,
                         int fixedSatelliteCount,
                         DilutionOfPrecision meanDilutionOfPrecision,
                         Distance altitude)
    {

      pUtcDateTime = utcDateTime;
      // Rounded before formatting, so the stored position keeps the precision written to the text.
      pPosition = NmeaSentence.RoundToNmea(position);
      pFixQuality = fixQuality;
      pFixedSatelliteCount = fixedSatelliteCount;
      pMeanDilutionOfPrecision = meanDilutionOfPrecision;
      pAltitude = altitude;

      
      StringBuilder s = new StringBuilder();
      s.Append("$GPGGQ,");
      s.Append(UtcDateTime.Hour.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Minute.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Second.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(".");
      s.Append(UtcDateTime.Millisecond.ToString(NmeaCultureInfo).PadLeft(3, '0'));
      s.Append(",");
      // Latitude uses 'hhmm.' and longitude 'hhhmm.', plus MaximumPrecisionDigits minute digits,
      // with the minus sign stripped.
      s.Append(this.Position.Latitude.ToString("hhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      s.Append(",");
      s.Append(this.Position.Latitude.ToString("i"));
      s.Append(",");
      s.Append(this.Position.Longitude.ToString("hhhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      s.Append(",");
      s.Append(this.Position.Longitude.ToString("i"));
      s.Append(",");

      // NoFix, NavigationFixNoRealtimePosition and the two RealTimePositionAmbiguities states map
      // to 0 to 3; anything else, such as GpsFix, is written as 0.
      switch (pFixQuality)
      {
        case FixQuality.NoFix:
          s.Append("0");
          break;
        case FixQuality.NavigationFixNoRealtimePosition:
          s.Append("1");
          break;
        case FixQuality.RealTimePositionAmbiguitiesNotFixed:
          s.Append("2");
          break;
        case FixQuality.RealTimePositionAmbiguitiesFixed:
          s.Append("3");
          break;
        default:
          s.Append("0");
          break;
      }
      s.Append(",");
      // Zero-padded to two digits, e.g. 7 becomes '07'.
      s.Append(FixedSatelliteCount.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(",");
      // '#.#' writes at most one decimal with no leading zero, so 0.9 becomes '.9' and 2.0 becomes
      // '2'.
      s.Append(MeanDilutionOfPrecision.Value.ToString("#.#",NmeaCultureInfo));
      s.Append(",");
      // Altitude in metres, formatted with the fixed culture, then the unit field M that ends the
      // field list.
      s.Append(Altitude.ToMeters().ToString("v.v", NmeaSentence.NmeaCultureInfo));
      s.Append(",M");

      // SetChecksum depends on the text and empty checksum stored by SetSentence, so this order
      // must stay.
      SetSentence(s.ToString());
      SetChecksum();
    }

    #endregion

    #region Public Static Members

    /// <summary>
    /// Shared by every instance, so changing it alters the minute digits of every sentence built
    /// afterwards.
    /// </summary>
    public static int MaximumPrecisionDigits = 4;

    #endregion

    #region Private Members

    private DateTime pUtcDateTime;
    private Position pPosition;
    private FixQuality pFixQuality;
    private int pFixedSatelliteCount;
    private DilutionOfPrecision pMeanDilutionOfPrecision;
    private Distance pAltitude;

    #endregion

    #region Public Properties

    #region UtcDateTime
    public DateTime UtcDateTime
    {
      get { return pUtcDateTime; }
    }
    #endregion

    #region Position
    public Position Position
    {
      get { return pPosition; }
    }
    #endregion

    #region FixQuality
    public FixQuality FixQuality
    {
      get { return pFixQuality; }
    }
    #endregion

    #region FixedSatelliteCount
    public int FixedSatelliteCount
    {
      get { return pFixedSatelliteCount; }
    }
    #endregion
    
    #region IsFixObtained

    public bool IsFixObtained
    {
      get
      {
        // GpsFix and DifferentialGpsFix, which this message writes as 0, still count as a fix,
        // as does NavigationFixNoRealtimePosition, written as 1.
        return this.pFixQuality == FixQuality.DifferentialGpsFix |
               this.pFixQuality == FixQuality.GpsFix |
               this.pFixQuality == FixQuality.NavigationFixNoRealtimePosition |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesFixed |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesNotFixed;
      }
    }

    #endregion

    #region MeanDilutionOfPrecision
    public DilutionOfPrecision MeanDilutionOfPrecision
    {
      get { return pMeanDilutionOfPrecision; }
    }

    #endregion

    #region Altitude
    public Distance Altitude
    {
      get { return pAltitude; }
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
