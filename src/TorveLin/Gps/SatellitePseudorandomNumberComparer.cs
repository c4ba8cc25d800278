/*
 * Orders satellites by ascending pseudorandom number and is the default that
 * SatelliteCollection.Sort uses; for example identifiers 25, 1 and 14 come out as 1, 14, 25.
 */
namespace TorveLin.Gps
{
    using System;
    using System.Collections;





    /// <summary>
    /// Provides methods for comparing two <see cref="Satellite"/> instances.
    /// </summary>
    public sealed class SatellitePseudorandomNumberComparer : IComparer
    {
        /// <summary>
        /// Holds no state, so one instance such as Default can be shared by any number of sorts.
        /// </summary>
        public SatellitePseudorandomNumberComparer()
        {
        }

        /// <summary>
        /// Gets a default instance of <see cref="SatellitePseudorandomNumberComparer"/>.
        /// </summary>
        public static readonly SatellitePseudorandomNumberComparer Default = new SatellitePseudorandomNumberComparer();

        /// <override>
        /// Compares two <see cref="Satellite"/> instances and returns an indication of their relative values.
        /// </override>
        /// <param name="x">
        /// The first <c>Satellite</c> to compare.
        /// </param>
        /// <param name="y">
        /// The second <c>Satellite</c> to compare.
        /// </param>
        /// <returns>
        /// A signed number indicating the relative values of <paramref name="x"/> and <paramref name="y"/>.
        /// <list type="table">
        /// <listheader>
        /// <term>Value</term>
        /// <description>Condition</description>
        /// </listheader>
        /// <item>
        /// <term>Less than zero</term>
        /// <description><paramref name="x"/> is less than <paramref name="y"/>.</description>
        /// </item>
        /// <item>
        /// <term>Zero</term>
        /// <description><paramref name="x"/> equals <paramref name="y"/>.</description>
        /// </item>
        /// <item>
        /// <term>Greater than zero</term>
        /// <description><paramref name="x"/> is greater than <paramref name="y"/>.</description>
        /// </item>
        /// </list>
        /// </returns>
        public int Compare(Satellite x, Satellite y)
        {
            // Delegates to Int32.CompareTo, so equal identifiers compare as zero and their
            // relative order after an ArrayList sort is not guaranteed; both arguments must be
            // non-null.
            return x.PseudorandomNumber.CompareTo(y.PseudorandomNumber);
        }
        int IComparer.Compare(object x, object y)
        {
            // ArrayList.Sort calls this object-based overload; each argument is cast to Satellite,
            // so a non-Satellite element throws InvalidCastException.
            return this.Compare((Satellite)x, (Satellite)y);
        }
    }
}
