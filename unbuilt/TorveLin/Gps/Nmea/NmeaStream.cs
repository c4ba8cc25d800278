namespace TorveLin.Gps.Nmea
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    
    using TorveLin.Gps.Licensing;
    using TorveLin.IO;
    
    ///<summary>An NMEA-0183 standard sentence stream.</summary>
    ///<remarks>A stream that communicates NMEA sentences to and from a stream.</remarks>
    ///<seealso cref="NmeaInterpreter"/>
    ///<seealso cref="NmeaSentence"/>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public sealed class NmeaStream : Stream
    {
        static NmeaStream()
        {
            LicenseRoot.Activate();
        }
        
        private Stream pBaseStream;
        private bool pIsStreamClosed;
        private TimeSpan pReadTimeout = _DefaultReadTimeout;
        private TimeSpan pWriteTimeout = _DefaultWriteTimeout;
        private static TimeSpan _DefaultReadTimeout = TimeSpan.FromSeconds(5);
        private static TimeSpan _DefaultWriteTimeout = TimeSpan.FromSeconds(5);
        private static int pMaximumAllowedSentenceLength = 128;
        
        ///<summary>Gets or sets the default read timeout for all sentences.</summary>
        ///<value>A TimeSpan object containing the default read timeout for all sentences.</value>
        ///<exception cref="ArgumentOutOfRangeException"><i>value</i> is less than or equal to zero.</exception>
        public static TimeSpan DefaultReadTimeout
        {
            get
            {
                return _DefaultReadTimeout;
            }
            set
            {
                if(value.TotalSeconds <= 0) throw new ArgumentOutOfRangeException("DefaultReadTimeout", "The read timeout for an NMEA stream must be greater than zero.  A value of 3-5 seconds is recommended.");
                
                _DefaultReadTimeout = value;
            }
        }
        
        ///<summary>Gets or sets the default write timeout for all sentences.</summary>
        ///<value>A TimeSpan object containing the default write timeout for all sentences.</value>
        ///<exception cref="ArgumentOutOfRangeException"><i>value</i> is less than or equal to zero.</exception>
        public static TimeSpan DefaultWriteTimeout
        {
            get
            {
                return _DefaultWriteTimeout;
            }
            set
            {
                if(value.TotalSeconds <= 0) throw new ArgumentOutOfRangeException("DefaultWriteTimeout", "The write timeout for an NMEA stream must be greater than zero.  A value of 3-5 seconds is recommended.");
                
                _DefaultWriteTimeout = value;
            }
        }
        
        ///<summary>Gets or sets the maximum allowable character length of any NMEA sentence.</summary>
        ///<value>The maximum allowable character length of any NMEA sentence.</value>
        ///<exception cref="ArgumentOutOfRangeException"><i>value</i> is less than or equal to zero.</exception>
        public static int MaximumAllowedSentenceLength
        {
            get
            {
                return pMaximumAllowedSentenceLength;
            }
            set
            {
                if(value <= 0) throw new ArgumentOutOfRangeException("MaximumAllowedSentenceLength", value, "The maximum allowed sentence length must be a value greater than zero.");
                
                pMaximumAllowedSentenceLength = value;
            }
        }
        
        ///<summary>Indicates whether the specified packet contains valid data to parse into an NmeaSentence.</summary>
        ///<param name="packet">The packet to test.</param>
        ///<returns>True if the specified packet contains valid data to parse into an NmeaSentence.</returns>
        public static bool CanParse(Packet packet)
        {
            string packetValue = packet.ToString("G", CultureInfo.InvariantCulture);
            
            int commandIdx = packetValue.IndexOf("$");
            if(commandIdx == -1) return false;
            
            if(packetValue.IndexOf(",", commandIdx) == -1) return false;
            if(packetValue.IndexOf("*", commandIdx) == -1) return false;
            
            return true;
        }
        
        ///<summary>Indicates whether a sentence type is supported by this object.</summary>
        ///<param name="sentence">The packet to test.</param>
        ///<remarks>If this value is false, this object cannot handle sentences of this type.</remarks>
        ///<returns>Returns true if sentences of a certain type are supported by this object.</returns>
        public static bool CanParse(NmeaSentence sentence)
        {
            return true;
        }

        #region Constructors
        ///<summary>Initializes a new instance of the NmeaStream class.</summary>
        public NmeaStream() : this(new GpsStream(NmeaInterpreter.ProtocolName))
        {
        }
        
        ///<summary>Initializes a new instance of the NmeaStream class with the specified stream.</summary>
        ///<param name="input">The stream on which NMEA sentences will be written and read.</param>
        public NmeaStream(Stream input)
        {
            pBaseStream = input;
        }
        #endregion

        #region Properties
        ///<summary>Gets the underlying stream which has been passed to the NmeaStream class.</summary>
        ///<value>The underlying stream which has been passed to the NmeaStream class.</value>
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public Stream BaseStream
        {
            get { return pBaseStream; }
        }
        #endregion

        #region Methods
        ///<summary>Starts an asynchronous read.</summary>
        ///<param name="buffer">The buffer to read the data into.</param>
        ///<param name="offset">The byte offset in <i>buffer</i> at which to begin writing data read from the stream.</param>
        ///<param name="count">The maximum number of bytes to read.</param>
        ///<param name="callback">An optional asynchronous callback, to be called when the read is complete.</param>
        ///<param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
        ///<returns>An IAsyncResult object that represents the asynchronous read, which could still be pending.</returns>
        ///<exception cref="ArgumentException">The sum of <i>offset</i> and <i>count</i> is larger than the buffer length.</exception>
        ///<exception cref="ArgumentNullException"><i>buffer</i> is a null reference.</exception>
        ///<exception cref="ArgumentOutOfRangeException"><i>offset</i> or <i>count</i> is negative.</exception>
        ///<exception cref="IOException">An asynchronous read was attempted past the end of the stream, or a disk error occurs.</exception>
        ///<exception cref="NotSupportedException">The current stream implementation does not support the read operation.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return pBaseStream.BeginRead(buffer, offset, count, callback, state);
        }
        
        ///<summary>Starts an asynchronous write.</summary>
        ///<param name="buffer">The buffer to write data from.</param>
        ///<param name="offset">The byte offset in <i>buffer</i> from which to begin writing.</param>
        ///<param name="count">The maximum number of bytes to write.</param>
        ///<param name="callback">An optional asynchronous callback, to be called when the write is complete.</param>
        ///<param name="state">A user-provided object that distinguishes this particular asynchronous write request from other requests.</param>
        ///<returns>An IAsyncResult object that represents the asynchronous write, which could still be pending.</returns>
        ///<exception cref="ArgumentException">The sum of <i>offset</i> and <i>count</i> is larger than the buffer length.</exception>
        ///<exception cref="ArgumentNullException"><i>buffer</i> is a null reference.</exception>
        ///<exception cref="ArgumentOutOfRangeException"><i>offset</i> or <i>count</i> is negative.</exception>
        ///<exception cref="IOException">An asynchronous write was attempted past the end of the stream, or a disk error occurs.</exception>
        ///<exception cref="NotSupportedException">The current stream implementation does not support the write operation.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
        }
        
        ///<summary>Gets a value indicating whether the current stream supports reading.</summary>
        ///<value>True if the stream supports reading; otherwise, false.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override bool CanRead
        {
            get
            {
                return pIsStreamClosed ? false : pBaseStream == null ? false : pBaseStream.CanRead;
            }
        }
        
        ///<summary>Gets a value indicating whether the current stream supports seeking.</summary>
        ///<value>True if the stream supports seeking; otherwise, false.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override bool CanSeek
        {
            get
            {
                return pBaseStream == null ? false : !pBaseStream.CanSeek ? false : !pIsStreamClosed;
            }
        }
        
        ///<summary>Gets a value indicating whether the current stream supports writing.</summary>
        ///<value>True if the stream supports writing; otherwise, false.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override bool CanWrite
        {
            get
            {
                return pBaseStream == null ? false : !pBaseStream.CanWrite ? false : !pIsStreamClosed;
            }
        }
        
        ///<summary>Closes the current stream and releases any resources (such as sockets and file handles) associated with the current stream.</summary>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override void Close()
        {
            // if we've already closed this stream then stop here
            if(pIsStreamClosed) return;
            
            // mark this stream object as closed
            pIsStreamClosed = true;
            
            // close the base stream
            if(pBaseStream != null) pBaseStream.Close();
        }
        
        ///<summary>Waits for the pending asynchronous read to complete.</summary>
        ///<param name="asyncResult">The reference to the pending asynchronous request to finish.</param>
        ///<returns>The number of bytes read from the stream, between zero (0) and the number of bytes you requested.</returns>
        ///<exception cref="ArgumentNullException"><i>asyncResult</i> is a null reference.</exception>
        ///<exception cref="ArgumentException"><i>asyncResult</i> did not originate from a BeginRead method call on the current stream.</exception>
        ///<exception cref="InvalidOperationException">EndRead is called multiple times with the same asyncResult.</exception>
        ///<exception cref="NotSupportedException">The current stream implementation does not support the EndRead method.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="IOException">An I/O error occurs, such as a broken socket or a disk error.</exception>
        public override int EndRead(IAsyncResult asyncResult)
        {
            return pBaseStream.EndRead(asyncResult);
        }
        
        ///<summary>Ends an asynchronous write and blocks until the I/O operation is complete.</summary>
        ///<param name="asyncResult">The pending asynchronous I/O request.</param>
        ///<exception cref="ArgumentNullException"><i>asyncResult</i> is a null reference.</exception>
        ///<exception cref="ArgumentException"><i>asyncResult</i> did not originate from a BeginWrite method on the current stream.</exception>
        ///<exception cref="NotSupportedException">The current stream implementation does not support the EndWrite method.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="InvalidOperationException">EndWrite is called multiple times with the same asyncResult.</exception>
        ///<exception cref="IOException">An I/O error occurs, such as a broken socket or a disk error.</exception>
        public override void EndWrite(IAsyncResult asyncResult)
        {
            pBaseStream.EndWrite(asyncResult);
        }
        
        ///<summary>Clears all buffers for this stream and causes any buffered data to be written to the underlying device.</summary>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override void Flush()
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A flush operation cannot begin because the stream has been closed.");
            
            pBaseStream.Flush();
        }
        
        ///<summary>Gets the length in bytes of the stream.</summary>
        ///<value>A long value representing the length of the stream in bytes.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="NotSupportedException">A class derived from Stream does not support seeking.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override long Length
        {
            get
            {
                // if this stream has been closed then stop here
                if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "The stream length cannot be returned because the stream has been closed.");

                return pBaseStream.Length;
            }
        }
        
        ///<summary>Gets or sets the position within the current stream.</summary>
        ///<value>The current position within the stream.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="NotSupportedException">The stream does not support seeking.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override long Position
        {
            get
            {
                // if this stream has been closed then stop here
                if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be read because the stream has been closed.");

                return pBaseStream.Position;
            }
            set
            {
                // if this stream has been closed then stop here
                if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "The stream position cannot be set because the stream has been closed.");

                pBaseStream.Position = value;
            }
        }
        
        ///<summary>Reads a sequence of bytes from the current stream and advances the position within the stream by the number of bytes read.</summary>
        ///<param name="buffer">An array of bytes. This method copies data from the current stream to <i>buffer</i>.</param>
        ///<param name="offset">The zero-based byte offset in <i>buffer</i> at which to begin copying bytes to the current stream.</param>
        ///<param name="count">The maximum number of bytes to read from the current stream.</param>
        ///<returns>The total number of bytes read into the buffer. This is the number of bytes requested if the bytes are available, or it can be less than the number of bytes requested if the number of bytes currently available is less than the requested number, or it can be zero (0) if the end of the stream has been reached.</returns>
        ///<exception cref="ArgumentException">The sum of <i>offset</i> and <i>count</i> is larger than the buffer length.</exception>
        ///<exception cref="ArgumentNullException"><i>buffer</i> is a null reference.</exception>
        ///<exception cref="ArgumentOutOfRangeException"><i>offset</i> or <i>count</i> is negative.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        ///<exception cref="NotSupportedException">The stream does not support reading.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override int Read(byte[] buffer, int offset, int count)
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
            
            return pBaseStream.Read(buffer, offset, count);
        }
        
        ///<summary>Reads a byte from the stream and advances the position within the stream by one byte, or returns -1 if at the end of the stream.</summary>
        ///<value>Returns -1 if the stream is at the end of the stream.</value>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override int ReadByte()
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
            
            return pBaseStream.ReadByte();
        }
        
        ///<summary>Sets the position within the current stream.</summary>
        ///<param name="offset">A byte offset relative to the <EM>origin</EM> parameter.</param>
        ///<param name="origin">A value of type SeekOrigin indicating the reference point used to obtain the new position.</param>
        ///<returns>The new position within the current stream.</returns>
        ///<exception cref="ArgumentException">The resulting position is beyond the end of the stream.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="NotSupportedException">The stream does not support seeking.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override long Seek(long offset, SeekOrigin origin)
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A seek operation cannot be executed because the stream has been closed.");

            return pBaseStream.Seek(offset, origin);
        }
        
        ///<summary>Sets the length of the current stream.</summary>
        ///<param name="value">The desired length of the current stream in bytes.</param>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="NotSupportedException">The stream does not support both writing and seeking.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        public override void SetLength(long value)
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A set length operation cannot be executed because the stream has been closed.");

            pBaseStream.SetLength(value);
        }
        
        ///<summary>Writes a sequence of bytes to the current stream and advances the current position within this stream by the number of bytes written.</summary>
        ///<param name="buffer">An array of bytes. This method copies <i>count</i> bytes from <i>buffer</i> to the current stream.</param>
        ///<param name="offset">The zero-based byte offset in <i>buffer</i> at which to begin copying bytes to the current stream.</param>
        ///<param name="count">The number of bytes to be written to the current stream.</param>
        ///<exception cref="ArgumentException">The sum of <i>offset</i> and <i>count</i> is larger than the buffer length.</exception>
        ///<exception cref="ArgumentNullException"><i>buffer</i> is null.</exception>
        ///<exception cref="ArgumentOutOfRangeException"><i>offset</i> or <i>count</i> is negative.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        ///<exception cref="NotSupportedException">The stream does not support writing.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override void Write(byte[] buffer, int offset, int count)
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A white operation cannot be executed because the stream has been closed.");
            
            pBaseStream.Write(buffer, offset, count);
        }
        
        ///<summary>Writes a byte to the current position in the stream and advances the position within the stream by one byte.</summary>
        ///<param name="value">The byte to write to the stream.</param>
        ///<exception cref="ArgumentException">The resulting position is beyond the end of the stream.</exception>
        ///<exception cref="EndOfStreamException">An attempt was made to read beyond the end of the stream.</exception>
        ///<exception cref="IOException">An I/O error occurs.</exception>
        ///<exception cref="ObjectDisposedException">Methods were called after the stream was closed.</exception>
        ///<exception cref="NotSupportedException">The stream does not support writing.</exception>
        public override void WriteByte(byte value)
        {
            // if this stream has been closed then stop here
            if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A white operation cannot be executed because the stream has been closed.");
            
            pBaseStream.WriteByte(value);
        }
        
        ///<summary>Provides the common language runtime (CLR) version of an object as a string.</summary>
        ///<returns>Provides the common language runtime (CLR) version of an object as a string.</returns>
        public override string ToString()
        {
            return "NMEA-0183 Data Stream (" + pBaseStream.ToString() + ")";
        }
        #endregion

        #region Stream Methods
        ///<summary>Gets and sets the default read timeout for this instance.</summary>
        ///<value>A TimeSpan object that represents the default read timeout for this instance.</value>
        public TimeSpan ReadTimeout
        {
            get
            {
                return pReadTimeout;
            }
            set
            {
                pReadTimeout = value;
            }
        }

        ///<summary>Gets or sets the default write timeout for this instance.</summary>
        ///<value>A TimeSpan object that represents the default write timeout for this instance.</value>
        public TimeSpan WriteTimeout
        {
            get
            {
                return pWriteTimeout;
            }
            set
            {
                pWriteTimeout = value;
            }
        }

        ///<summary>Reads data from the incoming data stream as a text characters and returns the data as one string.</summary>
        ///<returns>When the method returns, this object buffer contains the specified byte array with the text values between offset and (offset + count - 1) replaced by the characters read from the current source.</returns>
        public string ReadLine()
        {
            return this.ReadLine(true);
        }

        ///<summary>Reads data from the incoming data stream as a text characters and returns the data as one string.</summary>
        ///<param name="allowExceptions">Indicates whether to allow exceptions to be thrown for invalid text.</param>
        ///<returns>When the method returns, this object buffer contains the specified byte array with the text values between offset and (offset + count - 1) replaced by the characters read from the current source.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public string ReadLine(bool allowExceptions)
        {
            try
            {
                // if this stream has been closed then stop here
                if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");

                StringBuilder sentenceText = new StringBuilder(pMaximumAllowedSentenceLength);
                int exceptionCount = 0;
                DateTime exceptionTime = DateTime.MinValue;
                
                while(!pIsStreamClosed)
                {
                    // get the next character in the stream
                    int character = pBaseStream.ReadByte();
                    
                    // if the next character was another text character
                    if(character > 0)
                    {
                        // add the character to the current sentence text
                        sentenceText.Append((char)character);
                        
                        // if we hit a line feed then we're done
                        if(character == 10) return sentenceText.ToString();
                        
                        // if we've received more than the maximum allowed number of characters
                        if(sentenceText.Length >= pMaximumAllowedSentenceLength)
                        {
                            // get everything from '$' to '*'
                            string noiseFilterValue = sentenceText.ToString();
                            if(noiseFilterValue.IndexOf("$") != -1 && noiseFilterValue.IndexOf("*") != -1 && noiseFilterValue.IndexOf(",") != -1)
                            {
                                try
                                {
                                    int commandIdx = noiseFilterValue.IndexOf("$");
                                    int checksumIdx = noiseFilterValue.IndexOf("*", commandIdx) + 3;
                                    string filteredNmeaSentence = noiseFilterValue.Substring(commandIdx, checksumIdx-commandIdx);
                                    
                                    return filteredNmeaSentence;
                                }
                                catch
                                {
                                    if(allowExceptions) throw new FormatException("Invalid characters were received which are not found in NMEA sentences.  The baud rate may be incorrect.  Try changing the baud rate to 4800 and try again.");
                                    
                                    return sentenceText.ToString();
                                }
                            }
                            else
                            {
                                if(allowExceptions) throw new FormatException("Invalid characters were received which are not found in NMEA sentences.  The baud rate may be incorrect.  Try changing the baud rate to 4800 and try again.");
                                
                                return sentenceText.ToString();
                            }
                        }
                    }
                    // else if that was a null character
                    else if(character == 0)
                    {
                        exceptionCount++;
                        
                        if(exceptionCount > 128)
                        {
                            if(allowExceptions) throw new FormatException("The device has returned nothing but null characters.  The device is not a GPS device, or the baud rate is incorrect.  Try changing the baud rate.");
                            
                            return null;
                        }
                    }
                    else
                    {
                        // if this is a file stream then stop here
                        if(pBaseStream is FileStream) return null;
                        
                        // we've hit a coverage exception
                        exceptionCount++;

                        // if we've hit the retry exception limit then stop here
                        if(exceptionCount > 512)
                        {
                            if(allowExceptions) throw new FormatException("The buffer has become full trying to read a single line of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
                            
                            return null;
                        }

                        // initialize the exception time if necessary
                        if(exceptionTime.Equals(DateTime.MinValue)) exceptionTime = DateTime.Now.Add(pReadTimeout);
                        
                        // if we have exceeded our timeout then stop here
                        if(DateTime.Now > exceptionTime)
                        {
                            if(allowExceptions) throw new TimeoutException("The GPS device did not respond in a timely manner with any data.");
                            
                            return null;
                        }
                        
                        // wait a brief period between coverage exceptions
                        Thread.Sleep(10);
                        System.Threading.Thread.Sleep(0);
                    }
                }
                
                // return null because the stream has been closed
                return null;
            }
            catch(ThreadAbortException)
            {
                return null;
            }
            catch
            {
                if(allowExceptions) throw;
                
                return null;
            }
        }

        ///<summary>Blocks until a fix has been obtained or the default timeout has elapsed.</summary>
        public bool WaitForFix()
        {
            return this.WaitForFix(TimeSpan.FromSeconds(60));
        }
        
        ///<summary>Blocks until a fix has been obtained or the specified timeout has elapsed.</summary>
        public bool WaitForFix(TimeSpan timeout)
        {
            DateTime timeoutTime = DateTime.Now.Add(timeout);
            
            while(DateTime.Now < timeoutTime)
            {
                bool isFixObtained = ReadIsFixObtained();
                if(isFixObtained) return true;
            }
            
            return false;
        }

        ///<summary>Blocks until data can be read from the data stream.</summary>
        ///<returns>True if data can be read before the timeout elapses; otherwise false.</returns>
        public bool WaitForData()
        {
            return this.WaitForData(DateTime.Now, pReadTimeout);
        }
        
        ///<summary>Blocks until data can be read from the data stream.</summary>
        ///<param name="timeout">The amount of time to wait for data to be read before the timeout.</param>
        ///<returns>True if data can be read before the timeout elapses; otherwise false.</returns>
        public bool WaitForData(TimeSpan timeout)
        {
            return this.WaitForData(DateTime.Now, timeout);
        }

        ///<summary>Blocks until data can be read from the data stream.</summary>
        ///<param name="timeLastDataReceived">The time in which data was last received by the data stream.</param>
        ///<param name="timeout">The amount of time to wait for data to be read before the timeout.</param>
        ///<returns>True if data can be read before the timeout elapses; otherwise false.</returns>
        public bool WaitForData(DateTime timeLastDataReceived, TimeSpan timeout)
        {
            try
            {
                // if this stream has been closed then stop here
                if(pIsStreamClosed) throw new ObjectDisposedException(this.GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");
                
                // if this stream doesn't allow reading then stop here
                if(!CanRead) return false;
                
                // a network stream has no length, so wait on DataAvailable instead
                if(pBaseStream is NetworkStream)
                {
                    NetworkStream netStream = pBaseStream as NetworkStream;
                    if(netStream.DataAvailable) return true;
                    
                    DateTime netTimeout = timeLastDataReceived.Add(timeout);

                    while(!pIsStreamClosed && CanRead && !netStream.DataAvailable && DateTime.Now < netTimeout)
                    {
                        Thread.Sleep(100);
                        Thread.Sleep(0);
                    }
                    
                    return netStream.DataAvailable;
                }
                
                // if the current position is less than the length then return true
                if(pBaseStream.Position < pBaseStream.Length) return true;

                // calculate our timeout time
                DateTime timeoutTime = timeLastDataReceived.Add(timeout);
                
                // wait for the timeout or until the stream has closed or until we have data
                while(!pIsStreamClosed && pBaseStream.CanRead && pBaseStream.Position == pBaseStream.Length && DateTime.Now < timeoutTime)
                {
                    Thread.Sleep(100);
                    Thread.Sleep(0);
                }

                // return true or false depending on whether there is data to be read
                return (pBaseStream.Position < pBaseStream.Length);
            }
            catch
            {
                throw;
            }
        }

        ///<summary>Writes the specified data to the data stream as text characters.</summary>
        ///<param name="value">The data to write the the data stream.</param>
        public void Write(string value)
        {
            byte[] buffer = Encoding.ASCII.GetBytes(value);

            // write to the underlying write buffer
            pBaseStream.Write(buffer, 0, buffer.Length);
        }

        ///<summary>Writes a new line to the data stream.</summary>
        public void WriteLine()
        {
            this.Write("\r\n");
        }

        ///<summary>Writes the specified value followed by a new line to the data stream.</summary>
        ///<param name="value">The data to write the the data stream.</param>
        public void WriteLine(string value)
        {
            this.Write(value + "\r\n");
        }
        #endregion

        #region Sentence Methods
        ///<summary>Writes the specified NMEA-0183 data sentence to the data stream.</summary>
        ///<param name="sentence">An NMEA-0183 data sentence.</param>
        public void WriteSentence(NmeaSentence sentence)
        {
            this.WriteLine(sentence.Value);
        }

        ///<summary>Reads an NMEA-0183 data sentence from the data stream.</summary>
        ///<returns>An NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        public NmeaSentence ReadSentence()
        {
            return this.ReadSentence(true);
        }

        ///<summary>Reads an NMEA-0183 data sentence from the data stream.</summary>
        ///<param name="allowExceptions">Indicates whether to allow exceptions to be thrown for invalid text.</param>
        ///<returns>An NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public NmeaSentence ReadSentence(bool allowExceptions)
        {
            string noiseFilteredSentenceValue = null;
            
            try
            {
                string nmeaStreamLine = ReadLine(allowExceptions);
                if(nmeaStreamLine == null) return null;
                
                if(nmeaStreamLine.IndexOf("$") > 0) nmeaStreamLine = nmeaStreamLine.Substring(nmeaStreamLine.IndexOf("$"));
                
                noiseFilteredSentenceValue = nmeaStreamLine;
                switch(NmeaSentence.GetCommand(noiseFilteredSentenceValue))
                {
                    case "$GPGGA":
                        return new GpggaSentence(noiseFilteredSentenceValue);
                    case "$GPGGK":
                        return new GpggkSentence(noiseFilteredSentenceValue);
                    case "$GPGGQ":
                        return new GpggqSentence(noiseFilteredSentenceValue);
                    case "$GPGLL":
                        return new GpgllSentence(noiseFilteredSentenceValue);
                    case "$GPGSA":
                        return new GpgsaSentence(noiseFilteredSentenceValue);
                    case "$GPGSV":
                        return new GpgsvSentence(noiseFilteredSentenceValue);
                    case "$GPRMC":
                        return new GprmcSentence(noiseFilteredSentenceValue);
                    case "$GPVTG":
                        return new GpvtgSentence(noiseFilteredSentenceValue);
                    case "$HCHDG":
                        return new HchdgSentence(noiseFilteredSentenceValue);
                    case "$PGRME":
                        return new PgrmeSentence(noiseFilteredSentenceValue);
                    case "$PGRMZ":
                        return new PgrmzSentence(noiseFilteredSentenceValue);
                    case "$PMGNST":
                        return new PmgnstSentence(noiseFilteredSentenceValue);
                    default:
                        return new NmeaSentence(noiseFilteredSentenceValue);
                }
            }
            catch(ThreadAbortException)
            {
                return null;
            }
            catch
            {
                if(allowExceptions) throw;
                
                return null;
            }
        }
        #endregion

        #region Sentences Methods Returning Position Data
        ///<summary>Reads an NMEA-0183 $GPGGA, $GPGGK, $GPGGQ, $GPGLL or $GPRMC sentence from the data stream and returns available position data.</summary>
        ///<returns>Available position data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Position ReadPosition()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;

                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.Position;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.Position;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.Position;
                }
                else if(dataSentence is GpgllSentence)
                {
                    GpgllSentence sentence = (GpgllSentence)dataSentence;
                    return sentence.Position;
                }
                else if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.Position;
                }
            }
            
            // if we make it this far then the stream was closed or has ended
            return TorveLin.Position.Empty;
        }
        #endregion

        #region Sentences Methods Returning Bearing Data
        ///<summary>Reads an NMEA-0183 $GPRMC or $GPVTG sentence from the data stream and returns available bearing data.</summary>
        ///<returns>Available bearing data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Azimuth ReadTrueBearing()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;

                if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.Bearing;
                }
                else if(dataSentence is GpvtgSentence)
                {
                    GpvtgSentence sentence = (GpvtgSentence)dataSentence;
                    return sentence.TrueBearing;
                }
            }
            
            // if we make it this far then the stream was closed
            return Azimuth.Empty;
        }
        #endregion

        #region Sentences Methods Returning Magnetic Data
        ///<summary>Reads an NMEA-0183 $HCHDG sentence from the data stream and returns available bearing data.</summary>
        ///<returns>Available bearing data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Azimuth ReadMagneticBearing()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is HchdgSentence)
                {
                    HchdgSentence sentence = (HchdgSentence)dataSentence;
                    return sentence.MagneticBearing;
                }
            }
            
            // if we make it this far then the stream was closed
            return Azimuth.Empty;
        }

        ///<summary>Reads an NMEA-0183 $GPRMC sentence from the data stream and returns available magnetic variation data.</summary>
        ///<returns>Available magnetic variation data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Longitude ReadMagneticVariation()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;

                if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.MagneticVariation;
                }
            }
            
            // if we make it this far then the stream was closed
            return Longitude.Empty;
        }
        #endregion

        #region Sentences Methods Returning Fix Data
        ///<summary>Reads an NMEA-0183 $GPGLL or $GPRMC sentence from the data stream and returns whether a fix has been obtained.</summary>
        ///<returns>True if a fix has been obtained; otherwise false.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public bool ReadIsFixObtained()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgllSentence)
                {
                    GpgllSentence sentence = (GpgllSentence)dataSentence;
                    return sentence.IsFixObtained;
                }
                else if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.IsFixObtained;
                }
            }
            
            // if we make it this far then the stream was closed
            return false;
        }
        #endregion

        #region Sentences Methods Returning Satellite Data
        ///<summary>Reads an NMEA-0183 $GPGSV sentence from the data stream and returns available satellite data.</summary>
        ///<returns>Available satellite data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public SatelliteCollection ReadSatellites()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsvSentence)
                {
                    GpgsvSentence sentence = (GpgsvSentence)dataSentence;
                    return sentence.Satellites;
                }
            }
            
            // if we make it this far then the stream was closed
            return new SatelliteCollection(0);
        }
        #endregion

        #region Sentences Methods Returning Speed Data
        ///<summary>Reads an NMEA-0183 $GPRMC or $GPVTG sentence from the data stream and returns available speed data.</summary>
        ///<returns>Available speed data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Speed ReadSpeed()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;

                if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.Speed;
                }
                else if(dataSentence is GpvtgSentence)
                {
                    GpvtgSentence sentence = (GpvtgSentence)dataSentence;
                    return sentence.Speed;
                }
            }
            
            // if we make it this far then the stream was closed
            return Speed.Empty;
        }
        #endregion

        #region Sentences Methods Returning Time Data
        ///<summary>Reads an NMEA-0183 $GPGGA, $GPGGK, $GPGGQ, $GPGLL or $GPRMC sentence from the data stream and returns available time data.</summary>
        ///<returns>Available time data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public DateTime ReadUtcDateTime()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.UtcDateTime;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.UtcDateTime;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.UtcDateTime;
                }
                else if(dataSentence is GpgllSentence)
                {
                    GpgllSentence sentence = (GpgllSentence)dataSentence;
                    return sentence.UtcDateTime;
                }
                else if(dataSentence is GprmcSentence)
                {
                    GprmcSentence sentence = (GprmcSentence)dataSentence;
                    return sentence.UtcDateTime;
                }
            }
            
            // if we make it this far then the stream was closed
            return DateTime.UtcNow;
        }
        #endregion

        #region Sentences Methods Returning Height Data
        ///<summary>Reads an NMEA-0183 $GPGGA, $GPGGQ or $PGRMZ sentence from the data stream and returns available height data.</summary>
        ///<returns>Available height data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadAltitude()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.Altitude;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.Altitude;
                }
                else if(dataSentence is PgrmzSentence)
                {
                    PgrmzSentence sentence = (PgrmzSentence)dataSentence;
                    return sentence.Altitude;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }
        
        ///<summary>Reads an NMEA-0183 $GPGGA or $GPGGK sentence from the data stream and returns available height data.</summary>
        ///<returns>Available height data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadAltitudeAboveEllipsoid()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.AltitudeAboveEllipsoid;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.AltitudeAboveEllipsoid;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }
        #endregion

        #region Sentences Methods Returning Error Data
        ///<summary>Reads an NMEA-0183 $PGRME sentence from the data stream and returns availale horizontal position error data.</summary>
        ///<returns>Available horizontal position error data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadHorizontalPositionError()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is PgrmeSentence)
                {
                    PgrmeSentence sentence = (PgrmeSentence)dataSentence;
                    return sentence.HorizontalPositionError;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }

        ///<summary>Reads an NMEA-0183 $PGRME sentence from the data stream and returns availale vertical position error data.</summary>
        ///<returns>Available vertical position error data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadVerticalPositionError()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is PgrmeSentence)
                {
                    PgrmeSentence sentence = (PgrmeSentence)dataSentence;
                    return sentence.VerticalPositionError;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }

        ///<summary>Reads an NMEA-0183 $PGRME sentence from the data stream and returns availale mean position error data.</summary>
        ///<returns>Available mean position error data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadMeanPositionError()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is PgrmeSentence)
                {
                    PgrmeSentence sentence = (PgrmeSentence)dataSentence;
                    return sentence.MeanPositionError;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }
        #endregion

        #region Sentences Methods Returning Precision Data
        ///<summary>Reads an NMEA-0183 $GPGGA or $GPGSA sentence from the data stream and returns available precision data.</summary>
        ///<returns>Available precision data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public DilutionOfPrecision ReadHorizontalDilutionOfPrecision()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.HorizontalDilutionOfPrecision;
                }
                else if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.HorizontalDilutionOfPrecision;
                }
            }
            
            // if we make it this far then the stream was closed
            return DilutionOfPrecision.Maximum;
        }

        ///<summary>Reads an NMEA-0183 $GPGSA sentence from the data stream and returns available vertical dilution of precision.</summary>
        ///<returns>Available vertical dilution of precision in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public DilutionOfPrecision ReadVerticalDilutionOfPrecision()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.VerticalDilutionOfPrecision;
                }
            }
            
            // if we make it this far then the stream was closed
            return DilutionOfPrecision.Maximum;
        }

        ///<summary>Reads an NMEA-0183 $GPGSA, $GPGGK or $GPGGQ sentence from the data stream and returns available mean dilution of precision.</summary>
        ///<returns>Available mean dilution of precision in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public DilutionOfPrecision ReadMeanDilutionOfPrecision()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.MeanDilutionOfPrecision;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.MeanDilutionOfPrecision;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.MeanDilutionOfPrecision;
                }
            }
            
            // if we make it this far then the stream was closed
            return DilutionOfPrecision.Maximum;
        }
        #endregion

        #region Sentences Methods Returning Misc
        ///<summary>Reads an NMEA-0183 $GPGGA sentence from the data stream and returns available differential GPS information.</summary>
        ///<returns>Available differential GPS information in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public DifferentialGps ReadDifferentialGps()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.DifferentialGps;
                }
            }
            
            // if we make it this far then the stream was closed
            return null;
        }

        ///<summary>Reads an NMEA-0183 $GPGSA sentence from the data stream and returns information about the satellites being used to get the current fix.</summary>
        ///<returns>Information about the satellites being used to get the current fix in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public SatelliteCollection ReadFixedSatellites()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.FixedSatellites;
                }
            }
            
            // if we make it this far then the stream was closed
            return null;
        }

        ///<summary>Reads an NMEA-0183 $GPGGA sentence from the data stream and returns the geoidal separation.</summary>
        ///<returns>Geoidal separation data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public Distance ReadGeoidalSeparation()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.GeoidalSeparation;
                }
            }
            
            // if we make it this far then the stream was closed
            return Distance.Empty;
        }

        ///<summary>Reads an NMEA-0183 $GPGSA sentence from the data stream and returns the fix method.</summary>
        ///<returns>Fix method data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public FixMethod ReadFixMethod()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.FixMethod;
                }
            }
            
            // if we make it this far then the stream was closed
            return FixMethod.NoFix;
        }

        ///<summary>Reads an NMEA-0183 $GPGSA sentence from the data stream and returns the fix mode.</summary>
        ///<returns>Fix mode data in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public FixMode ReadFixMode()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpgsaSentence)
                {
                    GpgsaSentence sentence = (GpgsaSentence)dataSentence;
                    return sentence.FixMode;
                }
            }
            
            // if we make it this far then the stream was closed
            return FixMode.Manual;
        }

        ///<summary>Reads an NMEA-0183 $GPGGA, $GPGGK or $GPGGQ sentence from the data stream and returns the quality of the current positions.</summary>
        ///<returns>Fix quality in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public FixQuality ReadFixQuality()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.FixQuality;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.FixQuality;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.FixQuality;
                }
            }
            
            // if we make it this far then the stream was closed
            return FixQuality.NoFix;
        }

        ///<summary>Reads an NMEA-0183 $GPGGA, $GPGGK or $GPGGQ sentence from the data stream and returns the number of satellites being used to get the most recent fix.</summary>
        ///<returns>Fixed satellite count in the incoming NMEA-0183 data sentence.</returns>
        ///<exception cref="ObjectDisposedException">The read operation cannot be executed because the stream has been closed.</exception>
        ///<exception cref="FormatException">Invalid text characters were received.  The baud rate may be incorrect.</exception>
        ///<exception cref="TimeoutException">The GPS device did not respond in a timely manner with any data.</exception>
        public int ReadFixedSatelliteCount()
        {
            while(CanRead)
            {
                NmeaSentence dataSentence = this.ReadSentence();
                if(dataSentence == null) break;
                
                if(dataSentence is GpggaSentence)
                {
                    GpggaSentence sentence = (GpggaSentence)dataSentence;
                    return sentence.FixedSatelliteCount;
                }
                else if(dataSentence is GpggkSentence)
                {
                    GpggkSentence sentence = (GpggkSentence)dataSentence;
                    return sentence.FixedSatelliteCount;
                }
                else if(dataSentence is GpggqSentence)
                {
                    GpggqSentence sentence = (GpggqSentence)dataSentence;
                    return sentence.FixedSatelliteCount;
                }
            }

            // if we make it this far then the stream was closed
            return 0;
        }
        #endregion
    }
}
