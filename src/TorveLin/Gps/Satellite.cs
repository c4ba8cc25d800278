using System;
using System.Globalization;

namespace TorveLin.Gps
{
	/// <summary>
	/// One GPS satellite as seen by a device: its pseudorandom number (PRN), where it stands in the sky,
	/// its signal strength and whether the device uses it for the fix.
	/// </summary>
	[Serializable]
	public sealed class Satellite : IEquatable<Satellite>
	{
		private readonly int pPseudorandomNumber;
		private readonly Azimuth pAzimuth;
		private readonly Elevation pElevation;
		private readonly SignalToNoiseRatio pSignalToNoiseRatio;
		private readonly bool pIsFixed;

		/// <summary>Creates a satellite that is not used in the fix.</summary>
		public Satellite(int pseudorandomNumber, Azimuth azimuth, Elevation elevation, SignalToNoiseRatio signalToNoiseRatio)
			: this(pseudorandomNumber, azimuth, elevation, signalToNoiseRatio, false)
		{
		}

		/// <summary>Creates a satellite.</summary>
		public Satellite(int pseudorandomNumber, Azimuth azimuth, Elevation elevation, SignalToNoiseRatio signalToNoiseRatio, bool isFixed)
		{
			pPseudorandomNumber = pseudorandomNumber;
			pAzimuth = azimuth;
			pElevation = elevation;
			pSignalToNoiseRatio = signalToNoiseRatio;
			pIsFixed = isFixed;
		}

		/// <summary>The pseudorandom number that identifies the satellite.</summary>
		public int PseudorandomNumber
		{
			get { return pPseudorandomNumber; }
		}

		/// <summary>The direction of the satellite from the device, clockwise from north.</summary>
		public Azimuth Azimuth
		{
			get { return pAzimuth; }
		}

		/// <summary>The angle of the satellite above the horizon.</summary>
		public Elevation Elevation
		{
			get { return pElevation; }
		}

		/// <summary>The strength of the satellite's signal.</summary>
		public SignalToNoiseRatio SignalToNoiseRatio
		{
			get { return pSignalToNoiseRatio; }
		}

		/// <summary>Whether the device uses this satellite to compute its fix.</summary>
		public bool IsFixed
		{
			get { return pIsFixed; }
		}

		/// <summary>
		/// Whether the satellite broadcasts differential corrections (an SBAS satellite such as WAAS or EGNOS:
		/// NMEA numbers 33 to 64, or PRN 120 to 158).
		/// </summary>
		public bool IsDifferentialGpsSatellite
		{
			get { return (pPseudorandomNumber >= 33 && pPseudorandomNumber <= 64) || (pPseudorandomNumber >= 120 && pPseudorandomNumber <= 158); }
		}

		/// <summary>The label of the satellite: its pseudorandom number.</summary>
		public string Name
		{
			get { return pPseudorandomNumber.ToString(CultureInfo.CurrentCulture); }
		}

		/// <summary>Whether both satellites have the same number, place, signal and fix state.</summary>
		public bool Equals(Satellite other)
		{
			if (ReferenceEquals(other, null))
				return false;
			return pPseudorandomNumber == other.pPseudorandomNumber
				&& pAzimuth.Equals(other.pAzimuth)
				&& pElevation.Equals(other.pElevation)
				&& pSignalToNoiseRatio.Equals(other.pSignalToNoiseRatio)
				&& pIsFixed == other.pIsFixed;
		}

		/// <summary>Whether the object is an equal satellite.</summary>
		public override bool Equals(object obj)
		{
			return Equals(obj as Satellite);
		}

		/// <summary>Returns the pseudorandom number as hash code.</summary>
		public override int GetHashCode()
		{
			return pPseudorandomNumber;
		}

		/// <summary>Returns the satellite such as "PRN 14: azimuth 86°, elevation 19°, 41 dB, fixed".</summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "PRN {0}: azimuth {1:0}°, elevation {2:0}°, {3}{4}",
				pPseudorandomNumber, pAzimuth.DecimalDegrees, pElevation.DecimalDegrees, pSignalToNoiseRatio,
				pIsFixed ? ", fixed" : "");
		}
	}
}
