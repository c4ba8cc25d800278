/*
 * Base class for a device that may be a GPS receiver. It runs protocol detection on a worker
 * thread, records the type of the interpreter that recognised it and that interpreter's parsing
 * stream type, and later creates fresh interpreters and parsing streams from those types.
 * DetectProtocol starts DetectThreadProc and blocks only until that thread signals
 * DetectionWaitHandle at its start. The thread then tries each type in Devices.Interpreters until
 * one reports a GPS device, and keeps or closes the recognition stream depending on
 * Devices.IsDeviceNeededImmediately. CancelProtocolDetection clears the in-progress flag the loop
 * checks, then joins or aborts the thread; WaitForProtocolDetection polls the same flags, which
 * are plain bool fields shared across threads without locking.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Threading;
using TorveLin;
using TorveLin.Gps;
using TorveLin.Gps.Nmea;
using TorveLin.Licensing;

namespace TorveLin.IO
{
	/// <summary>
	/// Represents a general device.
	/// </summary>
	public abstract class Device : IFormattable, IDisposable
	{
		/// <summary>
		/// Maximum length of time a device has to gracefully shutdown when cancelling a protocol detection.
		/// </summary>
		private const int MaximumGracefulShutdownTime = 2000;

        /// <summary>
        /// Returns the raw stream of the underlying device.
        /// </summary>
        /// <returns>An open Stream to the device.</returns>
        public abstract Stream GetHardwareStream();

        /// <summary>
        /// Set either by SetImmediateNeedStream or by the detection thread when
        /// Devices.IsDeviceNeededImmediately is true; Dispose closes whatever stream is held here.
        /// </summary>
        private Stream _ImmediateNeedStream;

        /// <summary>
        /// Sets a stream for immediate use, i.e. no actual detection attempts have been made at this point, but you still know the communications protocol.
        /// </summary>
        public void SetImmediateNeedStream(Stream input)
        {
            // Only the stream is stored; IsImmediateNeedStreamAvailable is a separate flag that
            // this method leaves unchanged, so callers set it themselves.
            _ImmediateNeedStream = input;
        }

        /// <summary>
        /// Returns the Stream for immediate use, i.e. a device that has not been validated yet (for streaming mode applications)
        /// </summary>
        public Stream ImmediateNeedStream
        {
            get
            {
                return _ImmediateNeedStream;
            }
        }

        /// <summary>
        /// Public setter; the detection thread sets it along with the stream, true when it keeps
        /// the recognition stream and false when it closes it.
        /// </summary>
        private bool pIsImmediateNeedStreamAvailable = false;
        /// <summary>
        /// Returns a boolean value indicating if an immediate Stream is available for a certain device.
        /// </summary>
        public bool IsImmediateNeedStreamAvailable
        {
            get { return pIsImmediateNeedStreamAvailable; }
            set { pIsImmediateNeedStreamAvailable = value; }
        }


		#region Private Fields
        /// <summary>
        /// Holds the value of the IsPreviouslyDetected property.
        /// </summary>
        private bool pIsPreviouslyDetected;

        /// <summary>
        /// Holds the value of the IsLastUsedGpsDevice property.
        /// </summary>
        private bool pIsLastUsedGpsDevice;

        /// <summary>
        /// Holds the value of the Protocol property.
        /// </summary>
        private string pProtocol;

        /// <summary>
        /// Holds the value of the IsGpsDevice property.
        /// </summary>
        private bool pIsGpsDevice;

        /// <summary>
        /// Holds the value that determines whether a detection thread is alive.
        /// </summary>
        private bool pIsDetectionThreadAlive;

        /// <summary>
        /// Holds the value that indicates whether a protocol detection is in progress.
        /// </summary>
        private bool pIsDetectionInProgress;

        /// <summary>
        /// Holds the value that indicates the type that is bound to this device.
        /// </summary>
        private Type pInterpreterType;

        /// <summary>
        /// Holds the type that is bound to the parsing mechanism.
        /// </summary>
        private Type pParsingStreamType;

        /// <summary>
        /// Holds the worker thread used for detection.
        /// </summary>
        private Thread DetectionThread;

        /// <summary>
        /// Holds a wait handle to the detection process.
        /// </summary>
		private ManualResetEvent DetectionWaitHandle = new ManualResetEvent(false);
		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="Device"/> class.
		/// </summary>
		protected Device()
		{
		}
		#endregion

		#region Public Methods
        /// <summary>
        /// Releases any resources associated with the underlying finalizable stream.
        /// </summary>
        ~Device()
        {
            // Dispose calls GC.SuppressFinalize, so after an explicit Dispose this finalizer no
            // longer runs for the instance.
            Dispose();
        }

        /// <summary>
        /// Releases all resources used by this <see cref="TorveLin.IO.Device"/>.
        /// </summary>
        public void Dispose()
        {
            // Let the .NET Garbage Collector know not to call Dispose() again.
            GC.SuppressFinalize(this);

            // Dispose of any stream held here, say, in ImmediateNeedStream.
            try
            {
                // The stream is closed but the field is kept, so ImmediateNeedStream still returns
                // the closed stream afterwards; any exception from Close is swallowed.
                if (ImmediateNeedStream != null)
                {
                    ImmediateNeedStream.Close();
                }

            }
            catch { }

            // Check to see if the wait handle has been closed.
            if (DetectionWaitHandle.Handle != new IntPtr(-1))
            {
                // Once the handle is closed, later Set calls throw ObjectDisposedException, which
                // DetectThreadProc catches both at its start and in its finally.
                try
                {
                    // Attempt to release any resources held in the wait handle.
                    DetectionWaitHandle.Close();
                }
                catch
                {
                    // Oh well, not too big of a deal.
                }
            }            
        }

        /// <summary>
        /// This method is provided for use with the <see cref="System.IDisposable"/> interface so that the basic <see cref="TorveLin.IO.Device.Dispose()"/> method is called for convenience.
        /// </summary>
        void IDisposable.Dispose()
        {
            // The explicit interface implementation forwards to the public Dispose.
            Dispose();
        }
		#endregion

		#region Device Properties
		/// <summary>
		/// Gets the communications protocol used to communicate with the Device.
		/// </summary>
		public virtual string Protocol
		{
			// Null until SetProtocol or a successful detection assigns it; VirtualDevice fills it
			// through SetProtocol from its emulator.
			get { return pProtocol; }
		}

        /// <summary>
        /// Sets the communications protocol used to communicate with the Device.
        /// </summary>
        /// <param name="protocol">The device's communications protocol.</param>
        internal void SetProtocol(string protocol)
        {
            // Internal, so only this assembly calls it; successful detection bypasses it and
            // writes pProtocol directly from the recognising interpreter.
            this.pProtocol = protocol;
        }
        #endregion

		#region Device Properties
		/// <summary>
		/// Sets the value that determines whether the Device is a supported GPS device.
		/// </summary>
		/// <param name="isGpsDevice">A value indicating whether this Device is a GPS device.</param>
		internal void SetIsGpsDevice(bool isGpsDevice)
		{
			// Once this is true, DetectProtocol returns at once without starting detection.
			pIsGpsDevice = isGpsDevice;
		}
		#endregion

        #region Device Properties
        /// <summary>
        /// Gets a value indicating whether the Device had been detected in the recent past.
        /// </summary>
        public bool IsPreviouslyDetected
        {
            get { return pIsPreviouslyDetected; }
        }

        /// <summary>
        /// Sets a value indicating whether the Device had been detected in the recent past.
        /// </summary>
        /// <param name="isPreviouslyDetected">True to indicate that the Device had been detected in the recent past; False if otherwise.</param>
        internal void SetIsPreviouslyDetected(bool isPreviouslyDetected)
        {
            // On desktop platforms DetectProtocol reads this flag to start detection at Highest
            // rather than AboveNormal priority.
            pIsPreviouslyDetected = isPreviouslyDetected;
        }
        #endregion

        #region Device Properties
        /// <summary>
        /// Gets a value indicating whether the current device is/was the last used GPS device.
        /// </summary>
        public bool IsLastUsedGpsDevice
        {
            get { return pIsLastUsedGpsDevice; }
        }

        /// <summary>
        /// Sets a value indicating whether the current device is/was the last used GPS device.
        /// </summary>
        /// <param name="isLastUsedGpsDevice">True to indicate that the Device is/was the last used GPS device; False to indicate otherwise.</param>
        internal void SetIsLastUsedGpsDevice(bool isLastUsedGpsDevice)
        {
            pIsLastUsedGpsDevice = isLastUsedGpsDevice;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns a new Parsing stream used to properly parse communications with a Device.
        /// </summary>
        /// <returns>A descendant of the <see cref="Stream"/> class that is bound to the device.</returns>
        public Stream GetParsingStream()
        {
            // Works only after a successful detection, because pParsingStreamType is set only in
            // OnProtocolDetected. Before that it is null and Activator.CreateInstance throws
            // ArgumentNullException; after it, each call builds a new instance through the
            // parameterless constructor.
            return (Stream)Activator.CreateInstance(pParsingStreamType);
        }

        /// <summary>
        /// Returns a new Interpreter over this device's communications channel.
        /// </summary>
        /// <returns>A new Interpreter bound to this device.</returns>
        public Interpreter GetInterpreter()
        {
            // Builds a fresh interpreter of the detected type on every call and attaches a new
            // stream from GetHardwareStream; for VirtualDevice that stream is a new emulator
            // clone.
            Interpreter interpreter = (Interpreter)Activator.CreateInstance(pInterpreterType);
            interpreter.BaseStream = this.GetHardwareStream();

            return interpreter;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Starts a protocol detection on the current device, helping to determine if the Device is a GPS Device.
        /// </summary>
        public void DetectProtocol()
        {
            try
            {
                // Returns quietly while detection is already running or once the device is known
                // to be a GPS device, so a second call during a run starts no other thread.
                if (this.pIsDetectionInProgress || this.pIsGpsDevice) return;

                // The flag is set before the thread exists, so the worker's loop sees detection as
                // active and a concurrent cancel has something to clear.
                this.pIsDetectionInProgress = true;
                // Reset so that WaitOne below blocks until the new thread signals, rather than
                // passing on a signal left over from an earlier run.
                this.DetectionWaitHandle.Reset();
                
                // Every platform runs the same DetectThreadProc. Only the desktop ones also raise
                // the priority: Highest for a device detected before, AboveNormal otherwise.
                switch (TorveLin.Platform.HostPlatformID)
                {
                    case HostPlatformID.PocketPC:
                        this.DetectionThread = new Thread(new ThreadStart(this.DetectThreadProc));
                        break;
                    case HostPlatformID.Smartphone:
                    default:
                        this.DetectionThread = new Thread(new ThreadStart(this.DetectThreadProc));
                        break;
                    case HostPlatformID.Desktop:
                        this.DetectionThread = new Thread(new ThreadStart(this.DetectThreadProc));
                        this.DetectionThread.Priority = this.IsPreviouslyDetected ? ThreadPriority.Highest : ThreadPriority.AboveNormal;
                        
                        break;
                    case HostPlatformID.Win32S:
                        this.DetectionThread = new Thread(new ThreadStart(this.DetectThreadProc));
                        this.DetectionThread.Priority = this.IsPreviouslyDetected ? ThreadPriority.Highest : ThreadPriority.AboveNormal;
                        
                        break;
                }

                // WaitOne returns as soon as the worker sets the handle at the top of
                // DetectThreadProc, so this method returns once detection has begun, not when it
                // ends. The Reset then re-arms the handle for the worker's final Set.
                this.DetectionThread.Start();
                this.DetectionWaitHandle.WaitOne();
                this.DetectionWaitHandle.Reset();
            }
            catch
            {
                // A failure while starting the thread clears the flag before rethrowing, so a
                // later DetectProtocol call can run again.
                this.pIsDetectionInProgress = false;
                throw;
            }
        }
        #endregion

        #region Non-public Methods
        /// <summary>
        /// Performs protocol detection.
        /// </summary>
        private void DetectThreadProc()
        {
            // Written here and in the finally, so it is true only while this procedure is running.
            this.pIsDetectionThreadAlive = true;
            try
            {
                try
                {
                    try
                    {
                        // Releases the caller blocked in DetectProtocol. If Dispose has already
                        // closed the handle, Set throws ObjectDisposedException and detection ends
                        // without trying any interpreter.
                        DetectionWaitHandle.Set();
                    }
                    catch (ObjectDisposedException) // Managed
                    {
                        this.pIsDetectionInProgress = false;

                        // The device has already been eliminated from the live list, so the only
                        // possibility that this will be disposed is if new devices were detected.
                        return;
                    }

                    Interpreter newInterpreter;
                    DeviceRecognitionResult result;

                    // Interpreter types are tried in the order Devices.Interpreters yields them;
                    // the first one that recognises the device wins, and the method returns.
                    foreach (Type t in Devices.Interpreters)
                    {
                        newInterpreter = null;
                        // The cancel check runs after each interpreter is created, so cancellation
                        // takes effect between attempts, not during an IsDeviceRecognizable call.
                        // Returning from it still runs the outer finally, which clears the flag
                        // and signals the handle.
                        try
                        {
                            // Create a new instance of the current protocol interpreter.
                            newInterpreter = (TorveLin.Gps.Interpreter)Activator.CreateInstance(t);

                            // Check for cancelled detection.
                            if (!this.pIsDetectionInProgress) { return; }

                            // Inform the UI that detection is in progress.
                            Devices.OnDeviceDetectionAttempted(this);

                            // Give the interpreter a chance to validate if the device is
                            // a GPS device.
                            result = newInterpreter.IsDeviceRecognizable(this);

                            // If the device was recognized, make it the current device.
                            if (result.IsGpsDevice)
                            {
                                // On desktop platforms a recognised device raises this thread to
                                // Highest for the registration work that follows; the else branch
                                // drops it to Lowest after each failed attempt.
                                switch (TorveLin.Platform.HostPlatformID)
                                {
                                    case HostPlatformID.Desktop:
                                        System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Highest;

                                        break;
                                    case HostPlatformID.Win32S:
                                        System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Highest;

                                        break;
                                }

                                this.pProtocol = newInterpreter.Protocol;

                                // Check if the immediate need flag is set
                                if (Devices.IsDeviceNeededImmediately)
                                {
                                    // Yes, finish the detection process now and do not close the validated stream
                                    this._ImmediateNeedStream = result.DeviceStream;
                                    // In this branch the interpreter is disposed without closing
                                    // its stream, so the recognition stream stays open behind
                                    // ImmediateNeedStream.
                                    this.IsImmediateNeedStreamAvailable = true;
                                    // Do not close the stream
                                    newInterpreter.DisposeWithoutClosingStream();
                                }
                                else 
                                {
                                    // No, continue parsing normally
                                    result.DeviceStream.Close();
                                    // In the normal path no stream is kept; later use goes through
                                    // GetInterpreter and GetParsingStream, which open new streams
                                    // from the types recorded by OnProtocolDetected.
                                    this._ImmediateNeedStream = null;
                                    this.IsImmediateNeedStreamAvailable = false;
                                    newInterpreter.Dispose();
                                }

                                // Call the device's proprietary initialization.
                                OnProtocolDetected(newInterpreter);

                                // Set only after OnProtocolDetected has recorded the types, so
                                // WaitForProtocolDetection, which stops polling here, returns when
                                // GetInterpreter can use them; registration may still be under way.
                                this.pIsGpsDevice = true;

                                // Register the current device as the new GPS device.
                                Devices.RegisterGpsDevice(this);

                                // Returning skips the remaining interpreter types; the finally
                                // still clears pIsDetectionInProgress and signals the handle.
                                return;
                            }
                            else
                            {
                                switch (TorveLin.Platform.HostPlatformID)
                                {
                                    case HostPlatformID.Desktop:
                                        System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Lowest;

                                        break;
                                    case HostPlatformID.Win32S:
                                        System.Threading.Thread.CurrentThread.Priority = ThreadPriority.Lowest;

                                        break;
                                }
                            }
                        }
                        catch
                        {
                            // Oops, except for disposed exceptions, none should really occur here.
                            // For example, if the interpreter throws an exception because it was
                            // badly programmed, it's the interpreter's fault not the device manager's.
                            // Those should be rethrown for general user consumption.
                            throw;
                        }
                    }
                }
                catch (Exception x)
                {
                    // Oops, signal to the UI that a device or recognition exception occurred.
                    Devices.OnDeviceDetectionExceptionOccurred(this, x);
                }
            }
            finally
            {
                // Done with protocol detection.
                this.pIsDetectionInProgress = false;
                
                // Check to see if the wait handle has been closed.
                if (DetectionWaitHandle.Handle != new IntPtr(-1))
                {
                    try
                    {
                        // This last Set releases any thread waiting on the handle after
                        // DetectProtocol's Reset once detection has ended, whether it succeeded,
                        // failed or was cancelled.
                        DetectionWaitHandle.Set();
                    }
                    catch (ObjectDisposedException)
                    {
                        // Ignore it, the only did we try to do here was signal a waiting thread.
                    }
                }

                // Indicate that the thread is no longer alive
                this.pIsDetectionThreadAlive = false;
            }
        }
        #endregion

		#region Device Properties
        /// <summary>
        /// Gets a value indicating whether the protocol detection process is running. 
        /// </summary>
		public bool IsDetectionInProgress
		{
			get { return pIsDetectionInProgress; }
		}

		/// <summary>
		/// Gets a value indicating whether this Device is a GPS Device.
		/// </summary>
		public bool IsGpsDevice
		{
			get { return pIsGpsDevice; }
		}
		#endregion

        #region Public Methods
        /// <summary>
        /// Cancels protocol detection.
        /// </summary>
        public void CancelProtocolDetection()
        {
            // There is nothing to cancel when detection is idle, including after it has already
            // finished.
            if (!this.pIsDetectionInProgress) return;

            // Cleared first, so the worker's check returns at the start of its next interpreter
            // attempt.
            this.pIsDetectionInProgress = false;

            try
            {
                // Waits up to MaximumGracefulShutdownTime, 2000 ms, for the thread to finish on
                // its own before forcing it to stop with Abort.
                if ((this.DetectionThread != null) &&
                    (!this.DetectionThread.Join(MaximumGracefulShutdownTime)))
                {
                    this.DetectionThread.Abort();
                }
            }
            catch
            {
                // If the device isn't running on the platform for which the thread
                // will be aborted, an exception will be thrown on the platform
                // that doesn't support thread aborting. Since this cancel is being
                // called on the UI thread, there's no chance that the thread will
                // terminate while we're communicating with it. As a result, just
                // swallow the exception. It'll die peacefully on its own. We're simply
                // trying to expedite termination.
            }
        }

        /// <summary>
        /// Allows the current process to wait for a protocol detection to complete before allowing processing to occur.
        /// </summary>
        public void WaitForProtocolDetection()
        {
            // Polls every 100 ms and stops once detection ends or the device is marked as GPS; if
            // detection never started, it returns at once.
            while (this.pIsDetectionInProgress && (!this.pIsGpsDevice))
            {
                Thread.Sleep(100);
                Thread.Sleep(0);
            }
        }
        #endregion

        #region Object Methods
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="TorveLin.IO.Device"/>.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that contains an invariant version of the value of the current <see cref="TorveLin.IO.Device"/>.
        /// </returns>
        public override string ToString()
        {
            // VirtualDevice overrides only the IFormattable overload, so this parameterless text
            // stays the same for it.
            return "Generic Device";
        }
        #endregion

        #region Non-public Methods
        /// <summary>
        /// Performs the necessary operations when the device has been detected.
        /// </summary>
        /// <param name="interpreter">The interpreter used to communicate with the device.</param>
        protected virtual void OnProtocolDetected(Interpreter interpreter)
        {
            // An override must call this base method, because GetInterpreter and GetParsingStream
            // depend on the two types recorded here.
            // Only the types are kept, not the instance: DetectThreadProc has already disposed
            // this interpreter before calling here.
            pInterpreterType = interpreter.GetType();
            pParsingStreamType = interpreter.ParsingType;
            pIsGpsDevice = true;
        }

        /// <summary>
        /// Returns the current stream type.
        /// </summary>
        protected Type ParsingStreamType
        {
            get { return pParsingStreamType; }
        }

        /// <summary>
        /// Returns the current Interpreter type.
        /// </summary>
        protected Type InterpreterType
        {
            get { return pInterpreterType; }
        }
        #endregion

        #region IFormattable Members
        /// <summary>
        /// Formats the value of the current instance using the specified format.
        /// </summary>
        /// <param name="format">The <see cref="System.String"/> specifying the format to use.<br /><br />-or-<br /><br />null to use the default format defined for the type of the <see cref="System.IFormattable"/> implementation.</param>
        /// <param name="formatProvider">The <see cref="System.IFormatProvider"/> to use to format the value.<br /><br />-or-<br /><br />null to obtain the format information from the current locale setting of the operating system.</param>
        /// <returns>A <see cref="System.String"/> containing the value of the current instance in the specified format.</returns>
        public virtual string ToString(string format, IFormatProvider formatProvider)
        {
            // Ignores both format and provider and returns ToString(), so a derived class changes
            // formatted output by overriding either method.
            return ToString();
        }

        /// <summary>
        /// Defines a method that formats the value of the current instance using the specified format.
        /// </summary>
        /// <param name="format">The format to use.<br /><br />-or-<br /><br />null to use the default format defined for the type of the <see cref="TorveLin.IO.Device"/> implementation.</param>
        /// <param name="formatProvider">The provider to use to format the value.<br /><br />-or-<br /><br />null to obtain the format information from the current locale setting of the operating system.</param>
        /// <returns>A <see cref="System.String"/> containing the value of the current instance in the specified format.</returns>
        string IFormattable.ToString(string format, IFormatProvider formatProvider)
        {
            // Forwards to the public virtual overload, so overrides of it also apply through the
            // interface.
            return this.ToString(format, formatProvider);
        }
        #endregion

        #region Drop-dead simple Licensing
        /// <summary>
        /// Returns a human-readable license for this GPS.NET 2.0 assembly.
        /// </summary>
        public readonly static PrireLinLicense License = LicenseRoot.License;
        #endregion
    }
}
