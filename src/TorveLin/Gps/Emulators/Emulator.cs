/*
 * Emulates a GPS receiver as a Stream. Bytes the client writes go into an incoming queue, and
 * bytes a derived class produces go into an outgoing queue that Read, ReadByte and Length drain.
 * The first read, write, CanRead, CanWrite or Length access opens the device and starts one
 * background thread. At most about four times a second, that thread steers toward the current
 * waypoint, nudges altitude or speed, raises WaypointReached on arrival and calls the abstract
 * OnEmulation. ControlSyncRoot serialises opening and closing, each queue's SyncRoot guards it
 * across threads, and Close stops the thread for good.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.IO;
using System.Globalization;
using System.Text;
using System.Threading;
using TorveLin;
using TorveLin.IO;
using TorveLin.IO.Serial;
using TorveLin.Licensing;

namespace TorveLin.Gps.Emulators
{
	/// <summary>Represents a serial port device that emulates a GPS receiver.</summary>
	public abstract class Emulator : Stream
	{
		public static readonly License License = LicenseRoot.License;
		/// <summary>
		/// One generator is shared by all instances and seeded once with the millisecond part of
		/// the current time, a value from 0 to 999. It drives the random altitude and speed steps
		/// in the emulation loop.
		/// </summary>
		private static Random Generator = new Random(DateTime.Now.Millisecond);
		/// <summary>The maximum amount of time, in milliseconds, to allow the EmulatorDevice thread to gracefully shut down.</summary>
		private const int MaximumGracefulShutdownTime = 2000;

		/// <summary>Gets a value indicating whether the device is currently connected, or if the emulation thread is active.</summary>
		private bool pIsOpen;
		/// <summary>Gets a value indicating whether the device has been disposed.</summary>
		private bool pIsDisposed;
		/// <summary>A single thread which is created to emulate the activity of a device.</summary>
		private Thread EmulationThread;
		/// <summary>Stores the friendly name of the emulator used for diagnostics and debugging.</summary>
		private String pThreadName;
		/// <summary>Stores an incremental value used to compare the device's current position against the present leg of the route.</summary>
		private int RouteIndex;
		/// <summary>Gets a value indicating if the physical device is available for use.</summary>
		private bool pIsEmulationThreadAlive;
			
		/// <summary>Represents the method that will handle the <see cref="WaypointReached"/> event.</summary>
		public event PositionEventHandler WaypointReached;

		/// <summary>Stores the incoming data from the client application.</summary>
		private Queue pIncomingStream = new Queue(512, 2f);
		/// <summary>Stores the outgoing data from the device.</summary>
		private Queue pOutgoingStream = new Queue(512, 2f);
		/// <summary>
		/// WriteToClient checks this cap and drops a write whole when the queued count plus the
		/// write's length would reach it. For example, 16380 bytes queued plus a 4-byte write gives
		/// 16384, which is not below the cap, so none of the 4 bytes are queued.
		/// </summary>
		private int pOutgoingBufferSize = 16384;
		/// <summary>Monitors the current state of the emulation thread.</summary>
		private ManualResetEvent EmulationWaitHandle = new ManualResetEvent(true);
		/// <summary>Gets the data bit rate of the emulated serial port interface.</summary>
		private BaudRate pBaudRate = BaudRate.Baud4800;
		/// <summary>The device's current altitude relative to the WGS-84 ellipsoid model of the Earth.</summary>
		private Distance pAltitude = new Distance(400, DistanceUnit.Meters).ToLocalUnitType();
		/// <summary>The device's current bearing.</summary>
		private Azimuth pBearing = Azimuth.Empty;
		/// <summary>The device's current updated Universal Time Coordinate (UTC), from which all times are calculated; as opposed to <see cref="DateTime">local time</see>, which is derived from the device's set Time Zone.</summary>
		private DateTime pUtcDateTime = DateTime.UtcNow;
		/// <summary>The device's current position within <see cref="RouteBoundary"/>.</summary>
		private Position pPosition = Devices.CurrentPosition;
		/// <summary>The device's current rate of movement through the route.</summary>
		private Speed pSpeed = new Speed(20, SpeedUnit.KilometersPerHour).ToLocalUnitType();
		/// <summary>Determines whether the device is allowed to generate a new route.</summary>
		private bool pAllowRandomRoutes = true;
		/// <summary>Contains the set of <see cref="Position"/>s which the device will interpolate between.</summary>
		private PositionCollection pRoute = new PositionCollection();
		/// <summary>The boundary, or total available area of the device's route.</summary>
		private GeographicRectangle pRouteBoundary = GeographicRectangle.Maximum;
		/// <summary>Stores the thread's execution priority, which specifies the order in which a thread's is executed relative to other pending threads.</summary>
		private ThreadPriority pThreadPriority = ThreadPriority.BelowNormal;

		/// <summary>An object that is used to isolate critical operations that are open, close, reset, and change the emulation thread's state.</summary>
		private Object ControlSyncRoot = new Object();


		/// <summary>Creates a new instance of the <see cref="EmulatorDevice"/> class.</summary>
		/// <param name="threadName">The friendly name of the device emulator used for diagnostics and debugging.</param>
		protected Emulator(string threadName)
		{
			pThreadName = threadName;	// The thread's friendly name.
			// The route is generated at construction, so pRoute already holds 50 waypoints before
			// the emulation thread indexes it with RouteIndex. Because AllowRandomRoutes starts
			// true, this also moves the position to the first waypoint.
			RandomizeRoute();			// Generate a new random route.
		}


		/// <summary>Creates a new instance of the <see cref="EmulatorDevice"/> class.</summary>
		protected Emulator() : this("Untitled GPS Device Emulator") { }

		/// <summary>Destroys the current instance of the <see cref="EmulatorDevice"/> class.</summary>
		~Emulator()
		{
			// This runs only if Close was never called, since Close suppresses finalization; it
			// clears the open state so a running emulation thread leaves its loop.
			Close();
		}


		/// <summary>Gets the name of the protocol which the emulator generates.</summary>
		public abstract string Protocol { get; }


		/// <summary>
		/// Opening is lazy and happens whenever a read, write, Length, CanRead or CanWrite call
		/// finds the device closed. Open resets the wait handle, starts the thread and blocks in
		/// WaitOne until the thread signals that it is running, so it returns only once the
		/// emulation loop has begun.
		/// </summary>
		private void Open()
		{
			// Ignore any attempts to open the device if it's already been done already.
			if (pIsOpen) return;
			// The lock keeps Open from overlapping Close. Initialize runs inside the lock but
			// before the try, so an exception from it reaches the caller unwrapped and no thread
			// is started.
			lock(ControlSyncRoot)
			{
				if (pIsOpen) return;
				// Allow an instance of a derived class to initialize itself if necessary.
				Initialize();

				// Any failure while creating, configuring or starting the thread, or while waiting
				// on the handle, is rethrown as EmulatorException with the original as its inner
				// exception.
				try
				{
					// Create and start the thread that will emulate the GPS receiver.  By
					// starting the thread before allowing the method to return, we are
					// guaranteed that when the calling object begins reading or writing its
					// first force-invokes the two ManualResetEvents before it can attempt to
					// empty or fill its internal buffer.
					EmulationThread = new Thread(new ThreadStart(EmulationThreadProc));
					EmulationThread.IsBackground = true;

					// The thread's priority is only set on Windows CE.
					if(Environment.OSVersion.Platform == PlatformID.WinCE)
						EmulationThread.Priority = pThreadPriority;

					// Indicates that the serial port is open.
					pIsOpen = true;

					// Reset our ManualResetEvent so that it is unsignalled, and then start
					// the thread.
					EmulationWaitHandle.Reset();
					// pIsOpen is already true here because the thread's loop tests it on entry; if
					// the thread started first, the loop could see false and end at once.
					EmulationThread.Start();

					// Wait until the thread sets the RWManualResetEvent and allow the thread
					// to start immediately.
					EmulationWaitHandle.WaitOne();
					EmulationWaitHandle.Reset();
				}
				catch(Exception exc)
				{
					// Something prevented the thread from being started, or the device
					// couldn't be opened.
					throw new EmulatorException("The device emulation thread was unable to start.", exc);
				}
			}
		}

		/// <summary>
		/// This hook for derived classes runs on every Open, under ControlSyncRoot and before the
		/// emulation thread exists, so it can prepare state for OnEmulation without racing it.
		/// </summary>
		protected virtual void Initialize() { }

		/// <summary>
		/// All four Begin and End methods throw NotSupportedException, so callers must use the
		/// synchronous Read, ReadByte, Write and WriteByte.
		/// </summary>
		public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
		{
			// We currently do not support asynchronous read operations.
			throw new NotSupportedException("GPS device emulators do not support asynchronous read operations.");
		}

		public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
		{
			// We currently do not support asynchronous write operations.
			throw new NotSupportedException("GPS device emulators do not support asynchronous write operations.");
		}


		/// <summary>
		/// Each pass measures the time since the last pass, heads toward pRoute[RouteIndex],
		/// applies at most one random step, moves, advances the route on arrival, then runs
		/// OnEmulation and sleeps. The loop ends within one pass after Close clears pIsOpen and
		/// sets pIsDisposed.
		/// </summary>
		private void EmulationThreadProc()
		{
			// This procedure runs continuously as a background thread until the device
			// is closed or disposed.  The procedure will emulate form which the device
			// would be receiving data and place the emulated data into the outbound
			// buffer.
			try
			{
				// Indicate that this thread is currently available.  Immediately force the
				// Open() method, which is waiting for this thread to respond, to
				// continue. 
				pIsEmulationThreadAlive = true;
				EmulationWaitHandle.Set();

				// Continue to run the device's code until the device is explicitly
				// closed, or the Dispose() method is called when the current instance
				// is garbage collected.
				while(pIsOpen && (!pIsDisposed))
				{
					// If the thread's priority has been changed, from an external entity,
					// we will immediately reszond to the change as needed.
					if(EmulationThread.Priority != pThreadPriority)
						EmulationThread.Priority = pThreadPriority;
					
					// Determine how much time has elapsed since the position was last
					// updated and use the elapsed time to move the device.  This allows
					// for smooth movement because the updates don't always happen at the
					// same interval.
					TimeSpan Elapsed = DateTime.UtcNow.Subtract(pUtcDateTime);
					// Storing the time makes the next pass measure only its own interval. The
					// first pass instead measures from the value taken when the instance was
					// created.
					pUtcDateTime = DateTime.UtcNow;

					// The bearing is recomputed every pass, so the device always heads straight at
					// the current waypoint from wherever it is now.
					this.pBearing = this.pPosition.BearingTo(this.pRoute[this.RouteIndex]);
					// Next(5) returns 0 to 4 with equal chance, and 0 matches no case. Each pass
					// therefore has a one-in-five chance each of no change, altitude up or down 1
					// metre, or speed up or down 0.5 km/h.
					int Step;
					lock(Generator)
						Step = Generator.Next(5);
					switch(Step)
					{
						case 1:
							this.pAltitude = this.pAltitude.Add(new Distance(1, DistanceUnit.Meters)).ToLocalUnitType();
							break;

						case 2:
							this.pAltitude = this.pAltitude.Subtract(new Distance(1, DistanceUnit.Meters)).ToLocalUnitType();
							break;

						case 3:
							this.pSpeed = this.pSpeed.Add(new Speed(0.5, SpeedUnit.KilometersPerHour)).ToLocalUnitType();
							break;

						case 4:
							this.pSpeed = this.pSpeed.Subtract(new Speed(0.5, SpeedUnit.KilometersPerHour)).ToLocalUnitType();
							break;
					}

					// The step length is speed times elapsed time. At 20 km/h over a 250 ms
					// interval the device moves about 1.39 metres, so a slow pass gives a longer
					// step rather than a slower device.
					this.pPosition = this.pPosition.TranslateTo(pBearing, this.Speed.ToDistance(Elapsed));
					// This uses the Equals overload that takes 3. On a match, the event reports
					// the waypoint just reached, then RouteIndex moves on and wraps to 0 after the
					// last waypoint, so the route repeats.
					if(this.pPosition.Equals(this.pRoute[this.RouteIndex], 3))
					{
						// The event is raised on the emulation thread and outside the try below.
						// Slow handlers therefore delay the next pass, and a handler's exception
						// leaves the loop through the outer catch.
						this.OnWaypointReached(new PositionEventArgs(this.pRoute[RouteIndex]));
						this.RouteIndex ++;
						if(this.RouteIndex >= this.pRoute.Count)
							this.RouteIndex = 0;
					}

					// Exceptions from OnEmulation are reported through OnEmulationException
					// instead of ending the thread, so one failed pass does not stop the
					// emulation.
					try
					{
						this.OnEmulation();
					}
					catch(Exception exc)
					{
						this.OnEmulationException(new ExceptionEventArgs(exc));
					}
					finally
					{
						// Smooth this thread's operation by releasing any locked
						// objects, and then giving the thread a chance to run.
						Thread.Sleep(250);
						// With the 250 ms sleep above, passes run at most about four times a
						// second, and more slowly when OnEmulation is paused by WriteToClient's
						// baud-rate delays.
						Thread.Sleep(0);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// The handle is set on exit so nothing waiting on it stays blocked.
				// ObjectDisposedException is ignored because Close may already have closed the
				// handle after joining or aborting the thread.
				if(EmulationWaitHandle.Handle != (IntPtr)(-1))
				{
					try
					{
						EmulationWaitHandle.Set();
					}
					catch(ObjectDisposedException)
					{
					}
				}
				pIsEmulationThreadAlive = false;
			}
		}
		

		/// <summary>Represents the method that will handle the <see cref="EmulationExceptionOccurred"/> event.</summary>
		public event ExceptionEventHandler EmulationExceptionOccurred;

		/// <summary>Invokes the <see cref="EmulationExceptionOccurred"/> event.</summary>
		/// <param name="e">A <see cref="ExceptionEventArgs"/> containing the event arguments.</param>
		public virtual void OnEmulationException(ExceptionEventArgs e)
		{
			// Handler exceptions are swallowed here, so reporting an emulation error can never
			// itself end the emulation loop.
			try
			{
				// If this instance was garbage collected while it was still running, we
				// can ignore this request.
				if(EmulationExceptionOccurred != null)
					EmulationExceptionOccurred.Invoke(this, e);
			}
			catch { }
		}


		/// <summary>Gets or sets the thread priority for the <see cref="EmulationThread"/>.  The thread priority determines how the run-time thread manager allocates thread resources, or how often the thread can execute.</summary>
		/// <value>A <see cref="ThreadPriority"/> that determines how the run-time thread manager allocates thread resources, or how often the thread can execute.</value>
		public ThreadPriority ThreadPriority { get { return this.pThreadPriority; } set { this.pThreadPriority = value; } }

		/// <summary>Gets or sets the transmission baud rate of the device which is being emulated.</summary>
		/// <value>One of the <see cref="BaudRate"/> values indicating the device's transmission baud rate.  The default is <see cref="BaudRate.Baud4800"/>.</value>
		/// <remarks>This property does not have any effect on the device until the device is closed and then reopened.</remarks>
		public virtual BaudRate BaudRate { get { return this.pBaudRate; } set { pBaudRate = value; } }

		/// <summary>Gets or sets the friendly or descriptive name of the device which is being emulated.</summary>
		public virtual string Name { get { return this.pThreadName; } set { this.pThreadName = value; } }

		/// <summary>Gets a value indicating whether the <see cref="EmulatorDevice"/> can be read from.</summary>
		/// <value><b>true</b> if the emulator is open; otherwise, <b>false</b>.</value>
		public override bool CanRead
		{
			// Reading this property on an unopened emulator opens the device and starts the
			// emulation thread. After Close it returns false and does not reopen.
			get
			{
				if(this.IsDisposed) return false;
				if(!this.IsOpen) this.Open();
				return this.IsOpen;
			}
		}

		/// <summary>Gets a value indicating whether the <see cref="EmulatorDevice"/> can be written to.</summary>
		/// <value><b>true</b> if the emulator is open; otherwise, <b>false</b>.</value>
		public override bool CanWrite
		{
			// This follows the same rule as CanRead: the first query opens the device, and a
			// closed emulator reports false.
			get
			{
				if(this.IsDisposed) return false;
				if(!this.IsOpen) this.Open();
				return this.IsOpen;
			}
		}

		/// <summary>Gets a value indicating whether the <see cref="EmulatorDevice"/> can seek to locations in the stream.</summary>
		/// <value>Always <b>false</b>.</value>
		public override bool CanSeek { get { return false; } }

		/// <summary>Allocates a <see cref="WaitHandle"/> object.</summary>
		/// <returns>A reference to the newly allocated <see cref="WaitHandle"/>.</returns>
		protected override WaitHandle CreateWaitHandle()
		{
			// Returns a new unsignalled manual-reset event, separate from EmulationWaitHandle,
			// which only the open handshake uses.
			return new ManualResetEvent(false);
		}

		/// <summary>Closes the current instance of the stream, and releases any resources (such as sockets and file handles) associated with the instance.  If an emulation thread is running, this method will terminate the thread.</summary>
		public override void Close()
		{
			// Close runs only once, and every later call returns here. pIsDisposed is set before
			// the lock so the loop, which tests it, starts winding down at once. A closed emulator
			// is never reopened, so Read and Write then throw.
			if(this.pIsDisposed) return;
			this.pIsDisposed = true;
			GC.SuppressFinalize(this);

			// Synchronize access to the device instance to avoid race conditions.
			lock(this.ControlSyncRoot)
			{
				// Change state to closed so the emulation thread terminates.
				this.pIsOpen = false;

				// Terminate the emulation thread gracefully after a pause.
				try
				{
					// The thread gets up to 2000 ms to finish its pass, which includes a 250 ms
					// sleep plus any OnEmulation work, before it is aborted. Errors from Join or
					// Abort are ignored so that Close still closes the handle.
					if(EmulationThread != null)
						if(!EmulationThread.Join(MaximumGracefulShutdownTime))
							EmulationThread.Abort();
				}
				catch { }

				// Dispose of our ManualResetEvent.
				if(EmulationWaitHandle.Handle != (IntPtr)(-1))
				{
					try
					{
						EmulationWaitHandle.Close();
					}
					catch
					{
					}
				}
			}
		}

		public override int EndRead(IAsyncResult asyncResult)
		{
			// We currently do not support asynchronous read operations.
			throw new NotSupportedException("GPS device emulators do not support asynchronous read operations.");
		}

		public override void EndWrite(IAsyncResult asyncResult)
		{
			// We currently do not support asynchronous write operations.
			throw new NotSupportedException("GPS device emulators do not support asynchronous write operations.");
		}

		public override void Flush()
		{
			// We don't want to do anything here.
		}

		/// <summary>
		/// Counts only the bytes now waiting in the outgoing queue, so the value rises as the
		/// emulation thread writes and falls as the client reads; it is 0 after Close.
		/// </summary>
		public override long Length
		{
			get
			{
				// Return the number of bytes available for reading, from the
				// appropriate hardware driver or emulation software.
				if(this.IsDisposed) return 0;
				if(!this.IsOpen) this.Open();
				return this.pOutgoingStream.Count;
			}
		}

		/// <summary>
		/// The stream has no position: the getter always returns 0 and the setter always throws,
		/// which matches CanSeek being false.
		/// </summary>
		public override long Position
		{
			get { return 0; }
			set { throw new IOException("Seek operations are not supported by GPS device emulator streams."); }
		}

		/// <summary>
		/// Copies from the outgoing queue into buffer starting at offset, stopping at count bytes
		/// or when the queue empties, and returns how many bytes were copied. For example, with 5
		/// bytes queued and count 10, it copies 5 bytes and returns 5.
		/// </summary>
		public override int Read(byte[] buffer, int offset, int count)
		{
			// Return if the device has been disposed, and attempt to open the serial
			// port if it hasn't been done already.
			if(this.IsDisposed) throw new ObjectDisposedException(GetType().ToString(), "Read operations are not allowed because the emulation stream has been closed.");
			if(!this.IsOpen) this.Open();

			// Read up to the number of bytes indicated by the count argument from the
			// buffer and write them to the buffer specified by the buffer argument,
			// beginning at the offset specified.  If no bytes are available, 0 is
			// returned.
			int BytesRead = 0;
			// WriteToClient takes the same SyncRoot lock, so bytes are never dequeued while the
			// emulation thread is enqueueing a message.
			lock(this.pOutgoingStream.SyncRoot)
			{
				if(this.pOutgoingStream.Count == 0) return 0;
				for(int Index = 0; Index < count && this.pOutgoingStream.Count > 0; Index ++)
				{
					buffer[Index + offset] = (byte)this.pOutgoingStream.Dequeue();
					BytesRead ++;
				}
			}

			Thread.Sleep(0);
			return BytesRead;
		}

		/// <summary>
		/// The dequeued byte is returned as an int from 0 to 255, so it cannot be confused with the
		/// -1 returned for an empty queue.
		/// </summary>
		public override int ReadByte()
		{
			// Return if the device has been disposed, and attempt to open the serial
			// port if it hasn't been done already.
			if(this.IsDisposed) throw new ObjectDisposedException(GetType().ToString(), "Read operations are not allowed because the emulation stream has been closed.");
			if(!this.IsOpen) this.Open();

			// Reads one byte from the buffer.  If no data is available, -1 is
			// returned.
			lock(this.pOutgoingStream.SyncRoot)
			{
				if(this.pOutgoingStream.Count == 0) return -1;
				return (byte)this.pOutgoingStream.Dequeue();
			}
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			throw new IOException("Seek operations are not supported by GPS device emulator streams.");
		}

		/// <summary>
		/// SetLength always throws, just as Seek does, because only the reads and writes on the two
		/// queues change their length.
		/// </summary>
		public override void SetLength(long value)
		{
			throw new EmulatorException("The length of the stream is controlled automatically by the emulator.");
		}

		/// <summary>
		/// The format overload ignores both the format and the provider and returns fixed text;
		/// derived classes can override it.
		/// </summary>
		public override string ToString()
		{
			return this.ToString("G", CultureInfo.CurrentCulture);
		}

		public virtual string ToString(string format, IFormatProvider formatProvider)
		{
			return "GPS Device Emulator";
		}

		/// <summary>
		/// Appends count bytes, starting at buffer[offset], to the incoming queue, which the
		/// emulator consumes through ReadFromClient during OnEmulation. Unlike the outgoing queue,
		/// this queue has no size cap, so unread client data accumulates.
		/// </summary>
		public override void Write(byte[] buffer, int offset, int count)
		{
			// Return if the device has been disposed, and attempt to open the serial
			// port if it hasn't been done already.
			if(this.IsDisposed) throw new IOException("Read operations are not allowed because the emulation stream has been closed.");
			if(!this.IsOpen) this.Open();

			// Append the number of bytes indicated by the count argument, taken from the
			// array specified by the buffer argument at the location indicated by the
			// offset argument, to the incoming data.
			lock(this.pIncomingStream.SyncRoot)
				for(int Index = 0; Index < count; Index ++)
					this.pIncomingStream.Enqueue(buffer[offset + Index]);

			// Smooth this thread's operation by releasing any locked
			// objects, and then giving the thread a chance to run.
			Thread.Sleep(0);
		}

		/// <summary>Writes a single byte to the stream and advances the current position in the stream by one byte.</summary>
		/// <param name="value">The byte to write to the stream.</param>
		public override void WriteByte(byte value)
		{
			// Return if the device has been disposed, and attempt to open the serial
			// port if it hasn't been done already.
			if(this.IsDisposed) throw new IOException("Read operations are not allowed because the emulation stream has been closed.");
			if(!this.IsOpen) this.Open();

			// Write one byte to the stream.
			lock(this.pIncomingStream.SyncRoot)
				pIncomingStream.Enqueue(value);

			// Smooth this thread's operation by releasing any locked
			// objects, and then giving the thread a chance to run.
			Thread.Sleep(0);
		}
		

		// ---------------------------------------------------------------------------
		// Platform emulation methods
		// ---------------------------------------------------------------------------
		//			
		/// <summary>Gets the collection of bytes that represent the client application's incoming bytes which the emulator must serve and process.</summary>
		/// <value>A <see cref="Queue"/> of byte values containing the client application's incoming bytes which the emulator must immediately process.</value>
		protected Queue IncomingStream { get { return pIncomingStream; } }

		/// <summary>Gets the collection of bytes that represent the client application's outgoing bytes which have been processed by the emulator and are waiting to be retrieved by the client.</summary>
		/// <value>A <see cref="Queue"/> of byte values containing the client application's outgoing bytes which processed by the emulator.</value>
		protected Queue OutgoingStream { get { return pOutgoingStream; } }

		/// <summary>Writes bytes to the emulator's <see cref="OutgoingStream"/>.</summary>
		/// <param name="buffer">The array of bytes to append to the emulator's outgoing data stream.</param>
		protected void WriteToClient(byte[] buffer)
		{
			WriteToClient(buffer, 0, buffer.Length);
		}

		/// <summary>Writes bytes to the emulator's <see cref="OutgoingStream"/>.</summary>
		/// <param name="buffer">The array of bytes to append to the emulator's outgoing data stream.</param>
		/// <param name="offset">The index of the first byte in buffer to append to the emulator's outgoing data stream.</param>
		/// <param name="count">The number of bytes in the buffer array which the emulator should serve.</param>
		protected void WriteToClient(byte[] buffer, int offset, int count)
		{
			// Synchronize access to the pOutgoingStream, since it's shared among
			// multiple threads and we don't want anything bad happening.  We'll have
			// the server start to place all the epicycle's outgoing bytes into the
			// pOutgoingStream.
			lock(this.pOutgoingStream.SyncRoot)
			{
				// The check covers the whole write, so a message that does not fit is dropped
				// rather than truncated. The method also returns before the pause, so a full
				// buffer does not slow the thread. With OutgoingBufferSize set to 0, every write
				// is dropped.
				if(pOutgoingStream.Count + count >= this.pOutgoingBufferSize)
					return;
	
				for(int Index = 0; Index < count; Index ++)
					this.pOutgoingStream.Enqueue(buffer[Index + offset]);
			}

			// Give the thread a chance to run, then pause to approximate the time the
			// bytes would take at the current baud rate, for at most 50 milliseconds.
			Thread.Sleep(0);
			// The numeric BaudRate value is treated as bits per second, and the pause is the time
			// for count bytes minus 100 ms. At a value of 4800, 600 bytes per second gives about
			// 1.67 ms per byte. So 80 bytes wait 33 ms, 200 bytes get 233 ms capped to 50, and
			// writes of 60 bytes or fewer do not pause.
			int PauseMilliseconds = (int)(1000.0D / ((int)pBaudRate / 8.0D) * count) - 100;
			if(PauseMilliseconds > 0) Thread.Sleep(Math.Min(PauseMilliseconds, 50));
		}

		/// <summary>Writes a string of text to the emulator's <see cref="OutgoingStream"/>.</summary>
		/// <param name="buffer">The string of text to append to the emulator's outgoing data stream.  This method converts the string supplied by the buffer parameter into a byte array using the <see cref="Encoding.ASCII"/> encoding, and then calls the overloaded <see cref="WriteToClient(byte[])"/> method.</param>
		protected void WriteToClient(string buffer)
		{
			// Encoding.ASCII turns every character outside 7-bit ASCII into a question mark, so
			// the text must already be plain ASCII to arrive unchanged.
			WriteToClient(Encoding.ASCII.GetBytes(buffer));
		}

		/// <summary>Writes a string of text followed by the NMEA carriage return and linefeed string, both in byte representation, to the emulator's <see cref="OutgoingStream"/>.</summary>
		/// <param name="buffer">The string of text to append to the emulator's outgoing data stream.  This method converts the string supplied by the buffer parameter into a byte array using the <see cref="Encoding.ASCII"/> encoding, appends the string "\r\n" (also in byte form) to the end of the buffer, and then calls the overloaded <see cref="WriteToClient(byte[])"/> method.</param>
		protected void WriteLineToClient(string buffer)
		{
			// The terminator is added before encoding, so the line and its CR LF go through one
			// WriteToClient call and are kept or dropped together.
			WriteToClient(Encoding.ASCII.GetBytes(buffer + "\r\n"));
		}
		
		/// <summary>Writes an NMEA message packet to the emulator's <see cref="OutgoingStream"/>.</summary>
		/// <param name="packet">The NMEA packet whose string of text will be added to the emulator's outgoing data stream.  This method retrieves the byte form of the NMEA packet object supplied by the packet parameter, and then calls the overloaded <see cref="WriteToClient(byte[])"/> method.</param>
		protected void WriteToClient(Packet packet)
		{
			WriteToClient(packet.GetBytes());
		}

		/// <summary>
		/// Dequeues exactly count bytes and always returns count, so callers must first check that
		/// IncomingStream holds at least count bytes, because Queue.Dequeue throws on an empty
		/// queue. It then sleeps for the full transfer time, with no cap and no 100 ms allowance.
		/// For example, 10 bytes at a value of 4800 sleep 16 ms.
		/// </summary>
		protected int ReadFromClient(byte[] buffer, int offset, int count)
		{
			lock(this.pIncomingStream.SyncRoot)
				for(int Index = 0; Index < count; Index ++)
					buffer[Index + offset] = (byte)this.pIncomingStream.Dequeue();

			Thread.Sleep(0);
			int PauseMilliseconds = (int)(1000.0D / ((int)pBaudRate / 8.0D) * count);
			if(PauseMilliseconds > 0) Thread.Sleep(PauseMilliseconds);

			return count; 
		}

		/// <summary>Creates a new instance of this emulator.</summary>
		/// <returns>A clone of the emulator.</returns>
		public virtual Emulator Clone()
		{
			// Builds a fresh instance of the runtime type through its public parameterless
			// constructor, so no settings are copied and the clone generates its own route. A
			// derived type without such a constructor makes this call throw.
			return (Emulator)Activator.CreateInstance(GetType());
		}
		

		// ---------------------------------------------------------------------------
		// Route creation and handling
		// ---------------------------------------------------------------------------
		//				
		/// <summary>Gets or sets the number of outgoing bytes the emulator is allowed to buffer.  Bytes written beyond this limit are discarded.</summary>
		/// <value>An integer indicating the number of outgoing bytes the emulator is allowed to buffer.  The default is 16384.</value>
		/// <exception cref="ArgumentOutOfRangeException">The value specified for a set operation was less than zero.</exception>
		public int OutgoingBufferSize
		{
			get { return this.pOutgoingBufferSize; }
			set
			{
				// Zero passes this check, and with a cap of 0 WriteToClient drops every message.
				if(value < 0)
					throw new ArgumentOutOfRangeException("An emulator's outgoing buffer size must be greater than zero.  A value of 16384 is the default.");
				this.pOutgoingBufferSize = value;
			}
		}
		
		/// <summary>Gets or sets whether to allow the emulator to randomly generate route waypoints within the defined <see cref="RouteBoundary"/>.</summary>
		/// <value><b>true</b> to allow the emulator to randomly generate waypoints based on the requested <see cref="RouteBoundary"/>; otherwise, <b>false</b> to indicate that all waypoint generation should be disabled, and that the emulator should use the <see cref="Route"/> collection.</value>
		public bool AllowRandomRoutes
		{
			get { return pAllowRandomRoutes; }
			set
			{
				// Setting the same value does nothing. Switching to true regenerates the route at
				// once and moves the device to its first waypoint, while switching to false keeps
				// the current route.
				if(pAllowRandomRoutes == value)
					return;
				this.pAllowRandomRoutes = value;
				if(this.pAllowRandomRoutes)
					this.RandomizeRoute();
			}
		}
		
		/// <summary>Initializes the route collection with a set of random waypoints within the current route boundary.</summary>
		public void RandomizeRoute()
		{
			// Create a new collection of GPS waypoints with an initial capacity of 20.
			PositionCollection TemporaryRoute = new PositionCollection(20);

			// If the current position is incomplete, begin the new route at some
			// unknown position within boundary.  This typically happens if this is the
			// first time a route has been created for the device.
			Position StartPosition;
			// The route starts at a random point in the boundary when there is no position yet. It
			// starts at the current position when that lies inside the boundary, and at the
			// boundary's centre otherwise.
			if(this.CurrentPosition.IsEmpty)
				StartPosition = TorveLin.Position.Random(this.pRouteBoundary);
			else if(this.CurrentPosition.IsWithin(this.pRouteBoundary))
				StartPosition = this.CurrentPosition;
			else StartPosition = this.pRouteBoundary.Center;

			// Create 50 random waypoints
			Position TemporaryPosition = StartPosition;
			// Each waypoint takes up to 50 jumps of 200 statute miles in random directions until
			// one overlaps the boundary; if none does, the last jump is kept anyway. Each jump
			// starts from the previous jump, not from the last waypoint.
			for(int A = 0; A < 50; A ++)
			{
				for(int B = 0; B < 50; B ++)
				{
					TemporaryPosition = TemporaryPosition.TranslateTo(Azimuth.Random(), new Distance(200, DistanceUnit.StatuteMiles));
					if(this.pRouteBoundary.IsOverlapping(TemporaryPosition))
						break;
				}
				TemporaryRoute.Add(TemporaryPosition);
			}

			// OK, assign the device's route and current position.
			this.pRoute = TemporaryRoute;
			// RouteIndex is kept across the swap and stays in range because every generated route
			// has 50 points; the device jumps to the first waypoint only while random routes are
			// allowed.
			if(this.pAllowRandomRoutes)
				this.pPosition = this.pRoute[0];
		}

		/// <summary>
		/// Called from the emulation loop and available to derived classes; when there are no
		/// subscribers, nothing happens.
		/// </summary>
		protected void OnWaypointReached(PositionEventArgs e)
		{
			if(WaypointReached != null) WaypointReached(this, e);
		}
		

		// ---------------------------------------------------------------------------
		// Properties affecting outgoing information
		// ---------------------------------------------------------------------------
		//				
		/// <summary>Gets a value indicating whether the device or driver has been opened for read and write access to all of its properties.</summary>
		/// <value><b>true</b> if the <see cref="EmulatorDevice"/> instance is opened; otherwise, <b>false</b>.</value>
		public bool IsOpen { get { return this.pIsOpen; } }

		/// <summary>Gets a value indicating whether the <see cref="EmulatorDevice"/> instance has been disposed of by the Dispose method.</summary>
		/// <value><b>true</b> if the <see cref="EmulatorDevice"/> instance has been disposed; otherwise, <b>false</b>.</value>
		public bool IsDisposed { get { return this.pIsDisposed; } }

		/// <summary>Gets or sets the device's current altitude relative to the WGS-84 ellipsoid model of the Earth.</summary>
		/// <value>A <see cref="Distance"/> structure containing the device's current altitude relative to the WGS-84 ellipsoid model of the Earth.</value>
		public Distance Altitude { get { return pAltitude; } set { if(pAltitude.Equals(value)) return; pAltitude = value; } }

		/// <summary>Gets the device's current bearing in arcdegrees from North.</summary>
		/// <value>An <see cref="Azimuth"/> structure containing the device's current bearing in arcdegrees from North.</value>
		public Azimuth Bearing { get { return this.pBearing; } }

		/// <summary>Gets the device's current Universal Time Coordinate (UTC), from which all times are calculated; as opposed to <see cref="DateTime">local time</see>, which is derived from the device's set Time Zone.</summary>
		/// <value>A <see cref="DateTime"/> structure containing the device's current Universal Time Coordinate (UTC).</value>
		public DateTime UtcDateTime { get { return this.pUtcDateTime; } }

		/// <summary>Gets or sets the device's current two-dimensional position.</summary>
		/// <value>A <see cref="Position"/> structure containing the device's current two-dimensional position.</value>
		public Position CurrentPosition { get { return pPosition; } set { if(pPosition.Equals(value)) return; pPosition = value; } }

		/// <summary>Gets the collection of waypoints that the device will interpolate its current position from.</summary>
		/// <value>A <see cref="PositionCollection"/> containing the collection of waypoints that the device will interpolate its current position from.</value>
		public PositionCollection Route { get { return pRoute; } }

		/// <summary>Gets or sets the boundary, or available area, that the device specified as the bounding area through which the device must synthesize new waypoints and position information.</summary>
		/// <value>A <see cref="GeographicRectangle"/> specifying the boundary, or available area, that the device specified as the bounding area through which the device must synthesize new waypoints and position information.</value>
		/// <remarks>The device will internally generate 50 different positions within this boundary.  The device will move through these positions and wrap around to the first one when it reaches the end of the route.  The boundary is initialized to the total area of the earth when the class is first instantiated; however, the boundary can be safely reinitialized with a smaller area, and the device will use it the next time a route is generated.</remarks>
		public GeographicRectangle RouteBoundary { get { return pRouteBoundary; } set { pRouteBoundary = value; } }

		/// <summary>Gets or sets the device's current rate of movement through the route.</summary>
		/// <value>A <see cref="Speed"/> structure indicating the the device's current rate of movement through the route.</value>
		public Speed Speed { get { return pSpeed; } set { if(pSpeed.Equals(value)) return; pSpeed = value; } }
		
		// ---------------------------------------------------------------------------
		// Custom private implementation-specific methods
		// ---------------------------------------------------------------------------
		//		
		/// <summary>Emulates the GPS receiver's required data-rate dependent physical storage capability, and regenerates and reserializes the data for conducting further diagnostic or calibration tests on a real-world receiver.</summary>
		/// <remarks>To support emulation, the device must buffer its outgoing messages at the appropriate baud rate in order to simulate the physical delay made by a real-world device.  This method also allows for the incoming NMEA messages to be automatically received and examined for issues or problems that occur in regular device operation.  In most cases, we can simply ignore any incoming buffers, but this provides an opportunity to respond to incoming messages without having to override the device and intervene in a low-level file stream.</remarks>
		protected abstract void OnEmulation();
	}
}
