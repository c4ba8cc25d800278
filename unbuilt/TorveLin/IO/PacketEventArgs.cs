using System;

namespace TorveLin.IO
{
    /// <summary>
    /// Represents event arguments that reference a generic IO packet.
    /// </summary>
    /// <remarks>
    /// Use the <see cref="Packet" /> property to determine what packet was received
    /// or is to be sent, and optionally change the values inside the packet if the
    /// changes are made before the packet is passed down the channel.
    /// </remarks>
    public class PacketEventArgs : EventArgs
    {
        /// <summary>
        /// A pointer to an empty version of the <see cref="PacketEventArgs" />
        /// class.
        /// </summary>
        /// <remarks>
        /// Use this structure to apply argument-free events on parameter-full
        /// event handlers.
        /// </remarks>
        public static readonly PacketEventArgs Empty =
            new PacketEventArgs(null);

        private Packet pPacket;

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketEventArgs" />
        /// class.
        /// </summary>
        /// <param name="packet">The packet to associate with the events.</param>
        public PacketEventArgs(Packet packet)
        {
            pPacket = packet;
        }

        /// <summary>
        /// Gets the associated packet, encapsulating all state and content as
        /// part of its underlying protocol.
        /// </summary>
        public Packet Packet
        {
            get
            {
                return pPacket;
            }
        }
    }
}
