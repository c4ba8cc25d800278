/*
 * Holds four edges exactly as passed, so the caller picks the Y orientation;
 * RectangleFHelper.FromRasterRectangle, for one, negates Y so that Top is the larger value.
 */
using System;

namespace TorveLin
{
	/// <summary>
	/// A rectangle of double precision, stored edge by edge as given (no edge is swapped).
	/// </summary>
	public struct RectangleD : IEquatable<RectangleD>
	{
		public static readonly RectangleD Empty = new RectangleD(0, 0, 0, 0);

		private readonly double _left;
		private readonly double _top;
		private readonly double _right;
		private readonly double _bottom;

		public RectangleD(double left, double top, double right, double bottom)
		{
			_left = left;
			_top = top;
			_right = right;
			_bottom = bottom;
		}

		public static RectangleD FromLTRB(double left, double top, double right, double bottom)
		{
			return new RectangleD(left, top, right, bottom);
		}

		public double Left { get { return _left; } }
		public double Top { get { return _top; } }
		public double Right { get { return _right; } }
		public double Bottom { get { return _bottom; } }
		/// <summary>
		/// Not made absolute: new RectangleD(10, 5, 0, 2) has a Width of −10.
		/// </summary>
		public double Width { get { return _right - _left; } }
		/// <summary>
		/// Absolute, so both Y orientations work: a top of 5 with a bottom of 2, or the other way
		/// round, both give 3.
		/// </summary>
		public double Height { get { return Math.Abs(_bottom - _top); } }
		/// <summary>
		/// Only the all-zero rectangle counts as empty; a zero-area rectangle anywhere else does
		/// not.
		/// </summary>
		public bool IsEmpty { get { return _left == 0 && _top == 0 && _right == 0 && _bottom == 0; } }

		public bool Equals(RectangleD other)
		{
			return _left.Equals(other._left) && _top.Equals(other._top) && _right.Equals(other._right) && _bottom.Equals(other._bottom);
		}

		public override bool Equals(object obj) { return obj is RectangleD && Equals((RectangleD)obj); }
		public override int GetHashCode() { return _left.GetHashCode() ^ _top.GetHashCode() ^ _right.GetHashCode() ^ _bottom.GetHashCode(); }
	}
}
