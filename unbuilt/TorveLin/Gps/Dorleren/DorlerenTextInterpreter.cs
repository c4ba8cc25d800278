/*
 * Turns a stream of Dorleren text sentences into GPS state (time, position, altitude, bearing,
 * speeds, fix method and quality, horizontal error) and raises an event for each value that
 * changes. Whenever the base stream changes, it is wrapped in a DorlerenTextStream; each call to
 * OnParseIncomingData reads one sentence and raises the sentence events around ParseSentence.
 * ParseSentence hands each field to a private handler that compares it with the stored value,
 * stores it and raises the matching event. IsDeviceRecognizable is a separate probe: it opens a
 * device, steps serial ports down through three baud rates, and accepts the device once one valid
 * sentence arrives. Event subscriptions are kept in private delegate fields whose add and remove
 * accessors are synchronized on the instance.
 */
using System;
using System.IO;

using TorveLin.IO;
using TorveLin.IO.Serial;
using TorveLin.Licensing;

using TorveLin.Gps.Emulators;

namespace TorveLin.Gps.Dorleren
{
    /// <summary>
    /// Interpreter for the Dorleren simple text protocol. The public state properties always hold
    /// the most recent value parsed, or the starting value set by the field initializers or by
    /// Reset.
    /// </summary>
    public sealed class DorlerenTextInterpreter : Interpreter
    {
        #region Public Static Fields

        /// <summary>
        /// Refers to the same object as LicenseRoot.License, read once when the type is
        /// initialized.
        /// </summary>
        public static readonly PrireLinLicense License = LicenseRoot.License;
        /// <summary>
        /// Returned by the Protocol property, so every instance reports the same protocol name.
        /// </summary>
        public static readonly string ProtocolName = "Dorleren® Text";

        #endregion

        #region Public Static Methodss

        /// <summary>
        /// Passes a new DorlerenTextEmulator to the Stream constructor, so the interpreter reads
        /// from the emulator instead of a hardware device.
        /// </summary>
        public static DorlerenTextInterpreter FromEmulator()
        {
            return new DorlerenTextInterpreter(new DorlerenTextEmulator());
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Gives only the descriptive name to the base. The parsing stream is set only in
        /// OnBaseStreamChanged, so it stays null until a base stream is supplied.
        /// </summary>
        public DorlerenTextInterpreter()
            : base("GPS.NET Interpreter [Dorleren® Simple Text] (http://www.interpreters.example)")
        {
        }

        /// <summary>
        /// Hands the input stream to the base along with the same descriptive name as the
        /// parameterless constructor.
        /// </summary>
        public DorlerenTextInterpreter(Stream input)
            : base("GPS.NET Interpreter [Dorleren® Simple Text] (http://www.interpreters.example)", input)
        {
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Calls the base first, then wraps the new base stream in a fresh DorlerenTextStream.
        /// ParsingStream and OnParseIncomingData read through this wrapper, so it must be built
        /// before any parsing starts.
        /// </summary>
        protected override void OnBaseStreamChanged(Stream baseStream)
        {
            base.OnBaseStreamChanged(baseStream);

            pDorlerenTextStream = new DorlerenTextStream(baseStream);
        }

        #endregion

        #region Events

        /// <summary>
        /// Backing delegates for the public events with matching names. They are private fields so
        /// that the add and remove accessors can combine them under a lock.
        /// </summary>
        private DistanceEventHandler pAltitudeChangedHandler;
        private AzimuthEventHandler pBearingChangedHandler;
        private FixMethodEventHandler pFixMethodChangedHandler;
        private FixQualityEventHandler pFixQualityChangedHandler;
        private DistanceEventHandler pHorizontalPositionErrorChangedHandler;
        private PositionEventHandler pPositionChangedHandler;
        private PositionEventHandler pPositionReceivedHandler;
        private DateTimeEventHandler pUtcDateTimeChangedHandler;
        private SpeedEventHandler pSpeedChangedHandler;
        private SpeedEventHandler pVerticalSpeedChangedHandler;
        private ExceptionEventHandler pSentenceExceptionOccurredHandler;
        private DorlerenTextSentenceEventHandler pSentenceReceivedHandler;
        private DorlerenTextSentenceEventHandler pSentenceRecordedHandler;
        private DorlerenTextSentenceEventHandler pSentenceInterpretedHandler;

        /// <summary>
        /// Raised only when a parsed altitude differs from the stored one.
        /// </summary>
        public event DistanceEventHandler AltitudeChanged
        {
            // MethodImplOptions.Synchronized locks on this instance for the accessor, so
            // concurrent subscribers cannot overwrite each other's combined delegate.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pAltitudeChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pAltitudeChangedHandler -= value;
            }
        }

        public event AzimuthEventHandler BearingChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pBearingChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pBearingChangedHandler -= value;
            }
        }

        public event FixMethodEventHandler FixMethodChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pFixMethodChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pFixMethodChangedHandler -= value;
            }
        }

        public event FixQualityEventHandler FixQualityChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pFixQualityChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pFixQualityChangedHandler -= value;
            }
        }

        public event DistanceEventHandler HorizontalPositionErrorChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pHorizontalPositionErrorChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pHorizontalPositionErrorChangedHandler -= value;
            }
        }

        /// <summary>
        /// Raised only when the parsed position differs from the stored one, with the current
        /// UtcDateTime attached.
        /// </summary>
        public event PositionEventHandler PositionChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pPositionChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pPositionChangedHandler -= value;
            }
        }

        /// <summary>
        /// Unlike PositionChanged, raised for every parsed sentence, even when the position
        /// repeats.
        /// </summary>
        public event PositionEventHandler PositionReceived
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pPositionReceivedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pPositionReceivedHandler -= value;
            }
        }

        public event DateTimeEventHandler UtcDateTimeChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pUtcDateTimeChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pUtcDateTimeChangedHandler -= value;
            }
        }

        public event SpeedEventHandler SpeedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pSpeedChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pSpeedChangedHandler -= value;
            }
        }

        public event SpeedEventHandler VerticalSpeedChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pVerticalSpeedChangedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pVerticalSpeedChangedHandler -= value;
            }
        }

        public event ExceptionEventHandler SentenceExceptionOccurred
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pSentenceExceptionOccurredHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pSentenceExceptionOccurredHandler -= value;
            }
        }

        /// <summary>
        /// Raised for each sentence read in OnParseIncomingData, before any of its values are
        /// applied to the state.
        /// </summary>
        public event DorlerenTextSentenceEventHandler SentenceReceived
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pSentenceReceivedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pSentenceReceivedHandler -= value;
            }
        }

        public event DorlerenTextSentenceEventHandler SentenceRecorded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pSentenceRecordedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pSentenceRecordedHandler -= value;
            }
        }

        /// <summary>
        /// Raised after ParseSentence, so its handlers see the state properties already updated
        /// from the sentence.
        /// </summary>
        public event DorlerenTextSentenceEventHandler SentenceInterpreted
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                pSentenceInterpretedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                pSentenceInterpretedHandler -= value;
            }
        }

        #endregion
        
        #region State

        /// <summary>
        /// Starts at the construction time rather than an empty value, so the first parsed time
        /// raises UtcDateTimeChanged unless it matches exactly.
        /// </summary>
        private DateTime pUtcDateTime = DateTime.UtcNow;
        public DateTime UtcDateTime { get { return pUtcDateTime; } }

        /// <summary>
        /// Starts empty, so the first position that is not empty raises PositionChanged.
        /// </summary>
        private Position pPosition = Position.Empty;
        public Position Position { get { return pPosition; } }

        private Distance pAltitude = Distance.Empty;
        public Distance Altitude { get { return pAltitude; } }

        private FixMethod pFixMethod;
        public FixMethod FixMethod { get { return pFixMethod; } }

        private FixQuality pFixQuality;
        public FixQuality FixQuality { get { return pFixQuality; } }

        private Distance pHorizontalPositionError = Distance.Empty;
        public Distance HorizontalPositionError { get { return pHorizontalPositionError; } }
        
        private Speed pSpeed = Speed.Empty;
        public Speed Speed { get { return pSpeed; } }

        private Speed pVerticalSpeed = Speed.Empty;
        public Speed VerticalSpeed { get { return pVerticalSpeed; } }

        private Azimuth pBearing = Azimuth.Empty;
        public Azimuth Bearing { get { return pBearing; } }

        /// <summary>
        /// Restores all nine state values to their initial values without raising any change
        /// events. The time becomes the current UtcNow again, so it differs from the construction
        /// time. Handlers and the parsing stream are left as they are.
        /// </summary>
        public override void Reset()
        {
            pAltitude = Distance.Empty;
            pBearing = Azimuth.Empty;
            pUtcDateTime = DateTime.UtcNow;
            pPosition = Position.Empty;
            pSpeed = Speed.Empty;
            pFixMethod = default(FixMethod);
            pFixQuality = default(FixQuality);
            pHorizontalPositionError = Distance.Empty;
            pVerticalSpeed = Speed.Empty;
        }

        #endregion

        #region Sentences

        /// <summary>
        /// Set only by OnBaseStreamChanged and read by OnParseIncomingData; null until a base
        /// stream is assigned.
        /// </summary>
        private DorlerenTextStream pDorlerenTextStream ;

        /// <summary>
        /// Exposes the wrapper, not the raw base stream.
        /// </summary>
        public override Stream ParsingStream
        {
            get { return pDorlerenTextStream ; }
        }

        public override Type ParsingType
        {
            get { return typeof(DorlerenTextStream); }
        }

        /// <summary>
        /// Probes a device for Dorleren text. It opens the hardware stream and, for serial devices,
        /// tries 38400, 9600 and then 4800 baud, reading up to four sentences. It accepts on the
        /// first valid one and returns the raw stream with the result. Open failure, no data, no
        /// valid sentence or a thread abort yield NotRecognized. Any other exception closes what
        /// was opened and is rethrown.
        /// </summary>
        public override DeviceRecognitionResult IsDeviceRecognizable(Device device)
        {
            DorlerenTextStream stream = null;
            Stream rawStream = null;

            try
            {
                // Optimize thread priority for recognition process.

                if (device.IsPreviouslyDetected)
                {
                    // Devices found before are probed at Normal priority and new ones at
                    // BelowNormal, so that searching for unknown devices yields to other work.
                    System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
                }
                else
                {
                    System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.BelowNormal;
                }

                // Attempt to open the device.
                rawStream = device.GetHardwareStream();

                // Check if the device is un-openable.
                if (rawStream == null)
                {
                    // Device is not recognized.
                    if (Environment.OSVersion.Platform == PlatformID.WinCE)
                    {
                        // On Windows CE, failure exits drop the thread to Lowest priority. On
                        // other platforms the priority chosen at the start is kept.
                        System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Lowest;
                    }

                    return DeviceRecognitionResult.NotRecognized;
                }

                // The as-cast yields null for devices that are not serial, and those devices skip
                // baud-rate setup and stepping.
                SerialDevice serialDevice = device as SerialDevice;
                SerialStream serialPortStream = null;

                // The direct cast requires a serial device's hardware stream to be a SerialStream.
                // Otherwise the InvalidCastException reaches the general catch, which closes
                // rawStream and rethrows.
                if (serialDevice != null)
                {
                    // Cast to serial port stream for Baud Rate settings.
                    serialPortStream = (SerialStream)rawStream;

                    // Open the serial port.
                    if (!serialPortStream.TryOpen(false))
                    {
                        // Device is not recognized or could not be opened.
                        if (Environment.OSVersion.Platform == PlatformID.WinCE)
                        {
                            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Lowest;
                        }

                        // No wrapper exists yet, so the raw stream itself is closed.
                        rawStream.Close();

                        return DeviceRecognitionResult.NotRecognized;
                    }

                    // Optimize thread priority for recognition process.
                    if (Environment.OSVersion.Platform == PlatformID.WinCE && !device.IsPreviouslyDetected)
                    {
                        // Raises a new device's probe back to Normal on Windows CE once the port
                        // is open.
                        System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
                    }

                    // Set the baud rate to 38400, the default Dorleren® Simple Text Baud Rate.
                    serialPortStream.BaudRate = BaudRate.Rate38400;
                    // Purge runs right after each baud change, before any read at the new rate.
                    serialPortStream.Purge();

                    // From here on the stream is read only through the wrapper, but rawStream is
                    // the object returned on success.
                    stream = new DorlerenTextStream(serialPortStream);
                }
                else
                {
                    stream = new DorlerenTextStream(rawStream);
                }

                // Optimize thread priority for recognition process.
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Normal;
                }

                // Wait until there is data.
                if (!stream.WaitForData())
                {
                    // Recognition process complete, reset thread priority.
                    if (Environment.OSVersion.Platform == PlatformID.WinCE)
                    {
                        // No data arrived, so the wrapper is closed and the device is rejected
                        // without reading any sentences.
                        System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Lowest;
                    }

                    stream.Close();
                    return DeviceRecognitionResult.NotRecognized;
                }

                // Optimize thread priority for recognition process.
                if (Environment.OSVersion.Platform == PlatformID.WinCE)
                {
                    // Data is present, so on Windows CE the thread is raised to AboveNormal while
                    // sentences are read.
                    System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.AboveNormal;
                }

                // Attempt to read up to four sentences.
                DorlerenTextSentence sentence = null;
                // Runs at most four reads (i = 1 to 4). A null read on a serial port steps the
                // baud rate down, while an invalid sentence only uses up a read. Example: reads 1
                // and 2 return null, so the rate goes 38400 to 9600 to 4800; a null on read 3 hits
                // the default case and returns NotRecognized. For devices that are not serial,
                // null reads simply use up the loop.
                for (int i = 1; i < 5; i++)
                {
                    sentence = stream.ReadSentence(false);

                    // Check if the received sentence is null (i.e. EOF reached).
                    if (sentence == null)
                    {
                        if (serialDevice != null)
                        {
                            // Attempt to sync with other baud rates.
                            switch (serialPortStream.BaudRate)
                            {
                                // Each null read moves one step down: 38400 goes to 9600, and 9600
                                // goes to 4800.
                                case BaudRate.Rate38400:
                                    serialPortStream.BaudRate = BaudRate.Rate9600;
                                    serialPortStream.Purge();
                                    break;

                                case BaudRate.Rate9600:
                                    serialPortStream.BaudRate = BaudRate.Rate4800;
                                    serialPortStream.Purge();
                                    break;

                                // Reached when a read fails at 4800 or at any rate not listed,
                                // which ends the probe.
                                default:
                                    {
                                        // Recognition process complete, reset thread priority.
                                        if (Environment.OSVersion.Platform == PlatformID.WinCE)
                                        {
                                            System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Lowest;
                                        }

                                        stream.Close();
                                        return DeviceRecognitionResult.NotRecognized;

                                    }
                            }
                        }
                    }
                    else
                    {
                        // The first valid sentence is enough to accept the device. Later
                        // iterations are skipped.
                        if (sentence.IsValid)
                        {
                            // Optimize thread priority for recognition process.
                            if (Environment.OSVersion.Platform == PlatformID.WinCE)
                            {
                                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Highest;
                            }

                            // Stores the rate that produced a valid sentence on the device, so the
                            // device is later opened at that rate.
                            if (serialDevice != null)
                            {
                                // Update the serial device with the upated Baud Rate.
                                serialDevice.BaudRate = serialPortStream.BaudRate;
                            }

                            // The wrapper is abandoned without being closed while rawStream goes
                            // to the caller. This stops the wrapper's finalizer, if it has one,
                            // from running on it later.
                            GC.SuppressFinalize(stream);
                            // The result carries the raw stream, already open at the detected baud
                            // rate, and not the DorlerenTextStream wrapper.
                            return new DeviceRecognitionResult(true, rawStream);
                        }
                    }
                }
                
                // Recognition process complete, reset thread priority.
                if (Environment.OSVersion.Platform == PlatformID.WinCE && !device.IsPreviouslyDetected)
                {
                    // Only new devices on Windows CE are dropped to Lowest here. Previously
                    // detected devices keep their current priority.
                    System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.Lowest;
                }

                if (stream != null) stream.Close();
                return DeviceRecognitionResult.NotRecognized;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // A thread abort during probing counts as not recognized rather than an error. The
                // wrapper is closed if one was created.
                if (stream != null) stream.Close();
                return DeviceRecognitionResult.NotRecognized;
            }
            catch
            {
                // The wrapper is closed when it exists, otherwise the raw stream. The bare throw
                // then rethrows the original exception with its stack trace.
                if (stream != null) stream.Close();
                else if (rawStream != null) rawStream.Close();
                throw;
            }
        }

        #endregion

        #region Parsing of incoming Dorleren® Text.

        /// <summary>
        /// Handles one sentence per call: read it, report it as a packet and as a received
        /// sentence, apply its values, then report it as interpreted. The order matters:
        /// SentenceInterpreted handlers rely on the state already being updated. The parsing stream
        /// must have been set through OnBaseStreamChanged first.
        /// </summary>
        protected override void OnParseIncomingData()
        {
            // Dorleren® Simple Text Sentences
            DorlerenTextSentence sentence = pDorlerenTextStream.ReadSentence();

            OnPacketReceived(sentence);
            OnSentenceReceived(sentence);
            ParseSentence(sentence);
            OnSentenceInterpreted(sentence);
        }

        /// <summary>
        /// Defers to the static check on DorlerenTextStream, so no instance state affects the
        /// answer.
        /// </summary>
        public override bool CanParse(Packet packet)
        {
            return DorlerenTextStream.CanParse(packet);
        }

        public override string Protocol
        {
            get { return ProtocolName; }
        }

        /// <summary>
        /// Applies an outside packet's values to the state. Only the value events are raised here,
        /// not SentenceReceived or SentenceInterpreted.
        /// </summary>
        public override void Parse(Packet packet)
        {
            // Attempt to cast supplied packet back to a DorlerenTextSentence
            // to prevent redundant re-parsing procedures.
            if (packet is DorlerenTextSentence)
            {
                // A packet that is already a sentence is reused as is, so it is not re-parsed from
                // text.
                ParseSentence((DorlerenTextSentence)packet);
            }
            else
            {
                // Any other packet is rebuilt from its string form, so its ToString must yield the
                // sentence text.
                ParseSentence(new DorlerenTextSentence(packet.ToString()));
            }

        }

        /// <summary>
        /// Pushes each field through its change handler. Time is applied before position on
        /// purpose: both position events attach UtcDateTime, so they carry this sentence's time
        /// rather than the previous one's.
        /// </summary>
        public void ParseSentence(DorlerenTextSentence sentence)
        {
            try
            {
                OnAltitudeReceived(sentence.Altitude);
                OnBearingReceived(sentence.Bearing);
                OnFixMethodReceived(sentence.FixMethod);
                OnFixQualityReceived(sentence.FixQuality);
                OnHorizontalPositionErrorReceived(sentence.HorizontalPositionError);
                OnUtcDateTimeReceived(sentence.UtcDateTime);
                OnPositionReceived(sentence.Position);
                OnSpeedReceived(sentence.Speed);
                OnVerticalSpeedReceived(sentence.VerticalSpeed);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern as the other value handlers: an equal value returns without an event. A new
        /// value is stored before the event is raised, so handlers reading Altitude see it.
        /// Example: two sentences with the same altitude raise one AltitudeChanged.
        /// </summary>
        private void OnAltitudeReceived(Distance altitude)
        {
            if (pAltitude.Equals(altitude)) return;

            pAltitude = altitude;
            DynamicEvent.Invoke(pAltitudeChangedHandler, this, new DistanceEventArgs(pAltitude));
        }

        private void OnBearingReceived(Azimuth bearing)
        {
            if (pBearing.Equals(bearing)) return;

            pBearing = bearing;
            DynamicEvent.Invoke(pBearingChangedHandler, this, new AzimuthEventArgs(pBearing));
        }

        private void OnFixMethodReceived(FixMethod fixMethod)
        {
            if (pFixMethod.Equals(fixMethod)) return;

            pFixMethod = fixMethod;
            DynamicEvent.Invoke(pFixMethodChangedHandler, this, new FixMethodEventArgs(pFixMethod));
        }

        private void OnFixQualityReceived(FixQuality fixQuality)
        {
            if (pFixQuality.Equals(fixQuality)) return;

            pFixQuality = fixQuality;
            DynamicEvent.Invoke(pFixQualityChangedHandler, this, new FixQualityEventArgs(pFixQuality));
        }

        private void OnHorizontalPositionErrorReceived(Distance horizontalPositionError)
        {
            if (pHorizontalPositionError.Equals(horizontalPositionError)) return;

            pHorizontalPositionError = horizontalPositionError;
            DynamicEvent.Invoke(pHorizontalPositionErrorChangedHandler, this, new DistanceEventArgs(pHorizontalPositionError));
        }

        /// <summary>
        /// The sentence events are raised unconditionally, with no comparison against earlier
        /// sentences.
        /// </summary>
        private void OnSentenceReceived(DorlerenTextSentence sentence)
        {
            DynamicEvent.Invoke(pSentenceReceivedHandler, this, new DorlerenTextSentenceEventArgs(sentence));
        }

        private void OnSentenceRecorded(DorlerenTextSentence sentence)
        {
            DynamicEvent.Invoke(pSentenceRecordedHandler, this, new DorlerenTextSentenceEventArgs(sentence));
        }

        private void OnSentenceInterpreted(DorlerenTextSentence sentence)
        {
            DynamicEvent.Invoke(pSentenceInterpretedHandler, this, new DorlerenTextSentenceEventArgs(sentence));
        }

        private void OnSentenceExceptionOccurred(DorlerenTextSentenceException exception)
        {
            DynamicEvent.Invoke(pSentenceExceptionOccurredHandler, this, new DorlerenTextSentenceExceptionEventArgs(exception));
        }

        private void OnSpeedReceived(Speed speed)
        {
            if (pSpeed.Equals(speed)) return;

            pSpeed = speed;
            DynamicEvent.Invoke(pSpeedChangedHandler, this, new SpeedEventArgs(pSpeed));
        }

        private void OnVerticalSpeedReceived(Speed verticalSpeed)
        {
            if (pVerticalSpeed.Equals(verticalSpeed)) return;

            pVerticalSpeed = verticalSpeed;
            DynamicEvent.Invoke(pVerticalSpeedChangedHandler, this, new SpeedEventArgs(pVerticalSpeed));
        }

        /// <summary>
        /// Compared with DateTime.Equals, which compares ticks, so any time that differs even
        /// slightly raises UtcDateTimeChanged.
        /// </summary>
        private void OnUtcDateTimeReceived(DateTime utcDateTime)
        {
            if (pUtcDateTime.Equals(utcDateTime)) return;

            pUtcDateTime = utcDateTime;
            DynamicEvent.Invoke(pUtcDateTimeChangedHandler, this, new DateTimeEventArgs(pUtcDateTime));
        }

        /// <summary>
        /// PositionReceived fires before the comparison, so it is raised on every call.
        /// PositionChanged fires only when the position differs. Example: three sentences at the
        /// same spot raise three PositionReceived events and at most one PositionChanged.
        /// </summary>
        private void OnPositionReceived(Position position)
        {
            DynamicEvent.Invoke(pPositionReceivedHandler, this, new PositionEventArgs(position, UtcDateTime));

            if (pPosition.Equals(position)) return;

            pPosition = position;
            DynamicEvent.Invoke(pPositionChangedHandler, this, new PositionEventArgs(position, UtcDateTime));
        }

        #endregion
    }
}
