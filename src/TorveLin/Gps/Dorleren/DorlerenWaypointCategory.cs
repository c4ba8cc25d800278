using System;
using TorveLin;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Represents a category for a Dorleren Waypoint.
  /// </summary>
  public sealed class DorlerenWaypointCategory
  {
    String pText = "";

    /// <summary>
    /// Initializes a new instance of the DorlerenWaypointCategory class.
    /// </summary>
    public DorlerenWaypointCategory()
    {
    }

    /// <summary>
    /// Gets or sets the category name assigned to this DorlerenWaypointCategory.
    /// </summary>
    public string Text
    {
      get { return pText; }
      set { pText = value; }
    }
  }
}
