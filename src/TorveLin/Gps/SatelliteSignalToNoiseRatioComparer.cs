/*
 * Orders satellites strongest first: by descending signal-to-noise ratio, with ties broken by
 * ascending pseudorandom number, so passing Default to SatelliteCollection.Sort puts the best
 * signals at the front.
 */
namespace TorveLin.Gps
{
    using System;
    using System.Collections;





    /// <summary>
    /// Provides methods for comparing two <see cref="Satellite"/> instances.
    /// </summary>
    public sealed class SatelliteSignalToNoiseRatioComparer : IComparer
    {
        /// <summary>
        /// Stateless like the identifier comparer, so the shared Default instance serves every
        /// sort.
        /// </summary>
        public SatelliteSignalToNoiseRatioComparer()
        {
        }

        /// <summary>
        /// Gets a default instance of <see cref="SatelliteSignalToNoiseRatioComparer"/>.
        /// </summary>
        public static readonly SatelliteSignalToNoiseRatioComparer Default = new SatelliteSignalToNoiseRatioComparer();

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
        /// <term>Less than or equals zero</term>
        /// <description><paramref name="x"/> is less than or equals <paramref name="y"/>.</description>
        /// </item>
        /// <item>
        /// <term>Greater than zero</term>
        /// <description><paramref name="x"/> is greater than <paramref name="y"/>.</description>
        /// </item>
        /// </list>
        /// </returns>
        public int Compare(Satellite x, Satellite y)
        {
            // Compares the raw ratio values; for ratios 48 and 46 CompareTo is positive, and the
            // negation below places the satellite at 48 first.
            int result = x.SignalToNoiseRatio.Value.CompareTo(y.SignalToNoiseRatio.Value);
            // Equal ratios fall back to the identifier in ascending order, so two satellites at 30
            // with identifiers 30 and 14 sort 14 before 30, and only identical identifiers compare
            // as zero.
            if (result == 0)
                return x.PseudorandomNumber.CompareTo(y.PseudorandomNumber);
            else
                return -result;
        }
        int IComparer.Compare(object x, object y)
        {
            // Casts both objects to Satellite so ArrayList.Sort can use the typed comparison; a
            // non-Satellite element throws InvalidCastException.
            return this.Compare((Satellite)x, (Satellite)y);
        }
    }
}
