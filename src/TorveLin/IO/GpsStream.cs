using System;
using System.Net.Sockets;
using System.IO;
using System.Threading;

namespace TorveLin.IO
{
    /// <summary>
    ///   Performs one-time cleanup of the <see cref="Devices"/> class when a
    ///   domain is shutting down.
    /// </summary>
    internal sealed class DevicesShutdownSignal
    {
        ~DevicesShutdownSignal()
        {
            Devices.Dispose();
        }
    }

    /// <summary>
    ///   Provides a guaranteed GPS <see cref="Stream"/> that adjusts for
    ///   Devices or Ports opening and closing while the application is running.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///       This class will automatically determine a valid GPS device for
    ///       the protocol of the stream.  The device is detected the first
    ///       time the stream is used, or when <see cref="GpsStream.Refresh"/>
    ///       is called.
    ///     </para>
    ///   <para>
    ///     By default, the NMEA-0183 protocol is assumed.  If your device does
    ///     not support NMEA-0183, you may pass a different protocol
    ///     to the constructor.
    ///   </para>
    ///     <para>
    ///       The effect of calling Close for a GpsStream is different than other
    ///       streams.  Since GpsStream defines its stream automatically at
    ///       run-time, and does so when you need it, calling Close will prevent
    ///       GpsStream from ever reading data again, even after throwing an
    ///       exception. 
    ///     </para>
    ///     <para>
    ///       If you wish to use a GpsStream again after calling Close, you must
    ///       use the <see cref="GpsStream.Clone"/> method.  GpsStream
    ///       has very minimal cost to create, and stores no connection
    ///       information, so cloning existing instances is safe, fast, and
    ///       simple. 
    ///     </para>
    /// </remarks>
    public sealed class GpsStream
        : System.IO.Stream
    {

        /// <summary>
        ///   Holds the current <see cref="Device"/>.
        /// </summary>
        private Device pCurrentDevice;

        /// <summary>
        ///   Holds the inner stream in its original form.
        /// </summary>
        private System.IO.Stream pRawStream;

        /// <summary>
        ///   Holds the underlying <see cref="SharedReadStream"/>.
        /// </summary>
        private System.IO.Stream pBaseStream;

        /// <summary>
        ///   Holds the current protocol name.
        /// </summary>
        private String pProtocol;

        // If Close is called, then no further operations are valid.
        private bool pIsClosed;


        /// <summary>
        /// Constructs a new instance of the <see cref="GpsStream"/> class for
        /// the <strong>NMEA-0183</strong> protocol.
        /// </summary>
        public GpsStream()
            : this(Gps.Nmea.NmeaInterpreter.ProtocolName) { }


        /// <summary>
        /// Constructs a new instance of the <see cref="GpsStream"/> class for
        /// the specified <paramref name="protocol"/>.
        /// </summary>
        /// <param name="protocol">
        ///   The protocol of the device.
        /// </param>
        public GpsStream(String protocol)
            : base()
        {
            pProtocol = protocol;
        }


        /// <summary>
        ///   Refresh the automatic GPS device used by this
        ///   <see cref="GpsStream"/>.
        /// </summary>
        /// <remarks>
        ///   <para>
        ///     <strong>Refresh</strong> determines the best GPS device based on
        ///     the current protocol specified by the
        ///     <see cref="GpsStream.Protocol"/> property.  After calling
        ///     Refresh, <see cref="GpsStream.CurrentDevice" /> should indicate
        ///     the current device.  If no GPS device can be detected on a known
        ///     host platform, a <strong>TimeoutException</strong> is thrown.
        ///   </para>
        ///   <para>
        ///     Calling Refresh more than once is safe.  Once a base stream has
        ///     been found, further calls have no effect.
        ///   </para>
        /// </remarks>
        public void Refresh()
        {

            lock (this)
            {
                // Do not replace the base stream if we already
                // have one.  We could use it for a reconfigure
                // operation by the user.
                if (pBaseStream != null)
                    return;


                // If we are closed, reconnecting is an error,
                // yet sometimes may occur when the GpsStream is
                // disconnected and reconnected to a network point.
                if (pIsClosed)
                    throw
                        new ObjectDisposedException(
                             "The automatic GPS stream has been closed.  "
                           + "Create a new instance of a GpsStream to resume "
                           + "the flow of GPS data."
                           );

                
                // Seek out a new GPS device.
                pRawStream = Devices.GetStreamByProtocol(Protocol);


                // There are no devices on the system.
                if (pRawStream == null)
                {
                   switch (Platform.HostPlatformID)
                   {
                   case HostPlatformID.WindowsCE:
                      throw
                          new TimeoutException(
                               "No GPS devices could be detected on the "
                             + "system.  Please ensure that Bluetooth™ devices "
                             + "are paired with your Smartphone before "
                             + "attempting to connect.  Pairing can be performed "
                             + "from your phone's Bluetooth menu."
                             );
                   case HostPlatformID.Unix:
                   case HostPlatformID.Macintosh:
                      throw
                          new TimeoutException(
                               "No GPS devices could be detected on the "
                             + "system.  Please verify that devices are "
                             + "powered on and configured to use the NMEA-0183, "
                             + "Dorleren® text, or Dorleren binary protocols.  "
                             + "Some USB devices require USB-to-serial drivers "
                             + "before they will work with GPS.NET."
                             );
                   case HostPlatformID.Desktop:
                      throw
                          new TimeoutException(
                               "No GPS devices could be detected on the "
                             + "system.  Please verify that devices are "
                             + "powered on and configured to use the NMEA-0183, "
                             + "Dorleren® text, or Dorleren binary protocols.  "
                             + "Some USB devices require USB-to-serial drivers "
                             + "before they will work with GPS.NET."
                             );
                   }
                }


                // Wrap the inner streams with one that supports multiple readers
                // safely, which some Dorleren devices require us to do.
                pBaseStream = new SharedReadStream(pRawStream);

                // Map the raw stream to a device.
                pCurrentDevice = Devices.GetDeviceByProtocol(Protocol);
            }
            // lock (this)
        }


        /// <summary>
        ///   Gets the automatically determined base <see cref="Stream"/>.
        /// </summary>
        /// <remarks>
        ///   <para>
        ///     This property may be null, before or after accessing
        ///     <see cref="GpsStream.Refresh" />.
        ///   </para>
        ///   <para>
        ///     This property is always non-null after the first read attempt by
        ///     a method that reads from the <see cref="Stream" />.  To ensure
        ///     this property is non-null, call
        ///     <strong>GpsStream.Refresh</strong> after creating this
        ///     <strong>GpsStream</strong>.
        ///   </para>
        /// </remarks>
        public System.IO.Stream BaseStream
        {
            get { return pBaseStream; }
        }


        /// <summary>
        ///   Returns the current device based on the current protocol specified
        ///   by the <see cref="GpsStream.Protocol"/> property.
        /// </summary>
        /// <value>
        ///   The best <see cref="Device" />, or null if there is no device.
        /// </value>
        /// <remarks>
        ///     <para>
        ///       The current device may be accessed before the
        ///       <strong>GpsStream</strong> is opened.
        ///     </para>
        /// </remarks>
        public Device CurrentDevice
        {
            get { return pCurrentDevice; }
        }


        /// <summary>
        ///   Returns a <see cref="String" /> object representing this
        ///   <see cref="GpsStream" /> object.
        /// </summary>
        /// <returns>
        ///   The base stream followed by the protocol, or a note that no
        ///   device has been found yet if the <strong>BaseStream</strong> is
        ///   <strong>null</strong>.
        /// </returns>
        public override string ToString()
        {
            if (BaseStream == null)
                return "Automatically-Discovered GPS Device (None found yet)";

            return BaseStream + " (Automatically-Discovered " + Protocol + " GPS Device)";
        }


        #region Stream Members And Overloads
        /// <summary>
        /// Begins an asynchronous read operation.
        /// </summary>
        /// <param name="buffer">
        ///   The buffer to read the data into.
        /// </param>
        /// <param name="offset">
        ///   The byte offset in <paramref name="buffer"/> at which to begin
        ///   writing data read from the <see cref="Stream"/>.
        /// </param>
        /// <param name="count">
        ///   The maximum number of bytes to read.
        /// </param>
        /// <param name="callback">
        ///   An optional asynchronous callback, to be called when the read is
        ///   complete.
        /// </param>
        /// <param name="state">
        ///   A user-provided object that distinguishes this particular
        ///   asynchronous read request from other requests.
        /// </param>
        /// <returns>
        ///   An <strong>IAsyncResult</strong> that represents the asynchronous
        ///   read, which could still be pending.
        /// </returns>
        public override System.IAsyncResult BeginRead (byte[] buffer, int offset, int count, System.AsyncCallback callback, object state)
        {
            if (pBaseStream == null)
                Refresh();
            return pBaseStream.BeginRead(buffer, offset, count, callback, state);
        }


        /// <summary>
        /// Begins an asynchronous write operation.
        /// </summary>
        /// <param name="buffer">
        ///   The buffer containing the data to write.
        /// </param>
        /// <param name="offset">
        ///   The offset in the buffer at which to begin writting to the
        ///   <see cref="Stream" />.
        /// </param>
        /// <param name="count">
        ///   The number of bytes to write.
        /// </param>
        /// <param name="callback">
        ///   An optional asynchronous callback, to be called when the write is
        ///   complete.
        /// </param>
        /// <param name="state">
        ///   A user-provided object distinguishing this particular asynchronous
        ///   write request from other requests.
        /// </param>
        /// <returns>
        ///   An <strong>IAsyncResult</strong> that represents the asynchronous
        ///   write, which could still be pending.
        /// </returns>
        public override System.IAsyncResult BeginWrite (byte[] buffer, int offset, int count, System.AsyncCallback callback, object state)
        {
            if (pBaseStream == null)
                Refresh();
            return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
        }


        /// <summary>
        ///   Gets a value indicating whether the current
        ///   <see cref="GpsStream" /> supports reading.
        /// </summary>
        /// <value>
        ///   <strong>True</strong> if the underlying stream supports reading,
        ///   and <strong>False</strong> otherwise.
        /// </value>
        public override bool CanRead
        {
            get
            {
                if (pBaseStream == null)
                    Refresh();
                return pBaseStream.CanRead;
            }
        }


        /// <summary>
        ///   Gets a value indicating whether the current
        ///   <see cref="GpsStream" /> supports seeking.
        /// </summary>
        /// <value>
        ///   <strong>True</strong> if the underlying stream supports seeking, and
        ///   <strong>False</strong> otherwise.
        /// </value>
        public override bool CanSeek
        {
            get
            {
                if (pBaseStream == null)
                    Refresh();
                return pBaseStream.CanSeek;
            }
        }


        /// <summary>
        ///   Gets a value indicating whether the current
        ///   <see cref="GpsStream"/> supports writing.
        /// </summary>
        /// <value>
        ///   <strong>True</strong> if the underlying stream supports writing,
        ///   and <strong>False</strong> otherwise.
        /// </value>
        public override bool CanWrite
        {
            get
            {
                if (pBaseStream == null)
                    Refresh();
                return pBaseStream.CanWrite;
            }
        }


        /// <summary>
        ///   Closes the <see cref="GpsStream"/>, releasing any resources it
        ///   uses.
        /// </summary>
        /// <remarks>
        ///   <para>
        ///     Calling Close is different for this class, since the GPS Stream
        ///     is handled automatically.  For this reason, bad things may
        ///     happen after calling <strong>Close</strong>.  If you anticipate
        ///     needing a <strong>GpsStream</strong> after closing, you must use
        ///     the <see cref="GpsStream.Clone" /> method.
        ///   </para>
        ///   <para>
        ///     Attempting to read or write to the <see cref="GpsStream" />
        ///     after calling it will result in
        ///     <see cref="ObjectDisposedException" />.
        ///   </para>
        /// </remarks>
        public override void Close()
        {
            // Don't close multiple times.
            if (pIsClosed)
                return;

            // Ensure we mark this stream
            // as closed no matter what.
            try
            {
                if (pBaseStream != null)
                    pBaseStream.Close();
            }
            catch
            {
                // yum yum yum.
            }
            finally
            {
                pIsClosed = true;
            }
        }


        /// <summary>
        ///   Creates a clone of the <see cref="GpsStream"/>.
        /// </summary>
        /// <returns>
        ///   A replica of the <strong>GpsStream</strong> that does not share any
        ///   resources with the instance that was cloned.
        /// </returns>
        /// <remarks>
        ///   <strong>GpsStream</strong>s do not store any data or connection
        ///   information, so cloning is a simple and safe operation.
        /// </remarks>
        public GpsStream Clone()
        {
            return new GpsStream(Protocol);
        }


        /// <summary>
        ///   Gets a value indicating whether this <see cref="GpsStream"/> is
        ///   closed.
        /// </summary>
        /// <value>
        ///   <strong>True</strong> if <strong>Close</strong> has been called,
        ///   and <strong>False</strong> otherwise.
        /// </value>
        public bool IsClosed
        {
            get { return pIsClosed; }
        }


        /// <summary>
        ///   Allocates a <strong>WaitHandle</strong> for implementors of
        ///   <see cref="Stream"/>.
        /// </summary>
        /// <returns>
        ///   A manual-reset event.
        /// </returns>
        protected override System.Threading.WaitHandle CreateWaitHandle()
        {
            return new System.Threading.ManualResetEvent(false);
        }


        /// <summary>
        /// Waits for the pending asynchronous read to complete.
        /// </summary>
        /// <param name="asyncResult">
        ///   The object that represents the asynchronous read operation.
        /// </param>
        /// <returns>
        ///   The number of bytes read.
        /// </returns>
        public override int EndRead (System.IAsyncResult asyncResult)
        {
            if (pBaseStream == null)
                Refresh();
            return pBaseStream.EndRead(asyncResult);
        }


        /// <summary>
        /// Waits for the pending asynchronous write to complete.
        /// </summary>
        /// <param name="asyncResult">
        ///   The object that represents the asynchronous write operation.
        /// </param>
        public override void EndWrite (System.IAsyncResult asyncResult)
        {
            if (pBaseStream == null)
                Refresh();
            pBaseStream.EndWrite(asyncResult);
        }


        /// <summary>
        /// Flushes the data from the <see cref="Stream"/> or does nothing.
        /// </summary>
        public override void Flush()
        {
            if (pBaseStream == null)
                Refresh();
            pBaseStream.Flush();
        }


        /// <summary>
        /// Gets the length in bytes of the <see cref="Stream"/> or raises a
        /// <see cref="NotSupportedException"/>.
        /// </summary>
        /// <value>
        /// An <see cref="Int64"/> containing the length of the stream in
        /// bytes.
        /// </value>
        /// <exception cref="NotSupportedException">
        ///   Thrown if the underlying stream does not have a length.
        /// </exception>
        /// <remarks>
        /// Accessing this property will force the automatic detection of
        /// GPS devices if no device has been found yet.  For network streams,
        /// the value is 1 when data is available and 0 otherwise.
        /// </remarks>
        public override long Length
        {
            get
            {
                if (pBaseStream == null)
                    Refresh();

                if (pRawStream is NetworkStream)
                    return ((NetworkStream)pRawStream).DataAvailable ? 1 : 0;

                 return pBaseStream.Length;
            }
        }


        /// <summary>
        /// Gets the protocol to use when searching for a GPS device, or null
        /// to indicate all protocols should be detected.
        /// </summary>
        /// <value>
        ///   <para>
        ///     A <see cref="Protocol" /> of the device, either
        ///     <i>nmea</i>, <i>serial</i>, or <i>dorleren</i>.
        ///   </para>
        ///   <para>
        ///     The <strong>Protocol</strong> value can be null, which will use
        ///     all protocols to detect the GPS device, and if it discovers a
        ///     GPS device, may not contain NMEA-0183, for example.
        ///   </para>
        /// </value>
        public String Protocol
        {
            get { return pProtocol; }
        }


        /// <summary>
        ///   Gets or sets the current read/write <see cref="Stream" /> index.
        /// </summary>
        /// <value>
        ///   A <see cref="Int64"/> containing the underlying stream's position.
        /// </value>
        /// <remarks>
        /// Accessing this property will force the automatic detection of
        /// GPS devices if no device has been found yet.
        ///
        /// You should not typically use the property because you may
        /// cause the underlying class to freeze as the underlying device is
        /// detected.
        /// </remarks>
        public override long Position
        {
            get
            {
                if (pBaseStream == null)
                    Refresh();
                return pBaseStream.Position;
            }
            set
            {
                if (pBaseStream == null)
                    Refresh();
                pBaseStream.Position = value;
            }
        }


        /// <summary>
        /// Reads bytes from the current <see cref="Stream"/> into a byte array.
        /// </summary>
        /// <param name="buffer">
        ///   The byte array to read bytes into.
        /// </param>
        /// <param name="offset">
        ///   The byte offset to begin writing bytes to.
        /// </param>
        /// <param name="count">
        ///   The maximum bytes to read.
        /// </param>
        /// <returns>
        ///   The number of bytes read, which may be less than requested, and may
        ///   even be zero when the <see cref="Stream"/> reaches the end-of-file.
        /// </returns>
        public override int Read (byte[] buffer, int offset, int count)
        {
            if (pBaseStream == null)
                Refresh();
            return pBaseStream.Read(buffer, offset, count);
        }


        /// <summary>
        /// Reads a single byte from the current <see cref="Stream"/>.
        /// </summary>
        /// <returns>
        ///   The next byte read, or <strong>-1</strong> if the device has been
        ///   closed.
        /// </returns>
        /// <remarks>
        ///   <para>
        ///     This method blocks when no data is available for your read.
        ///   </para>
        /// </remarks>
        public override int ReadByte()
        {
            if (pBaseStream == null)
                Refresh();
            try
            {
                return pBaseStream.ReadByte();
            }
            catch (ObjectDisposedException)
            {
                return -1;
            }
        }


        /// <summary>
        /// Sets the current position of the <see cref="Stream"/> to the given
        /// value.
        /// </summary>
        /// <param name="offset">
        ///   The point relative to origin to begin seeking from.
        /// </param>
        /// <param name="origin">
        ///   Specifies the beginning, the end, or the current position as a
        ///   reference point for origin, using a value of type
        ///   <see cref="System.IO.SeekOrigin"/>.
        /// </param>
        /// <returns>
        ///   The new position in the stream.
        /// </returns>
        /// <exception cref="NotSupportedException">
        ///   Thrown if the underlying stream does not support seeking.
        /// </exception>
        public override long Seek(long offset, System.IO.SeekOrigin origin)
        {
            if (pBaseStream == null)
                Refresh();
            return pBaseStream.Seek (offset, origin);
        }


        /// <summary>
        /// Sets the length of the stream.
        /// </summary>
        /// <param name="value">
        ///   The desired length of the stream in bytes.
        /// </param>
        /// <exception cref="NotSupportedException">
        ///   Thrown if the underlying stream does not support SetLength.
        /// </exception>
        public override void SetLength(long value)
        {
            if (pBaseStream == null)
                Refresh();
            pBaseStream.SetLength (value);
        }


        /// <summary>
        /// Writes bytes from a byte array to the <see cref="Stream"/>.
        /// </summary>
        /// <param name="buffer">
        ///   The byte array containing the buffer to write from.
        /// </param>
        /// <param name="offset">
        ///   The byte offset to begin writing from.
        /// </param>
        /// <param name="count">
        ///   The number of bytes to write.
        /// </param>
        /// <exception cref="NotSupportedException">
        ///   Thrown if the underlying stream does not support writing.
        /// </exception>
        public override void Write (byte[] buffer, int offset, int count)
        {
            if (pBaseStream == null)
                Refresh();
            pBaseStream.Write (buffer, offset, count);
        }


        /// <summary>
        ///   Writes a single byte to the <see cref="Stream"/> stream.
        /// </summary>
        /// <param name="value">
        ///   The value to write to the <see cref="Stream"/>.
        /// </param>
        /// <exception cref="NotSupportedException">
        ///   Thrown if the underlying stream does not support writing.
        /// </exception>
        public override void WriteByte(byte value)
        {
            if (pBaseStream == null)
                Refresh();
            pBaseStream.WriteByte (value);
        }

        #endregion


        /// <summary>
        ///   Indicates the user's right to use the software under the specified
        ///   license.
        /// </summary>
        /// <remarks>
        ///   If your class libraries were built from source, they do not install
        ///   a license file.  This member will return the trial license.
        /// </remarks>
        public static readonly TorveLin.Licensing.PrireLinLicense License
            = TorveLin.Licensing.LicenseRoot.License;
    }

}
