using System;

namespace TorveLin.Gps
{
	/// <summary>
	/// A dilution of precision (DOP): how much the satellite geometry multiplies the measurement error.
	/// Smaller is better; the named ratings follow the usual DOP scale (1 ideal, 2 excellent, 5 good,
	/// 20 fair, 50 the largest value reported).
	/// </summary>
	[Serializable]
	public struct DilutionOfPrecision : IEquatable<DilutionOfPrecision>
	{
		private readonly float pValue;

		/// <summary>The largest dilution a device reports: no useful geometry.</summary>
		public static readonly DilutionOfPrecision Maximum = new DilutionOfPrecision(50);
		/// <summary>A fair dilution.</summary>
		public static readonly DilutionOfPrecision Fair = new DilutionOfPrecision(20);
		/// <summary>A good dilution.</summary>
		public static readonly DilutionOfPrecision Good = new DilutionOfPrecision(5);
		/// <summary>An excellent dilution.</summary>
		public static readonly DilutionOfPrecision Excellent = new DilutionOfPrecision(2);
		/// <summary>The ideal dilution.</summary>
		public static readonly DilutionOfPrecision Ideal = new DilutionOfPrecision(1);

		/// <summary>Creates a dilution of precision of the given value.</summary>
		public DilutionOfPrecision(double value)
		{
			pValue = (float)value;
		}

		/// <summary>The dilution value.</summary>
		public float Value
		{
			get { return pValue; }
		}

		/// <summary>Whether both dilutions have the same value.</summary>
		public bool Equals(DilutionOfPrecision other)
		{
			return pValue == other.pValue;
		}

		/// <summary>Whether the object is a dilution of the same value.</summary>
		public override bool Equals(object obj)
		{
			return obj is DilutionOfPrecision && Equals((DilutionOfPrecision)obj);
		}

		/// <summary>Returns a hash code of the value.</summary>
		public override int GetHashCode()
		{
			return pValue.GetHashCode();
		}
	}
}
