/*
 * Checks a satellite collection through its public members. The seeded Random collection serves as
 * a fixed sample. The tests cover its fixed subset and summed signal strength, the fix likelihood
 * taken from that sum, merging by pseudorandom number and cloning. They also cover the read-only
 * copy, used both as the collection and through the non-generic IList indexer. Several tests rely
 * on Random(7) giving the same eight satellites, with PRN 25 first.
 */
using System;
using System.Linq;
using TorveLin.Gps;
using Xunit;

namespace TorveLin.Tests.Gps
{
	public class SatelliteCollectionTests
	{
		[Fact]
		public void TellsFixedSatellitesSignalStrengthAndFixLikelihood()
		{
			// The random collection has fixed signal strengths 46, 48, 41, 29, 39, 10, 21 and 5 dB;
			// the four above 35 dB are fixed.
			SatelliteCollection satellites = SatelliteCollection.Random(7);
			// Seven is the seed, not the size: the collection holds eight satellites.
			Assert.Equal(8, satellites.Count);
			// PRN 25 leads both this list and the whole collection, as the indexer test below
			// shows for satellites[0].
			Assert.Equal(new[] { 25, 1, 14, 20 }, new[] { satellites.FixedSatellites[0].PseudorandomNumber, satellites.FixedSatellites[1].PseudorandomNumber, satellites.FixedSatellites[2].PseudorandomNumber, satellites.FixedSatellites[3].PseudorandomNumber });
			Assert.Equal(4, satellites.FixedSatellites.Count);
			// The total sums every satellite, fixed or not: 46 + 48 + 41 + 29 + 39 + 10 + 21 + 5 =
			// 239.
			Assert.Equal(239, satellites.TotalSignalStrength.Value);
			// 239 is well above 135, the highest boundary the theory below shows, so the
			// likelihood is Certain.
			Assert.Equal(FixLikelihood.Certain, satellites.FixLikelihood);
			Assert.Equal(46, satellites.GetSatellite(25).SignalToNoiseRatio.Value);
		}

		[Fact]
		public void RandomRepeatsForOneSeedAndACloneIsIndependent()
		{
			SatelliteCollection satellites = SatelliteCollection.Random(7);
			// The sequence comparison relies on Satellite equality, so two calls with seed 7 must
			// give equal satellites in the same order.
			Assert.Equal(satellites.Cast<Satellite>(), SatelliteCollection.Random(7).Cast<Satellite>());

			SatelliteCollection clone = satellites.Clone();
			// Adding PRN 2 grows only the clone, so the two collections share no list.
			clone.Add(new Satellite(2, new Azimuth(90), new Elevation(45), new SignalToNoiseRatio(30)));
			Assert.Equal(9, clone.Count);
			Assert.Equal(8, satellites.Count);
		}

		/// <summary>
		/// Each row sums two ratios. A total of 80 gives Unlikely, 81 to 100 Possible, 101 to 135
		/// Likely and 136 Certain, so each boundary value falls in the lower level.
		/// </summary>
		[Theory]
		[InlineData(new[] { 40, 40 }, FixLikelihood.Unlikely)]
		[InlineData(new[] { 40, 41 }, FixLikelihood.Possible)]
		[InlineData(new[] { 50, 50 }, FixLikelihood.Possible)]
		[InlineData(new[] { 50, 51 }, FixLikelihood.Likely)]
		[InlineData(new[] { 100, 35 }, FixLikelihood.Likely)]
		[InlineData(new[] { 100, 36 }, FixLikelihood.Certain)]
		public void FixLikelihoodFollowsTheTotalSignalStrength(int[] ratios, FixLikelihood expected)
		{
			SatelliteCollection satellites = new SatelliteCollection();
			for (int index = 0; index < ratios.Length; index++)
				satellites.Add(new Satellite(index + 1, new Azimuth(90), new Elevation(45), new SignalToNoiseRatio(ratios[index]), true));
			Assert.Equal(expected, satellites.FixLikelihood);
		}

		[Fact]
		public void MergingReplacesChangedSatellitesInPlaceAndAppendsNewOnes()
		{
			SatelliteCollection satellites = new SatelliteCollection();
			satellites.Add(new Satellite(1, new Azimuth(10), new Elevation(20), new SignalToNoiseRatio(30)));
			satellites.Add(new Satellite(14, new Azimuth(40), new Elevation(50), new SignalToNoiseRatio(35)));
			SatelliteCollection update = new SatelliteCollection();
			update.Add(new Satellite(30, new Azimuth(70), new Elevation(80), new SignalToNoiseRatio(20)));
			update.Add(new Satellite(1, new Azimuth(10), new Elevation(20), new SignalToNoiseRatio(31)));

			// MergeWith matches by PRN. PRN 1 is replaced where it stood, now with SNR 31, and PRN
			// 14 stays. PRN 30 is new and goes to the end, giving 1, 14, 30 rather than the
			// update's order.
			Assert.True(satellites.MergeWith(update));
			Assert.Equal(new[] { 1, 14, 30 }, new[] { satellites[0].PseudorandomNumber, satellites[1].PseudorandomNumber, satellites[2].PseudorandomNumber });
			Assert.Equal(31, satellites[0].SignalToNoiseRatio.Value);
			// An empty update changes nothing, and MergeWith reports that with false.
			Assert.False(satellites.MergeWith(new SatelliteCollection()));
		}

		[Fact]
		public void MergingIntoAReadOnlyCopyThrowsAndLeavesItUnchanged()
		{
			SatelliteCollection satellites = SatelliteCollection.ReadOnly(SatelliteCollection.Random(7));
			SatelliteCollection update = new SatelliteCollection();
			update.Add(new Satellite(2, new Azimuth(70), new Elevation(80), new SignalToNoiseRatio(20)));

			// The read-only copy refuses the merge with InvalidOperationException, and its count
			// stays eight, so nothing was added.
			Assert.Throws<InvalidOperationException>(() => satellites.MergeWith(update));
			Assert.Equal(8, satellites.Count);
		}

		[Fact]
		public void TheObjectIndexerRefusesAReadOnlyCopyAndValuesThatAreNotSatellites()
		{
			SatelliteCollection satellites = SatelliteCollection.Random(7);
			System.Collections.IList readOnly = SatelliteCollection.ReadOnly(satellites);
			// Through IList, the read-only copy throws InvalidOperationException on a set rather
			// than replacing element 0.
			Assert.Throws<InvalidOperationException>(() => readOnly[0] = new Satellite(2, new Azimuth(70), new Elevation(80), new SignalToNoiseRatio(20)));
			Assert.Equal(25, ((Satellite)readOnly[0]).PseudorandomNumber);

			// A value that is not a Satellite is refused with InvalidCastException, leaving
			// element 0 as PRN 25.
			Assert.Throws<InvalidCastException>(() => ((System.Collections.IList)satellites)[0] = "satellite");
			Assert.Equal(25, satellites[0].PseudorandomNumber);
		}
	}
}
