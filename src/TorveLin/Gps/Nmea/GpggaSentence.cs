/*
 * Builds a fix message from explicit values: the constructor stores each one, rounds the position,
 * writes the comma-separated fields in a fixed order, then calls SetSentence and SetChecksum to
 * terminate and checksum the text. The properties return the stored values, and IsFixObtained
 * derives a yes or no from the fix quality.
 */
namespace TorveLin.Gps.Nmea
{
  using System;
  using System.Text;
  using TorveLin.Licensing;

  public sealed partial class GpggaSentence : NmeaSentence
	{

    #region Constructors

    public GpggaSentence(byte[] bytes) : this(System.Text.Encoding.ASCII.GetString(bytes, 0, bytes.Length))
    {
    }

	/// <summary>
	/// Initialized before the constructor body runs, so SetAge and SetStationId can be called on it
	/// there.
	/// </summary>
	private DifferentialGps pDifferentialGps = new DifferentialGps();

    /// <summary>
    /// Fields after the command: UTC time as hhmmss.fff, latitude, its 'i' field, longitude, its
    /// 'i' field, quality code, satellite count, horizontal dilution, altitude and geoidal
    /// separation each followed by M, differential age and station ID.
    /// </summary>
    public GpggaSentence(DateTime utcDateTime,
                         Position position,
                         FixQuality fixQuality,
                         int fixedSatelliteCount,
                         DilutionOfPrecision horizontalDilutionOfPrecision,
                         Distance altitude,
                         Distance geoidalSeparation,
                         TimeSpan differentialGpsAge,
                         int differentialGpsStationId)
    {
      pUtcDateTime = utcDateTime;
      pPosition = NmeaSentence.RoundToNmea(position);
      pFixQuality = fixQuality;
      pFixedSatelliteCount = fixedSatelliteCount;
      pHorizontalDilutionOfPrecision = horizontalDilutionOfPrecision;
      pAltitude = altitude;
      pGeoidalSeparation = geoidalSeparation;
      pDifferentialGps.SetAge(pUtcDateTime, differentialGpsAge);
      pDifferentialGps.SetStationId(differentialGpsStationId);


      StringBuilder s = new StringBuilder();
      s.Append("$GPGGA,");
      s.Append(UtcDateTime.Hour.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Minute.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(UtcDateTime.Second.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(".");
      s.Append(UtcDateTime.Millisecond.ToString(NmeaCultureInfo).PadLeft(3, '0'));
      s.Append(",");
      // MaximumPrecisionDigits sets how many minute digits follow the period, four by default
      // giving 'hhmm.mmmm'; the minus sign is stripped so the field holds only the magnitude.
      s.Append(this.Position.Latitude.ToString("hhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      s.Append(",");
      s.Append(this.Position.Latitude.ToString("i"));
      s.Append(",");
      // Longitude uses three degree digits, 'hhhmm.', since its degrees reach 180.
      s.Append(this.Position.Longitude.ToString("hhhmm." + "".PadLeft(MaximumPrecisionDigits, 'm'), NmeaCultureInfo).Replace("-", ""));
      s.Append(",");
      s.Append(this.Position.Longitude.ToString("i"));
      s.Append(",");
      // Maps the fix quality to codes 0 to 5, the two RealTimePositionAmbiguities states to 4
      // (fixed) and 5 (not fixed); any other value is written as 0.
      switch (pFixQuality)
      {
        case FixQuality.NoFix:
          s.Append("0");
          break;
        case FixQuality.GpsFix:
          s.Append("1");
          break;
        case FixQuality.DifferentialGpsFix:
          s.Append("2");
          break;
        case FixQuality.Estimated:
          s.Append("3");
          break;
        case FixQuality.RealTimePositionAmbiguitiesFixed:
          s.Append("4");
          break;
        case FixQuality.RealTimePositionAmbiguitiesNotFixed:
          s.Append("5");
          break;
          default:
          s.Append("0");
          break;
      }
      s.Append(",");
      // Zero-padded to two digits, so 7 satellites become '07'.
      s.Append(FixedSatelliteCount.ToString(NmeaCultureInfo).PadLeft(2, '0'));
      s.Append(",");
      // '#.#' keeps at most one decimal and omits a leading zero, so 0.9 is written '.9' and 2.0
      // as '2'.
      s.Append(HorizontalDilutionOfPrecision.Value.ToString("#.#",NmeaCultureInfo));
      s.Append(",");
      s.Append(Altitude.ToMeters().ToString("v.v", NmeaSentence.NmeaCultureInfo));
      s.Append(",M,");
      s.Append(GeoidalSeparation.ToMeters().ToString("v.v", NmeaSentence.NmeaCultureInfo));
      s.Append(",M,");
      // Takes the whole age in seconds, rounded to one decimal: 0.5 formats as '.5'
      // and pads to '0.5', while zero formats as empty and pads to '000'.
      s.Append(Math.Round(DifferentialGps.Age.TotalSeconds, 1).ToString("#.#", NmeaCultureInfo).PadLeft(3, '0'));
      s.Append(",");
      // Zero-padded to four digits, e.g. station 23 becomes '0023'.
      s.Append(DifferentialGps.StationId.ToString(NmeaSentence.NmeaCultureInfo).PadLeft(4, '0'));

      // SetSentence must run first: SetChecksum reads the stored text and the empty checksum
      // SetSentence leaves, then appends '*', the checksum and CR LF.
      SetSentence(s.ToString());
      SetChecksum();
    }

    #endregion

    #region Public Static Members

    /// <summary>
    /// Shared by every instance; declared above Empty, and static initializers run in textual
    /// order, so Empty is built with 4 rather than 0.
    /// </summary>
    public static int MaximumPrecisionDigits = 4;

    /// <summary>
    /// Built once at type initialization, so its time is that of the type's first use.
    /// </summary>
    public static readonly GpggaSentence Empty = new GpggaSentence(DateTime.Now.ToUniversalTime(),
                                                                 Position.Empty,
                                                                 FixQuality.NoFix,
                                                                 0,
                                                                 DilutionOfPrecision.Maximum,
                                                                 Distance.Empty,
                                                                 Distance.Empty,
                                                                 TimeSpan.Zero,
                                                                 0);

    #endregion

    #region Private Members

    private Position pPosition;
    private DateTime pUtcDateTime;
    private FixQuality pFixQuality;
    private int pFixedSatelliteCount;
    private Distance pAltitude;
    private Distance pAltitudeAboveEllipsoid;
    private Distance pGeoidalSeparation;
    private DilutionOfPrecision pHorizontalDilutionOfPrecision;

    #endregion

    #region Position
    public Position Position
    {
      get { return pPosition; }
    }
    #endregion

    #region FixedSatelliteCount
    public int FixedSatelliteCount
    {
      get { return pFixedSatelliteCount; }
    }
    #endregion

    #region UtcDateTime
    public DateTime UtcDateTime
    {
      get { return pUtcDateTime; }
    }
    #endregion

    #region IsFixObtained

    /// <summary>
    /// True for GpsFix, DifferentialGpsFix and both RealTimePositionAmbiguities qualities, so NoFix
    /// and Estimated give false; the non-short-circuit | gives the same result as ||.
    /// </summary>
    public bool IsFixObtained
    {
      get
      {
        return this.pFixQuality == FixQuality.DifferentialGpsFix |
               this.pFixQuality == FixQuality.GpsFix |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesFixed |
               this.pFixQuality == FixQuality.RealTimePositionAmbiguitiesNotFixed;
      }
    }

    #endregion

    #region FixQuality
    public FixQuality FixQuality
    {
      get { return pFixQuality; }
    }
    #endregion

    #region HorizontalDilutionOfPrecision
    public DilutionOfPrecision HorizontalDilutionOfPrecision
    {
      get { return pHorizontalDilutionOfPrecision; }
    }
    #endregion

    #region Altitude
    public Distance Altitude
    {
      get { return pAltitude; }
    }
    #endregion

    #region AltitudeAboveEllipsoid
    public Distance AltitudeAboveEllipsoid
    {
      get { return pAltitudeAboveEllipsoid; }
    }
    #endregion

    #region GeoidalSeparation
    public Distance GeoidalSeparation
    {
      get { return pGeoidalSeparation; }
    }
    #endregion

    #region DifferentialGps
    public DifferentialGps DifferentialGps
    {
      get { return pDifferentialGps; }
    }
    #endregion

    #region Public Static Members

    public static GpggaSentence Parse(string sentence)
    {
      return new GpggaSentence(sentence);
    }

    #region IsSupported
    public override bool IsSupported
    {
      get
      {
        return true;
      }
    }

    #endregion

    #endregion

  }


}
