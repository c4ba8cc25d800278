using System.Text;

namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// Represents a NMEA $PGRME sentence, which reports the estimated position error.
  /// </summary>
  public partial class PgrmeSentence : NmeaSentence
  {
    private Distance pHorizontalPositionError;
    private Distance pVerticalPositionError;
    private Distance pMeanPositionError;
    /// <summary>
    /// A sentence object which contains empty position errors.
    /// </summary>
    public static readonly PgrmeSentence Empty = new PgrmeSentence(Distance.Empty, Distance.Empty, Distance.Empty);
    /// <summary>
    /// Creates a new instance of the PgrmeSentence class.
    /// </summary>
    public PgrmeSentence(Distance horizontalPositionError, Distance verticalPositionError, Distance meanPositionError) : base()
    {
      pHorizontalPositionError = horizontalPositionError;
      pVerticalPositionError = verticalPositionError;
      pMeanPositionError = meanPositionError;
      StringBuilder sentence = new StringBuilder();
      sentence.Append("$PGRME,");
      sentence.Append(this.HorizontalPositionError.ToMeters().ToString("d.d"));
      sentence.Append(",M,");
      sentence.Append(this.VerticalPositionError.ToMeters().ToString("d.d"));
      sentence.Append(",M,");
      sentence.Append(this.MeanPositionError.ToMeters().ToString("d.d"));
      sentence.Append(",M");
      SetSentence(sentence.ToString());
      SetChecksum();
    }

    /// <summary>
    /// Gets the horizontal position error.
    /// </summary>
    public Distance HorizontalPositionError
    {
      get { return pHorizontalPositionError; }
    }

    /// <summary>
    /// Gets the vertical position error.
    /// </summary>
    public Distance VerticalPositionError
    {
      get { return pVerticalPositionError; }
    }

    /// <summary>
    /// Gets the mean position error.
    /// </summary>
    public Distance MeanPositionError
    {
      get { return pMeanPositionError; }
    }
    public override bool IsSupported
    {
      get
      {
        return true;
      }
    }
    #region Static Methods
    /// <summary>
    /// Parses a GPS sentence and creates a PgrmeSentence object based on it.
    /// </summary>
    /// <param name="sentence">The GPS sentence to be parsed.</param>
    /// <returns>A PgrmeSentence object which is based on the GPS sentence passed in.</returns>
    public static PgrmeSentence Parse(string sentence)
    {
      return new PgrmeSentence(sentence);
    }
    #endregion
  }
}
