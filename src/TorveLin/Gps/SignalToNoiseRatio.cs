using System;
using System.Globalization;

namespace TorveLin.Gps
{
	/// <summary>
	/// The strength of a satellite's signal, in decibels (dB-Hz as reported by NMEA GSV). Zero means the
	/// satellite is not being tracked.
	/// </summary>
	[Serializable]
	public struct SignalToNoiseRatio : IEquatable<SignalToNoiseRatio>
	{
		private readonly int pValue;

		/// <summary>A ratio of zero: the satellite is not tracked.</summary>
		public static readonly SignalToNoiseRatio Empty = new SignalToNoiseRatio(0);

		/// <summary>Creates a ratio of the given number of decibels.</summary>
		public SignalToNoiseRatio(int value)
		{
			pValue = value;
		}

		/// <summary>The ratio in decibels.</summary>
		public int Value
		{
			get { return pValue; }
		}

		/// <summary>Whether the ratio is zero (no signal).</summary>
		public bool IsEmpty
		{
			get { return pValue == 0; }
		}

		/// <summary>Returns the ratio one decibel stronger.</summary>
		public SignalToNoiseRatio Increment()
		{
			return new SignalToNoiseRatio(pValue + 1);
		}

		/// <summary>Returns the ratio one decibel weaker.</summary>
		public SignalToNoiseRatio Decrement()
		{
			return new SignalToNoiseRatio(pValue - 1);
		}

		/// <summary>Compares a ratio with a number of decibels.</summary>
		public static bool operator <=(SignalToNoiseRatio left, int right)
		{
			return left.pValue <= right;
		}

		/// <summary>Compares a ratio with a number of decibels.</summary>
		public static bool operator >=(SignalToNoiseRatio left, int right)
		{
			return left.pValue >= right;
		}

		/// <summary>Whether both ratios have the same value.</summary>
		public bool Equals(SignalToNoiseRatio other)
		{
			return pValue == other.pValue;
		}

		/// <summary>Whether the object is a ratio of the same value.</summary>
		public override bool Equals(object obj)
		{
			return obj is SignalToNoiseRatio && Equals((SignalToNoiseRatio)obj);
		}

		/// <summary>Returns the value as hash code.</summary>
		public override int GetHashCode()
		{
			return pValue;
		}

		/// <summary>Returns the ratio such as "42 dB".</summary>
		public override string ToString()
		{
			return pValue.ToString(CultureInfo.CurrentCulture) + " dB";
		}
	}
}
