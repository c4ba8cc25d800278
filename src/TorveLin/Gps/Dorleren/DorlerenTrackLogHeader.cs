using System;
using TorveLin;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Defines a characteristic for a <see cref="Dorleren.DorlerenTrackLog"/>.
  /// </summary>
  public sealed class DorlerenTrackLogHeader : IFormattable
  {
    DorlerenWaypointColor pColor;
    int pIndex = -1;
    bool pIsVisible = true;
    String pText = "";

    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLogHeader class
    /// </summary>
    public DorlerenTrackLogHeader()
    {
    }
    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLogHeader class
    /// with the specified index.
    /// </summary>
    /// <param name="index">
    /// A value indicating the index of the DorlerenTrackLogHeader.
    /// </param>
    public DorlerenTrackLogHeader(int index)
    {
      pIndex = index;
    }

    /// <summary>
    /// Gets or sets the position of this DorlerenTrackLogHeader about
    /// the parent collection.
    /// </summary>
    public int Index
    {
      get { return pIndex; }
      set { pIndex = value; }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is visible on Dorleren's
    /// GPS devices.
    /// </summary>
    public bool IsVisible
    {
      get { return pIsVisible; }
      set { pIsVisible = value; }
    }

    /// <summary>
    /// Gets or sets the color assigned to this DorlerenTrackLogHeader.
    /// </summary>
    public DorlerenWaypointColor Color
    {
      get { return pColor; }
      set { pColor = value; }
    }

    public string Text
    {
      get { return pText; }
      set { pText = value; }
    }

		#region IFormattable Members

    public override string ToString()
    {
      return pText;
    }

    string IFormattable.ToString(string format, IFormatProvider formatProvider)
    {
      return ToString();
    }

    #endregion
  }
}
