/*
 * Stores Satellite objects in an ArrayList and guards each typed mutator with a read-only flag
 * that only constructors set. Queries either scan the list directly, as in lookup by pseudorandom
 * number, signal totals and text output, or copy matching items into a fresh collection while
 * holding a lock on the list's SyncRoot. The summed signal strength feeds FixLikelihood through
 * fixed thresholds. MergeWith folds a newer set of readings into the list, matching entries by
 * pseudorandom number. The object-based IList members cast to Satellite and forward to the typed
 * members, and Sort takes the comparers defined alongside.
 */
namespace TorveLin.Gps
{
    using System;
    using System.Text;
    using System.Collections;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using Ctl = TorveLin.Gps;

    using TorveLin;
    using TorveLin.Licensing;





    /// <summary>
    /// Represents a thread-safe collection of <see cref="Satellite"/>s.
    /// </summary>
    [Serializable()]
    [DesignTimeVisible(false)]
    public sealed class SatelliteCollection :
        IList,
        ICollection,
        IEnumerable
    {
        /// <summary>
        /// Backs Synchronized: copies the source's current items into a new ArrayList and wraps
        /// that list with ArrayList.Synchronized, so later changes to the source do not show here,
        /// and the new collection starts writable whatever the source's flag.
        /// </summary>
        internal SatelliteCollection(SatelliteCollection source)
        {
            this.pItems = ArrayList.Synchronized(new ArrayList(source));
        }
        /// <summary>
        /// Initializes a new instance of <c>SatelliteCollection</c>.
        /// </summary>
        public SatelliteCollection() : this(8)
        {
        }
        /// <summary>
        /// Initializes a new instance of <c>SatelliteCollection</c>.
        /// </summary>
        /// <param name="capacity">
        /// An <c>Int32</c> containing the initial capacity of the <c>SatelliteCollection</c>.
        /// </param>
        public SatelliteCollection(int capacity)
        {
            // Capacity only presizes the list: Count starts at zero and the list grows past the
            // capacity on Add, while ArrayList rejects a negative capacity with an exception.
            this.pItems = new ArrayList(capacity);
        }
        /// <summary>
        /// Creates an empty collection whose flag blocks every typed mutator; Empty is built this
        /// way with capacity zero.
        /// </summary>
        internal SatelliteCollection(int capacity, bool isReadOnly) : this(capacity)
        {
            this.pIsReadOnly = isReadOnly;
        }
        /// <summary>
        /// Backs ReadOnly: presizes to the source's Count, copies its items with AddRange straight
        /// into the list, then sets the flag, so the result shares Satellite references with the
        /// source but not its list.
        /// </summary>
        internal SatelliteCollection(SatelliteCollection satellites, bool isReadOnly)
            : this(satellites.Count)
        {
            this.pItems.AddRange(satellites);
            this.pIsReadOnly = isReadOnly;
        }

        public static readonly PrireLinLicense License = LicenseRoot.License;

        /// <summary>
        /// Shared zero-capacity read-only instance, on which Add, Insert, Remove, Clear, MergeWith
        /// and the typed indexer setter all throw InvalidOperationException.
        /// </summary>
        public static readonly SatelliteCollection Empty = new SatelliteCollection(0, true);





        /// <summary>
        /// Creates a <see cref="SatelliteCollection"/> with random <see cref="Satellite"/>s.
        /// </summary>
        /// <returns>
        /// A <c>SatelliteCollection</c> containing random <see cref="Satellite"/>s.
        /// </returns>
        public static SatelliteCollection Random()
        {
            // Passes the current millisecond, 0 to 999, as the seed argument.
            return SatelliteCollection.Random(DateTime.Now.Millisecond);
        }
        /// <summary>
        /// Creates a <see cref="SatelliteCollection"/> with random <see cref="Satellite"/>s.
        /// </summary>
        /// <returns>
        /// A <c>SatelliteCollection</c> containing random <see cref="Satellite"/>s.
        /// </returns>
        public static SatelliteCollection Random(int seed)
        {
            // Four parallel tables with one column per satellite: identifier, azimuth offset from
            // a shared base, elevation and signal-to-noise ratio.
            int[] pseudorandomNumbers = { 25, 1, 14, 30, 20, 16, 11, 21 };
            int[] offsets = { 44, 59, 86, 39, 306, 153, 235, 266 };
            int[] elevations = { 62, 55, 19, 11, 51, 32, 18, 6 };
            int[] signalToNoiseRatios = { 46, 48, 41, 29, 39, 10, 21, 5 };

            SatelliteCollection result = new SatelliteCollection();
            // One base azimuth is drawn from the seed per call and every satellite's offset is added
            // to it, so the satellites keep their relative spacing; each sum, for example the base
            // plus 306, is passed through Normalize before use.
            Azimuth azimuth = new Azimuth(new System.Random(seed).NextDouble() * 360.0);
            // The last argument is true only for ratios above 35, so with these tables the
            // satellites at 46, 48, 41 and 39 get true and the other four false; the ratios total
            // 239, which FixLikelihood reports as Certain.
            for (int index = 0; index < 8; index++)
                result.Add(new Satellite(pseudorandomNumbers[index], azimuth.Add(offsets[index]).Normalize(), new Elevation(elevations[index]), new SignalToNoiseRatio(signalToNoiseRatios[index]), (signalToNoiseRatios[index] > 35)));

            return result;
        }
        /// <summary>
        /// Creates a synchronized (thread-safe) <see cref="SatelliteCollection"/> wrapper around the specified <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <param name="c">
        /// The <c>SatelliteCollection</c> to synchronize.
        /// </param>
        /// <returns>
        /// A synchronized (thread-safe) <c>SatelliteCollection</c> wrapper around <paramref name="c"/>.
        /// </returns>
        public static SatelliteCollection Synchronized(SatelliteCollection c)
        {
            // Returns a new collection over a synchronized copy of c's items rather than a view of
            // c itself.
            return new SatelliteCollection(c);
        }
        /// <summary>
        /// Sorts the elements in the <see cref="SatelliteCollection"/> using the <see cref="SatellitePseudorandomNumberComparer"/> object.
        /// </summary>
        public void Sort()
        {
            // Default order is ascending pseudorandom number.
            this.Sort(SatellitePseudorandomNumberComparer.Default);
        }
        /// <summary>
        /// Sorts the elements in the <see cref="SatelliteCollection"/> using the specified <see cref="IComparer"/> object.
        /// </summary>
        /// <param name="comparer">
        /// The <c>IComparer</c> implementation to use when comparing elements; or a <c>null</c> reference to use the <c>IComparable</c> implementation of each element.
        /// </param>
        public void Sort(IComparer comparer)
        {
            // Sorts the underlying list in place; a null comparer makes ArrayList use each
            // element's IComparable implementation.
            this.pItems.Sort(comparer);
        }

        /// <summary>
        /// Creates a shallow copy of the <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <returns>
        /// A shallow copy of the <see cref="SatelliteCollection"/>.
        /// </returns>
        public SatelliteCollection Clone()
        {
            // The clone keeps the same read-only flag and Satellite references but gets its own
            // copy of the list, so items added, removed or reordered through one do not show in
            // the other.
            SatelliteCollection clone = (SatelliteCollection)this.MemberwiseClone();
            clone.pItems = (ArrayList)this.pItems.Clone();
            return clone;
        }

        /// <override></override>
        public int Add(Satellite value)
        {
            // Each typed mutator checks pIsReadOnly before touching the list, so a read-only
            // instance refuses Add, Remove, Insert, Clear and the typed indexer setter.
            if (this.pIsReadOnly)
                throw new InvalidOperationException("The collection is read-only and cannot be modified.");

            // Returns the index ArrayList assigned, which is the old Count because Add appends.
            return this.pItems.Add(value);
        }
        /// <override></override>
        public void Remove(Satellite value)
        {
            if (this.pIsReadOnly)
                throw new InvalidOperationException("The collection is read-only and cannot be modified.");

            // ArrayList.Remove drops the first element equal to value by Equals and does nothing
            // when none matches.
            this.pItems.Remove(value);
        }
        /// <override></override>
        public void RemoveAt(int index)
        {
            // Goes through Remove so the read-only check applies; the indexer throws
            // ArgumentOutOfRangeException first when index is outside 0 to Count minus 1.
            this.Remove(this[index]);
        }
        /// <override></override>
        public void Insert(int index, Satellite value)
        {
            if (this.pIsReadOnly)
                throw new InvalidOperationException("The collection is read-only and cannot be modified.");

            // Index may equal Count to append; ArrayList shifts later items up by one.
            this.pItems.Insert(index, value);
        }
        /// <override></override>
        public void Clear()
        {
            if (this.pIsReadOnly)
                throw new InvalidOperationException("The collection is read-only and cannot be modified.");

            this.pItems.Clear();
        }






        /// <summary>
        /// Gets the <see cref="Ctl.FixLikelihood"/> inferred from the current <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <value>
        /// The <c>FixLikelihood</c> inferred from the current <c>SatelliteCollection</c>.
        /// </value>
        public FixLikelihood FixLikelihood
        {
            get
            {
                SignalToNoiseRatio total = this.TotalSignalStrength;
                // Thresholds on the summed ratio: up to 80 is Unlikely, 81 to 100 Possible, 101 to
                // 135 Likely, anything higher Certain; for example three satellites at 30 total 90
                // and give Possible, and an empty collection totals 0 and gives Unlikely.
                if (total <= 80)
                    return FixLikelihood.Unlikely;
                if (total <= 100)
                    return FixLikelihood.Possible;
                if (total <= 135)
                    return FixLikelihood.Likely;
                return FixLikelihood.Certain;
            }
        }
        /// <summary>
        /// Gets a subset of the <see cref="SatelliteCollection"/> containing the <see cref="Satellite"/>s that are fixed.
        /// </summary>
        /// <value>
        /// A subset of the <c>SatelliteCollection</c> containing the <c>Satellite</c>s that are fixed.
        /// </value>
        public SatelliteCollection FixedSatellites
        {
            get
            {
                SatelliteCollection result = new SatelliteCollection();
                // The lock keeps other code that locks the same SyncRoot from changing the list
                // mid-scan; the result is a new writable collection holding the same Satellite
                // references, not copies.
                lock (this.pItems.SyncRoot)
                {
                    foreach (Satellite satellite in this.pItems)
                        if (satellite.IsFixed)
                            result.Add(satellite);
                }

                return result;
            }
        }
        /// <summary>
        /// Gets a subset of the <see cref="SatelliteCollection"/> containing the differential GPS (DGPS) <see cref="Satellite"/>s.
        /// </summary>
        /// <value>
        /// A subset of the <c>SatelliteCollection</c> containing the differential GPS (DGPS) <c>Satellite</c>s.
        /// </value>
        public SatelliteCollection DifferentialGpsSatellites
        {
            get
            {
                SatelliteCollection result = new SatelliteCollection();
                lock (this.pItems.SyncRoot)
                {
                    // Same pattern as FixedSatellites, selecting by IsDifferentialGpsSatellite.
                    foreach (Satellite satellite in this.pItems)
                        if (satellite.IsDifferentialGpsSatellite)
                            result.Add(satellite);
                }

                return result;
            }
        }
        /// <summary>
        /// Gets a subset of the <see cref="SatelliteCollection"/> containing visible <see cref="Satellite"/>s that are being tracked.
        /// </summary>
        /// <value>
        /// A subset of the <c>SatelliteCollection</c> containing visible <c>Satellite</c>s that are being tracked.
        /// </value>
        public SatelliteCollection TrackedSatellites
        {
            get
            {
                SatelliteCollection result = new SatelliteCollection();
                lock (this.pItems.SyncRoot)
                {
                    // A ratio above zero is what counts as tracked here, so a satellite reported
                    // at 0 is left out.
                    foreach (Satellite satellite in this.pItems)
                        if (satellite.SignalToNoiseRatio.Value > 0)
                            result.Add(satellite);
                }

                return result;
            }
        }






        /// <summary>
        /// Gets the number of <see cref="Satellite"/>s in the <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <value>
        /// An <c>Int32</c> containing the number of <c>Satellite</c>s in the <c>SatelliteCollection</c>.
        /// </value>
        public int Count
        {
            [DebuggerStepThrough]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            get
            {
                return pItems.Count;
            }
        }






        /// <summary>
        /// Gets or sets the <see cref="Satellite"/> at the specified index.
        /// </summary>
        /// <value>
        /// The <c>Satellite</c> at the specified index.
        /// </value>
        public Satellite this[int index]
        {
            [DebuggerStepThrough]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            get
            {
                return (Satellite)this.pItems[index];
            }
            set
            {
                if (this.pIsReadOnly)
                    throw new InvalidOperationException("The collection is read-only and cannot be modified.");

                this.pItems[index] = value;
            }
        }
        /// <summary>
        /// Retrieves a <see cref="Satellite"/> with the specified <see cref="Satellite.PseudorandomNumber"/>.
        /// </summary>
        /// <param name="pseudorandomNumber">
        /// An <c>Int32</c> containing the <c>PseudorandomNumber</c> of the <c>Satellite</c> to retrieve.
        /// </param>
        /// <returns>
        /// A <c>Satellite</c> with the specified <paramref name="pseudorandomNumber"/>; or a <c>null</c> reference (<c>Nothing</c> in Visual Basic) if such a <c>Satellite</c> does not exist.
        /// </returns>
        public Satellite GetSatellite(int pseudorandomNumber)
        {
            // Linear scan without locking that returns the first match, so with duplicate
            // identifiers later entries are never returned; null means no match.
            foreach (Satellite satellite in this.pItems)
                if (satellite.PseudorandomNumber == pseudorandomNumber)
                    return satellite;

            return null;
        }
        /// <summary>
        /// Returns a <c>String</c> that represents the current <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <returns>
        /// A <c>String</c> that represents the current <c>SatelliteCollection</c>.
        /// </returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Entries with pseudorandom number 0 are left out, and each other satellite's text is
            // followed by a carriage return and line feed.
            foreach (Satellite satellite in this.pItems)
                if (satellite.PseudorandomNumber != 0)
                    sb.Append(satellite.ToString() + "\r\n");

            return sb.ToString();
        }






        /// <summary>
        /// Returns a read-only <see cref="SatelliteCollection"/> wrapper for the specified <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <param name="satellites">
        /// The <c>SatelliteCollection</c> to wrap.
        /// </param>
        /// <returns>
        /// A read-only <c>SatelliteCollection</c> wrapper around <paramref name="satellites"/>.
        /// </returns>
        public static SatelliteCollection ReadOnly(SatelliteCollection satellites)
        {
            // Returns a separate read-only copy, not a live view: satellites added to the source
            // later do not appear in it.
            return new SatelliteCollection(satellites, true);
        }







        /// <summary>
        /// Gets the total <see cref="SignalToNoiseRatio"/> of all <see cref="Satellite"/>s in the <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <value>
        /// A <c>SignalToNoiseRatio</c> containing the total <c>SignalToNoiseRatio</c> of all <c>Satellite</c>s in the <c>SatelliteCollection</c>.
        /// </value>
        public SignalToNoiseRatio TotalSignalStrength
        {
            get
            {
                // Sums the raw Value of every satellite, tracked or not, so zero-ratio entries add
                // nothing; for example ratios 46, 48 and 0 give 94.
                int result = 0;
                foreach (Satellite satellite in this.pItems)
                    result += satellite.SignalToNoiseRatio.Value;

                return new SignalToNoiseRatio(result);
            }
        }






        /// <summary>
        /// Copies the entire <see cref="SatelliteCollection"/> to a compatible one-dimensional <see cref="Array"/>, starting at the specified index of the target array.
        /// </summary>
        /// <param name="array">
        /// An <c>Array</c> containing the one-dimensional <c>Array</c> that is the destination of the elements copied from <c>SatelliteCollection</c>. The <c>Array</c> must have zero-based indexing.
        /// </param>
        /// <param name="index">
        /// An <c>Int32</c> containing the zero-based index in an array at which copying begins.
        /// </param>
        public void CopyTo(Array array, int index)
        {
            // Copies items in list order; ArrayList throws if the array lacks room from index
            // onward or its element type cannot hold a Satellite.
            this.pItems.CopyTo(array, index);
        }






        /// <override></override>
        public bool Contains(Satellite item)
        {
            // Matches by Equals on Satellite, unlike Contains(int), which matches by identifier.
            return this.pItems.Contains(item);
        }






        /// <summary>
        /// Determines whether the <see cref="SatelliteCollection"/> contains a <see cref="Satellite"/> with the specified <see cref="Satellite.PseudorandomNumber"/>.
        /// </summary>
        /// <param name="pseudorandomNumber">
        /// An <c>Int32</c> containing the <c>PseudorandomNumber</c> to locate.
        /// </param>
        /// <returns>
        /// <b>true</b> if a <c>Satellite</c> with the specified <paramref name="pseudorandomNumber"/> is found in the <c>SatelliteCollection</c>; otherwise, <b>false</b>.
        /// </returns>
        public bool Contains(int pseudorandomNumber)
        {
            // True when IndexOf finds the identifier at any position, including position 0.
            return !(this.IndexOf(pseudorandomNumber) == -1);
        }






        /// <override></override>
        public int IndexOf(Satellite value)
        {
            // Returns the position of the first element equal to value, or -1.
            return this.pItems.IndexOf(value);
        }
        /// <summary>
        /// Searches for the specified <see cref="Satellite.PseudorandomNumber"/> and returns the zero-based index of the first occurrence within the entire <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <param name="pseudorandomNumber">
        /// An <c>Int32</c> containing the <c>PseudorandomNumber</c> to locate.
        /// </param>
        /// <returns>
        /// The zero-based index of the first occurrence of <paramref name="pseudorandomNumber"/> in the <c>SatelliteCollection</c>, if found; otherwise, -1.
        /// </returns>
        public int IndexOf(int pseudorandomNumber)
        {
            // Re-reads Count on each pass and casts each element; the first position holding the
            // identifier wins, and -1 means absent.
            for (int index = 0; index < this.Count; index++)
                if (((Satellite)this.pItems[index]).PseudorandomNumber == pseudorandomNumber)
                    return index;

            return -1;
        }
        /// <summary>
        /// Merges the specified values (new <see cref="Satellite"/>s and updated <see cref="Satellite"/>s) to the <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <param name="values">
        /// A <c>SatelliteCollection</c> containing the values (new <c>Satellite</c>s and updated <c>Satellite</c>s) to merge with the current <c>SatelliteCollection</c>.
        /// </param>
        /// <returns>
        /// <b>true</b> if the <c>SatelliteCollection</c> contains any new or updated <c>Satellite</c>s, otherwise <b>false</b>.
        /// </returns>
        public bool MergeWith(SatelliteCollection values)
        {
            if (this.pIsReadOnly)
                throw new InvalidOperationException("The collection is read-only and cannot be modified.");

            bool result = false;
            // For each incoming satellite, finds the stored one with the same pseudorandom number,
            // then appends, replaces in place or leaves it, so existing entries keep their
            // positions and new ones go at the end.
            foreach (Satellite value in values)
            {
                Satellite stored = null;
                foreach (Satellite item in this.pItems)
                    if (item.PseudorandomNumber == value.PseudorandomNumber)
                    {
                        stored = item;
                        break;
                    }

                // No stored match: append the incoming satellite, so merging identifier 30 into a
                // list holding 1 and 14 gives 1, 14, 30.
                if (stored == null)
                {
                    result = true;
                    this.pItems.Add(value);
                }
                else if (!stored.Equals(value))
                {
                    // A stored match that differs by Satellite.Equals is replaced at the same
                    // index, keeping its position.
                    result = true;
                    int index = this.pItems.IndexOf(stored);
                    this.pItems[index] = value;
                }
                else if (!value.SignalToNoiseRatio.IsEmpty)
                {
                    // Even an equal reading replaces the stored object and counts as a change
                    // whenever its ratio is not empty; only equal readings with an empty ratio
                    // leave the list and the result untouched.
                    result = true;
                    int index = this.pItems.IndexOf(stored);
                    this.pItems[index] = value;
                }
            }

            // An empty values collection returns false without touching the list.
            return result;
        }







        bool IList.IsReadOnly
        {
            [DebuggerStepThrough]
            get
            {
                return false;
            }
        }
        object IList.this[int index]
        {
            [DebuggerStepThrough]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            get
            {
                return this.pItems[index];
            }
            [DebuggerStepThrough]
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
            set
            {
                this[index] = (Satellite)value;
            }
        }
        /// <summary>
        /// These object-based IList members cast to Satellite and forward to the typed members,
        /// sharing their read-only checks; a non-null value of another type throws
        /// InvalidCastException.
        /// </summary>
        void IList.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }
        void IList.Insert(int index, object value)
        {
            this.Insert(index, (Satellite)value);
        }
        void IList.Remove(object value)
        {
            this.Remove((Satellite)value);
        }
        bool IList.Contains(object value)
        {
            return this.Contains((Satellite)value);
        }
        int IList.IndexOf(object value)
        {
            return this.IndexOf((Satellite)value);
        }
        int IList.Add(object value)
        {
            return this.Add((Satellite)value);
        }
        bool IList.IsFixedSize
        {
            [DebuggerStepThrough]
            get
            {
                return false;
            }
        }






        bool ICollection.IsSynchronized
        {
            [DebuggerStepThrough]
            get
            {
                return false;
            }
        }
        int ICollection.Count
        {
            [DebuggerStepThrough]
            get
            {
                return this.Count;
            }
        }
        void ICollection.CopyTo(Array array, int index)
        {
            this.CopyTo(array, index);
        }






        /// <summary>
        /// Gets an object which can be used to synchronize access to the <see cref="SatelliteCollection"/>.
        /// </summary>
        /// <value>
        /// An object which can be used to synchronize access to the <c>SatelliteCollection</c>.
        /// </value>
        /// <remarks>
        /// This property returns exactly the same object as the <c>SyncRoot</c> of the underlying <see cref="ArrayList"/> used to store data.
        /// </remarks>
        public object SyncRoot
        {
            [DebuggerStepThrough]
            get
            {
                // Code that locks this object excludes the filter properties, which lock the same
                // SyncRoot while they scan.
                return this.pItems.SyncRoot;
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            // Enumerates the live list, so changing the collection during a foreach makes
            // ArrayList's enumerator throw InvalidOperationException on its next step.
            return this.pItems.GetEnumerator();
        }






        /// <summary>
        /// Synchronized when built by the copy constructor, a plain ArrayList otherwise.
        /// </summary>
        private ArrayList              pItems;
        /// <summary>
        /// Set only by the internal constructors and false for every collection built through the
        /// public ones.
        /// </summary>
        private bool                   pIsReadOnly = false;
    }
}
