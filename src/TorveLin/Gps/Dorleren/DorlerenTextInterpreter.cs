namespace TorveLin.Gps.Dorleren {


	#region Using Directives

	using System;
	using System.IO;
	using System.Threading;
	using TorveLin;
	using TorveLin.Gps;
	using TorveLin.Licensing;
	using TorveLin.IO;
	using TorveLin.IO.Serial;
	using TorveLin.Gps.Emulators;

	#endregion


	#region DorlerenTextInterpreter Class
	/// <summary>
	/// Represents an interpreter for Dorleren® text sentences.
	/// </summary> // class definition (open)
	public sealed class DorlerenTextInterpreter : Interpreter {
		#region Constants
		/// <summary>
		/// Provides the Dorleren® text protocol name.
		/// </summary>
		public static readonly string ProtocolName = "Dorleren® Text";
		#endregion

		#region Shared Properties
		public static readonly PrireLinLicense License = LicenseRoot.License;

		/// <summary>
		/// Gets a <see cref="DorlerenTextInterpreter"/> for a <see cref="DorlerenTextEmulator"/>.
		/// </summary>
		/// <returns>
		/// A <see cref="DorlerenTextInterpreter"/> object.
		/// </returns>
		public static DorlerenTextInterpreter FromEmulator(){
			return new DorlerenTextInterpreter(new DorlerenTextEmulator());
		}
		#endregion

		#region Declarations

		/// <summary>
		/// Provides the Dorleren® text stream that is being read.
		/// </summary>
		private DorlerenTextStream pDorlerenTextStream;
		private DateTime pUtcDateTime = DateTime.UtcNow;
		private Position pPosition = Position.Empty;
		private Distance pAltitude = Distance.Empty;
		private FixMethod pFixMethod;
		private FixQuality pFixQuality;
		private Speed pSpeed = Speed.Empty;
		private Speed pVerticalSpeed = Speed.Empty;
		private Azimuth pBearing = Azimuth.Empty;
		/// <summary>
		/// Contains a horizontal error value based on the most recently received sentence or Empty.
		/// </summary> // pHorizontalPositionError field
		private Distance pHorizontalPositionError = Distance.Empty;

		private DistanceEventHandler pAltitudeChanged;
		private AzimuthEventHandler pBearingChanged;
		private FixMethodEventHandler pFixMethodChanged;
		private FixQualityEventHandler pFixQualityChanged;
		private DistanceEventHandler pHorizontalPositionErrorChanged;
		private PositionEventHandler pPositionChanged;
		private PositionEventHandler pPositionReceived;
		private DateTimeEventHandler pUtcDateTimeChanged;
		private SpeedEventHandler pSpeedChanged;
		private SpeedEventHandler pVerticalSpeedChanged;
		private ExceptionEventHandler pSentenceExceptionOccurred;
		private DorlerenTextSentenceEventHandler pSentenceReceived;
		private DorlerenTextSentenceEventHandler pSentenceRecorded;
		private DorlerenTextSentenceEventHandler pSentenceInterpreted;

		#endregion


		#region Events
		/// <summary>
		/// Occurs when an unhandled exception occurs when attempting to parse a Dorleren® text sentence.
		/// </summary> // SentenceExceptionOccurred event declaration
		public event ExceptionEventHandler SentenceExceptionOccurred {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pSentenceExceptionOccurred += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pSentenceExceptionOccurred -= value;
			} // event unsubscribe
		} // event SentenceExceptionOccurred

		/// <summary>
		/// Occurs when the local altitude changes.
		/// </summary> // AltitudeChanged event declaration
		public event DistanceEventHandler AltitudeChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pAltitudeChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pAltitudeChanged -= value;
			} // event unsubscribe
		} // event AltitudeChanged

		/// <summary>
		/// Occurs when the local bearing changes.
		/// </summary> // BearingChanged event declaration
		public override event AzimuthEventHandler BearingChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pBearingChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pBearingChanged -= value;
			} // event unsubscribe
		} // event BearingChanged

		/// <summary>
		/// Occurs when the local fix method is received.
		/// </summary> // FixMethodChanged event declaration
		public event FixMethodEventHandler FixMethodChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pFixMethodChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pFixMethodChanged -= value;
			} // event unsubscribe
		} // event FixMethodChanged

		/// <summary>
		/// Occurs when the local fix quality is received.
		/// </summary> // FixQualityChanged event declaration
		public event FixQualityEventHandler FixQualityChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pFixQualityChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pFixQualityChanged -= value;
			} // event unsubscribe
		} // event FixQualityChanged

		/// <summary>
		/// Occurs when the local horizontal position error value changes.
		/// </summary> // HorizontalPositionErrorChanged event declaration
		public event DistanceEventHandler HorizontalPositionErrorChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pHorizontalPositionErrorChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pHorizontalPositionErrorChanged -= value;
			} // event unsubscribe
		} // event HorizontalPositionErrorChanged

		/// <summary>
		/// Occurs when the local position changes.
		/// </summary> // PositionChanged event declaration
		public event PositionEventHandler PositionChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pPositionChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pPositionChanged -= value;
			} // event unsubscribe
		} // event PositionChanged

		/// <summary>
		/// Occurs when a position has been received. This does not indicate that the position has changed.
		/// </summary> // PositionReceived event declaration
		public event PositionEventHandler PositionReceived {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pPositionReceived += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pPositionReceived -= value;
			} // event unsubscribe
		} // event PositionReceived

		/// <summary>
		/// Occurs when a sentence has been successfully parsed.
		/// </summary> // SentenceReceived event declaration
		public event DorlerenTextSentenceEventHandler SentenceReceived {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pSentenceReceived += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pSentenceReceived -= value;
			} // event unsubscribe
		} // event SentenceReceived

		/// <summary>
		/// Occurs when a sentence has been recorded to the log file.
		/// </summary> // SentenceRecorded event declaration
		public event DorlerenTextSentenceEventHandler SentenceRecorded {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pSentenceRecorded += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pSentenceRecorded -= value;
			} // event unsubscribe
		} // event SentenceRecorded

		/// <summary>
		/// Occurs when a sentence has been parsed and interpreted.
		/// </summary> // SentenceInterpreted event declaration
		public event DorlerenTextSentenceEventHandler SentenceInterpreted {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pSentenceInterpreted += value;
			} // event subscribe		
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pSentenceInterpreted -= value;
			} // event unsubscribe
		} // event SentenceInterpreted

		/// <summary>
		/// Occurs when the local speed changes.
		/// </summary> // SpeedChanged event declaration
		public event SpeedEventHandler SpeedChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pSpeedChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pSpeedChanged -= value;
			} // event unsubscribe
		} // event SpeedChanged

		/// <summary>
		/// Occurs when the local vertical speed changes.
		/// </summary> // VerticalSpeedChanged event declaration
		public event SpeedEventHandler VerticalSpeedChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pVerticalSpeedChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pVerticalSpeedChanged -= value;
			} // event unsubscribe
		} // event VerticalSpeedChanged

		/// <summary>
		/// Occurs when the local UTC date and time changes.
		/// </summary> // UtcDateTimeChanged event declaration
		public event DateTimeEventHandler UtcDateTimeChanged {
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add {
				pUtcDateTimeChanged += value;
			} // event subscribe
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove {
				pUtcDateTimeChanged -= value;
			} // event unsubscribe
		} // event UtcDateTimeChanged

		#endregion


		#region Constructors

		public DorlerenTextInterpreter() : base("GPS.NET Interpreter [Dorleren® Simple Text] (http://www.vendor.example)") {
		}

		public DorlerenTextInterpreter(Stream input) : base("GPS.NET Interpreter [Dorleren® Simple Text] (http://www.vendor.example)", input) {
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Raised when the inner stream is changed. This ensures that the stream
		/// is a valid source of Dorleren® text sentences.
		/// </summary>
		/// <param name="baseStream">The base stream.</param>
		protected override void OnBaseStreamChanged (Stream baseStream) {
			base.OnBaseStreamChanged(baseStream);
			pDorlerenTextStream = new DorlerenTextStream(baseStream);
		}
		#endregion

		#region Public Methods

		public override void Reset () {
			pAltitude = Distance.Empty;
			pBearing = Azimuth.Empty;
			pUtcDateTime = DateTime.UtcNow;
			pPosition = Position.Empty;
			pSpeed = Speed.Empty;
			pVerticalSpeed = Speed.Empty;
			pHorizontalPositionError = Distance.Empty;
			pFixMethod = default(FixMethod);
			pFixQuality = default(FixQuality);
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets the parsing stream associated with the current interpreter.
		/// </summary>
		/// <value>The parsing stream.</value>
		/// <returns>
		/// A <see cref="System.IO.Stream"/> object.
		/// </returns>
		public override Stream ParsingStream {
			get {
				return pDorlerenTextStream;
			}
		}

		/// <summary>
		/// Gets the parsing type associated with the current interpreter.
		/// </summary>
		/// <value>The type of the parsing.</value>
		/// <returns>
		/// A <see cref="System.Type"/> object.
		/// </returns>
		public override Type ParsingType {
			get {
				return typeof(DorlerenTextStream);
			}
		}

		/// <summary>
		/// Returns a <b>DeviceRecognitionResult</b>, specifying whether or
		/// not the specified device is recognized.
		/// </summary>
		/// <param name="device">The Device which is being queried.</param>
		/// <returns>A <see cref="DeviceRecognitionResult"/> specifying whether the specified device is recognizable and provides a <see cref="Stream"/> if so.</returns>
		public override DeviceRecognitionResult IsDeviceRecognizable(Device device) {
			DorlerenTextStream dorlerenTextStream = null;
			Stream deviceStream = null;

			try {

				deviceStream = device.GetHardwareStream();
				if (deviceStream == null) {
					return DeviceRecognitionResult.NotRecognized;
				}

				#region Serial Check
				if (device is SerialDevice) {
					SerialStream serialStream = (SerialStream)deviceStream;

					if (!serialStream.TryOpen(false)) {
						deviceStream.Close();
						return DeviceRecognitionResult.NotRecognized;
					}

					serialStream.BaudRate = BaudRate.Baud38400;
					serialStream.Purge();

					dorlerenTextStream = new DorlerenTextStream(serialStream);
				} else {
					dorlerenTextStream = new DorlerenTextStream(deviceStream);

				}
				#endregion

				if (!dorlerenTextStream.WaitForData()) {
					dorlerenTextStream.Close();
					return DeviceRecognitionResult.NotRecognized;
				}
				DorlerenTextSentence sentence = null;

				for (int i = 1; i < 5; i++) {
					sentence = dorlerenTextStream.ReadSentence(false);

					if (sentence == null) {
						if (!(device is SerialDevice)) {
							continue;
						}
						switch (((SerialStream)deviceStream).BaudRate) {
							case BaudRate.Baud38400:
								((SerialStream)deviceStream).BaudRate = BaudRate.Baud9600;
								((SerialStream)deviceStream).Purge();
								continue;
							case BaudRate.Baud9600:
								((SerialStream)deviceStream).BaudRate = BaudRate.Baud4800;
								((SerialStream)deviceStream).Purge();
								continue;
							default:
								dorlerenTextStream.Close();
								return DeviceRecognitionResult.NotRecognized;
						}

					}

					if (sentence.IsValid) {

						if (device is SerialDevice) {
							((SerialDevice)device).BaudRate = ((SerialStream)deviceStream).BaudRate;
						}

						GC.SuppressFinalize(dorlerenTextStream);
						return new DeviceRecognitionResult(true, deviceStream);
					}
				}
				if (dorlerenTextStream != null) {
					dorlerenTextStream.Close();
				}
				return DeviceRecognitionResult.NotRecognized;

			} catch (ThreadAbortException) {
				if (dorlerenTextStream != null) {
					dorlerenTextStream.Close();
				}
				return DeviceRecognitionResult.NotRecognized;
			}
			catch {
				if (deviceStream != null) {
					deviceStream.Close();
				}
				throw;
			}
		}

		/// <summary>
		/// Occurs when the interpreter has data to parse.
		/// </summary>
		protected override void OnParseIncomingData () {
			//Can we read at least one sentence?
			DorlerenTextSentence sentence;
			try {
				sentence = pDorlerenTextStream.ReadSentence();
			} catch (DorlerenTextSentenceException ex) {
				OnSentenceExceptionOccurred(ex);
				throw;
			}
			if (sentence == null) {
				// End of a recorded file: wait for the next sentence.
				Thread.Sleep(10);
				return;
			}
			OnPacketReceived(sentence);//msg the packet has been received
			OnSentenceReceived(sentence);
			ParseSentence(sentence);
			OnSentenceInterpreted(sentence);
		}

		/// <summary>
		/// Returns a boolean value indicating whether or not the specified <see cref="Packet"/> can be
		/// parsed by the current protocol.
		/// </summary>
		/// <param name="packet">The packet.</param>
		/// <value><c>true</c> if this instance can parse the specified <see cref="Packet"/>; otherwise, <c>false</c>.</value>
		public override bool CanParse(Packet packet) {
			return DorlerenTextStream.CanParse(packet);
		}

		/// <summary>
		/// Gets the name of the protocol being parsed.
		/// </summary>
		/// <value>The protocol.</value>
		/// <returns>
		/// A <see cref="System.String"/> object.
		/// </returns>
		public override string Protocol {
			get {
				return ProtocolName;
			}
		}

		/// <summary>
		/// Parses the specified sentence.
		/// </summary>
		/// <param name="packet">The packet.</param>
		public override void Parse(Packet packet) {

			if(packet is DorlerenTextSentence){
				ParseSentence((DorlerenTextSentence)packet);
			} else {
				ParseSentence(new DorlerenTextSentence(packet.ToString()));
			}
		}

		/// <summary>
		/// Interprets the specified sentence.
		/// </summary> // ParseSentence method (open)
		public void ParseSentence(DorlerenTextSentence sentence) {
			try {
				OnAltitudeReceived(sentence.Altitude);
				OnBearingReceived(sentence.Bearing);
				OnFixMethodReceived(sentence.FixMethod);
				OnFixQualityReceived(sentence.FixQuality);
				OnHorizontalPositionErrorReceived(sentence.HorizontalPositionError);
				OnUtcDateTimeReceived(sentence.UtcDateTime);
				OnPositionReceived(sentence.Position);
				OnSpeedReceived(sentence.Speed);
				OnVerticalSpeedReceived(sentence.VerticalSpeed);
			} catch {
				throw;
			}
		} // ParseSentence method (close)
		#endregion

		#region Private Methods
		private void OnAltitudeReceived(Distance altitude) {
			//if nothin' has changed then ignore this!
			if (pAltitude.Equals(altitude)) {
				return;
			}

			//set the internal value
			pAltitude = altitude;

			//raise the event
			DynamicEvent.Invoke(pAltitudeChanged, this, new DistanceEventArgs(pAltitude));
		}

		/// <summary>
		/// Raised when the bearing changes.
		/// </summary>
		/// <param name="bearing">The bearing.</param>
		private void OnBearingReceived(Azimuth bearing) {
			//if nothin' has changed then ignore this!
			if (pBearing.Equals(bearing)) {
				return;
			}

			//set the internal value
			pBearing = bearing;

			//raise the event
			DynamicEvent.Invoke(pBearingChanged, this, new AzimuthEventArgs(pBearing));
		}

		private void OnFixMethodReceived(FixMethod fixMethod) {
			//if nothin' has changed then ignore this!
			if (pFixMethod.Equals(fixMethod)) {
				return;
			}

			//set the internal value
			pFixMethod = fixMethod;

			//raise the event
			DynamicEvent.Invoke(pFixMethodChanged, this,  new FixMethodEventArgs(pFixMethod));
		}

		private void OnFixQualityReceived(FixQuality fixQuality) {
			//if nothin' has changed then ignore this!
			if (pFixQuality.Equals(fixQuality)) {
				return;
			}

			//set the internal value
			pFixQuality = fixQuality;

			//raise the event
			DynamicEvent.Invoke(pFixQualityChanged, this, new FixQualityEventArgs(pFixQuality));
		}

		/// <summary>
		/// Raised when the position error changes.
		/// </summary>
		/// <param name="horizontalPositionError">The position error.</param>
		private void OnHorizontalPositionErrorReceived(Distance horizontalPositionError) {

			//if nothing has changed then ignore this
			if (pHorizontalPositionError.Equals(horizontalPositionError)) {
				return;
			}

			//set the internal value
			pHorizontalPositionError = horizontalPositionError;

			//raise the event
			DynamicEvent.Invoke(pHorizontalPositionErrorChanged, this, new DistanceEventArgs(pHorizontalPositionError));
		}


		/// <summary>
		/// Raised when a sentence has been received.
		/// </summary>
		/// <param name="sentence">The sentence.</param>
		private void OnSentenceReceived(DorlerenTextSentence sentence) {
			DynamicEvent.Invoke(pSentenceReceived, this, new DorlerenTextSentenceEventArgs(sentence));
		}

		/// <summary>
		/// Raised when a sentence has been recorded.
		/// </summary>
		/// <param name="sentence">The sentence.</param>
		private void OnSentenceRecorded(DorlerenTextSentence sentence) {
			DynamicEvent.Invoke(pSentenceRecorded, this, new DorlerenTextSentenceEventArgs(sentence));
		}

		/// <summary>
		/// Raised when a sentence has been interpreted.
		/// </summary>
		/// <param name="sentence">The sentence received</param>
		private void OnSentenceInterpreted(DorlerenTextSentence sentence) {
			DynamicEvent.Invoke(pSentenceInterpreted, this, new DorlerenTextSentenceEventArgs(sentence));
		}

		/// <summary>
		/// Raised when there was an exception while processing a sentence.
		/// </summary>
		/// <param name="exception">The exception.</param>
		private void OnSentenceExceptionOccurred(DorlerenTextSentenceException exception) {
			DynamicEvent.Invoke(pSentenceExceptionOccurred, this, new DorlerenTextSentenceExceptionEventArgs(exception));
		}

		/// <summary>
		/// Raised when the speed is different as to what it was before.
		/// </summary>
		/// <param name="speed">The speed.</param>
		private void OnSpeedReceived(Speed speed) {
			//if nothin' has changed then ignore this!
			if (pSpeed.Equals(speed)) {
				return;
			}

			//set the internal value
			pSpeed = speed;

			//raise the event
			DynamicEvent.Invoke(pSpeedChanged, this, new SpeedEventArgs(pSpeed));
		}

		/// <summary>
		/// Raised when the verticalSpeed changes.
		/// </summary>
		/// <param name="verticalSpeed">The verticalSpeed.</param>
		private void OnVerticalSpeedReceived(Speed verticalSpeed) {
			//if nothin' has changed then ignore this!
			if (pVerticalSpeed.Equals(verticalSpeed)) {
				return;
			}

			//set the internal value
			pVerticalSpeed = verticalSpeed;

			//raise the event
			DynamicEvent.Invoke(pVerticalSpeedChanged, this, new SpeedEventArgs(pVerticalSpeed));
		}

		/// <summary>
		/// Raised when the UTC date and time changes.
		/// </summary>
		/// <param name="utcDateTime">The UTC date and time.</param>
		private void OnUtcDateTimeReceived(System.DateTime utcDateTime) {
			//if nothin' has changed then ignore this!
			if (pUtcDateTime.Equals(utcDateTime)) {
				return;
			}

			//set the internal value
			pUtcDateTime = utcDateTime;

			//raise the event
			DynamicEvent.Invoke(pUtcDateTimeChanged, this, new DateTimeEventArgs(pUtcDateTime));
		}

		/// <summary>
		/// Raised when the position changes.
		/// </summary>
		/// <param name="position">The position.</param>
		private void OnPositionReceived(Position position) {
			DynamicEvent.Invoke(pPositionReceived, this, new PositionEventArgs(position, UtcDateTime));

			//if nothin' has changed then ignore this!
			if (pPosition.Equals(position)) {
				return;
			}

			//set the internal value
			pPosition = position;

			//raise the event
			DynamicEvent.Invoke(pPositionChanged, this, new PositionEventArgs(position, UtcDateTime));
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets the latest local UTC date and time.
		/// </summary>
		/// <value>The UTC date and time.</value>
		/// <returns>
		/// A <see cref="System.DateTime"/> object.
		/// </returns>
		public DateTime UtcDateTime {
			get {
				return pUtcDateTime;
			}
		}

		/// <summary>
		/// Gets the latest local GPS position.
		/// </summary>
		/// <value>The position.</value>
		/// <returns>
		/// A <see cref="TorveLin.Position"/> object.
		/// </returns>
		public override Position Position {
			get {
				return pPosition;
			}
		}

		/// <summary>
		/// Gets the latest local altitude.
		/// </summary>
		/// <value>The altitude.</value>
		/// <returns>
		/// A <see cref="TorveLin.Distance"/> object.
		/// </returns>
		public Distance Altitude {
			get {
				return pAltitude;
			}
		}

		/// <summary>
		/// Gets the latest local fix method.
		/// </summary>
		/// <returns>
		/// A <see cref="FixMethod"/> value.
		/// </returns>
		public FixMethod FixMethod {
			get {
				return pFixMethod;
			}
		}

		/// <summary>
		/// Gets the latest local fix quality.
		/// </summary>
		/// <returns>
		/// A <see cref="FixQuality"/> value.
		/// </returns>
		public FixQuality FixQuality {
			get {
				return pFixQuality;
			}
		}

		/// <summary>
		/// Gets the latest local horizontal position error value.
		/// </summary>
		/// <value>The position error.</value>
		/// <returns>
		/// A <see cref="TorveLin.Distance"/> object.
		/// </returns>
		public Distance HorizontalPositionError {
			get {
				return pHorizontalPositionError;
			}
		}

		/// <summary>
		/// Gets the latest local speed.
		/// </summary>
		/// <value>The speed.</value>
		/// <returns>
		/// A <see cref="TorveLin.Speed"/> object.
		/// </returns>
		public Speed Speed {
			get {
				return pSpeed;
			}
		}

		/// <summary>
		/// Gets the latest local vertical speed.
		/// </summary>
		/// <value>The speed.</value>
		/// <returns>
		/// A <see cref="TorveLin.Speed"/> object.
		/// </returns>
		public Speed VerticalSpeed {
			get {
				return pVerticalSpeed;
			}
		}		/// <summary>
		/// Gets the latest local bearing.
		/// </summary>
		/// <value>The bearing.</value>
		/// <returns>
		/// A <see cref="TorveLin.Azimuth"/> object.
		/// </returns>
		public Azimuth Bearing {
			get {
				return pBearing;
			}
		}
		#endregion
	} // class definition (close)
	#endregion
} // namespace definition
