using System;
using System.IO;
using System.Text;
using System.Threading;
using TorveLin.IO;
using TorveLin.IO.Serial;
using TorveLin.Licensing;

namespace TorveLin.Gps.Nmea
{
	/// <summary>
	/// Interprets NMEA-0183 sentences read from a GPS device: it keeps the latest position, altitude,
	/// speed, bearing, time, fix, dilutions of precision and satellites, raises an event when one of them
	/// changes and passes them on to <see cref="Devices"/>.
	/// </summary>
	/// <remarks>Positions, altitudes, speeds and bearings are taken only from sentences that report a
	/// fix. A group of $GPGSV sentences replaces the satellite list once its last sentence is read; the
	/// satellites listed by the latest $GPGSA sentence are marked fixed.</remarks>
	public sealed class NmeaInterpreter : Interpreter
	{
		/// <summary>The name of the protocol: NMEA-0183.</summary>
		public static readonly string ProtocolName = "NMEA-0183";

		/// <summary>Provides developer licensing information for the NmeaInterpreter class.</summary>
		public static readonly PrireLinLicense License = LicenseRoot.License;

		private const string DefaultThreadName = "NMEA-0183 Interpreter";

		private NmeaStream pNmeaStream;
		private DateTime pUtcDateTime;
		private Position pPosition;
		private Distance pAltitude;
		private Speed pSpeed;
		private Azimuth pBearing;
		private bool pIsFixed;
		private FixQuality pFixQuality;
		private FixMethod pFixMethod;
		private DilutionOfPrecision pHorizontalDilutionOfPrecision;
		private DilutionOfPrecision pVerticalDilutionOfPrecision;
		private DilutionOfPrecision pMeanDilutionOfPrecision;
		private SatelliteCollection pSatellites;
		private SatelliteCollection pFixedSatellites;
		private SatelliteCollection pPendingSatellites;

		/// <summary>Occurs when the position changes.</summary>
		public event PositionEventHandler PositionChanged;
		/// <summary>Occurs when the altitude changes.</summary>
		public event DistanceEventHandler AltitudeChanged;
		/// <summary>Occurs when the speed changes.</summary>
		public event SpeedEventHandler SpeedChanged;
		/// <summary>Occurs when the bearing changes.</summary>
		public override event AzimuthEventHandler BearingChanged;
		/// <summary>Occurs when the UTC date and time change.</summary>
		public event DateTimeEventHandler UtcDateTimeChanged;
		/// <summary>Occurs when a fix is obtained.</summary>
		public event EventHandler FixObtained;
		/// <summary>Occurs when the fix is lost.</summary>
		public event EventHandler FixLost;
		/// <summary>Occurs when the fix quality changes.</summary>
		public event FixQualityEventHandler FixQualityChanged;
		/// <summary>Occurs when the fix method (2-D or 3-D) changes.</summary>
		public event FixMethodEventHandler FixMethodChanged;
		/// <summary>Occurs when the horizontal dilution of precision changes.</summary>
		public event DilutionOfPrecisionEventHandler HorizontalDilutionOfPrecisionChanged;
		/// <summary>Occurs when the vertical dilution of precision changes.</summary>
		public event DilutionOfPrecisionEventHandler VerticalDilutionOfPrecisionChanged;
		/// <summary>Occurs when the mean dilution of precision changes.</summary>
		public event DilutionOfPrecisionEventHandler MeanDilutionOfPrecisionChanged;
		/// <summary>Occurs when a complete list of the satellites in view has been read.</summary>
		public event SatelliteCollectionEventHandler SatellitesChanged;

		/// <summary>Creates an interpreter that reads from a <see cref="GpsStream"/> when started.</summary>
		public NmeaInterpreter()
			: base(DefaultThreadName)
		{
		}

		/// <summary>Creates an interpreter that reads from the given stream.</summary>
		public NmeaInterpreter(Stream input)
			: base(DefaultThreadName, input)
		{
		}

		/// <summary>Returns "NMEA-0183".</summary>
		public override string Protocol
		{
			get { return ProtocolName; }
		}

		/// <summary>The <see cref="NmeaStream"/> over the base stream.</summary>
		public override Stream ParsingStream
		{
			get { return pNmeaStream; }
		}

		/// <summary>Returns the type of <see cref="NmeaStream"/>.</summary>
		public override Type ParsingType
		{
			get { return typeof(NmeaStream); }
		}

		/// <summary>The latest UTC date and time.</summary>
		public DateTime UtcDateTime
		{
			get { return pUtcDateTime; }
		}

		/// <summary>The latest position, or <see cref="TorveLin.Position.Empty"/> before the first fix.</summary>
		public override Position Position
		{
			get { return pPosition; }
		}

		/// <summary>The latest altitude above mean sea level.</summary>
		public Distance Altitude
		{
			get { return pAltitude; }
		}

		/// <summary>The latest speed over ground.</summary>
		public Speed Speed
		{
			get { return pSpeed; }
		}

		/// <summary>The latest course over ground.</summary>
		public Azimuth Bearing
		{
			get { return pBearing; }
		}

		/// <summary>Whether the device reports a fix.</summary>
		public bool IsFixed
		{
			get { return pIsFixed; }
		}

		/// <summary>The latest fix quality.</summary>
		public FixQuality FixQuality
		{
			get { return pFixQuality; }
		}

		/// <summary>The latest fix method.</summary>
		public FixMethod FixMethod
		{
			get { return pFixMethod; }
		}

		/// <summary>The latest horizontal dilution of precision.</summary>
		public DilutionOfPrecision HorizontalDilutionOfPrecision
		{
			get { return pHorizontalDilutionOfPrecision; }
		}

		/// <summary>The latest vertical dilution of precision.</summary>
		public DilutionOfPrecision VerticalDilutionOfPrecision
		{
			get { return pVerticalDilutionOfPrecision; }
		}

		/// <summary>The latest mean dilution of precision.</summary>
		public DilutionOfPrecision MeanDilutionOfPrecision
		{
			get { return pMeanDilutionOfPrecision; }
		}

		/// <summary>The satellites in view.</summary>
		public SatelliteCollection Satellites
		{
			get { return pSatellites; }
		}

		/// <summary>Forgets every value read so far.</summary>
		public override void Reset()
		{
			pUtcDateTime = DateTime.MinValue;
			pPosition = Position.Empty;
			pAltitude = Distance.Empty;
			pSpeed = Speed.Empty;
			pBearing = Azimuth.Empty;
			pIsFixed = false;
			pFixQuality = FixQuality.Unknown;
			pFixMethod = FixMethod.NoFix;
			pHorizontalDilutionOfPrecision = DilutionOfPrecision.Maximum;
			pVerticalDilutionOfPrecision = DilutionOfPrecision.Maximum;
			pMeanDilutionOfPrecision = DilutionOfPrecision.Maximum;
			pSatellites = new SatelliteCollection();
			pFixedSatellites = new SatelliteCollection();
			pPendingSatellites = null;
		}

		/// <summary>Puts an <see cref="NmeaStream"/> over the new base stream.</summary>
		protected override void OnBaseStreamChanged(Stream baseStream)
		{
			base.OnBaseStreamChanged(baseStream);
			pNmeaStream = baseStream == null ? null : new NmeaStream(baseStream);
		}

		/// <summary>Whether the packet looks like an NMEA sentence.</summary>
		public override bool CanParse(Packet packet)
		{
			return NmeaStream.CanParse(packet);
		}

		/// <summary>Interprets one sentence, given as an <see cref="NmeaSentence"/> or as raw text.</summary>
		public override void Parse(Packet packet)
		{
			NmeaSentence sentence = packet as NmeaSentence;
			if (sentence == null || sentence.GetType() == typeof(NmeaSentence))
			{
				string text = packet.ToString("G", NmeaSentence.NmeaCultureInfo);
				byte[] bytes = Encoding.ASCII.GetBytes(text.EndsWith("\n") ? text : text + "\r\n");
				sentence = new NmeaStream(new MemoryStream(bytes)).ReadSentence();
			}
			ParseSentence(sentence);
		}

		/// <summary>
		/// Reads one sentence and interprets it. A timeout from the stream reaches the base class, which
		/// reconnects.
		/// </summary>
		protected override void OnParseIncomingData()
		{
			NmeaSentence sentence = pNmeaStream.ReadSentence();
			if (sentence == null)
			{
				// End of a recorded file: nothing more will come.
				Thread.Sleep(10);
				return;
			}
			OnPacketReceived(sentence);
			ParseSentence(sentence);
		}

		/// <summary>
		/// Recognises the device when a sentence with a good checksum arrives; a serial device is tried at
		/// each rate of <see cref="Devices.SerialBaudRates"/>.
		/// </summary>
		public override DeviceRecognitionResult IsDeviceRecognizable(Device device)
		{
			Stream stream = device.GetHardwareStream();
			if (stream == null)
				return DeviceRecognitionResult.NotRecognized;
			try
			{
				SerialStream serial = stream as SerialStream;
				if (serial == null)
				{
					if (HasValidSentence(new NmeaStream(stream)))
						return new DeviceRecognitionResult(true, stream);
				}
				else if (serial.TryOpen(false))
				{
					foreach (BaudRate baudRate in Devices.SerialBaudRates.ToArray())
					{
						serial.BaudRate = baudRate;
						serial.Purge();
						if (HasValidSentence(new NmeaStream(serial)))
						{
							((SerialDevice)device).BaudRate = baudRate;
							return new DeviceRecognitionResult(true, stream);
						}
					}
				}
			}
			catch (ThreadAbortException)
			{
			}
			catch (IOException)
			{
			}
			stream.Close();
			return DeviceRecognitionResult.NotRecognized;
		}

		/// <summary>Reads up to ten lines and reports whether one is a sentence with a good checksum.</summary>
		private static bool HasValidSentence(NmeaStream stream)
		{
			if (!stream.WaitForData())
				return false;
			for (int index = 0; index < 10; index++)
			{
				NmeaSentence sentence = stream.ReadSentence(false);
				if (sentence != null && sentence.IsValid)
					return true;
			}
			return false;
		}

		/// <summary>Takes the values of one sentence; sentences with a bad checksum are ignored.</summary>
		private void ParseSentence(NmeaSentence sentence)
		{
			if (sentence == null || (!sentence.IsValid && !NmeaSentence.IsPartialSentenceParsingAllowed))
				return;

			if (sentence is GprmcSentence)
			{
				GprmcSentence rmc = (GprmcSentence)sentence;
				SetUtcDateTime(rmc.UtcDateTime);
				SetIsFixed(rmc.IsFixObtained);
				if (rmc.IsFixObtained)
				{
					SetPosition(rmc.Position);
					SetSpeed(rmc.Speed);
					SetBearing(rmc.Bearing);
				}
			}
			else if (sentence is GpggaSentence)
			{
				GpggaSentence gga = (GpggaSentence)sentence;
				SetFixQuality(gga.FixQuality);
				SetIsFixed(gga.IsFixObtained);
				if (gga.IsFixObtained)
				{
					SetPosition(gga.Position);
					SetAltitude(gga.Altitude);
				}
				SetDilutionOfPrecision(ref pHorizontalDilutionOfPrecision, gga.HorizontalDilutionOfPrecision, HorizontalDilutionOfPrecisionChanged);
				Devices.SetCurrentHorizontalDilutionOfPrecision(this, pHorizontalDilutionOfPrecision);
			}
			else if (sentence is GpgllSentence)
			{
				GpgllSentence gll = (GpgllSentence)sentence;
				SetIsFixed(gll.IsFixObtained);
				if (gll.IsFixObtained)
					SetPosition(gll.Position);
			}
			else if (sentence is GpgsaSentence)
			{
				GpgsaSentence gsa = (GpgsaSentence)sentence;
				pFixedSatellites = gsa.FixedSatellites;
				if (pFixMethod != gsa.FixMethod)
				{
					pFixMethod = gsa.FixMethod;
					DynamicEvent.Invoke(FixMethodChanged, this, new FixMethodEventArgs(pFixMethod));
				}
				SetDilutionOfPrecision(ref pMeanDilutionOfPrecision, gsa.MeanDilutionOfPrecision, MeanDilutionOfPrecisionChanged);
				SetDilutionOfPrecision(ref pHorizontalDilutionOfPrecision, gsa.HorizontalDilutionOfPrecision, HorizontalDilutionOfPrecisionChanged);
				SetDilutionOfPrecision(ref pVerticalDilutionOfPrecision, gsa.VerticalDilutionOfPrecision, VerticalDilutionOfPrecisionChanged);
				Devices.SetCurrentMeanDilutionOfPrecision(this, pMeanDilutionOfPrecision);
				Devices.SetCurrentHorizontalDilutionOfPrecision(this, pHorizontalDilutionOfPrecision);
				Devices.SetCurrentVerticalDilutionOfPrecision(this, pVerticalDilutionOfPrecision);
			}
			else if (sentence is GpgsvSentence)
			{
				ParseSatellites((GpgsvSentence)sentence);
			}
			else if (sentence is GpvtgSentence)
			{
				GpvtgSentence vtg = (GpvtgSentence)sentence;
				SetSpeed(vtg.Speed);
				SetBearing(vtg.TrueBearing);
			}
			else if (sentence is PgrmzSentence)
			{
				SetAltitude(((PgrmzSentence)sentence).Altitude);
			}
		}

		/// <summary>Collects a group of $GPGSV sentences and publishes it after its last sentence.</summary>
		private void ParseSatellites(GpgsvSentence gsv)
		{
			if (gsv.MessageNumber == 1 || pPendingSatellites == null)
				pPendingSatellites = new SatelliteCollection(gsv.SatellitesInView);
			foreach (Satellite satellite in gsv.Satellites)
				pPendingSatellites.Add(new Satellite(satellite.PseudorandomNumber, satellite.Azimuth, satellite.Elevation,
					satellite.SignalToNoiseRatio, pFixedSatellites.Contains(satellite.PseudorandomNumber)));
			if (gsv.MessageNumber < gsv.TotalMessageCount)
				return;

			pSatellites = pPendingSatellites;
			pPendingSatellites = null;
			DynamicEvent.Invoke(SatellitesChanged, this, new SatelliteCollectionEventArgs(pSatellites));
			Devices.SetCurrentSatellites(this, pSatellites);
		}

		private void SetUtcDateTime(DateTime value)
		{
			if (pUtcDateTime.Equals(value))
				return;
			pUtcDateTime = value;
			DynamicEvent.Invoke(UtcDateTimeChanged, this, new DateTimeEventArgs(value));
			Devices.SetCurrentUtcDateTime(this, value);
		}

		private void SetPosition(Position value)
		{
			if (value.IsEmpty || pPosition.Equals(value))
				return;
			pPosition = value;
			DynamicEvent.Invoke(PositionChanged, this, new PositionEventArgs(value, pUtcDateTime));
			Devices.SetCurrentPosition(this, value);
		}

		private void SetAltitude(Distance value)
		{
			if (pAltitude.Equals(value))
				return;
			pAltitude = value;
			DynamicEvent.Invoke(AltitudeChanged, this, new DistanceEventArgs(value));
			Devices.SetCurrentAltitude(this, value);
		}

		private void SetSpeed(Speed value)
		{
			if (pSpeed.Equals(value))
				return;
			pSpeed = value;
			DynamicEvent.Invoke(SpeedChanged, this, new SpeedEventArgs(value));
			Devices.SetCurrentSpeed(this, value);
		}

		private void SetBearing(Azimuth value)
		{
			if (pBearing.Equals(value))
				return;
			pBearing = value;
			DynamicEvent.Invoke(BearingChanged, this, new AzimuthEventArgs(value));
			Devices.SetCurrentBearing(this, value);
		}

		private void SetIsFixed(bool value)
		{
			if (pIsFixed == value)
				return;
			pIsFixed = value;
			DynamicEvent.Invoke(value ? FixObtained : FixLost, this, EventArgs.Empty);
			Devices.SetCurrentlyFixed(this, value);
		}

		private void SetFixQuality(FixQuality value)
		{
			if (pFixQuality == value)
				return;
			pFixQuality = value;
			DynamicEvent.Invoke(FixQualityChanged, this, new FixQualityEventArgs(value));
		}

		private void SetDilutionOfPrecision(ref DilutionOfPrecision field, DilutionOfPrecision value, DilutionOfPrecisionEventHandler handler)
		{
			if (field.Equals(value))
				return;
			field = value;
			DynamicEvent.Invoke(handler, this, new DilutionOfPrecisionEventArgs(value));
		}
	}
}
