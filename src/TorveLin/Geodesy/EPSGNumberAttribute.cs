using System;

namespace TorveLin.Geodesy
{
	/// <summary>
	/// Tags a predefined coordinate system field with its EPSG code. FromEPSGNumber of
	/// ProjectedCoordinateSystem and CoordinateSystemTransformation find fields by this attribute.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class EPSGNumberAttribute : Attribute
	{
		private readonly int _EPSGNumber;

		public EPSGNumberAttribute(int epsgNumber)
		{
			_EPSGNumber = epsgNumber;
		}

		/// <summary>The EPSG code of the tagged field.</summary>
		public int EPSGNumber
		{
			get { return _EPSGNumber; }
		}
	}
}
