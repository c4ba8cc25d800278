using System;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Contains event data related to a <see cref="DorlerenTrackLog"/> object.
  /// </summary>
  public sealed class DorlerenTrackLogEventArgs : EventArgs
  {
    DorlerenTrackLog pTrackLog;

    /// <summary>
    /// Initializes a new instance of the DorlerenTrackLogEventArgs class.
    /// </summary>
    /// <param name="TrackLog">
    /// A <see cref="Dorleren.DorlerenTrackLog"/> associated with this event.
    /// </param>
    public DorlerenTrackLogEventArgs(DorlerenTrackLog TrackLog) : base()
    {
      pTrackLog = TrackLog;
    }

    public DorlerenTrackLog TrackLog
    {
      get { return pTrackLog; }
    }

    /// <summary>
    /// A read-only DorlerenTrackLogEventArgs instance whose TrackLog
    /// property is null.
    /// </summary>
    /// <remarks>
    /// This member is used to create a DorlerenTrackLogEventArgs instance
    /// that represents no data or the NulL object pattern.  Using this
    /// instance avoids creating unneeded class instances.
    /// </remarks>
    public static readonly DorlerenTrackLogEventArgs Empty = new DorlerenTrackLogEventArgs(null);
  }
}
