using System;
using System.Collections;

namespace TorveLin.IO
{
    /// <summary>
    /// Provides a thread-safe Packet list that mirrors the System.Collections.ArrayList
    /// class.
    /// </summary>
    /// <remarks>
    /// The design of this class allows for calling code to be multithreaded, along
    /// with the TorveLin Gps architecture.
    /// <para>
    /// Use the Synchronized method to obtain a thread-safe wrapper around a
    /// collection.
    /// </para>
    /// <para>
    /// The methods of the PacketCollection class provide intuitive methods similar
    /// to those found in a <see cref="System.Collections.ArrayList" /> class.
    /// </para>
    /// </remarks>
    public class PacketCollection : IList
    {
        /// <summary>
        /// Represents an empty implementation of a <see cref="PacketCollection"></see>
        /// that can be consumed by classes that would otherwise need to instantiate
        /// an empty collection. They can instead use this property and reduce
        /// the amount of allocated objects needed in those classes.
        /// </summary>
        public static readonly PacketCollection Empty =
            new PacketCollection(0);

        private System.Collections.ArrayList pItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketCollection" />
        /// class.
        /// </summary>
        /// <remarks>
        /// Can be used as the source collection for a synchronized wrapper.
        /// </remarks>
        public PacketCollection()
        {
            pItems = new ArrayList();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketCollection" />
        /// class.
        /// </summary>
        /// <param name="capacity">The initial capacity of the collection.</param>
        /// <remarks>
        /// Can be used as the source collection for a synchronized wrapper.
        /// </remarks>
        public PacketCollection(int capacity)
        {
            pItems = new ArrayList(capacity);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PacketCollection" />
        /// class.
        /// </summary>
        /// <param name="collection">A collection to copy into a new, synchronized
        /// collection.</param>
        internal PacketCollection(PacketCollection collection)
        {
            pItems = ArrayList.Synchronized(new ArrayList(collection));
        }

        /// <summary>
        /// Returns a synchronized (thread safe) IList implementation wrapping the
        /// given collection.
        /// </summary>
        /// <param name="collection">The collection to synchronize.</param>
        public static PacketCollection Synchronized(PacketCollection collection)
        {
            return new PacketCollection(collection);
        }

        /// <summary>
        /// Appends a packet to the collection.
        /// </summary>
        /// <param name="packet">The packet to add.</param>
        public int Add(Packet packet)
        {
            return pItems.Add(packet);
        }

        /// <summary>
        /// Gets a value indicating whether the collection is read-only.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the <see cref="Packet" /> at the supplied location in the collection,
        /// with thread protection.
        /// </summary>
        /// <param name="index">The index of the packet to retrieve.</param>
        public Packet this[int index]
        {
            set
            {
                lock (pItems.SyncRoot)
                {
                    pItems[index] = value;
                }
            }
            get
            {
                return (Packet)pItems[index];
            }
        }

        /// <summary>
        /// Gets a value indicating the synchronized object for the collection.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                return pItems.SyncRoot;
            }
        }

        /// <summary>
        /// Removes (deletes) a packet from the collection at the supplied
        /// index location.
        /// </summary>
        /// <param name="index">The index of the packet to remove.</param>
        public void RemoveAt(int index)
        {
            pItems.RemoveAt(index);
        }

        /// <summary>
        /// Inserts a packet at the given index into the collection.
        /// </summary>
        /// <param name="index">The index of the packet to insert.</param>
        /// <param name="value">The value to insert at the index location.</param>
        public void Insert(int index, Packet value)
        {
            pItems.Insert(index, value);
        }

        /// <summary>
        /// Removes the supplied packet from the collection.
        /// </summary>
        /// <param name="value">The packet to remove from the collection, if it exists.
        /// </param>
        public void Remove(Packet value)
        {
            pItems.Remove(value);
        }

        /// <summary>
        /// Determines whether the collection contains the given packet.
        /// </summary>
        /// <param name="value">The packet to check for.</param>
        public bool Contains(Packet value)
        {
            return pItems.Contains(value);
        }

        /// <summary>
        /// Removes all packets from the collection.
        /// </summary>
        public void Clear()
        {
            pItems.Clear();
        }

        /// <summary>
        /// Returns the index of the given packet within the collection.
        /// </summary>
        /// <param name="value">The packet to locate in the collection.</param>
        public int IndexOf(Packet value)
        {
            return pItems.IndexOf(value);
        }

        /// <summary>
        /// Gets a value indicating whether the collection is fixed and cannot shrink.
        /// </summary>
        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the number of elements in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                return pItems.Count;
            }
        }

        /// <summary>
        /// Copies the elements of the <see cref="System.Collections.ICollection" /> to an <see cref="System.Array" />, starting at a particular <see cref="System.Array" /> index.
        /// </summary>
        /// <param name="array">The one-dimensional <see cref="System.Array" /> that is the destination of the elements copied from <see cref="System.Collections.ICollection" />. The <see cref="System.Array" /> must have zero-based indexing.</param>
        /// <param name="index">The zero-based index in <paramref name="array" /> at which copying begins.</param>
        /// <exception cref="System.ArgumentNullException">
        ///   <paramref name="array" /> is null.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">
        ///   <paramref name="index" /> is less than zero.</exception>
        /// <exception cref="System.ArgumentException">
        ///   <paramref name="array" /> is multidimensional.
        ///   -or-
        ///   <paramref name="index" /> is equal to or greater than the length of <paramref name="array" />.
        ///   -or-
        ///   The number of elements in the source <see cref="System.Collections.ICollection" /> is greater than the available space from <paramref name="index" /> to the end of the destination <paramref name="array" />.
        ///   -or-
        ///   The type of the source <see cref="System.Collections.ICollection" /> cannot be cast automatically to the type of the destination <paramref name="array" />.</exception>
        public void CopyTo(Array array, int index)
        {
            pItems.CopyTo(array, index);
        }

        #region IList Members

        bool IList.IsReadOnly
        {
            get
            {
                return IsReadOnly;
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Packet)value;
            }
        }

        void IList.RemoveAt(int index)
        {
            RemoveAt(index);
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (Packet)value);
        }

        void IList.Remove(object value)
        {
            Remove((Packet)value);
        }

        bool IList.Contains(object value)
        {
            return Contains((Packet)value);
        }

        void IList.Clear()
        {
            Clear();
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((Packet)value);
        }

        int IList.Add(object value)
        {
            return Add((Packet)value);
        }

        bool IList.IsFixedSize
        {
            get
            {
                return IsFixedSize;
            }
        }
        #endregion


        #region ICollection Members

        bool ICollection.IsSynchronized
        {
            get
            {
                return pItems.IsSynchronized;
            }
        }

        int ICollection.Count
        {
            get
            {
                return Count;
            }
        }

        void ICollection.CopyTo(Array array, int index)
        {
            CopyTo(array, index);
        }

        object ICollection.SyncRoot
        {
            get
            {
                return SyncRoot;
            }
        }
        #endregion

        #region IEnumerable Members

        /// <summary>
        /// Gets an enumerator for the collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return pItems.GetEnumerator();
        }
        #endregion
    }
}
