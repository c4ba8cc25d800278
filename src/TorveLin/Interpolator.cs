/*
 * Maps an index in a run of Count steps to a value between Minimum and Maximum along a chosen
 * easing curve. The indexer turns the index into a fraction t of the run, passes it through Ease,
 * and scales the result into the Minimum–Maximum span. The properties are mutable and are read on
 * every access, so changing one changes all later results.
 */
using System;

namespace TorveLin
{
	/// <summary>
	/// Spreads <see cref="Count"/> values from <see cref="Minimum"/> (index 0) to <see cref="Maximum"/> (index Count − 1) along an easing curve.
	/// </summary>
	public sealed class Interpolator
	{
		private double _minimum;
		private double _maximum;
		private int _count;
		private InterpolationMethod _method;

		public Interpolator() { }

		public Interpolator(double minimum, double maximum, int count, InterpolationMethod method)
		{
			_minimum = minimum;
			_maximum = maximum;
			_count = count;
			_method = method;
		}

		public double Minimum { get { return _minimum; } set { _minimum = value; } }
		public double Maximum { get { return _maximum; } set { _maximum = value; } }
		public int Count { get { return _count; } set { _count = value; } }
		public InterpolationMethod InterpolationMethod { get { return _method; } set { _method = value; } }

		/// <summary>The value at an index from 0 to Count − 1.</summary>
		public double this[int index]
		{
			get
			{
				// With Count 5, index 2 gives t = 2/4 = 0.5; indices outside 0 to Count − 1 are
				// clamped to the ends, and a Count of 0 or 1 pins t at 0, so every index returns
				// Minimum.
				double t = _count > 1 ? Math.Max(0.0, Math.Min(1.0, (double)index / (_count - 1))) : 0;
				return _minimum + (_maximum - _minimum) * Ease(t);
			}
		}

		// maps t in [0, 1] onto [0, 1], with Ease(0) = 0 and Ease(1) = 1
		private double Ease(double t)
		{
			switch (_method)
			{
				case InterpolationMethod.Sine:
					return Math.Sin(t * Math.PI / 2);
				case InterpolationMethod.Cosine:
					return 1 - Math.Cos(t * Math.PI / 2);
				case InterpolationMethod.Spline:
					return t * t * (3 - 2 * t);
				case InterpolationMethod.AcceleratedSpline:
					return t * t * t * (t * (6 * t - 15) + 10);
				case InterpolationMethod.Logarithmic:
					return Math.Log(1 + 9 * t, 10);
				case InterpolationMethod.EaseInEaseOut:
					return (1 - Math.Cos(t * Math.PI)) / 2;
				case InterpolationMethod.QuadraticEaseOut:
					return t * (2 - t);
				case InterpolationMethod.QuadraticEaseInAndOut:
					// At t = 0.5 both halves give 0.5, so the two quadratic pieces meet without a
					// jump.
					return t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
				case InterpolationMethod.CubicEaseOut:
					return 1 - (1 - t) * (1 - t) * (1 - t);
				default:
					// Linear and any value not listed above fall through to the identity curve.
					return t;
			}
		}
	}
}
