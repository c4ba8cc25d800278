using System;

namespace TorveLin.IO
{
    /// <summary>
    /// Represents event arguments for methods of incoming packets
    /// arriving in bulk.
    /// </summary>
    public class PacketCollectionEventArgs : EventArgs
    {
        /// <summary>
        /// Represents an empty implementation of the <see cref="PacketCollectionEventArgs" />
        /// object.
        /// </summary>
        /// <remarks>
        /// Use this object to avoid repetitive instantiation of the class when constructing
        /// new arguments on each event.
        /// </remarks>
        public static readonly PacketCollectionEventArgs Empty =
            new PacketCollectionEventArgs(IO.PacketCollection.Empty);

        private PacketCollection oPacketCollection;

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketCollectionEventArgs" />
        /// class.
        /// </summary>
        /// <param name="packetCollection">The collection to associate with the events.
        /// </param>
        public PacketCollectionEventArgs(PacketCollection packetCollection)
        {
            oPacketCollection = packetCollection;
        }

        /// <summary>
        /// Gets the <see cref="PacketCollection" /> associated with the event.
        /// </summary>
        public PacketCollection PacketCollection
        {
            get
            {
                return oPacketCollection;
            }
        }
    }
}
