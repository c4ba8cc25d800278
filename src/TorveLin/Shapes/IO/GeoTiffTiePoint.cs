using System;

namespace TorveLin.Shapes.IO
{
	/// <summary>
	/// A GeoTIFF ModelTiepoint: raster point (I, J, K) tied to model point (X, Y, Z).
	/// </summary>
	public abstract class GeoTiffTiePoint
	{
		private double _I, _J, _K, _X, _Y, _Z;

		protected GeoTiffTiePoint(double i, double j, double k, double x, double y, double z)
		{
			_I = i; _J = j; _K = k;
			_X = x; _Y = y; _Z = z;
		}

		public double I { get { return _I; } }
		public double J { get { return _J; } }
		public double K { get { return _K; } }
		public double X { get { return _X; } }
		public double Y { get { return _Y; } }
		public double Z { get { return _Z; } }

		/// <summary>Returns the six values in ModelTiepointTag order: I, J, K, X, Y, Z.</summary>
		public double[] ToArray()
		{
			return new double[] { _I, _J, _K, _X, _Y, _Z };
		}
	}

	/// <summary>Handles an event that asks for the projection of a GeoTIFF image.</summary>
	public delegate void GeoTiffProjectionEventHandler<T>(object sender, T e) where T : EventArgs;
}
