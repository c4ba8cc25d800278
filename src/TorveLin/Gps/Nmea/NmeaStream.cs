using System;
using System.Collections;
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TorveLin.IO;
using TorveLin.IO.HewlettPackard;
using TorveLin.Licensing;
using Application = System.Windows.Forms.Application;
using FileStream = System.IO.FileStream;
using IOException = System.IO.IOException;
using Stream = System.IO.Stream;
using StreamReader = System.IO.StreamReader;
using StreamWriter = System.IO.StreamWriter;
using SeekOrigin = System.IO.SeekOrigin;
using TimeoutException = System.TimeoutException;

namespace TorveLin.Gps.Nmea
{
  /// <summary>
  /// A stream which can read and write NMEA sentences.
  /// </summary>
  /// <remarks>The NmeaStream class makes it very easy to write NMEA sentences.</remarks>
  public sealed class NmeaStream : Stream
  {
    /// <summary>
    /// Gets or sets the length of the internal buffer.
    /// </summary>
    /// <value>The length of the internal buffer.</value>
    /// <remarks>
    /// <para>The NMEA protocol uses a preset number of bytes for each sentence.  By 
    /// default, the length of the maximum allowed sentence is 80 characters.  Device
    /// manufacturers can, in some cases, exceed this limitation for nonstandard 
    /// response sentences.  This property allows you to increase the length of the 
    /// internal buffer so that sentences which exceed 80 characters can be received.
    /// </para>
    /// </remarks>
    public static int MaximumAllowedSentenceLength
    {
      get { return pMaximumAllowedSentenceLength; }
      set
      {
        if (value <= 0)
          throw new ArgumentOutOfRangeException("The maximum allowed sentence length must be a value greater than zero.");
        pMaximumAllowedSentenceLength = value;
      }
    }
    public static bool CanParse(Packet packet)
    {
      string data = packet.ToString("G", System.Globalization.CultureInfo.InvariantCulture);
      int index = data.IndexOf("$");
      if (index == -1) return false;
      if (data.IndexOf(",", index) == -1) return false;
      if (data.IndexOf("*", index) == -1) return false;
      return true;
    }
    public static bool CanParse(NmeaSentence sentence)
    {
      return true;
    }

    public static readonly PrireLinLicense License = LicenseRoot.License;
    private static TimeSpan _DefaultReadTimeout = TimeSpan.FromSeconds(4);
    private static TimeSpan _DefaultWriteTimeout = TimeSpan.FromSeconds(4);
    private static int pMaximumAllowedSentenceLength = 128;
    private static Hashtable sCommandIndices;
    public static TimeSpan DefaultReadTimeout
    {
      get { return _DefaultReadTimeout; }
      set
      {
        if (value.TotalSeconds <= 0)
          throw new System.ArgumentOutOfRangeException("DefaultReadTimeout", "The read timeout for an NMEA stream must be greater than zero.  A value of 3-5 seconds is recommended.");
        _DefaultReadTimeout = value;
      }
    }

    public static TimeSpan DefaultWriteTimeout
    {
      get { return _DefaultWriteTimeout; }
      set
      {
        if (value.TotalSeconds <= 0)
          throw new System.ArgumentOutOfRangeException("DefaultWriteTimeout", "The write timeout for an NMEA stream must be greater than zero.  A value of 3-5 seconds is recommended.");
        _DefaultWriteTimeout = value;
      }
    }
    /// <summary>
    /// Creates a new instance of the NmeaStream class.  
    /// </summary>
    public NmeaStream()
      : this(new GpsStream(NmeaInterpreter.ProtocolName))
    {
    }

    /// <summary>
    /// Creates a new instance of the NmeaStream class using the 
    /// specified input stream.
    /// </summary>
    /// <param name="input">The input stream that sentences have been written to.</param>
    public NmeaStream(System.IO.Stream input)
    {
      pBaseStream = input;
      if (System.Environment.OSVersion.Platform == PlatformID.WinCE && TorveLin.IO.HewlettPackard.Ipaq.IsSupported)
        pReadTimeout = System.TimeSpan.FromSeconds(10);
    }
    private System.IO.Stream pBaseStream;
    /// <summary>
    /// Gets the stream which underlies the current NmeaStream object.
    /// </summary>
    public System.IO.Stream BaseStream
    {
      get { return pBaseStream; }
    }
    /// <summary>
    /// Begins an asynchronous read operation.
    /// </summary>
    /// <param name="buffer">The buffer to read the data into.</param>
    /// <param name="offset">The byte offset in buffer at
    /// which to begin writing data read from the stream.</param>
    /// <param name="count">The maximum number of bytes to read.</param>
    /// <param name="callback">An optional asynchronous callback,
    /// to be called when the read is complete.</param>
    /// <param name="state">A user-provided object that distinguishes
    /// this particular asynchronous read request from other requests.</param>
    /// <returns>An System.IAsyncResult that represents the asynchronous
    /// read, which could still be pending.</returns>
    /// <exception cref="ArgumentException"><see cref="CanRead"/> is false. -or-
    /// <see cref="CanSeek"/> is false. -or- There was a read
    /// after the end of the stream.</exception>
    /// <exception cref="ArgumentOutOfRangeException">offset
    /// or count are outside the appropriate ranges.</exception>
    /// <exception cref="ArgumentNullException">buffer is a null
    /// reference (Nothing in Visual Basic).</exception>
    /// <exception cref="ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override IAsyncResult BeginRead(
      byte[] buffer, int offset, int count,
      AsyncCallback callback, object state)
    {
      return pBaseStream.BeginRead(buffer, offset, count, callback, state);
    }
    /// <summary>
    /// Begins an asynchronous write operation.
    /// </summary>
    /// <param name="buffer">The buffer to write to the stream.</param>
    /// <param name="offset">The byte offset in buffer to begin writing from.</param>
    /// <param name="count">The maximum number of bytes to write.</param>
    /// <param name="callback">An optional asynchronous callback, to be called when the write is complete.</param>
    /// <param name="state">A user-provided object that distinguishes this particular asynchronous write request from other requests.</param>
    /// <returns>An System.IAsyncResult that represents the asynchronous write.</returns>
    /// <exception cref="NotSupportedException">CanWrite is false.</exception>
    public override IAsyncResult BeginWrite(
      byte[] buffer, int offset, int count,
      AsyncCallback callback, object state)
    {
      return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
    }
    /// <summary>
    /// Gets a value indicating whether the current NmeaStream object supports reading.
    /// </summary>
    public override bool CanRead
    {
      get { return !pIsStreamClosed && pBaseStream != null && pBaseStream.CanRead; }
    }
    /// <summary>
    /// Gets a value indicating whether the current NmeaStream object supports seeking.
    /// </summary>
    public override bool CanSeek
    {
      get { return pBaseStream != null && pBaseStream.CanSeek && !pIsStreamClosed; }
    }
    /// <summary>
    /// Gets a value indicating whether the current NmeaStream object supports writing.
    /// </summary>
    public override bool CanWrite
    {
      get { return pBaseStream != null && pBaseStream.CanWrite && !pIsStreamClosed; }
    }
    bool pIsStreamClosed;
    /// <summary>
    /// Closes the current NmeaStream object and releases the resources
    /// associated with it.
    /// </summary>
    public override void Close()
    {
      if (pIsStreamClosed)
        return;
      pIsStreamClosed = true;
      if (pBaseStream != null)
        pBaseStream.Close();
    }
    /// <summary>
    /// Ends an asynchronous read operation.
    /// </summary>
    /// <param name="asyncResult">The pending asynchronous request. </param>
    /// <returns>The number of bytes read from the stream, between zero
    /// (0) and the number of bytes you requested.  Streams return zero (0) only at EOF.</returns>
    /// <exception cref="ArgumentException">A wrong AsyncResult implement, or the call was already ended.</exception>
    /// <exception cref="ArgumentNullException">asyncResult is a null reference (Nothing in Visual Basic).</exception>
    /// <exception cref="IOException">The stream is closed or an internal error has occurred.</exception>
    /// <exception cref="ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override int EndRead(IAsyncResult asyncResult)
    {
      return pBaseStream.EndRead(asyncResult);
    }
    /// <summary>
    /// Ends an asynchronous write operation.
    /// </summary>
    /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
    /// <exception cref="ArgumentException">A wrong IAsyncResult implementation, or the call was already ended.</exception>
    /// <exception cref="System.ArgumentNullException">asyncResult is a null reference (Nothing in Visual Basic).</exception>
    /// <exception cref="IOException">The stream is closed or an internal error has occurred.</exception>
    /// <exception cref="ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override void EndWrite(IAsyncResult asyncResult)
    {
      pBaseStream.EndWrite(asyncResult);
    }
    /// <summary>
    /// Clears all buffers for the current Nmea object and causes any buffered data
    /// to be written to the underlying device. 
    /// </summary>
    /// <exception cref="IOException">An I/O error occurs.</exception>
    /// <exception cref="ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override void Flush()
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A flush operation cannot begin because the stream has been closed.");
      pBaseStream.Flush();
    }
    /// <summary>
    /// Gets the length in bytes of the current instance of the NmeaStream class.
    /// </summary>
    public override long Length
    {
      get
      {
        if (pIsStreamClosed)
          throw new System.ObjectDisposedException(GetType().ToString(), "The stream length cannot be returned because the stream has been closed.");
        return pBaseStream.Length;
      }
    }
    /// <summary>
    /// Gets or sets the position within the current NmeaStream object.
    /// </summary>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override long Position
    {
      get
      {
        if (pIsStreamClosed)
          throw new System.ObjectDisposedException(GetType().ToString(), "The stream position cannot be read because the stream has been closed.");
        return pBaseStream.Position;
      }
      set
      {
        if (pIsStreamClosed)
          throw new System.ObjectDisposedException(GetType().ToString(), "The stream position cannot be set because the stream has been closed.");
        pBaseStream.Position = value;
      }
    }
    /// <summary>
    /// Reads a block of bytes from the input stream and advances the position within the
    /// NmeaStream object by the number of bytes read.
    /// </summary>
    /// <param name="buffer">The buffer to read the data into.</param>
    /// <param name="offset">The byte offset in buffer at which to begin writing data read from the stream.</param>
    /// <param name="count">The maximum number of bytes to read.</param>
    /// <returns>The number of bytes read from the stream, between zero
    /// (0) and the number of bytes you requested.  Streams return zero (0) only at EOF.</returns>
    /// <exception cref="ArgumentException">Buffer.Length - offset is less than num bytes.</exception>
    /// <exception cref="System.ArgumentNullException">buffer is a null reference (Nothing in Visual Basic).</exception>
    /// <exception cref="ArgumentOutOfRangeException">offset or count are less than zero.</exception>
    /// <exception cref="NotSupportedException">The stream does not support reading.</exception>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override int Read(byte[] buffer, int offset, int count)
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
      return pBaseStream.Read(buffer, offset, count);
    }
    /// <summary>
    /// Reads a byte from the stream and advances the position within the stream by
    /// one byte, or returns -1 if at the end of the stream.
    /// </summary> 
    /// <exception cref="NotSupportedException">The stream does not support reading.</exception>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override int ReadByte()
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A read operation cannot be executed because the stream has been closed.");
      return pBaseStream.ReadByte();
    }
    /// <summary>
    /// Sets the position within the current NmeaStream object.
    /// </summary>
    /// <param name="offset">A byte offset relative to the origin parameter.</param>
    /// <param name="origin">A value of type System.IO.SeekOrigin indicating the
    /// reference point used to obtain the new position.</param>
    /// <returns>The new position within the current stream.</returns>
    /// <exception cref="IOException">An I/O error occurs.</exception>
    /// <exception cref="NotSupportedException">The stream does not support seeking, such as if the stream is
    /// constructed from a Nmea or <see cref="System.IO.MemoryStream"/>.</exception>
    /// <exception cref="System.ObjectDisposedException">The current <see cref="System.IO.Stream"/> object has
    /// been disposed.</exception>
    public override long Seek(long offset, SeekOrigin origin)
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A seek operation cannot be executed because the stream has been closed.");
      return pBaseStream.Seek(offset, origin);
    }
    /// <summary>
    /// Sets the length of the current NmeaStream object.
    /// </summary>
    /// <param name="value">The desired length of the current stream in bytes.</param>
    /// <exception cref="IOException">An I/O error occurs.</exception>
    /// <exception cref="NotSupportedException">The stream does not support both writing and seeking, such as if
    /// the stream is constructed from a Nmea, <see cref="System.IO.MemoryStream"/>.</exception>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override void SetLength(long value)
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A set length operation cannot be executed because the stream has been closed.");
      pBaseStream.SetLength(value);
    }
    /// <summary>
    /// Writes a block of bytes to the current NmeaStream object using data read from
    /// a buffer.
    /// </summary>
    /// <param name="buffer">The buffer to write the data into.</param>
    /// <param name="offset">The byte offset in buffer at which to begin writing data read from the buffer.</param>
    /// <param name="count">The maximum number of bytes to write.</param>
    /// <exception cref="ArgumentException">Buffer.Length - offset is less than num bytes.</exception>
    /// <exception cref="System.ArgumentNullException">buffer is a null reference (Nothing in Visual Basic).</exception>
    /// <exception cref="ArgumentOutOfRangeException">offset or count are less than zero.</exception>
    /// <exception cref="IOException">An I/O error occurs.</exception>
    /// <exception cref="NotSupportedException">CanWrite is false.</exception>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override void Write(byte[] buffer, int offset, int count)
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A white operation cannot be executed because the stream has been closed.");
      pBaseStream.Write(buffer, offset, count);
    }
    /// <summary>
    /// Writes a byte to the current position in the stream and advances the position within
    /// the stream by one byte.
    /// </summary>
    /// <param name="value">The byte to write to the stream.</param>
    /// <exception cref="IOException">An I/O error occurs.</exception>
    /// <exception cref="NotSupportedException">CanWrite is false.</exception>
    /// <exception cref="System.ObjectDisposedException">The current NmeaStream object has
    /// been disposed.</exception>
    public override void WriteByte(byte value)
    {
      if (pIsStreamClosed)
        throw new System.ObjectDisposedException(GetType().ToString(), "A white operation cannot be executed because the stream has been closed.");
      pBaseStream.WriteByte(value);
    }
    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    public override string ToString()
    {
      return "NMEA-0183 Data Stream (" + pBaseStream.ToString() + ")";
    }
    TimeSpan pReadTimeout = _DefaultReadTimeout;
    /// <summary>
    /// Gets or sets the amount of time the ReadLine method will wait before timing out.
    /// </summary>
    public TimeSpan ReadTimeout
    {
      get { return pReadTimeout; }
      set { pReadTimeout = value; }
    }
    TimeSpan pWriteTimeout = _DefaultWriteTimeout;
    /// <summary>
    /// Gets or sets the amount of time the Write and WriteLine methods will wait before timing out.
    /// </summary>
    public TimeSpan WriteTimeout
    {
      get { return pWriteTimeout; }
      set { pWriteTimeout = value; }
    }
    /// <summary>
    /// Reads a line of text from the device, allowing for exceptions.
    /// </summary>
    public string ReadLine()
    {
      return ReadLine(true);
    }
    /// <summary>
    /// Reads a line of text from the device, optionally allowing for exceptions.
    /// </summary>
    /// <exception cref="System.FormatException">Invalid characters were received which are not found
    /// in NMEA sentences.  The baud rate may be incorrect.  Try changing the baud rate to 4800 and try
    /// again.
    /// -or- 
    /// The device has returned nothing but null characters.  The device is not a GPS device, or the baud
    /// rate is incorrect.  Try changing the baud rate.</exception>
    /// <exception cref="System.ObjectDisposedException">The stream has been closed.</exception>
    /// <exception cref="System.TimeoutException">The device did not respond in a timely manner with any
    /// data.</exception>
    public string ReadLine(bool allowExceptions)
    {
      try
      {
        if (pIsStreamClosed)
          throw new System.ObjectDisposedException(GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");
        StringBuilder builder = new StringBuilder(pMaximumAllowedSentenceLength);
        int failedReads = 0;
        System.DateTime timeout = System.DateTime.MinValue;
        while (!pIsStreamClosed)
        {
          int character = pBaseStream.ReadByte();
          if (character > 0)
          {
            builder.Append((char)character);
            if (character == 10)	//	An NMEA sentence has been delimited...
              return builder.ToString();
            if (builder.Length < pMaximumAllowedSentenceLength)
              continue;
            else
            {
              //	If we have reached or exceeded the maximum allowed sentence length, we 
              //  need to still attempt to find a valid sentence.  The reason is that
              //  the application could be wrong with the maximum allowed sentence setting
              //  that the user has entered.  If so, the device will recover gracefully.
              string data = builder.ToString();
              if (data.IndexOf("$") != -1 && data.IndexOf("*") != -1 && data.IndexOf(",") != -1)
              {
                //  The below code will attempt to search for a sentence
                //  that starts with a $ and ends two characters after the first * that follows it.

                try
                {
                  int start = data.IndexOf("$");
                  int end = data.IndexOf("*", start) + 3;
                  return data.Substring(start, end - start);
                }
                catch
                {
                  //  If we cannot find a sentence, then the baud rate is wrong.
                  if (allowExceptions) throw new System.FormatException("Invalid characters were received which are not found in NMEA sentences.  The baud rate may be incorrect.  Try changing the baud rate to 4800 and try again.");
                  return builder.ToString();
                }
              }
              else
              {
                if (allowExceptions) throw new System.FormatException("Invalid characters were received which are not found in NMEA sentences.  The baud rate may be incorrect.  Try changing the baud rate to 4800 and try again.");
                return builder.ToString();
              }
            }
          }
          else if (character == 0)
          {
            if (TorveLin.IO.HewlettPackard.Ipaq.IsSupported) continue;
            failedReads++;  //	Null terminators generated
            if (failedReads > 128)
            {
              if (allowExceptions) throw new System.FormatException("The device has returned nothing but null characters.  The device is not a GPS device, or the baud rate is incorrect.  Try changing the baud rate.");
              return null;
            }
          }
          else
          {
            //	We ran out of data in a file stream...
            if (pBaseStream is System.IO.FileStream)
              return null;
            failedReads++;
            if (failedReads > 512)
            {
              if (allowExceptions) throw new System.FormatException("The buffer has become full trying to read a single line of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
              return null;
            }
            if (timeout.Equals(System.DateTime.MinValue) == true)
              timeout = System.DateTime.Now.Add(pReadTimeout);
            if (System.DateTime.Now > timeout)
            {
              if (allowExceptions) throw new System.TimeoutException("The GPS device did not respond in a timely manner with any data.");
              return null;
            }

            if (TorveLin.IO.HewlettPackard.Ipaq.IsSupported)
              System.Windows.Forms.Application.DoEvents();

            System.Threading.Thread.Sleep(10);
            System.Threading.Thread.Sleep(0);
          }
        }
        return null;
      }
      catch
      {
        if (allowExceptions)
          throw;
        else
          return null;
      }
    }
    public bool WaitForFix()
    {
      return this.WaitForFix(System.TimeSpan.FromSeconds(60));
    }
    public bool WaitForFix(System.TimeSpan timeout)
    {
      System.DateTime timeLastDataReceived = DateTime.Now;
      DateTime timeoutDate = timeLastDataReceived.Add(timeout);
      while (System.DateTime.Now < timeoutDate)
      {
        bool fix = ReadIsFixObtained();
        if (fix) return true;
      }
      return false;
    }
    /// <summary>
    /// Waits for data to be available on the NmeaStream object using the read timeout value.
    /// </summary>
    /// <returns>Returns true if data did arrive, false otherwise.</returns>
    public bool WaitForData()
    {
      return WaitForData(System.DateTime.Now, pReadTimeout);
    }
    /// <summary>
    /// Waits for data to be available on the NmeaStream object using the specified timeout value.
    /// </summary>
    /// <param name="timeout">The amount of time to wait for data.</param>
    /// <returns>Returns true if data did arrive, false otherwise.</returns>
    public bool WaitForData(System.TimeSpan timeout)
    {
      return WaitForData(System.DateTime.Now, timeout);
    }
    /// <summary>
    /// Waits for data to arrive using the specified timeout.  The method will return true if
    /// data is available, otherwise it will throw an exception or return false.
    /// </summary>
    /// <returns>True if data is available, otherwise false.</returns>
    public bool WaitForData(System.DateTime timeLastDataReceived, System.TimeSpan timeout)
    {
      try
      {
        if (pIsStreamClosed)
          throw new System.ObjectDisposedException(GetType().ToString(), "A wait for data operation cannot begin because the stream has been closed.");
        if (this.CanRead == false) return false;
        if (pBaseStream is NetworkStream)
        {
          NetworkStream stream = pBaseStream as NetworkStream;
          if (stream.DataAvailable)
            return true;
          DateTime timeoutDate = timeLastDataReceived.Add(timeout);
          while (!pIsStreamClosed && this.CanRead && stream.DataAvailable == false && System.DateTime.Now < timeoutDate)
          {
            System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(0);
          }
          return stream.DataAvailable;
        }
        else
        {
          if (pBaseStream.Position < pBaseStream.Length)
            return true;
          DateTime timeoutDate = timeLastDataReceived.Add(timeout);
          while (!pIsStreamClosed && pBaseStream.CanRead && pBaseStream.Position == pBaseStream.Length && System.DateTime.Now < timeoutDate)
          {
            System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(0);
          }
          return pBaseStream.Position < pBaseStream.Length;
        }
      }
      catch
      {
        //  For a variety of reasons, the port may be closed.
        throw;
      }
    }
    /// <summary>
    /// Writes the specified text to the device.
    /// </summary>
    public void Write(string value)
    {
      byte[] data = System.Text.Encoding.ASCII.GetBytes(value);
      pBaseStream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Writes an empty line to the device.
    /// </summary>
    public void WriteLine()
    {
      this.Write("\r\n");
    }
    /// <summary>
    /// Writes the specified text and a new line to the device.
    /// </summary>
    public void WriteLine(string value)
    {
      this.Write(value + "\r\n");
    }
    /// <summary>
    /// Writes the string representation of the specified NMEA sentence
    /// and a new line to the device.
    /// </summary>
    /// <param name="sentence">The NMEA sentence that should be transmitted.</param> 
    public void WriteSentence(NmeaSentence sentence)
    {
      this.WriteLine(sentence.Value);
    }
    /// <summary>
    /// Reads an NMEA sentence from the device, allowing for exceptions.
    /// </summary>
    public NmeaSentence ReadSentence()
    {
      return ReadSentence(true);
    }
    /// <summary>
    /// Reads an NMEA sentence from the device, optionally allowing for exceptions.
    /// </summary>
    public NmeaSentence ReadSentence(bool allowExceptions)
    {
      if (sCommandIndices == null)
      {
        Hashtable commandIndices = new Hashtable(32, 0.5F);
        commandIndices.Add("$GPGGA", 0);
        commandIndices.Add("$GPGGK", 1);
        commandIndices.Add("$GPGGQ", 2);
        commandIndices.Add("$GPGLL", 3);
        commandIndices.Add("$GPGSA", 4);
        commandIndices.Add("$GPGSV", 5);
        commandIndices.Add("$GPLLK", 6);
        commandIndices.Add("$GPLLQ", 7);
        commandIndices.Add("$GPRMC", 8);
        commandIndices.Add("$GPVTG", 9);
        commandIndices.Add("$HCHDG", 10);
        commandIndices.Add("$PGRME", 11);
        commandIndices.Add("$PGRMZ", 12);
        commandIndices.Add("$PMGNST", 13);
        commandIndices.Add("$PGLOR", 14);
        sCommandIndices = commandIndices;
      }
      string data = null;
      try
      {
        data = this.ReadLine(allowExceptions);
        if (data == null) return null;
        if (data.IndexOf("$") > 0) data = data.Substring(data.IndexOf("$"));
        string command = NmeaSentence.GetCommand(data);
        switch (command == null ? -1 : (int)(sCommandIndices[command] ?? -1))
        {
          case 0: return new GpggaSentence(data);
          case 1: return new GpggkSentence(data);
          case 2: return new GpggqSentence(data);
          case 3: return new GpgllSentence(data);
          case 4: return new GpgsaSentence(data);
          case 5: return new GpgsvSentence(data);
          case 6: return new GpllkSentence(data);
          case 7: return new GpllqSentence(data);
          case 8: return new GprmcSentence(data);
          case 9: return new GpvtgSentence(data);
          case 10: return new HchdgSentence(data);
          case 11: return new PgrmeSentence(data);
          case 12: return new PgrmzSentence(data);
          case 13: return new PmgnstSentence(data);
          case 14: return new PglorSentence(data);
          default:
            return new NmeaSentence(data);
        }
      }
      catch
      {
        if (allowExceptions) throw;
        else return null;
      }
    }
    /// <summary>
    /// Reads a position from the GPS device.
    /// </summary>
    /// <returns>A Position object that represents the position from  the GPS device, or a
    /// Position.Empty value if the device did not return a valid position.</returns>
    public TorveLin.Position ReadPosition()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).Position;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).Position;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).Position;
        }
        else if (sentence is GpgllSentence)
        {
          return ((GpgllSentence)sentence).Position;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).Position;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).Position;
        }
        else if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).Position;
        }
      }
      return TorveLin.Position.Empty;
    }
    /// <summary>
    /// Gets the true bearing from the GPS device, or an Azimuth.Empty if the compass bearing could not be 
    /// determined.
    /// </summary>
    /// <returns>Returns an Azimuth.Empty object if the true bearing could not be determined.</returns>
    public TorveLin.Azimuth ReadTrueBearing()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).Bearing;
        }
        else if (sentence is GpvtgSentence)
        {
          return ((GpvtgSentence)sentence).TrueBearing;
        }
      }
      return Azimuth.Empty;
    }
    /// <summary>
    /// Gets the magnetic bearing from the GPS device, or an Azimuth.Empty if the magnetic bearing could not be 
    /// determined.
    /// </summary>
    /// <returns>Returns an Azimuth.Empty object if the magnetic bearing could not be determined.</returns>
    public TorveLin.Azimuth ReadMagneticBearing()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is HchdgSentence)
        {
          return ((HchdgSentence)sentence).MagneticBearing;
        }
      }
      return Azimuth.Empty;
    }
    /// <summary>
    /// Gets the magnetic variation from the GPS device, or a Longitude.Empty if the magnetic variation could
    /// not be determined.
    /// </summary>
    /// <returns>Returns a Longitude.Empty object if the magnetic variation could not be determined.</returns>
    public TorveLin.Longitude ReadMagneticVariation()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).MagneticVariation;
        }
      }
      return TorveLin.Longitude.Empty;
    }
    /// <summary>
    /// Gets a value indicating whether a GPS fix is currently obtained.
    /// </summary>
    public bool ReadIsFixObtained()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgllSentence)
        {
          return ((GpgllSentence)sentence).IsFixObtained;
        }
        else if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).IsFixObtained;
        }
      }
      return false;
    }
    /// <summary>
    /// Gets a collection of satellites that are in view by the GPS receiver.
    /// </summary>
    public SatelliteCollection ReadSatellites()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsvSentence)
        {
          return ((GpgsvSentence)sentence).Satellites;
        }
      }
      return new SatelliteCollection(0);
    }
    /// <summary>
    /// Gets the speed that the GPS device is traveling at, or Speed.Empty if the speed could not be determined.
    /// </summary>
    /// <returns>Returns a Speed.Empty object if the speed could not be determined.</returns>
    public TorveLin.Speed ReadSpeed()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).Speed;
        }
        else if (sentence is GpvtgSentence)
        {
          return ((GpvtgSentence)sentence).Speed;
        }
      }
      return Speed.Empty;
    }
    /// <summary>
    /// Gets the UTC date and time that the GPS device has reported, or the current UTC date and time
    /// if the stream can no longer be read.
    /// </summary>
    public System.DateTime ReadUtcDateTime()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).UtcDateTime;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).UtcDateTime;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).UtcDateTime;
        }
        else if (sentence is GpgllSentence)
        {
          return ((GpgllSentence)sentence).UtcDateTime;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).UtcDateTime;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).UtcDateTime;
        }
        else if (sentence is GprmcSentence)
        {
          return ((GprmcSentence)sentence).UtcDateTime;
        }
      }
      return System.DateTime.UtcNow;
    }
    #region High-Order GPS Methods
    /// <summary>
    /// Gets the altitude of the GPS position from the device.
    /// </summary>
    /// <returns>Returns a Distance.Empty if the altitude could not be read, otherwise
    /// the actual altitude is returned.</returns>
    public Distance ReadAltitude()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).Altitude;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).Altitude;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).Altitude;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).Altitude;
        }
        else if (sentence is PgrmzSentence)
        {
          return ((PgrmzSentence)sentence).Altitude;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets the altitude above the ellipsoid of the GPS position from the device.
    /// </summary>
    /// <returns>Returns a Distance.Empty if the altitude could not be read, otherwise
    /// the actual distance above the ellipsoid is returned.</returns>
    public Distance ReadAltitudeAboveEllipsoid()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).AltitudeAboveEllipsoid;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).AltitudeAboveEllipsoid;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets the horizontal position error from the device.
    /// </summary>
    /// <returns>Returns a Distance.Empty if the horizontal position error could not be read, otherwise
    /// the actual distance of the error is returned.</returns>
    public Distance ReadHorizontalPositionError()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is PgrmeSentence)
        {
          return ((PgrmeSentence)sentence).HorizontalPositionError;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets vertical position error from the device.
    /// </summary>
    /// <returns>Returns a Distance.Empty if the vertical position error could not be read, otherwise
    /// the actual distance of the error is returned.</returns>
    public Distance ReadVerticalPositionError()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is PgrmeSentence)
        {
          return ((PgrmeSentence)sentence).VerticalPositionError;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets the mean position error from the device.
    /// </summary>
    /// <returns>Returns a Distance.Empty if the mean position error could not be read, otherwise
    /// the actual distance of the error is returned.</returns>
    public Distance ReadMeanPositionError()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is PgrmeSentence)
        {
          return ((PgrmeSentence)sentence).MeanPositionError;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets the horizontal dilution of precision from the device.
    /// </summary>
    /// <returns>Returns DilutionOfPrecision.Maximum if the horizontal dilution of precision could not be read,
    /// otherwise the actual value is returned.</returns>
    public DilutionOfPrecision ReadHorizontalDilutionOfPrecision()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).HorizontalDilutionOfPrecision;
        }
        else if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).HorizontalDilutionOfPrecision;
        }
      }
      return DilutionOfPrecision.Maximum;
    }
    /// <summary>
    /// Gets the vertical dilution of precision from the device.
    /// </summary>
    /// <returns>Returns DilutionOfPrecision.Maximum if the vertical dilution of precision could not be read,
    /// otherwise the actual value is returned.</returns>
    public DilutionOfPrecision ReadVerticalDilutionOfPrecision()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).VerticalDilutionOfPrecision;
        }
      }
      return DilutionOfPrecision.Maximum;
    }
    /// <summary>
    /// Gets the mean dilution of precision from the device.
    /// </summary>
    /// <returns>Returns DilutionOfPrecision.Maximum if the mean dilution of precision could not be read,
    /// otherwise the actual value is returned.</returns>
    public DilutionOfPrecision ReadMeanDilutionOfPrecision()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).MeanDilutionOfPrecision;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).MeanDilutionOfPrecision;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).MeanDilutionOfPrecision;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).MeanDilutionOfPrecision;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).MeanDilutionOfPrecision;
        }
      }
      return DilutionOfPrecision.Maximum;
    }
    /// <summary>
    /// Gets information relating to the status of a differential GPS connection, or null if a 
    /// differential GPS connection is not in use.
    /// </summary>
    /// <returns>Returns an instance of the DifferentialGps class that represents the differential
    /// GPS connection, or null if a differential GPS connection is not currently in use.</returns>
    public DifferentialGps ReadDifferentialGps()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).DifferentialGps;
        }
      }
      return null;
    }
    /// <summary>
    /// Gets a reference to a collection that contains all the satellites that are in view and that are being
    /// used to resolve the current position, or null if the satellites are not available.
    /// </summary>
    /// <returns>Returns a collection which contains all the satellites that are in view
    /// and that are being used to resolve the current position, or null if that information 
    /// is not available.</returns>
    public SatelliteCollection ReadFixedSatellites()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).FixedSatellites;
        }
      }
      return null;
    }
    /// <summary>
    /// Gets the mean sea level (Geoidal Separation) altitude from the GPS device.
    /// </summary>
    /// <returns>Returns Distance.Empty if the geoidal separation could not be determined, otherwise
    /// the actual distance between the geoid and the ellipsoid is returned.</returns>
    public Distance ReadGeoidalSeparation()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).GeoidalSeparation;
        }
      }
      return Distance.Empty;
    }
    /// <summary>
    /// Gets the fix method (2D or 3D) of the current GPS fix.
    /// </summary>
    /// <returns>Returns FixMethod.NoFix if the fix method could not be returned, otherwise one
    /// of the FixMethod enumeration values.</returns>
    public FixMethod ReadFixMethod()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).FixMethod;
        }
      }
      return FixMethod.NoFix;
    }
    /// <summary>
    /// Gets the current fix mode.
    /// </summary>
    /// <returns>Returns FixMode.Manual if the fix could not be read, otherwise the preferred fix
    /// mode is returned.</returns>
    public FixMode ReadFixMode()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpgsaSentence)
        {
          return ((GpgsaSentence)sentence).FixMode;
        }
      }
      return FixMode.Manual;
    }
    /// <summary>
    /// Gets the quality of the current GPS fix.
    /// </summary>
    /// <returns>Returns FixQuality.NoFix if the fix could not be read, otherwise one of the
    /// FixQuality enumeration values.</returns>
    public FixQuality ReadFixQuality()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).FixQuality;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).FixQuality;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).FixQuality;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).FixQuality;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).FixQuality;
        }
      }
      return FixQuality.NoFix;
    }
    /// <summary>
    /// Gets the number of satellites which are used to resolve a fix.
    /// </summary>
    /// <returns>The number of satellites which are used to resolve a fix, zero (0)
    /// if the value could not be obtained.</returns>
    public int ReadFixedSatelliteCount()
    {
      while (this.CanRead)
      {
        NmeaSentence sentence = this.ReadSentence();
        if (sentence == null) break;
        if (sentence is GpggaSentence)
        {
          return ((GpggaSentence)sentence).FixedSatelliteCount;
        }
        else if (sentence is GpggkSentence)
        {
          return ((GpggkSentence)sentence).FixedSatelliteCount;
        }
        else if (sentence is GpggqSentence)
        {
          return ((GpggqSentence)sentence).FixedSatelliteCount;
        }
        else if (sentence is GpllkSentence)
        {
          return ((GpllkSentence)sentence).FixedSatelliteCount;
        }
        else if (sentence is GpllqSentence)
        {
          return ((GpllqSentence)sentence).FixedSatelliteCount;
        }
      }
      return 0;
    }
    #endregion
  }
}
