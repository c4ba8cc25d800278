using System;
using System.ComponentModel;
using System.IO;

using System.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using TorveLin;
using TorveLin.IO;
using TorveLin.IO.Serial;
using TorveLin.Gps;
using TorveLin.Gps.Emulators;
using TorveLin.Licensing;

namespace TorveLin.Gps
{
	/// <summary>
	/// The <see cref="Interpreter"/> class is the base class from which all interpreters reading GPS data must derive.  In this
	/// architecture, a Interpreter instance is responsible for receiving data from the device and testing to determine if a
	/// data packet or sentence has been received from the device.  Additionally, when a Interpreter instance detects
	/// a packet or sentence has been received, it is responsible for parsing and processing the packet or sentence.
	/// </summary>
	[Serializable]
	[ToolboxBitmap(typeof(Interpreter))]
	public abstract class Interpreter : System.ComponentModel.Component
	{
		// Public static fields
		/// <summary>
		/// Provides developer licensing information for the Interpreter class.
		/// </summary>
		public static readonly TorveLin.Licensing.PrireLinLicense License = TorveLin.Licensing.LicenseRoot.License;

		// Private fields
		private const int MaximumGracefulShutdownTime = 500;
		private Stream pBaseStream = null;
		private Thread ParsingThread = null;
		private ManualResetEvent ParsingWaitHandle = new ManualResetEvent(false);
		private ManualResetEvent PausingWaitHandle = new ManualResetEvent(false);
		private ManualResetEvent ParsingIterationCompleteWaitHandle = new ManualResetEvent(false);
		private ExecutionState pState = ExecutionState.Stopped;
		private TimeSpan pReadTimeout = TimeSpan.FromSeconds(5);
		private TimeSpan pWriteTimeout = TimeSpan.FromSeconds(5);
		private int _MaximumReconnectionAttempts = -1;
		private object StateChangeSyncRoot = new object();
		private object RecordingSyncRoot = new object();
		private bool pIsInitialized = false;
		private string pThreadName = null;
		private bool pIsRecording = false;
		private Stream pRecordingStream = null;
		private Packet pLastPacketReceived = null;
		private Packet pLastPacketSent = null;
		private int _CurrentReconnectionAttempts = 0;
		private ManualResetEvent ShutdownCompleteWaitHandle = new ManualResetEvent(true);
		private bool pIsParsingThreadAlive = false;
		private ThreadPriority pThreadPriority;
		private static IntPtr InvalidHandle = ((IntPtr)(-1));
		private PowerEvent PowerMonitor;

		// Protected delegate methods
		/// <summary>
		/// Indicates a method in a derived class which is invoked by the Interpreter class to process
		/// data received from a stream in order to detect valid sentences and parse them accordingly.
		/// </summary>
		protected abstract void OnParseIncomingData();

		// Public properties
		/// <summary>
		/// Provides the protocol handled by the Interpreter class.
		/// </summary>
		[Description("Indicates the name of the protocol handled by the interpreter.")]
		[Category("Data")]
		public abstract string Protocol { get; }

		/// <summary>
		/// Provides the most recently reported position.
		/// </summary>
		public abstract Position Position { get; }

		/// <summary>
		/// Fired when the bearing (course over ground) reported by the device changes.
		/// </summary>
		public abstract event AzimuthEventHandler BearingChanged;

		// Public events
		/// <summary>
		/// Fired immediately before the interpreter begins connecting to its underlying stream.
		/// </summary>
		public event CancelableEventHandler Connecting;

		/// <summary>
		/// Fired immediately after the interpreter has successfully connected to its underlying stream.
		/// </summary>
		public event EventHandler Connected;

		/// <summary>
		/// Fired immediately before the interpreter begins disconnecting to its underlying stream.
		/// </summary>
		public event EventHandler Disconnecting;

		/// <summary>
		/// Fired immediately after the interpreter disconnects from its underlying stream.
		/// </summary>
		public event EventHandler Disconnected;

		/// <summary>
		/// Fired whenever the interpreter detects that the device stopped responding because of a read time out or a
		/// address-in-use error when attempting to reconnect to the device.
		/// </summary>
		public event ExceptionEventHandler TimeoutOccurred;

		/// <summary>
		/// Fired whenever the interpreter detects that something went wrong when reading and parsing from the underlying
		/// Stream object.
		/// </summary>
		public event ExceptionEventHandler ExceptionOccurred;

		/// <summary>
		/// Fired immediately after the machine has been suspended to allow the interpreter to release any
		/// resource on which the machine may need exclusive access.
		/// </summary>
		public event EventHandler DeviceSuspended;

		/// <summary>
		/// Fired immediately after the machine has been un-suspended to allow the interpreter to lock any
		/// resource preventing other applications to access the device.
		/// </summary>
		public event EventHandler DeviceResumed;

		/// <summary>
		/// Provides a method from which a class can derive in order to detect if it can handle the raw data
		/// parsed and provided to it by the Interpreter.
		/// </summary>
		/// <param name="packet">The packet of raw data provided by the interpreter for parsing.</param>
		public abstract bool CanParse(Packet packet);

		/// <summary>
		/// Provides a method from which a class can derive in order to parse the raw data parsed and
		/// provided to it by the Interpreter.
		/// </summary>
		/// <param name="packet">The packet of raw data provided by the interpreter for parsing.</param>
		public abstract void Parse(Packet packet);

		/// <summary>
		/// Provides a method from which a class can derive in order to detect whether the device being connected
		/// to is recognized as a supported device.
		/// </summary>
		/// <param name="device">The device being tested for connectivity.</param>
		/// <returns>If this method returns true, the device is recognized and the interpreter will attempt to
		/// read and parse data from that device.</returns>
		public abstract DeviceRecognitionResult IsDeviceRecognizable (Device device);

		/// <summary>
		/// Provides a method from which a class can derive to reset its state to its initial point.
		/// </summary>
		public abstract void Reset ();

		// Protected events
		/// <summary>
		/// Records a packet which has been received from the underlying stream.
		/// </summary>
		/// <param name="packet">The packet of raw data received from the underlying stream.</param>
		/// <seealso cref="Interpreter.LastPacketReceived"/>
		protected virtual void OnPacketReceived(Packet packet)
		{
			// Keep track of this packet
			this.SetLastPacketReceived (packet);

			// Record the data read from the stream
			if (pIsRecording)
			{
				// Read the packet as raw data and write it to the recording stream
				byte[] Buffer = packet.GetBytes ();
				lock (this.RecordingSyncRoot)
				{
					if (pRecordingStream != null)
						pRecordingStream.Write (Buffer, 0, Buffer.Length);
				} // Lock

				OnPacketRecorded (packet);
			} // !IsRecording
		}

		/// <summary>
		/// Records a packet which has been sent to the underlying stream.
		/// </summary>
		/// <param name="packet">The packet of raw data being sent to the underlying stream.</param>
		/// <seealso cref="Interpreter.LastPacketSent"/>
		protected virtual void OnPacketSent(Packet packet)
		{
			// Keep track of this packet
			this.SetLastPacketSent (packet);

			// Record the data written to the stream
			if (pIsRecording)
			{
				// Read the packet as raw data and write it to the recording stream
				byte[] Buffer = packet.GetBytes ();
				lock (this.RecordingSyncRoot)
				{
					if (pRecordingStream != null)
						pRecordingStream.Write (Buffer, 0, Buffer.Length);
				} // Lock

				OnPacketRecorded (packet);
			} // !IsRecording
		}

		/// <summary>
		/// Occurs after a packet has been written to the recording stream.
		/// </summary>
		/// <param name="packet">The packet which was recorded.</param>
		protected virtual void OnPacketRecorded(Packet packet)
		{
			// Left empty intentionally.  This method is primarly used by derived classes to handle this event, and should only
			// be called directly by deriving classes.
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.ExceptionOccurred">ExceptionOccurred</see> event.
		/// </summary>
		/// <param name="exception">The exception that was caught while attempting the last operation.</param>
		protected virtual void OnExceptionOccurred(Exception exception)
		{
			// Raise the event handler
			if (this.ExceptionOccurred != null)
				this.ExceptionOccurred (this, new ExceptionEventArgs(exception));
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.TimeoutOccurred">TimeoutOccurred</see> event.
		/// </summary>
		/// <param name="exception">The exception that caused the time-out.</param>
		protected virtual void OnTimeoutOccurred(Exception exception)
		{
			// Raise the event handler
			if (this.TimeoutOccurred != null)
				this.TimeoutOccurred (this, new ExceptionEventArgs(exception));
		}

		// Constructors
		/// <summary>
		/// Creates a new <see cref="Interpreter"/> object given a base name and an Stream object to
		/// use for input.
		/// </summary>
		/// <param name="threadName">The name of the thread that processes incoming data from this device.</param>
		/// <param name="input">A Stream object to be used to read in characters from the GPS device.</param>
		protected Interpreter (string threadName, Stream input) : this (threadName)
		{
			BaseStream = input;
		}

		protected Interpreter (string threadName) : this ()
		{
			this.pThreadName = threadName;
		}

		private Interpreter ()
		{
			// Make this interpreter type known to the device list
			Devices.RegisterInterpreter (this.GetType ());

			// Choose a default thread priority for the host platform
			switch (Platform.HostPlatformID)
			{
				case HostPlatformID.Desktop:
					this.pThreadPriority = ThreadPriority.BelowNormal;
					break;
				default:
					this.pThreadPriority = ThreadPriority.Normal;
					break;
			}

			// Reset the interpreter to its initial state
			this.Reset ();
		}

		/// <summary>
		/// Provides a method from which a deriving class can set the name of the thread handling incoming
		/// data from the device to which it is connected.
		/// </summary>
		/// <param name="threadName">The name of the thread that processes incoming data from this device.</param>
		protected void SetThreadName (string threadName)
		{
			this.pThreadName = threadName;
		}
        
        /// <summary>
        /// Destructor for the class.  Releases all resources for this instance.
        /// </summary>
        ~Interpreter()
        {
        	// Make sure everything was released that was supposed to be released, in case Dispose was not called.
        	Dispose (true);
        }

        /// <summary>
        /// Releases all resources from this <see cref="Interpreter"/> object.
        /// </summary>
		public new void Dispose()
		{
			this.Dispose (true);
		}

		/// <summary>
		/// Provides an internal method through which the framework can release the resources without closing down
		/// the underlying stream.
		/// </summary>
		internal void DisposeWithoutClosingStream()
		{
			try
			{
				// Make sure we're not disposing of an already disposed stream
				if (this.pState == ExecutionState.Disposed || this.pState == ExecutionState.Disposing)
					return;

				// Tell the system not to call the finalizer
				GC.SuppressFinalize (this);

				// Signal disposition mode
				this.pState = ExecutionState.Disposing;

				// Release all events
				this.Connecting = null;
				this.Connected = null;
				this.Disconnecting = null;
				this.Disconnected = null;
				this.TimeoutOccurred = null;
				this.ExceptionOccurred = null;
				this.DeviceResumed = null;
				this.DeviceSuspended = null;

				// Shut down the parsing thread if it hasn't already been shut down
				try { this.Stop(true); } catch {}

				// Stop recording if it hasn't already been stopped
				try { this.StopRecording (); } catch {}

				// Dispose of our wait handles
				if (this.PausingWaitHandle.Handle != InvalidHandle)
				{
					try { this.PausingWaitHandle.Close (); } catch {}
				} // !null

				if (this.ParsingWaitHandle.Handle != InvalidHandle)
				{
					try { this.ParsingWaitHandle.Close (); } catch {}
				} // !null

				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ShutdownCompleteWaitHandle.Close (); } catch {}
				} // !null

				if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ParsingIterationCompleteWaitHandle.Close (); } catch {}
				} // !null

				// Turn off disposition mode
				this.pState = ExecutionState.Disposed;

				// GC
				Thread.Sleep (0);
			}
			catch
			{
			}
			finally
			{
				base.Dispose (true);
			} // finally
		}

		/// <summary>
		/// Releases all resources from this instance of the <see cref="Interpreter">Interpreter</see> class.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Do not throw exceptions from the Dispose function.
			try
			{
				// Make sure we're not disposing of an already disposed stream
				if (this.pState == ExecutionState.Disposed || this.pState == ExecutionState.Disposing)
					return;

				// Tell the system not to call the finalizer
				GC.SuppressFinalize (this);

				// Determine if the thread is already stopped
				bool IsAlreadyStopped = this.pState == ExecutionState.Stopped;

				// Signal disposition mode
				this.pState = ExecutionState.Disposing;

				// Release all events
				this.Connecting = null;
				this.Connected = null;
				this.Disconnecting = null;
				this.Disconnected = null;
				this.TimeoutOccurred = null;
				this.ExceptionOccurred = null;
				this.DeviceResumed = null;
				this.DeviceSuspended = null;

				// Shut down the parsing thread if it hasn't already been shut down
				if (!IsAlreadyStopped)
				{
					try { this.Stop(); } catch {}
				} // !IsAlreadyStopped

				// Stop recording if it hasn't already been stopped
				try { this.StopRecording (); } catch {}

				// Dispose of our wait handles
				if (this.PausingWaitHandle.Handle != InvalidHandle)
				{
					try { this.PausingWaitHandle.Close (); } catch {}
				} // !null

				if (this.ParsingWaitHandle.Handle != InvalidHandle)
				{
					try { this.ParsingWaitHandle.Close (); } catch {}
				} // !null

				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ShutdownCompleteWaitHandle.Close (); } catch {}
				} // !null

				if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ParsingIterationCompleteWaitHandle.Close (); } catch {}
				} // !null

				// Turn off disposition mode
				this.pState = ExecutionState.Disposed;

				// GC
				Thread.Sleep (0);
			}
			catch
			{
			}
			finally
			{
				base.Dispose (disposing);
			} // finally
		}

		/// <summary>
		/// Specifies the maxima number of reconnction attempts that can occur when the device goes offline or stops
		/// responding.  If this value is specified as 0, no attempts to reconnect will be made when the device
		/// goes offline or stops responding.  If this value is specified as -1, an infinite amount of attempts
		/// to reconnect will be made when the device goes offline or stops responding.
		/// </summary>
		public int MaximumReconnectionAttempts
		{
			get
			{
				return this._MaximumReconnectionAttempts;
			}
			set
			{
				if (value < -1)
					throw new ArgumentOutOfRangeException ("The number of maximum reconnection attempts must be -1 or greater.  A value of -1 indicates infinite reconnection attempts and 0 indicates no reconnection attempt.");

				this._MaximumReconnectionAttempts = value;
			}
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.Connecting">Connecting</see> event.
		/// </summary>
		/// <param name="e">A <see cref="CancelableEventArgs">CancelableEventArgs</see> object indicating if this event
		/// has been cancelled.</param>
		protected virtual void OnConnecting (CancelableEventArgs e)
		{
			// Exceptions are intentially swallowed by this handler to prevent bombing of the system.
			try
			{
				// Raise the event handler
				if (this.Connecting != null)
					this.Connecting (this, e);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.Connected">Connected</see> event.
		/// </summary>
		protected virtual void OnConnected()
		{
			// Exceptions are intentially swallowed by this handler to prevent bombing of the system.
			try
			{
				// Raise the event handler
				if (this.Connected != null)
					ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginConnected));
			}
			catch
			{
			}
		} // OnConnected

		private void BeginConnected(object state)
		{
			try
			{
				// Raise the event handler
				if (this.Connected != null)
					this.Connected (this, EventArgs.Empty);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.Disconnecting">Disconnecting</see> event.
		/// </summary>
		protected virtual void OnDisconnecting()
		{
			// Exceptions are intentially swallowed by this handler to prevent bombing of the system.
			try
			{
				// Raise the event handler
				if (this.Disconnecting != null)
					ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginDisconnecting));
			}
			catch
			{
			}
		}	// OnDisconnecting

		private void BeginDisconnecting (object state)
		{
			try
			{
				// Raise the event handler
				if (this.Disconnecting != null)
					this.Disconnecting (this, EventArgs.Empty);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fires the <see cref="Interpreter.Disconnected">Disconnected</see> event.
		/// </summary>
		protected virtual void OnDisconnected()
		{
			// Reset the interpreter
			this.Reset ();

			// Make sure that the Disconnected-event is only raised when the interpreter is stopped, but not when
			// the interpreter is stopping or resuming (e.g. device is about to go offline).
			if (this.Disconnected != null && this.pState == ExecutionState.Stopped)
				ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginDisconnected));
		}

		private void BeginDisconnected(object state)
		{
			try
			{
				// Raise the event handler
				if (this.Disconnected != null)
					this.Disconnected (this, EventArgs.Empty);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Specifies the stream over which the Interpreter will read and write raw GPS data.
		/// </summary>
		[Description("Controls the stream responsible for reading raw data from the underlying stream.")]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		public virtual Stream BaseStream
		{
			get { return pBaseStream; }
			set
			{
				// Make sure the stream isn't already being disposed of
				if (this.pState == ExecutionState.Disposed)
					throw new ObjectDisposedException ((this.pBaseStream == null ? "Null" : this.pBaseStream.GetType().ToString()), "The base stream for the interpreter cannot be changed because the Interpreter has been disposed.");

				// Shut down the stream
				lock (this.StateChangeSyncRoot)
				{
					if (this.pBaseStream != null)
						this.pBaseStream.Close ();

					this.pBaseStream = value;
					OnBaseStreamChanged (this.pBaseStream);
				}
			}
		}

		/// <summary>
		/// Specifies the priority of the thread that performs incoming data processing.
		/// </summary>
		[Description("Controls the priority of GPS data processing relative to other running threads.")]
		[Category("Behavior")]
		public ThreadPriority ThreadPriority
		{
			get { return this.pThreadPriority; }
			set { this.pThreadPriority = value; }
		}

		/// <summary>
		/// Indicates whether the interpreter has started reading data from the Stream object.
		/// </summary>
		[Description("Indicates the current execution state of the interpreter.")]
		[Category("Behavior")]
		public ExecutionState State
		{
			get { return this.pState; }
		}

		/// <summary>
		/// Fires when a new {@link Stream} object is assigned to this device.  This method is intended to provide
		/// a hook for deriving classes to receive notification that the {@link BaseStream} property has changed.
		/// </summary>
		/// <param name="baseStream">A {@link Stream} object representing the newly assigned base stream.</param>
		protected virtual void OnBaseStreamChanged(Stream baseStream)
		{
			// This method intentionally left blank
		}

		/// <summary>
		/// Controls the maximum amount of time the interpreter will block waiting for a read operation to succeed.
		/// </summary>
		[Category("Behavior")]
		[Description("Controls the maximum amount of time allowed for read operations to complete successfully.")]
		public virtual TimeSpan ReadTimeout
		{
			get { return pReadTimeout; }
			set
			{
				// Make sure we're not just resetting the same thing
				if (this.pReadTimeout.Equals(value))
					return;

				pReadTimeout = value;
			}
		}

		/// <summary>
		/// Controls the maximum amount of time the interpreter will block waiting for a write operation to succeed.
		/// </summary>
		[Description("Controls the maximum amount of time allowed for write operations to complete successfully.")]
		[Category("Behavior")]
		public virtual TimeSpan WriteTimeout
		{
			get { return pWriteTimeout; }
			set
			{
				// Make sure we're not just resetting the same thing
				if (this.pWriteTimeout.Equals(value))
					return;

				pWriteTimeout = value;
			}
		}

		/// <summary>
		/// Determines whether incoming and outgoing data is currently being recorded.  This property has no affect
		/// on whether recording can take place.
		/// </summary>
		[Description("Indicates if data being sent to and from the underlying stream is being recorded.")]
		[Category("Data")]
		public virtual bool IsRecording
		{
			get { return pIsRecording; }
		}

		/// <summary>
		/// Provides a method to receive the most recent stream link as specified by the <see cref="Interpreter.BaseStream">BaseStream</see> property.
		/// </summary>
		/// <returns>A <see cref="Stream">Stream</see> object from which a Interpreter object can read data.</returns>
		/// <exception cref="InvalidOperationException">Thrown if the current stream provided by the Interpreter was not recognized.</exception>
		private Stream GetFreshStream()
		{
			if (this.pBaseStream == null)
				return new GpsStream (this.Protocol);

			if (this.pBaseStream is GpsStream)
			{
				GpsStream Stream = (GpsStream)this.pBaseStream;
				return Stream.Clone ();
			}
			else if (this.pBaseStream is SerialStream)
			{
				SerialStream Stream = (SerialStream)this.pBaseStream;
				return Stream.Clone ();
			}
			else if (this.pBaseStream is TorveLin.IO.Bluetooth.BluetoothStream)
			{
				TorveLin.IO.Bluetooth.BluetoothStream Stream = (TorveLin.IO.Bluetooth.BluetoothStream)this.pBaseStream;
				return Stream.Clone ();
			}
			else if (this.pBaseStream is Emulators.Emulator)
			{
				Emulators.Emulator Stream = (Emulators.Emulator)this.pBaseStream;
				return Stream.Clone ();
			}

			// If we've made it here, we don't recognize the underlying stream.  User needs to restart the interpreter
			// manually by specifying a new port and baud rate.
			throw new InvalidOperationException ("The current " + this.pBaseStream.GetType().ToString() + " providing data to the interpreter was not recognized and therefore could not be cloned.  Please restart the interpreter with a new Stream manually, or provide a GpsStream.");
		}

		/// <summary>
		/// Restarts the interpreter using the same stream and starts reading data in the same state as if the stream was
		/// first opened.  The interpreter does not need to be shut down for this method to be called.  Similar
		/// to a web-server, the interpreter begins operating again from the start, overriding all current operation and
		/// clearing compiled queue states and variables being tracked.
		/// </summary>
		/// <remarks>
		/// If you specified a Stream instance and restart the interpreter, a copy of the original stream object
		/// will be made and not the original stream itself.  To restart the interpreter using the original stream object,
		/// use the overload of this method which takes a Stream parameter.  Also, you have the option from within
		/// the <see cref="Interpreter.Reset">Reset</see> implementation to close the original stream and then re-reference
		/// it using the <see cref="Interpreter.BaseStream">BaseStream</see> property.</remarks>
		public void Restart()
		{
			// Allow only one thread to perform a state change at a time
			lock (this.StateChangeSyncRoot)
			{
				// Are we already in a "start" state of some kind?
				if (this.pState == ExecutionState.Restarting || this.pState == ExecutionState.Resuming ||
				    this.pState == ExecutionState.Starting)
				{
					return;
				} // pState == RestartStatus.Restarting
				else if (this.pState == ExecutionState.Running)
				{
					this.pState = ExecutionState.Resuming;
					while (this.pState == ExecutionState.Resuming)
					{
						// Close the stream if it is over its read-timeout
						OnDisconnecting ();
						try
						{
							if (this.pBaseStream != null)
								this.pBaseStream.Close ();
						}
						catch
						{
						}
						finally
						{
							OnDisconnected ();
						}

						// Alert folks we're re/connecting
						CancelableEventArgs e;
						try
						{
							e = new CancelableEventArgs (false);
							OnConnecting (e);
							if (e.Canceled)
								throw new InvalidOperationException ("The attempt to connect to the GPS device has been cancelled during the Connecting event.");
						}
						catch
						{
							this.pState = ExecutionState.Stopped;
							OnDisconnecting ();
							OnDisconnected();
							throw;
						}

						// Create a clone of this stream, since peek based streams require fresh objects to work
						// since newer peek operations will reset any previous active peeks.
						try
						{
							BaseStream = GetFreshStream ();
							long Length = pBaseStream.Length;
						}
						catch
						{
							this.pState = ExecutionState.Stopped;
							OnDisconnecting ();
							OnDisconnected ();
							throw;
						}

						// Signal that we're connected
						OnConnected ();

						// Allow incoming data to be ready before reading from the stream
						Application.DoEvents ();
						Thread.Sleep (1000);

						// Change status
						this.pState = ExecutionState.Running;
					} // While Status == Resuming
				}
				else if (this.pState == ExecutionState.Stopped)
				{
					this.BaseStream = GetFreshStream();
					this.Start();
				}
				else if (this.pState == ExecutionState.DeviceSuspending)
				{
					return;
				}
				else if (this.pState == ExecutionState.Disposing || this.pState == ExecutionState.Disposed)
				{
					throw new ObjectDisposedException ((this.pBaseStream == null ? "Null" : this.pBaseStream.GetType().ToString()), "The interpreter was been shut down as a result of calling the Dispose method.  Please create a new instance and call the Restart method again.");
				}
				else if (this.pState == ExecutionState.DeviceResuming)
				{
					return;
				}
				else
				{
					throw new InvalidOperationException ("The interpreter is " + this.pState + ", which is an unhandled state to process a restart request.");
				}
			}

			// Allow pending operations to finish
			Thread.Sleep (0);
		}

		/// <summary>
		/// Begins retrieving data from the remote GPS device associated with the underlying stream.  If the stream
		/// is not specified, a new instance of a default stream will be created and used.
		/// </summary>
		/// <exception cref="ObjectDisposedException">Thrown if the interpreter has been disposed.</exception>
		/// <exception cref="IOException">Thrown if the underlying stream cannot be used to establish a connection to the
		/// remote device.</exception>
		/// <seealso cref="Interpreter.Reset">Reset Method</seealso>
		/// <seealso cref="Interpreter.Restart">Restart Method</seealso>
		public void Start()
		{
			// Make sure the stream isn't already being disposed of
			if (this.pState == ExecutionState.Disposing || this.pState == ExecutionState.Disposed)
				throw new ObjectDisposedException ((this.pBaseStream == null ? "Null" : this.pBaseStream.GetType().ToString()), "The interpreter was been shut down as a result of calling the Dispose method.  Please create a new instance and call the Start method again.");

			// Don't continue if already started
			if (this.pState != ExecutionState.Stopped)
				return;

			// Perform one-time initialization
			if (!this.pIsInitialized)
			{
				try
				{
					// Reset the interpreter to the initial status
					this.Reset ();

					// Tell future start methods not to call this method.
					this.pIsInitialized = true;
				}
				catch
				{
					throw;
				}
			} // !IsInitialized

			// Perform atomic start operations
			lock (this.StateChangeSyncRoot)
			{
				// Signal that we're starting
				this.pState = ExecutionState.Starting;

				// Wait for the stream to shutdown.
				this.ShutdownCompleteWaitHandle.WaitOne ();

				// Begin reading from the stream
				try
				{
					// Make sure that the base stream is set to something
					if (this.pBaseStream == null)
					{
						this.BaseStream = new GpsStream (this.Protocol);
					}
					else if (this.pBaseStream is GpsStream)
					{
						// Make sure the stream hasn't been disposed of by another device.
						GpsStream Stream = this.pBaseStream as GpsStream;
						if (Stream != null && Stream.IsClosed)
							this.BaseStream = new GpsStream ();
					} // !null

					// Call the 'connecting' method
					CancelableEventArgs e;
					try
					{
						// Raise the Connecting event
						e = new CancelableEventArgs (false);
						OnConnecting (e);
						if (e.Canceled)
							throw new InvalidOperationException ("An attempt to start the interpreter was cancelled before it could begin.");

						// Connect to the stream by looking up its length, and checking for any exceptions
						long Length = pBaseStream.Length;
					}
					catch
					{
						OnDisconnecting ();
						OnDisconnected ();
						throw;
					}

					// Set the status of the steam
					OnConnected ();

					// Start the read thread
					try
					{
						this.ParsingThread = new Thread(new ThreadStart (this.ParsingThreadProc));

						// NETCF doesn't support ThreadPriority settings on the CF (since all threads are in the same process space)
						if (Platform.HostPlatformID != HostPlatformID.WindowsCE)
							this.ParsingThread.Priority = this.pThreadPriority;

						// Check if we were shut down during startup or began shutting down.  If so, just return.
						if (this.pState == ExecutionState.Disposed)
						{
							OnDisconnecting ();
							OnDisconnected ();
							return;
						}

						// Reset wait handles
						if (this.PausingWaitHandle.Handle != InvalidHandle)
							this.PausingWaitHandle.Set ();

						// Reset the parsing-thread wait handle
						this.ParsingWaitHandle.Reset ();

						// Start the thread
						this.ParsingThread.Start();

						// GC
						Thread.Sleep (0);
					}
					catch
					{
						OnDisconnecting ();
						OnDisconnected ();
						throw;
					}
				}
				catch (Exception ex)
				{
					// Shut down the stream
					if (this.pBaseStream != null)
						this.pBaseStream.Close ();

					// Set the status
					this.pState = ExecutionState.Stopped;

					// Pass the exception back through
					throw ex;
				}
			} // lock

			// GC
			Thread.Sleep (0);
		}

		/// <summary>
		/// Provides the most recently-received packet.
		/// </summary>
		[Description("Stores the most recently-received packet.")]
		[Category("Data")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Packet LastPacketReceived
		{
			get { return this.pLastPacketReceived; }
		}

		protected virtual void SetLastPacketReceived (Packet packet)
		{
			this.pLastPacketReceived = packet;
		}

		/// <summary>
		/// Provides the most recently-sent packet.
		/// </summary>
		public virtual Packet LastPacketSent
		{
			get { return this.pLastPacketSent; }
		}

		protected virtual void SetLastPacketSent (Packet packet)
		{
			this.pLastPacketSent = packet;
		}

		/// <summary>
		/// This method provides the thread handler - the method that is called whenever the parsing thread begins executing.
		/// It keeps processing incoming data until the interpreter is stopped, and handles time-outs and other errors
		/// raised while reading from the stream.
		/// </summary>
		private void ParsingThreadProc ()
		{
			try
			{
				// Mark the interpreter as running and invoke the delegate, if any
				lock (this.StateChangeSyncRoot)
				{
					if (this.pState == ExecutionState.Disposed)
						return;

					// Mark the thread as alive
					this.pIsParsingThreadAlive = true;

					// Signal that the thread has started
					this.ParsingWaitHandle.Set ();

					// Mark the interpreter as running
					this.pState = ExecutionState.Running;
				} // Lock

				// GC
				Thread.Sleep (0);

				// Reset the reconnection attemps counter
				this._CurrentReconnectionAttempts = 0;

				// Continue reading until the stream is shutdown
				while (this.pState == ExecutionState.Starting || this.pState == ExecutionState.Running ||
				       this.pState == ExecutionState.Pausing || this.pState == ExecutionState.Paused ||
				       this.pState == ExecutionState.Restarting || this.pState == ExecutionState.Resuming ||
				       this.pState == ExecutionState.DeviceSuspending || this.pState == ExecutionState.DeviceResuming) // while running
				{

					try
					{
						// Make sure we're not in a non-running state of some kind.
						if (this.pState == ExecutionState.Restarting || this.pState == ExecutionState.Starting ||
						    this.pState == ExecutionState.Pausing || this.pState == ExecutionState.DeviceSuspending ||
						    this.pState == ExecutionState.DeviceResuming)
						{
							lock (this.StateChangeSyncRoot)
							{
								if (Environment.OSVersion.Platform == PlatformID.WinCE)
									ParsingThread.Priority = ThreadPriority.BelowNormal;

								// Sleep while that stuff is going on
								Thread.Sleep (MaximumGracefulShutdownTime);
							}

							// Force a garbage collection to free up some time again
							Thread.Sleep (0);

							// Iterate
							continue;
						} // Restarting

						// Reset state wait handle
						// NETCF does not support ThreadPriority settings on devices (because all threads are in the same address space)
						if (Platform.HostPlatformID != HostPlatformID.WindowsCE)
							this.ParsingThread.Priority = this.pThreadPriority;

						// Reset status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Reset (); } catch {}
						}

						// Only reset if the status requires it
						if (this.pState == ExecutionState.Running)
							OnParseIncomingData ();

						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}
					}
					catch (ObjectDisposedException)
					{
						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}

						if (this.pState == ExecutionState.Restarting)
							continue;
						else if (this.pState == ExecutionState.Stopping)
							break;
						else if (this.pState == ExecutionState.Running)
							// ObjectDisposedException can happen while the machine is suspended when the underlying base stream is a serial stream.
							this.Restart ();
					}
					catch (TimeoutException ex)
					{
						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}

						// Resume if we were interrupted by a suspend or disposal request
						if (this.pState == ExecutionState.Running)
						{
							// Only process one timeout-related restart operation at a time.
							lock (this.StateChangeSyncRoot)
							{
								// Make sure the status hasn't changed since we started waiting
								if (this.pState != ExecutionState.Running)
									continue;

								// Update status
								this.pState = ExecutionState.Resuming;

								// Alert folks we were shut down
								OnTimeoutOccurred (ex);

								// Close the stream if it is over its read-timeout
								OnDisconnecting ();
								try
								{
									if (this.pBaseStream != null)
										this.pBaseStream.Close ();
								}
								catch
								{
								}
								finally
								{
									OnDisconnected ();
								}

								// Handle how many times we're supposed to attempt reconnection
								switch (this._MaximumReconnectionAttempts)
								{
									case 0:
										// Stop reconnecting
										this.pState = ExecutionState.Stopped;
										this._CurrentReconnectionAttempts = 0;
										return;
									default:
										this._CurrentReconnectionAttempts ++;
										if (this._CurrentReconnectionAttempts > this._MaximumReconnectionAttempts)
										{
											// Stop reconnecting
											this.pState = ExecutionState.Stopped;
											this._CurrentReconnectionAttempts = 0;
											return;
										}
										goto case -1;
									case -1:
										// Continue attempting to reconnect
										// Re-establish the stream
										CancelableEventArgs e;
										try
										{
											e = new CancelableEventArgs (false);
											OnConnecting (e);
											if (e.Canceled)
												throw new InvalidOperationException ("The attempt to connect to the GPS device has been cancelled during the Connecting event.");
										}
										catch (InvalidOperationException)
										{
											// Canceled
											this.pState = ExecutionState.Stopped;
											OnDisconnecting ();
											OnDisconnected ();
											return;
										}

										// Create a clone of this stream, since peek based streams require fresh objects to work
										// since newer peek operations will reset any previous active peeks.
										try
										{
											BaseStream = GetFreshStream ();
											long Length = pBaseStream.Length;
										}
										catch
										{
											OnDisconnecting ();
											OnDisconnected ();
											this.pState = ExecutionState.Running;
											Thread.Sleep (0);
											continue;
										}

										// Signal that we're connected
										OnConnected ();
										this._CurrentReconnectionAttempts = 0;
										this.pState = ExecutionState.Running;
										break;
								}
							}

							// Force a 'garbage collection' to free some time
							Thread.Sleep (0);
						}
						else if (this.pState == ExecutionState.Stopping)
						{
							break;
						}
						else if (this.pState == ExecutionState.Stopped)
						{
							break;
						}
						else if (this.pState == ExecutionState.DeviceSuspending)
						{
							continue;
						}
						else
						{
							throw new InvalidOperationException ("Unhandled state for handling TimeoutException: " + this.pState);
						}
					}
					catch (PacketException ex)
					{
						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}

						// Ignore "please wait" packet exceptions that are caught when the device goes offline
						if (this.pState == ExecutionState.Running)
							OnExceptionOccurred (ex);
					}
					catch (IOException ex)
					{
						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}

						// Ignore "please wait" packet exceptions that are caught when the device goes offline
						if (this.pState == ExecutionState.Running)
							OnExceptionOccurred (new PacketException (this.LastPacketReceived, "An error was encountered while attempting to communicate with the GPS device.  It may be busy processing another request.  See inner exception for details.", ex));
					}
					catch (Exception ex)
					{
						// Set status variables
						if (this.ParsingIterationCompleteWaitHandle.Handle != InvalidHandle)
						{
							try { this.ParsingIterationCompleteWaitHandle.Set (); } catch {}
						}

						// Ignore "please wait" packet exceptions that are caught when the device goes offline
						if (this.pState == ExecutionState.Running)
							OnExceptionOccurred (new PacketException (this.LastPacketReceived, "An error was encountered while processing raw GPS data.  See inner exception for details.", ex));
					}
					finally
					{
						// Now let other threads run after we've completed this packet
						Thread.Sleep (0);

						// See if we should pause
						if (this.PausingWaitHandle.Handle != InvalidHandle &&
							this.pState != ExecutionState.Disposed && this.pState != ExecutionState.Disposing)
						{
							try
							{
								// Block until we're supposed to continue to run
								this.PausingWaitHandle.WaitOne ();
							}
							catch (ObjectDisposedException)
							{
							} // Catch Dispose
						} // !Paused
					}	// finally
				}	// while
			}
			catch
			{
			}
			finally
			{
				// Signal that we're done
				this.pIsParsingThreadAlive = false;
				if (this.ParsingWaitHandle.Handle != InvalidHandle)
				{
					try { this.ParsingWaitHandle.Set (); } catch {}
				}

				// Update state
				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle && this.pState != ExecutionState.Disposed)
				{
					try { this.ShutdownCompleteWaitHandle.Set (); } catch {}
				}

				// Perform disconnected operations
				if (this.pState != ExecutionState.Disposed)
				{
					this.pState = ExecutionState.Stopped;
					this.OnDisconnected ();
				}
			} // finally
		}

		/// <summary>
		/// Pauses the thread.
		/// </summary>
		public virtual void Pause()
		{
			// Only pause the interpreter if it's currently running
			if (this.pState == ExecutionState.Running)
			{
				lock (this.StateChangeSyncRoot)
				{
					try
					{
						pState = ExecutionState.Pausing;
						this.PausingWaitHandle.Reset ();
						pState = ExecutionState.Paused;
					}
					catch (ObjectDisposedException)
					{
						pState = ExecutionState.Running;
					}
				}	// lock

				// Allow devices a chance to stop reading
				Thread.Sleep (0);
			}
		}

		/// <summary>
		/// Allows you to pause recording of data asynchronously.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// Thrown if the StartRecording() has not been called.
		/// </exception>
		public virtual void PauseRecording()
		{
			if (pRecordingStream == null)
				throw new InvalidOperationException ("No stream exists for recording NMEA data.  Use the StartRecording() method before calling this method.");

			pIsRecording = false;
		}

		/// <summary>
		/// Resumes the thread.
		/// </summary>
		public virtual void Resume()
		{
			// Only resume the interpreter if it's currently paused
			if (this.pState == ExecutionState.Paused)
			{
				lock (this.StateChangeSyncRoot)
				{
					try
					{
						pState = ExecutionState.Resuming;
						this.PausingWaitHandle.Set ();
						pState = ExecutionState.Running;
					}
					catch (ObjectDisposedException)
					{
						pState = ExecutionState.Paused;
					}
				}	// lock

				// Allow devices a chance to start reading
				Thread.Sleep (0);
			}
		}

		/// <summary>
		/// Allows you to resume recording of data asynchronously.
		/// </summary>
		/// <exception cref="InvalidOperationException">
		/// Thrown if the StartRecording() has not been called.
		/// </exception>
		public virtual void ResumeRecording()
		{
			if (pRecordingStream == null)
				throw new InvalidOperationException ("No stream exists for recording NMEA data.  Use the StartRecording() method before calling this method.");

			pIsRecording = true;
		}

		/// <summary>
		/// Allows you to record NMEA data asynchronously.
		/// </summary>
		/// <param name="output">
		/// The stream to which you would like NMEA data written.
		/// </param>
		public virtual void StartRecording(Stream output)
		{
			lock (this.RecordingSyncRoot)
			{
				// Stop recording data if we're already doing so
				if (pIsRecording)
					StopRecording ();

				// Update our recording parameters
				pRecordingStream = output;

				// Begin reading incoming data
				pIsRecording = true;
			} // lock
		} // StartRecording method

		/// <summary>
		/// The StopThreadProc method is responsible for shutting down the read pThread of execution.
		/// </summary>
		private void StopThreadProc ()
		{	// StopThreadProc method
			// Turn on the wait-handle to allow threads to continue
			this.Resume ();

			lock (this.StateChangeSyncRoot)
			{
				// Make sure the object hasn't been disposed of.
				if (this.pState == ExecutionState.Disposed)
					return;

				try
				{
					// Wait for the thread to be dead before continuing with shutdown operations
					while (this.pIsParsingThreadAlive)
					{
						Application.DoEvents ();
						Thread.Sleep (0);
					} // while
				} // try
				catch
				{
				} // catch
				finally
				{
					// Signal the end of disposal
					this.pState = ExecutionState.Stopped;
					if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
					{
						try { this.ShutdownCompleteWaitHandle.Set (); } catch {}
					}

					// Inform the OnDisconnected event if a disconnected event is registered
					if (this.Disconnected != null && this.pState == ExecutionState.Stopped)
						ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginDisconnected));
				} // finally
			} // Lock

			// Pass along data
			Thread.Sleep (0);
		} // StopThreadProc method

		/// <summary>
		/// Provides a method that initiates asynchronous shut-down of the parsing thread.
		/// </summary>
		public void Stop()
		{
			this.Stop (false);
		}

		/// <summary>
		/// Shuts down the parsing thread.
		/// </summary>
		/// <param name="leaveStreamOpen">Specifies whether the underlying stream is to be closed or left open at the end of the operation of this method.</param>
		internal void Stop (bool leaveStreamOpen)
		{
			// Don't continue if the thread has already shut down.
			if (this.pState == ExecutionState.Stopped)
				return;

			// Don't continue if the thread is already shutting down.
			if (this.pState == ExecutionState.Stopping)
			{
				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
				{
					// Wait for the shutdown to complete.
					try { this.ShutdownCompleteWaitHandle.WaitOne (); } catch {}
				}

				return;
			} // pState == Stopping
			else if (this.pState == ExecutionState.Running)
			{
				lock (this.StateChangeSyncRoot)
				{
					// Update state
					this.pState = ExecutionState.Stopping;

					// Reset wait handle
					this.ShutdownCompleteWaitHandle.Reset ();

					// Shut down the stream
					OnDisconnecting ();

					// Wait a little while to allow some parsing to complete
					Thread.Sleep (1000);

					if (!leaveStreamOpen)
					{
						// Shut down the parsing stream - this is never expected to return an exception, so don't catch it
						if (this.ParsingStream != null)
							this.ParsingStream.Close();

						// Shut down the stream
						if (this.pBaseStream != null)
							this.pBaseStream.Close ();
					}

					// Shutdown the thread nicely
					try
					{
						if (this.ParsingThread != null)
							// Wait for the thred to shut down gracefully, but ignore any exceptions encountered.
							if (!this.ParsingThread.Join (Interpreter.MaximumGracefulShutdownTime))
								// If a graceful shutdown time has elapsed, just abort and forget the thread
								this.ParsingThread.Abort ();
					}
					catch
					{
					}

					// Check if state was changed by disconnection.
					if (this.pState == ExecutionState.Stopping)
					{
						// We processed the shutdown wait; so the machine didn't need to be suspended.
						// Continue processing.
						this.pState = ExecutionState.Stopped;
						this.OnDisconnected ();
					}
				}

				// GC
				Thread.Sleep (0);
			} // pState == Running
			else if (this.pState == ExecutionState.Disposing)
			{
				// During the dispose operation, the disconnecting event is not called, so reset the wait handle now.
				try { this.ShutdownCompleteWaitHandle.Reset (); } catch {}

				if (!leaveStreamOpen)
				{
					// Close the parsing stream first
					if (this.ParsingStream != null)
						this.ParsingStream.Close();

					// Shut down the stream
					if (this.pBaseStream != null)
						this.pBaseStream.Close ();
				}

				// It's okay to call just the shutdown process
				try
				{
					if (this.ParsingThread != null)
						// Wait for the thread to shutdown gracefully
						if (!this.ParsingThread.Join (Interpreter.MaximumGracefulShutdownTime))
							// Force the thread to quit
							this.ParsingThread.Abort ();
				}
				catch
				{
				}

				// Mark the wait handle as complete
				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ShutdownCompleteWaitHandle.Set (); } catch {}
				}
			} // pState == Disposing
			else if (this.pState == ExecutionState.Starting)
			{
				lock (this.StateChangeSyncRoot)
				{
					// Update state
					this.pState = ExecutionState.Stopping;

					// Reset wait handle
					this.ShutdownCompleteWaitHandle.Reset ();

					// Shut down the stream
					OnDisconnecting ();

					// Wait a little while to allow some parsing to complete
					Thread.Sleep (1000);

					// Shut down the parsing stream - this is never expected to return an exception, so don't catch it
					if (!leaveStreamOpen)
					{
						if (this.ParsingStream != null)
							this.ParsingStream.Close();

						// Shut down the stream
						if (this.pBaseStream != null)
							this.pBaseStream.Close ();
					}

					// Shutdown the thread nicely
					try
					{
						if (this.ParsingThread != null)
							// Wait for the thred to shut down gracefully, but ignore any exceptions encountered.
							if (!this.ParsingThread.Join (Interpreter.MaximumGracefulShutdownTime))
								// If a graceful shutdown time has elapsed, just abort and forget the thread
								this.ParsingThread.Abort ();
					}
					catch
					{
					}

					// Check if state was changed by disconnection.
					if (this.pState == ExecutionState.Stopping)
					{
						// We processed the shutdown wait; so the machine didn't need to be suspended.
						// Continue processing.
						this.pState = ExecutionState.Stopped;
						this.OnDisconnected ();
					}
				}

				// GC
				Thread.Sleep (0);
			} // pState == Starting
			else if (this.pState == ExecutionState.Paused)
			{
				lock (this.StateChangeSyncRoot)
				{
					// Update state
					this.pState = ExecutionState.Stopping;

					// Wake the thread
					this.PausingWaitHandle.Set ();

					// Reset wait handle
					this.ShutdownCompleteWaitHandle.Reset ();

					// Shut down the stream
					OnDisconnecting ();

					// Wait a little while to allow some parsing to complete
					Thread.Sleep (1000);

					// Shut down the parsing stream - this is never expected to return an exception, so don't catch it
					if (!leaveStreamOpen)
					{
						if (this.ParsingStream != null)
							this.ParsingStream.Close();

						// Shut down the stream
						if (this.pBaseStream != null)
							this.pBaseStream.Close ();
					}

					// Shutdown the thread nicely
					try
					{
						if (this.ParsingThread != null)
							// Wait for the thred to shut down gracefully, but ignore any exceptions encountered.
							if (!this.ParsingThread.Join (Interpreter.MaximumGracefulShutdownTime))
								// If a graceful shutdown time has elapsed, just abort and forget the thread
								this.ParsingThread.Abort ();
					}
					catch
					{
					}

					// Check if state was changed by disconnection.
					if (this.pState == ExecutionState.Stopping)
					{
						// We processed the shutdown wait; so the machine didn't need to be suspended.
						// Continue processing.
						this.pState = ExecutionState.Stopped;
						this.OnDisconnected ();
					}
				}

				// GC
				Thread.Sleep (0);
			} // pState == Paused
			else if (this.pState == ExecutionState.Resuming || this.pState == ExecutionState.DeviceResuming)
			{
				lock (this.StateChangeSyncRoot)
				{
					// Update state
					this.pState = ExecutionState.Stopping;

					// Wait for the shutdown to complete
					this.ShutdownCompleteWaitHandle.Reset ();

					// Shut down the stream
					OnDisconnecting ();

					// Wait a little while to allow some parsing to complete
					Thread.Sleep (1000);

					// Shut down the parsing stream - this is never expected to return an exception, so don't catch it
					if (!leaveStreamOpen)
					{
						if (this.ParsingStream != null)
							this.ParsingStream.Close();

						// Shut down the stream
						if (this.pBaseStream != null)
							this.pBaseStream.Close ();
					}

					// Shutdown the thread nicely
					try
					{
						if (this.ParsingThread != null)
							// Wait for the thred to shut down gracefully, but ignore any exceptions encountered.
							if (!this.ParsingThread.Join (Interpreter.MaximumGracefulShutdownTime))
								// If a graceful shutdown time has elapsed, just abort and forget the thread
								this.ParsingThread.Abort ();
					}
					catch
					{
					}

					// Check if state was changed by disconnection.
					if (this.pState == ExecutionState.Stopping)
					{
						// We processed the shutdown wait; so the machine didn't need to be suspended.
						// Continue processing.
						this.pState = ExecutionState.Stopped;
						this.OnDisconnected ();
					}
				}

				// GC
				Thread.Sleep (0);
			} // pState == Resuming
			else
			{
				throw new InvalidOperationException ("The interpreter is in an unhandled state for termination: " + this.pState.ToString ());
			}
		}

		private void OnStop (object state)
		{
			// Wait for the parsing thread to stop before signalling the wait-handle to the calling thread.
			while (this.pIsParsingThreadAlive)
			{
				// Wait a "frame" for the thread to shutdown
				Thread.Sleep (100);
				Thread.Sleep (0);
			} // while

			// Perform a final shutdown
			if (this.pState != ExecutionState.Disposed)
			{
				this.OnDisconnected ();
				this.pState = ExecutionState.Stopped;
				if (this.ShutdownCompleteWaitHandle.Handle != InvalidHandle)
				{
					try { this.ShutdownCompleteWaitHandle.Set (); } catch {}
				}
			}
		}

		/// <summary>
		/// Allows you to stop recording data.
		/// </summary>
		public virtual void StopRecording()
		{
			// Make sure we've stopped to recording stream synchronously
			lock (this.RecordingSyncRoot)
			{
				if (pIsRecording || pRecordingStream != null)
				{
					// Shut down the recording stream
					if (pRecordingStream != null)
					{
						pRecordingStream = null;
					} // null check

					// Clean up
					pIsRecording = false;
				} // Recording determination
			}
		}

		/// <summary>
		/// Provides the friendly descriptive name of the device connected to this interpreter instance.
		/// </summary>
		[Description("Returns the friendly name of the device.")]
		[Category("Data")]
		public virtual string DeviceName
		{
			get { return this.Protocol + " GPS Device"; }
		}

		/// <summary>
		/// Provides the type that contains static methods responsible for opening, closing, reading and
		/// writing raw data from this device, as well as filtering and recognizing the data.
		/// </summary>
		[Description("Returns the type reponsible for reading and writing raw GPS data.")]
		[Category("Data")]
		public abstract Type ParsingType { get; }

		/// <summary>
		/// Provides a method for retrieving the stream that is responsible for reading and writing raw data to and
		/// from the device to which this interpreter is connected.
		/// </summary>
		[Description("Controls the stream responsible for reading and writing raw GPS data.")]
		[Category("Data")]
		public abstract Stream ParsingStream { get; }

		/// <summary>
		/// Fires the <see cref="DeviceSuspended"/> event.
		/// </summary>
		protected virtual void OnDeviceSuspended ()
		{
			// Raise the event handler
			if (this.DeviceSuspended != null)
				ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginDeviceSuspended));
		}

		private void BeginDeviceSuspended (object state)
		{	// BeginDeviceSuspended method
			// Raise the event handler
			if (this.DeviceSuspended != null)
				this.DeviceSuspended (this, EventArgs.Empty);
		}	// BeginDeviceSuspended method

		private void PowerEvent_DeviceSuspended(object sender, EventArgs e)
		{
			lock (this.StateChangeSyncRoot)
			{
				// Alert folks again
				this.OnDisconnecting ();

				// Change status
				this.pState = ExecutionState.DeviceSuspending;

				// Inform event-watchers
				this.OnDisconnected ();
				this.OnDeviceSuspended ();
			} // Lock

			// GC
			Thread.Sleep (0);
		}

		/// <summary>
		/// Fires the <see cref="DeviceResumed"/> event.
		/// </summary>
		protected virtual void OnDeviceResumed ()
		{
			// Raise the event handler
			if (this.DeviceResumed != null)
				ThreadPool.QueueUserWorkItem (new WaitCallback(this.BeginDeviceResumed));
		}

		private void BeginDeviceResumed (object state)
		{	// BeginDeviceResumed method
			// Raise the event handler
			if (this.DeviceResumed != null)
				this.DeviceResumed (this, EventArgs.Empty);
		}	// BeginDeviceResumed method
		
		private void PowerEvent_DeviceResumed(object sender, EventArgs e)
		{
			lock (this.StateChangeSyncRoot)
			{
				// Inform event-watchers
				this.pState = ExecutionState.DeviceResuming;
				this.OnDeviceResumed ();

				// Wait a while to allow the device time to settle down after the resume
				Thread.Sleep (4000);

				// Update the list of ports - but make sure this doesn't bomb
				try
				{
					if (Devices.AllowSharedGpsDeviceConnections && SharedGpsDevice.IsSupported)
						Devices.SharedGpsDevice.Refresh ();
				}
				catch {}

				// Reconnect to the port
				while (this.pState == ExecutionState.DeviceResuming)
				{
					// Attempt to connect to the device. This should keep trying until it establishes a connection.
					try
					{
						// Get cancelable
						CancelableEventArgs e1 = new CancelableEventArgs (false);
						this.OnConnecting (e1);
						if (e1.Canceled)
						{
							this.OnDisconnected ();
							this.pState = ExecutionState.Stopped;
							return;
						}
						else
						{
							// Get a fresh stream
							this.BaseStream = this.GetFreshStream ();

							// Check that we're properly connected
							long Length = this.pBaseStream.Length;

							// Indicate that we've reconnected
							this.OnConnected ();

							// Change status
							this.pState = ExecutionState.Running;
						}
					}
					catch
					{
						this.OnDisconnecting ();
						if (this.pBaseStream != null)
							this.pBaseStream.Close ();
						this.OnDisconnected ();
						this.pState = ExecutionState.DeviceResuming;
					}

					// Loop if we're not in the right mode
				} // While not resuming or resumed
			} // Lock

			// Pass execution off to another wait-handle
			Thread.Sleep (0);
		}
	} // Interpreter class
} // TorveLin.Gps namespace
