using System;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Contains event data related to a <see cref="DorlerenWaypointCategory"/> object.
  /// </summary>
  public sealed class DorlerenWaypointCategoryEventArgs : EventArgs
  {
    DorlerenWaypointCategory pWaypointCategory;

    /// <summary>
    /// Initializes a new instance of the DorlerenWaypointCategoryEventArgs class.
    /// </summary>
    /// <param name="WaypointCategory">
    /// A <see cref="Dorleren.DorlerenWaypointCategory"/> associated with this event.
    /// </param>
    public DorlerenWaypointCategoryEventArgs(DorlerenWaypointCategory WaypointCategory) : base()
    {
      pWaypointCategory = WaypointCategory;
    }

    public DorlerenWaypointCategory WaypointCategory
    {
      get { return pWaypointCategory; }
    }

    /// <summary>
    /// A read-only DorlerenWaypointCategoryEventArgs instance whose WaypointCategory
    /// property is null.
    /// </summary>
    /// <remarks>
    /// This member is used to create a DorlerenWaypointCategoryEventArgs instance
    /// that represents no data or the NulL object pattern.  Using this
    /// instance avoids creating unneeded class instances.
    /// </remarks>
    public static readonly DorlerenWaypointCategoryEventArgs Empty = new DorlerenWaypointCategoryEventArgs(null);
  }
}
