/*
 * Event data that carries one SignalToNoiseRatio value. The constructor supplies the value, a
 * read-only property of the same type exposes it, and nothing in the class changes it afterwards.
 */
using System;

namespace TorveLin.Gps
{
	/// <summary>Represents event data associated with a global positioning system (GPS) <see cref="SignalToNoiseRatio">signal-to-noise ratio</see> update.</summary>
	public sealed class SignalToNoiseRatioEventArgs : EventArgs
	{
		/// <summary>Stores the event's associated <see cref="SignalToNoiseRatio"/> data.</summary>
		private SignalToNoiseRatio oSignalToNoiseRatio;


		/// <summary>Creates a new instance of the <see cref="SignalToNoiseRatioEventArgs"/> class.</summary>
		/// <param name="signalToNoiseRatio">A <see cref="SignalToNoiseRatio"/> containing the satellite's identification number and signal-to-noise ratio.</param>
		public SignalToNoiseRatioEventArgs(SignalToNoiseRatio signalToNoiseRatio)
		{
			// The value is stored exactly as given and is not checked, so the property returns
			// whatever the event raiser passed in.
			oSignalToNoiseRatio = signalToNoiseRatio;
		}		

		/// <summary>Gets the event's associated <see cref="SignalToNoiseRatio"/> data.</summary>
		/// <value>A <see cref="SignalToNoiseRatio"/> containing the satellite's identification number and signal-to-noise ratio.</value>
		public SignalToNoiseRatio SignalToNoiseRatio { get { return oSignalToNoiseRatio; } }
	}
}
