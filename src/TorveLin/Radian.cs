/*
 * Wraps a value in radians, with conversion to and from degrees, value equality and a ToString
 * that appends " rad".
 */
using System;

namespace TorveLin
{
	/// <summary>
	/// An angle in radians.
	/// </summary>
	public struct Radian : IEquatable<Radian>
	{
		private readonly double _value;

		public Radian(double value)
		{
			_value = value;
		}

		/// <summary>The angle in radians.</summary>
		public double Value { get { return _value; } }

		/// <summary>
		/// For example, 180 degrees gives π, and ToDegrees(π) gives 180 back.
		/// </summary>
		public static Radian FromDegrees(double degrees) { return new Radian(degrees * Math.PI / 180.0); }

		/// <summary>Converts radians to decimal degrees.</summary>
		public static double ToDegrees(double radians) { return radians * 180.0 / Math.PI; }

		/// <summary>
		/// double.Equals counts two NaN values as equal, unlike ==.
		/// </summary>
		public bool Equals(Radian other) { return _value.Equals(other._value); }

		public override bool Equals(object obj) { return obj is Radian && Equals((Radian)obj); }

		public override int GetHashCode() { return _value.GetHashCode(); }

		public override string ToString() { return _value.ToString() + " rad"; }
	}
}
