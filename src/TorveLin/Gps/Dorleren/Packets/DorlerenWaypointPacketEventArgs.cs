/*
 * Carries one waypoint packet to event handlers: the constructor stores the packet, and the
 * read-only WaypointPacket property returns it unchanged.
 */
using System;

namespace TorveLin.Gps.Dorleren.Packets
{
    public sealed class DorlerenWaypointPacketEventArgs : EventArgs
    {
        #region Fields

        private DorlerenWaypointPacket pPacket;

        #endregion

        #region Constructors

        public DorlerenWaypointPacketEventArgs(DorlerenWaypointPacket WaypointPacket) : base()
        {
            pPacket = WaypointPacket;
        }

        #endregion

        #region Properties

        public DorlerenWaypointPacket WaypointPacket
        {
            get 
            {
                return pPacket;
            }
        }

        #endregion
    }
}
