using System;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Contains event data related to a <see cref="DorlerenTrackLogPoint"/> object.
  /// </summary>
  public sealed class DorlerenTrackLogPointEventArgs : EventArgs
  {
    DorlerenTrackLogPoint pTrackLogPoint;

    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLogPointEventArgs class.
    /// </summary>
    /// <param name="TrackLogPoint">
    /// A <see cref="Dorleren.DorlerenTrackLogPoint"/> associated with this event.
    /// </param>
    public DorlerenTrackLogPointEventArgs(DorlerenTrackLogPoint TrackLogPoint) : base()
    {
      pTrackLogPoint = TrackLogPoint;
    }

    public DorlerenTrackLogPoint TrackLogPoint
    {
      get { return pTrackLogPoint; }
    }

    /// <summary>
    /// A read-only DorlerenTrackLogPointEventArgs instance whose TrackLogPoint
    /// property is null.
    /// </summary>
    /// <remarks>
    /// This member is used to create a DorlerenTrackLogPointEventArgs instance
    /// that represents no data or the NulL object pattern.  Using this
    /// instance avoids creating unneeded class instances.
    /// </remarks>
    public static readonly DorlerenTrackLogPointEventArgs Empty = new DorlerenTrackLogPointEventArgs(null);
  }
}
