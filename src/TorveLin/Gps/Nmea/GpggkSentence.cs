/*
 * Builds a message carrying time, position, fix quality, satellite count, mean dilution and
 * ellipsoidal height from explicit values. The constructor stores and rounds the values, writes
 * the fields in order, then terminates and checksums the text through SetSentence and SetChecksum;
 * the properties return the stored values.
 */
namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;
  using TorveLin.Licensing;

  public sealed partial class GpggkSentence : NmeaSentence
	{

    #region Constructors

    public GpggkSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
    {
    }

    public GpggkSentence(DateTime utcDateTime,
                         Position position,
                         FixQuality fixQuality,
                         int fixedSatelliteCount,
                         DilutionOfPrecision meanDilutionOfPrecision,
                         Distance altitudeAboveEllipsoid)
    {

      pUtcDateTime = utcDateTime;
      // Rounded before formatting, so the stored position keeps the precision written to the text.
      pPosition = NmeaSentence.RoundToNmea(position);
      pFixQuality = fixQuality;
      pFixedSatelliteCount = fixedSatelliteCount;
      pMeanDilutionOfPrecision = meanDilutionOfPrecision;
      pAltitudeAboveEllipsoid = altitudeAboveEllipsoid;

      StringBuilder s = new StringBuilder();
      s.Append("$GPGGK,");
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

      // Maps NoFix to 0, NavigationFixNoRealtimePosition to 1 and the two
      // RealTimePositionAmbiguities states to 2 and 3; any other quality writes nothing, leaving
      // the field empty between its commas.
      switch (this.FixQuality)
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
      }

      s.Append(",");
      // Written without padding, so 7 satellites appear as '7'.
      s.Append(FixedSatelliteCount);
      s.Append(",");
      // '#.#' keeps at most one decimal and omits a leading zero, e.g. 0.9 becomes '.9'.
      s.Append(MeanDilutionOfPrecision.Value.ToString("#.#",NmeaCultureInfo));
      s.Append(",");
      // The metres value follows 'EHT' directly in the same field, and the unit field M comes
      // next.
      s.Append("EHT");
      s.Append(AltitudeAboveEllipsoid.ToMeters().ToString("v.v", NmeaCultureInfo));
      s.Append(",M");

      // SetSentence must come before SetChecksum, which needs the stored text and the empty
      // checksum it leaves.
      SetSentence(s.ToString());
      SetChecksum();
    }

    #endregion

    #region Public Static Members

    public static GpggkSentence Parse(string sentence)
    {
      return new GpggkSentence(sentence);
    }

    /// <summary>
    /// Shared by every instance; declared above Empty, so Empty gets four digits because static
    /// initializers run in textual order.
    /// </summary>
    public static int MaximumPrecisionDigits = 4;

    /// <summary>
    /// Built once at type initialization, so its time is fixed at the type's first use.
    /// </summary>
    public static readonly GpggkSentence Empty = new GpggkSentence(DateTime.UtcNow,
                                                          Position.Empty,
                                                          FixQuality.NoFix,
                                                          0,
                                                          DilutionOfPrecision.Maximum,
                                                          Distance.Empty);

    #endregion

    #region Private Members

    private DateTime pUtcDateTime;
    private Position pPosition;
    private FixQuality pFixQuality;
    private int pFixedSatelliteCount;
    private DilutionOfPrecision pMeanDilutionOfPrecision;
    private Distance pAltitudeAboveEllipsoid;

    #endregion

    #region Public Properties

    #region AltitudeAboveEllipsoid
    public Distance AltitudeAboveEllipsoid
    {
      get { return pAltitudeAboveEllipsoid; }
    }
    #endregion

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
    
    #region MeanDilutionOfPrecision
    public DilutionOfPrecision MeanDilutionOfPrecision
    {
      get { return pMeanDilutionOfPrecision; }
    }

    #endregion

    #region IsFixObtained
    
    public bool IsFixObtained
    {
      get
      {
        // NavigationFixNoRealtimePosition, written as 1, and the two RealTimePositionAmbiguities
        // states count as a fix; of the written codes only NoFix gives false.
        return this.pFixQuality == FixQuality.DifferentialGpsFix |
               this.pFixQuality == FixQuality.GpsFix |
               this.pFixQuality == FixQuality.NavigationFixNoRealtimePosition |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesFixed |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesNotFixed;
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
