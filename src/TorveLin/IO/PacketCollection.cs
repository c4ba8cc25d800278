using System;
using System.Collections;
using TorveLin.Licensing;

namespace TorveLin.IO
{
    /// <summary>
    ///   PacketCollectionEventArgs defines a object that is associated with
    ///   events that carry a <see cref="PacketCollection" />.
    /// </summary>
    public class PacketCollectionEventArgs : EventArgs
    {
        private PacketCollection oPacketCollection;


        /// <summary>
        ///   Constructs a new instance of the
        ///   <see cref="PacketCollectionEventArgs" /> class.
        /// </summary>
        /// <param name="packetCollection">
        ///   The <see cref="PacketCollection" /> associated with the event.
        /// </param>
        public PacketCollectionEventArgs (PacketCollection packetCollection)
            : base()
        {
            oPacketCollection = packetCollection;
        }


        /// <summary>
        ///   Gets the packets and provides read-only access to them.
        /// </summary>
        public PacketCollection PacketCollection
        {
            get { return oPacketCollection; }
        }


        /// <summary>
        ///   Represents a static Empty object.
        /// </summary>
        public static readonly PacketCollectionEventArgs Empty
                    = new PacketCollectionEventArgs (PacketCollection.Empty);

    }


    /// <summary>
    ///   An collection of <see cref="Packet" /> objects.
    /// </summary>
    /// <remarks>
    ///   <para>
    ///     This class can be used as a buffer of
    ///     <see cref="IO.Packet"/> objects.
    ///   </para>
    /// </remarks>
    /// <example>
    ///   In this example, the DorlerenCollection extends the PacketCollection
    ///   class to provide packet searching:
    ///   <code>
    ///     public class DorlerenCollection : PacketCollection
    ///     {
    ///         public new DorlerenPacket this[int index]
    ///         {
    ///             get { return (DorlerenPacket)base[index]; }
    ///             set { base[index] = value; }
    ///         }
    /// 
    ///         public DorlerenPacket Find (int commandId)
    ///         {
    ///             foreach (DorlerenPacket packet in this)
    ///                 if (packet.CommandID == commandId)
    ///                     return packet;
    ///             return null;
    ///         }
    ///     }
    ///   </code>
    /// </example>
    public class PacketCollection : IList
    {
        ArrayList pItems;

        /// <summary>
        ///   Initializes a new instance of the PacketCollection class.
        /// </summary>
        public PacketCollection()
        {
            pItems = new ArrayList();
        }

        /// <summary>
        ///   Initializes a new instance of the PacketCollection class.
        /// </summary>
        /// <param name="capacity">
        ///   The initial capacity of the PacketCollection.
        /// </param>
        public PacketCollection(int capacity)
        {
            pItems = new ArrayList(capacity);
        }

        /// <summary>
        ///   Initializes a new instance of the PacketCollection class
        ///   that represents a thread-safe copy of another collection.
        /// </summary>
        /// <param name="collection">
        ///   The collection to adopt as an initial copy.
        /// </param>
        /// <remarks>
        ///   Called internally by the
        ///   <see cref="PacketCollection.Synchronized"/> static method.
        /// </remarks>
        internal PacketCollection(PacketCollection collection)
        {
            pItems = ArrayList.Synchronized(new ArrayList(collection));
        }

        /// <summary>
        ///   Returns a synchronized (thread-safe) copy of the
        ///   PacketCollection class.
        /// </summary>
        /// <param name="collection">
        ///   The PacketCollection to synchronize.
        /// </param>
        /// <returns>
        ///   A new synchronized copy of the PacketCollection instance that is
        ///   thread-safe.
        /// </returns>
        public static PacketCollection Synchronized(PacketCollection collection)
        {
            return new PacketCollection(collection);
        }

        /// <summary>
        ///   Adds a Packet to this PacketCollection.
        /// </summary>
        /// <param name="packet">
        ///   A NMEA0183 packet to add to the collection.
        /// </param>
        /// <returns>
        ///   The index of the Packet in the PacketCollection.
        /// </returns>
        public int Add(Packet packet)
        {
            return pItems.Add(packet);
        }


        /// <summary>
        ///   Gets a value indicating whether this PacketCollection is
        ///   read-only.
        /// </summary>
        /// <value>
        ///   The IsReadOnly property is not implemented and always return
        ///   false.
        /// </value>
        public bool IsReadOnly
        {
            get { return false; }
        }


        /// <summary>
        ///   Gets or sets a Packet by the index.
        /// </summary>
        /// <value>
        ///   The Packet that is associated with this packet.
        /// </value>
        public Packet this[int index]
        {
            get { return (Packet)pItems[index]; }
            set
            {
                lock (pItems.SyncRoot)
                    pItems[index] = value;
            }
        }


        public object SyncRoot
        {
            get { return pItems.SyncRoot; }
        }

        /// <summary>
        ///   Removes the Packet at the specified index.
        /// </summary>
        /// <param name="index">
        ///   The index of the Packet to remove.
        /// </param>
        public void RemoveAt (int index)
        {
            pItems.RemoveAt(index);
        }


        /// <summary>
        ///   Inserts a Packet into the PacketCollection at the a specified
        ///   index.
        /// </summary>
        /// <param name="index">
        ///   The index of the element to insert at.
        /// </param>
        /// <param name="value">
        ///   The value of the Packet to insert into the collection.
        /// </param>
        public void Insert (int index, Packet value)
        {
            pItems.Insert(index, value);
        }


        /// <summary>
        ///   Removes a Packet from the PacketCollection.
        /// </summary>
        /// <param name="value">
        ///   The value of the Packet to remove.
        /// </param>
        public void Remove (Packet value)
        {
            pItems.Remove(value);
        }


        /// <summary>
        ///   Determines whether the collection contains a specified packet.
        /// </summary>
        /// <param name="value">
        ///   The packet to check against all of the other packets.
        /// </param>
        /// <returns>
        ///   True if the collection contains a packet.
        /// </returns>
        public bool Contains (Packet value)
        {
            return pItems.Contains(value);
        }


        /// <summary>
        ///   Clears this class of all the Packets within it.
        /// </summary>
        public void Clear()
        {
            pItems.Clear();
        }


        /// <summary>
        ///   Determines the index of a Packet.
        /// </summary>
        /// <param name="value">
        ///   The value of the Packet to search for.
        /// </param>
        /// <returns>
        ///   The index of the Packet in this PacketCollection.
        /// </returns>
        public int IndexOf (Packet value)
        {
            return pItems.IndexOf(value);
        }



        /// <summary>
        ///   Gets a value indicating whether the PacketCollection has a fixed
        ///   length.
        /// </summary>
        /// <value>
        ///   The IsFixedSize always returns false since values can always be
        ///   added to this PacketCollection.
        /// </value>
        public bool IsFixedSize
        {
            get { return false; }
        }


        /// <summary>
        ///   Gets the Count of Packets within this PacketCollection.
        /// </summary>
        public int Count
        {
            get { return pItems.Count; }
        }


        /// <summary>
        ///   Copies a collection of Packets to a new array within this
        ///   PacketCollection.
        /// </summary>
        /// <param name="array">
        ///   The array of NMEA0183-G packets copy to.
        /// </param>
        /// <param name="index">
        ///   The offset within the destination array to copy the collection
        ///   at.
        /// </param>
        public void CopyTo(Array array, int index)
        {
            pItems.CopyTo(array, index);
        }

        #region IList Members

        bool IList.IsReadOnly
        {
            get { return IsReadOnly; }
        }

        object IList.this[int index]
        {
            get { return this[index]; }
            set { this[index] = (Packet)value; }
        }

        void IList.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        void IList.Insert(int index, Object value)
        {
            Insert(index, (Packet)value);
        }

        void IList.Remove(Object value)
        {
            Remove((Packet)value);
        }

        bool IList.Contains(Object value)
        {
            return Contains((Packet)value);
        }

        void IList.Clear()
        {
            Clear();
        }

        int IList.IndexOf(Object value)
        {
            return IndexOf((Packet)value);
        }

        int IList.Add(Object value)
        {
            return Add((Packet)value);
        }

        bool IList.IsFixedSize
        {
            get { return IsFixedSize; }
        }

        #endregion

        #region ICollection Members
        bool ICollection.IsSynchronized
        {
            get { return pItems.IsSynchronized; }
        }

        int ICollection.Count
        {
            get { return Count; }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get { return SyncRoot; }
        }
        #endregion

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return pItems.GetEnumerator();
        }

        #endregion

        #region Additional Members

        /// <summary>
        ///   Represents an empty PacketCollection .
        /// </summary>
        public static readonly PacketCollection Empty = new PacketCollection(0);

        #endregion

    }
}
