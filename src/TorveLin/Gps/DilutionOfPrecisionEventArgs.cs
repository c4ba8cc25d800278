using System;

namespace TorveLin.Gps
{
	/// <summary>
	/// Carries a <see cref="DilutionOfPrecision"/> to event handlers.
	/// </summary>
	public sealed class DilutionOfPrecisionEventArgs : EventArgs
	{
		private readonly DilutionOfPrecision pDilutionOfPrecision;

		/// <summary>Creates the arguments for the given dilution of precision.</summary>
		public DilutionOfPrecisionEventArgs(DilutionOfPrecision dilutionOfPrecision)
		{
			pDilutionOfPrecision = dilutionOfPrecision;
		}

		/// <summary>The dilution of precision.</summary>
		public DilutionOfPrecision DilutionOfPrecision
		{
			get { return pDilutionOfPrecision; }
		}
	}

	/// <summary>Handles an event that reports a <see cref="DilutionOfPrecision"/>.</summary>
	public delegate void DilutionOfPrecisionEventHandler(object sender, DilutionOfPrecisionEventArgs e);
}
