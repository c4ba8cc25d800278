using System;
using TorveLin;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Represents a Dorleren GPS's track log.
  /// </summary>
  /// <remarks>
  /// A track log contains one or more track log headers
  /// which define a track log.
  /// </remarks>
  public sealed class DorlerenTrackLog : PositionCollection, IFormattable
  {
    DorlerenTrackLogHeader pHeader = new DorlerenTrackLogHeader();

    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLog class
    /// </summary>
    public DorlerenTrackLog()
    {
    }
    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLog class
    /// with the specified capacity.
    /// </summary>
    /// <param name="capacity">
    /// A value indicating the number of objects that can be
    /// stored in this instance.
    /// </param>
    public DorlerenTrackLog(int capacity) : base(capacity)
    {
    }

    public DorlerenTrackLogHeader Header
    {
      get { return pHeader; }
      set { pHeader = value; }
    }

		#region IFormattable Members

    public string ToString(string format, IFormatProvider formatProvider)
    {
      if (pHeader != null)
      {
        return pHeader.Text;
      }

      return "Track Log";
    }

    string IFormattable.ToString(string format, IFormatProvider formatProvider)
    {
      return ToString(format, formatProvider);
    }

    #endregion
  }
}
