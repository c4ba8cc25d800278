using System;
using TorveLin.Gps.Dorleren;
using TorveLin.IO.Serial;

namespace TorveLin.Gps.Emulators
{
	/// <summary>
	/// Emulates a Dorleren device set to its simple text output: once a second (the device's own
	/// rate) it sends one text sentence with the time, the moving position, the fix, the estimated
	/// position error, the altitude and the velocity.
	/// </summary>
	public sealed class DorlerenTextEmulator : Emulator
	{
		private FixMethod pFixMethod = FixMethod.Fix3D;
		private FixQuality pFixQuality = FixQuality.GpsFix;
		private Distance pHorizontalPositionError = new Distance(5, DistanceUnit.Meters);
		private Speed pVerticalSpeed = Speed.Empty;
		private TimeSpan pInterval = TimeSpan.FromSeconds(1);
		private DateTime pLastSent = DateTime.MinValue;

		public DorlerenTextEmulator() : base("GPS.NET Device Emulator [Dorleren® Text] (http://www.device-emulator.example)")
		{
			BaudRate = BaudRate.Baud9600;
		}

		public override string Protocol
		{
			get { return DorlerenTextInterpreter.ProtocolName; }
		}

		public FixMethod FixMethod { get { return pFixMethod; } set { pFixMethod = value; } }
		public FixQuality FixQuality { get { return pFixQuality; } set { pFixQuality = value; } }
		public Distance HorizontalPositionError { get { return pHorizontalPositionError; } set { pHorizontalPositionError = value; } }
		public Speed VerticalSpeed { get { return pVerticalSpeed; } set { pVerticalSpeed = value; } }

		/// <summary>Gets or sets the time between two sentences; a zero interval stops the output.</summary>
		public TimeSpan Interval { get { return pInterval; } set { pInterval = value; } }

		protected override void OnEmulation()
		{
			if (pInterval.Equals(TimeSpan.Zero) || DateTime.Now.Subtract(pLastSent) < pInterval)
				return;

			DorlerenTextSentence sentence = new DorlerenTextSentence(UtcDateTime, CurrentPosition, pFixMethod, pFixQuality,
				pHorizontalPositionError, Altitude, Bearing, Speed, pVerticalSpeed);
			WriteToClient(sentence.Value);
			pLastSent = DateTime.Now;
		}
	}
}
