using System;
using System.IO;
using System.ComponentModel;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using TorveLin.Gps.Licensing;

namespace TorveLin.IO
{
    /// <summary>
    /// Represents a GPS device stream, automatically sensing the best available
    /// connection to a GPS device on the local system.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class GpsStream :
        Stream
    {
        private Device pCurrentDevice;
        private Stream pRawStream;
        private Stream pBaseStream;
        private string pProtocol;

        private bool pIsClosed;

        static GpsStream()
        {
            LicenseRoot.Activate();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GpsStream" /> class.
        /// </summary>
        public GpsStream() : this(TorveLin.Gps.Nmea.NmeaInterpreter.ProtocolName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GpsStream" /> class.
        /// </summary>
        /// <param name="protocol">The protocol type provided by the device.</param>
        public GpsStream(string protocol)
        {
            pProtocol = protocol;
        }


        #region Public Methods

        /// <summary>
        /// Refreshes the GPS stream to search for a device, if one has not been
        /// associated with the stream.
        /// </summary>
        public void Refresh()
        {
            lock (this)
            {
                if (pBaseStream != null)
                {
                    return;
                }

                if (pIsClosed)
                {
                    throw new ObjectDisposedException("The automatic GPS stream has been closed.  Create a new instance of a GpsStream to resume the flow of GPS data.");
                }

                pRawStream = Devices.GetStreamByProtocol(Protocol);

                if (pRawStream == null)
                {
                    switch (Platform.HostPlatformID)
                    {
                        case HostPlatformID.MobileWindows:
                            throw new TimeoutException("No GPS devices could be detected on the system.  Please ensure that Bluetooth™ devices are paired with your Smartphone before attempting to connect.  Pairing can be performed from your phone's Bluetooth menu.");
                        case HostPlatformID.MicrosoftOpenMono:
                        case HostPlatformID.MicrosoftWindows:
                            throw new TimeoutException("No GPS devices could be detected on the system.  Please verify that devices are powered on and configured to use the NMEA-0183, Dorleren® text, or Dorleren binary protocols.  Some USB devices require USB-to-serial drivers before they will work with GPS.NET.");
                        case HostPlatformID.OpenMonoUnspecified:
                            throw new TimeoutException("No GPS devices could be detected on the system.  Please verify that devices are powered on and configured to use the NMEA-0183, Dorleren® text, or Dorleren binary protocols.  Some USB devices require USB-to-serial drivers before they will work with GPS.NET.");
                    }
                }

                pBaseStream = new SharedReadStream(pRawStream);
                pCurrentDevice = Devices.GetDeviceByProtocol(Protocol);
            }
        }

        #endregion Public Methods


        #region Public Properties

        /// <summary>
        /// Gets the base stream in use by the automatic GPS stream.
        /// </summary>
        /// <returns>Returns the base stream.</returns>
        public Stream BaseStream
        {
            get
            {
                return pBaseStream;
            }
        }

        /// <summary>
        /// Gets a reference to the current <see cref="Device" />.
        /// </summary>
        public Device CurrentDevice
        {
            get
            {
                return pCurrentDevice;
            }
        }

        /// <summary>
        /// Returns this GPS stream as a human-readable string.
        /// </summary>
        public override string ToString()
        {
            if (BaseStream == null)
            {
                return "Automatically-Discovered GPS Device (None found yet)";
            }
            else
            {
                return BaseStream.ToString() + " (Automatically-Discovered " + Protocol + " GPS Device)";
            }
        }

        #endregion Public Properties


        #region Unlockable stream methods

        /// <summary>
        /// Begins an asynchronous read on the GPS stream.
        /// </summary>
        /// <param name="buffer">The array to write into.</param>
        /// <param name="offset">The zero-based byte offset at which to begin writing.
        /// </param>
        /// <param name="count">The maximum number of bytes to read.</param>
        /// <param name="callback">A callback method to execute when the operation
        /// finishes.</param>
        /// <param name="state">An object that has been set aside for the callback
        /// method.</param>
        /// <returns>Returns an IAsyncResult object connected with the asynchronous
        /// operation.</returns>
        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            return pBaseStream.BeginRead(buffer, offset, count, callback, state);
        }

        /// <summary>
        /// Begins an asynchronous write on the GPS stream.
        /// </summary>
        /// <param name="buffer">The array to read from</param>
        /// <param name="offset">The zero-based byte offset at which to begin reading.
        /// </param>
        /// <param name="count">The maximum number of bytes to write.</param>
        /// <param name="callback">A callback method to execute when the operation
        /// finishes.</param>
        /// <param name="state">An object that has been set aside for the callback
        /// method.</param>
        /// <returns>Returns an IAsyncResult object connected with the asynchronous
        /// operation.</returns>
        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
        }

        /// <summary>
        /// Gets a value indicating whether data can be read from the current
        /// GpsStream stream.
        /// </summary>
        public override bool CanRead
        {
            get
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                return pBaseStream.CanRead;
            }
        }

        /// <summary>
        /// Gets a value indicating whether seeking is supported by the
        /// current GpsStream stream.
        /// </summary>
        public override bool CanSeek
        {
            get
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                return pBaseStream.CanSeek;
            }
        }

        /// <summary>
        /// Gets a value indicating whether data can be written from the current
        /// GpsStream stream.
        /// </summary>
        public override bool CanWrite
        {
            get
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                return pBaseStream.CanWrite;
            }
        }

        /// <summary>
        /// Closes the current GpsStream.
        /// </summary>
        public override void Close()
        {
            if (pIsClosed)
            {
                return;
            }

            try
            {
                if (pBaseStream != null)
                {
                    pBaseStream.Close();
                }
            }
            catch
            {
            }
            finally
            {
                pIsClosed = true;
            }
        }

        /// <summary>
        /// Creates a new automatic GPS stream using the same protocol as this instance.
        /// </summary>
        public GpsStream Clone()
        {
            return new GpsStream(Protocol);
        }

        /// <summary>
        /// Indicates if the GPS stream has been closed.
        /// </summary>
        public bool IsClosed
        {
            get
            {
                return pIsClosed;
            }
        }

        /// <summary>
        /// Ends a pending asynchronous read request.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous
        /// request.</param>
        /// <returns>Returns the number of bytes read.</returns>
        public override int EndRead(IAsyncResult asyncResult)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            return pBaseStream.EndRead(asyncResult);
        }

        /// <summary>
        /// Ends a pending asynchronous write request.
        /// </summary>
        /// <param name="asyncResult">The reference to the pending asynchronous
        /// request.</param>
        public override void EndWrite(IAsyncResult asyncResult)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            pBaseStream.EndWrite(asyncResult);
        }

        /// <summary>
        /// Flushes the GPS stream.
        /// </summary>
        public override void Flush()
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            pBaseStream.Flush();
        }

        /// <summary>
        /// Gets the length of the current GPS stream, in bytes.
        /// </summary>
        public override Int64 Length
        {
            get
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                if (pRawStream is NetworkStream)
                {
                    // DataAvailable returns false if the connection is closed.  Under normal connection
                    // circumstances, returning one indicates and guarantees that at least a single byte
                    // can still be read.  In this case, we really don't _care_ how many bytes are
                    // available, but whether it would be possible to deadlock our system on the user's
                    // UI thread as we attempt to fetch from a closed stream, pretending that nothing is
                    // available in that case is the best solution.
                    return ((NetworkStream)pRawStream).DataAvailable ? 1 : 0;
                }
                else
                {
                    return pBaseStream.Length;
                }
            }
        }

        /// <summary>
        /// Gets the protocol this automatic GPS stream is attempting to connect
        /// as.
        /// </summary>
        public string Protocol
        {
            get
            {
                return pProtocol;
            }
        }

        /// <summary>
        /// Gets or sets the current position within the GpsStream.
        /// </summary>
        public override Int64 Position
        {
            get
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                return pBaseStream.Position;
            }
            set
            {
                if (pBaseStream == null)
                {
                    Refresh();
                }

                pBaseStream.Position = value;
            }
        }

        /// <summary>
        /// Reads a sequence of bytes from the current GpsStream.
        /// </summary>
        /// <param name="buffer">When this method returns, contains the specified
        /// byte array with the values between the offset and [offset + count
        /// – 1] replaced by the bytes read from the GpsStream.</param>
        /// <param name="offset">The point in the array to start the read.</param>
        /// <param name="count">The number of bytes to be read.</param>
        /// <returns>The total number of bytes read into the buffer.</returns>
        public override int Read(byte[] buffer, int offset, int count)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            return pBaseStream.Read(buffer, offset, count);
        }

        /// <summary>
        /// Reads a byte from the GPS stream.
        /// </summary>
        /// <returns>The next input byte, or -1 if the stream has been disposed.</returns>
        public override int ReadByte()
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            try
            {
                return pBaseStream.ReadByte();
            }
            catch (ObjectDisposedException)
            {
                // HACK: [Ticket #71] The GpsStream class is not thread-safe,
                // but is used in threads despite the warning in the constructors.
                // However, this thread should not provide further bytes if the
                // stream has been cancelled.
                return -1; // End Of Stream
            }
        }

        /// <summary>
        /// Sets the current position for the GpsStream by seeking on the
        /// underlying stream.
        /// </summary>
        /// <param name="offset">The point relative to origin from where to begin
        /// seeking.</param>
        /// <param name="origin">An object of type SeekOrigin indicating the reference
        /// point used to obtain the new position.
        /// </param>
        /// <returns>The new position within the underlying stream.</returns>
        public override Int64 Seek(Int64 offset, SeekOrigin origin)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            return pBaseStream.Seek(offset, origin);
        }

        /// <summary>
        /// Sets the length of the current GpsStream.
        /// </summary>
        /// <param name="value">An object of type Long indicating the new length.</param>
        public override void SetLength(Int64 value)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            pBaseStream.SetLength(value);
        }

        /// <summary>
        /// Writes a sequence of bytes to the current GpsStream.
        /// </summary>
        /// <param name="buffer">An array of type System.Byte containing the data
        /// to write to the GpsStream.</param>
        /// <param name="offset">The point in the array to start the write.</param>
        /// <param name="count">The number of bytes to be written.</param>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            pBaseStream.Write(buffer, offset, count);
        }

        /// <summary>
        /// Writes a byte to the GPS stream.
        /// </summary>
        /// <param name="value">A byte.</param>
        public override void WriteByte(byte value)
        {
            if (pBaseStream == null)
            {
                Refresh();
            }

            pBaseStream.WriteByte(value);
        }
        #endregion
    }
}
