using System;
using System.IO;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;

using TorveLin.IO;
using TorveLin.Licensing;

namespace TorveLin.Gps.Dorleren
{
  /// <summary>
  /// Provides a serial wrapper to assist in reading
  /// Dorleren Simple Text Format.
  /// </summary>
  public sealed class DorlerenTextStream : Stream
  {
    Stream pBaseStream;
    bool pIsStreamClosed = false;
    TimeSpan pReadTimeout = TimeSpan.FromSeconds(3);
    public static readonly PrireLinLicense License = LicenseRoot.License;
    /// <summary>
    /// Initializes a new instance of the DorlerenTextStream class
    /// with default values.
    /// </summary>
    public DorlerenTextStream()
    {
      pBaseStream = new GpsStream(DorlerenTextInterpreter.ProtocolName);
    }
    /// <summary>
    /// Initializes a new instance of the DorlerenTextStream with
    /// the the specified stream.
    /// </summary>
    /// <param name="input">
    /// A <see cref="System.IO.Stream"/> containing NMEA 0183 formatted
    /// sentences.
    /// </param>
    public DorlerenTextStream(Stream input)
    {
      pBaseStream = input;
    }


    //  Returns a true value indicating a Packet can be Parsed
    public static bool CanParse(Packet packet)
    {
      String RawData = packet.ToString("G", CultureInfo.InvariantCulture);
      int start = RawData.IndexOf("@");

      if (start == -1)
      {
        return false;
      }

      if (RawData.IndexOf("\r\n", start) == -1)
      {
        return false;
      }

      return true;
    }

    public static bool CanParse(DorlerenTextSentence sentence)
    {
      return true;
    }
    /// <summary>
    /// Gets a <see cref="Stream"/> which underlies this class.
    /// </summary>
    public Stream BaseStream
    {
      get { return pBaseStream; }
    }
    /// <summary>
    /// Begins an asynchronous read operation on the underlying
    /// stream.
    /// </summary>
    /// <param name="buffer">
    /// The buffer to read from.
    /// </param>
    /// <param name="offset">
    /// The byte offset in buffer at which to begin writing
    /// data from the stream.
    /// </param>
    /// <param name="count">
    /// The maximum number of bytes to read.
    /// </param>
    /// <param name="callback">An optional asynchronous callback, to be called
    /// when the read is complete.</param>
    /// <param name="state">
    /// A user-provided object that distinguishes this particular asynchronous
    /// read request from other requests.
    /// </param>
    public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
    {
      return pBaseStream.BeginRead(buffer, offset, count, callback, state);
    }
    /// <summary>
    /// Begins an asynchronous write to the underlying stream.
    /// </summary>
    /// <param name="buffer">
    /// The buffer to write data from.
    /// </param>
    /// <param name="offset">
    /// The byte offset in buffer from which to begin writing.
    /// </param>
    /// <param name="count">
    /// The maximum number of bytes to write.
    /// </param>
    /// <param name="callback">
    /// An optional asynchronous callback, to be called when
    /// the write is complete.
    /// </param>
    /// <param name="state">
    /// A user-provided object that distinguishes this particular
    /// asynchronous write request from other requests.
    /// </param>
    public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
    {
      return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
    }
    /// <summary>
    /// Gets a value indicating whether the stream supports
    /// reading.
    /// </summary>
    public override bool CanRead
    {
      get { return pBaseStream.CanRead && !pIsStreamClosed; }
    }
    /// <summary>
    /// Gets a value indicating whether the stream supports
    /// seeking.
    /// </summary>
    public override bool CanSeek
    {
      get { return pBaseStream.CanSeek && !pIsStreamClosed; }
    }
    /// <summary>
    /// Gets a value indicating whether the stream supports
    /// writing.
    /// </summary>
    public override bool CanWrite
    {
      get { return pBaseStream.CanWrite && !pIsStreamClosed; }
    }
    /// <summary>
    /// Closes the current stream and releases any resources
    /// (such as sockets and file handles) associated with
    /// the current stream.
    /// </summary>
    public override void Close()
    {
      try
      {
        if (pIsStreamClosed)
        {
          return;
        }

        if (pBaseStream != null)
        {
          pBaseStream.Close();
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        pIsStreamClosed = true;
      }
    }
    /// <summary>
    /// Ends an asynchronous read, which is pending, from the
    /// underlying stream.
    /// </summary>
    /// <param name="asyncResult">
    /// The <see cref="IAsyncResult"/> object returned by the
    /// call to <see cref="Stream.BeginRead"/>.
    /// </param>
    public override int EndRead(IAsyncResult asyncResult)
    {
      return pBaseStream.EndRead(asyncResult);
    }
    /// <summary>
    /// Ends an asynchronous write, which is pending, to the
    /// underlying stream.
    /// </summary>
    /// <param name="asyncResult">
    /// The <see cref="IAsyncResult"/> object returned by the
    /// call to <see cref="Stream.BeginWrite"/>.
    /// </param>
    public override void EndWrite(IAsyncResult asyncResult)
    {
      pBaseStream.EndWrite(asyncResult);
    }
    /// <summary>
    /// Forces buffered data, if any, to be written to the current
    /// stream.
    /// </summary>
    public override void Flush()
    {
      pBaseStream.Flush();
    }
    /// <summary>
    /// Gets a value indicating the length of the stream.
    /// </summary>
    public override long Length
    {
      get { return pBaseStream.Length; }
    }
    /// <summary>
    /// Gets or sets the position within the stream.
    /// </summary>
    public override long Position
    {
      get { return pBaseStream.Position; }
      set { pBaseStream.Position = value; }
    }
    /// <summary>
    /// Reads a block of bytes from the stream and writes the data
    /// into a given buffer.
    /// </summary>
    /// <param name="buffer">
    /// An array of bytes to read to.
    /// </param>
    /// <param name="offset">
    /// The byte offset in buffer where reading begins.
    /// </param>
    /// <param name="count">
    /// The maximum number of bytes to read.
    /// </param>
    public override int Read(byte[] buffer, int offset, int count)
    {
      return pBaseStream.Read(buffer, offset, count);
    }
    /// <summary>
    /// Reads a byte from the stream and advances the position
    /// by one byte, or returns -1 if at the end of the stream.
    /// </summary>
    public override int ReadByte()
    {
      return pBaseStream.ReadByte();
    }
    /// <summary>
    /// Reads a NMEA 0183 formatted string from the stream.
    /// </summary>
    public string ReadLine()
    {
      return ReadLine(true);
    }
    /// <summary>
    /// Reads a NMEA 0183 formatted string from the stream.
    /// </summary>
    /// <param name="allowExceptions">
    /// A value indicating whether this method is allowed to throw exceptions.
    /// </param>
    public string ReadLine(bool allowExceptions)
    {
      try
      {
        if (pIsStreamClosed)
        {
          throw new ObjectDisposedException(this.GetType().ToString(),
                                            "A wait for data operation cannot begin because the stream has been closed.");
        }

        StringBuilder sb = new StringBuilder(128);
        int retries = 0;
        DateTime endTime = DateTime.MinValue;

        while (CanRead)
        {
          int b = pBaseStream.ReadByte();
          // read failure typically means no more data
          if (b > 0)
          {
            sb.Append((char)b);

            if (b == 10)
            {
              return sb.ToString();
            }

            if (sb.Length >= 128)
            {
              if (allowExceptions)
              {
                throw new TimeoutException("Invalid characters were received which are not found in Dorleren Simple Text sentences.  The baud rate may be incorrect.  Try changing the baud rate to 9600 and try again.");
              }
              return null;
            }
          }
          else
          {
            if (pBaseStream is FileStream)
            {
              return null;
            }

            // No data has been received, so we'll wait. This prevents
            // this method from making long spin loops over periods
            // of no activity.
            retries++;
            if(retries > 512)
            {
              if(allowExceptions)
              {
                throw new TimeoutException("The buffer has become full trying to read a single line of data.  The baud rate may be incorrect.  Try changing the baud rate, or use the SetLength method to increase the size of the buffer.");
              }
              return null;
            }
            
            if(endTime == DateTime.MinValue)
            {
              endTime = DateTime.Now.Add(pReadTimeout);
            }

            if(DateTime.Now > endTime)
            {
              if(allowExceptions)
              {
                throw new TimeoutException("The serial device did not respond in a timely manner with any data.");
              }
              return null;
            }

            if (b != 0)
            {
              Thread.Sleep(100);
              Thread.Sleep(0);
            }
          }
        }
        return null;
      }
      catch (ThreadAbortException)
      {
        return "";
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Sets the position within the current stream.
    /// </summary>
    /// <param name="offset">
    /// A byte offset relative to the origin parameter.
    /// </param>
    /// <param name="origin">
    /// A value of type <see cref="System.IO.SeekOrigin"/>
    /// indicating the reference point used to obtain the
    /// new position.
    /// </param>
    public override long Seek(long offset, SeekOrigin origin)
    {
      return pBaseStream.Seek(offset, origin);
    }
    /// <summary>
    /// Sets the length of the current stream.
    /// </summary>
    /// <param name="value">
    /// The desired length of the stream in bytes.
    /// </param>
    public override void SetLength(long value)
    {
      pBaseStream.SetLength(value);
    }
    /// <summary>
    /// Blocks until data is ready to be read from the underlying stream.
    /// </summary>
    public bool WaitForData()
    {
      return WaitForData(DateTime.Now, pReadTimeout);
    }
    /// <summary>
    /// Blocks until data is ready to be read from the underlying stream
    /// for the specified timeout period.
    /// </summary>
    /// <param name="timeout">
    /// A TimeSpan representing the period to wait for data to be read.
    /// </param>
    public bool WaitForData(TimeSpan timeout)
    {
      return WaitForData(DateTime.Now, timeout);
    }

    /// <summary>
    /// Blocks until data is ready to be read from the underlying stream
    /// for the specified timeout period.
    /// </summary>
    /// <param name="timeout">
    /// A TimeSpan representing the period to wait for data to be read.
    /// </param>
    public bool WaitForData(DateTime timeLastDataReceived, TimeSpan timeout)
    {
      try
      {
        if (pIsStreamClosed)
        {
          throw new ObjectDisposedException(this.GetType().ToString(),
                                            "A wait for data operation cannot begin because the stream has been closed.");
        }

        if (!CanRead)
        {
          return false;
        }

        if (pBaseStream is NetworkStream)
        {
          NetworkStream ns = pBaseStream as NetworkStream;
          if (ns.DataAvailable)
          {
            return true;
          }

          DateTime timeWaitUntil = timeLastDataReceived.Add(timeout);
          while (!pIsStreamClosed && CanRead && ns.DataAvailable == false && DateTime.Now < timeWaitUntil)
          {
            Thread.Sleep(100);
            Thread.Sleep(0);
          }

          return ns.DataAvailable;
        }

        if (pBaseStream.Position < pBaseStream.Length)
        {
          return true;
        }

        DateTime timeMaxWait = timeLastDataReceived.Add(timeout);
        while (!pIsStreamClosed && pBaseStream.CanRead && pBaseStream.Position == pBaseStream.Length && DateTime.Now < timeMaxWait)
        {
          Thread.Sleep(100);
          Thread.Sleep(0);
        }

        return pBaseStream.Position < pBaseStream.Length;
      }
      catch
      {
        throw;
      }
    }
    /// <summary>
    /// Writes a block of bytes to the the current stream using
    /// data read from a buffer.
    /// </summary>
    /// <param name="buffer">
    /// An array of bytes. This method copies count bytes from
    /// buffer to the current stream.
    /// </param>
    /// <param name="offset">
    /// The byte offset in buffer at which to begin copying bytes
    /// to the current stream.
    /// </param>
    /// <param name="count">
    /// The number of bytes to be written to the current stream.
    /// </param>
    public override void Write(byte[] buffer, int offset, int count)
    {
      pBaseStream.Write(buffer, offset, count);
    }

    public void Write(string value)
    {
      byte[] output = ASCIIEncoding.ASCII.GetBytes(value);
      pBaseStream.Write(output, 0, output.Length);
    }
    /// <summary>
    /// Writes a byte to the current position in the stream and advances
    /// the position within the stream by one byte.
    /// </summary>
    /// <param name="value">
    /// A byte to write to the stream.
    /// </param>
    public override void WriteByte(byte value)
    {
      pBaseStream.WriteByte(value);
    }

    public DorlerenTextSentence ReadSentence()
    {
      return ReadSentence(true);
    }


    /// <summary>
    /// Reads the next sentence from the stream.
    /// </summary>
    /// <param name="allowExceptions">
    /// A value indicating whether this method is allowed to throw Exceptions.
    /// </param>
    public DorlerenTextSentence ReadSentence(bool allowExceptions)
    {
      string line = ReadLine(allowExceptions);
      if (line == null)
      {
        return null;
      }
      try
      {
        return new DorlerenTextSentence(line);
      }
      catch (DorlerenTextSentenceException)
      {
        if (allowExceptions)
        {
          throw;
        }
        return null;
      }
    }

    // ReadSentence().Position
    public Position ReadPosition()
    {
      return ReadSentence().Position;
    }

    // ReadSentence().Altitude
    public Distance ReadAltitude()
    {
      return ReadSentence().Altitude;
    }

    public Azimuth ReadBearing()
    {
      return ReadSentence().Bearing;
    }

    public Speed ReadSpeed()
    {
      return ReadSentence().Speed;
    }

    public DateTime ReadUtcDateTime()
    {
      return ReadSentence().UtcDateTime;
    }

    public Speed ReadVerticalSpeed()
    {
      return ReadSentence().VerticalSpeed;
    }



  }
}
