/*
 * Copies one source stream out to many readers. A thread started by the constructor reads the
 * source in a loop and appends each chunk to every subscriber's private MemoryStream, while writes
 * from any subscriber go straight to the source. GetStream registers a new DualChannelStream
 * subscriber under the list lock, which the reading thread also holds while copying.
 * SharedReadStream itself reads through its own default subscriber and writes to the source, so it
 * acts as one more reader. Close sets a flag that stops the loop and closes the source and all
 * subscribers.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Collections;

namespace TorveLin.IO
{
    /// <summary>Represents a factory that creates threads that enable multiple read and one write stream access to a single source stream.</summary>
    public sealed class SharedReadStream : Stream, IDisposable
    {
        /// <summary>Creates a new multiple read stream that is capable of copying data read from a source stream to multiple subscriber streams.</summary>
        /// <param name="baseStream"></param>
        public SharedReadStream(Stream baseStream)
        {
            // Reading Length up front means a source whose Length throws fails construction before
            // any subscriber or thread is created, unless the source does not support Length at
            // all, as with a network stream. The reading loop calls Length on every pass when the
            // source supports it.
            pBaseStream = baseStream;
            try
            {
                long test_length = pBaseStream.Length;
            }
            catch (NotSupportedException)
            {
                pIsLengthSupported = false;
            }

            // Enables both reading and simple writing programmatically and by client code
            pDefaultStream = GetStream();

            // The thread starts last, so pDefaultStream is already in the subscriber list when the
            // first chunk arrives. It runs until Close sets pIsStreamClosed or the source is
            // disposed.
            ReadingThread = new Thread(new ThreadStart(ReadingThreadProc));
            ReadingThread.Priority = pThreadPriority;
            ReadingThread.IsBackground = true;
            ReadingThread.Start();
        }

        /// <summary>Returns a dual-channel stream that can be used for concurrent read and write operations with minimal data loss.</summary>
        public DualChannelStream GetStream()
        {
            // Each subscriber reads from its own MemoryStream, created with pBufferSize as initial
            // capacity, and writes to the shared pBaseStream. The list lock makes the add wait for
            // any copy pass in progress, so the new stream receives nothing copied before it was
            // added.
            DualChannelStream stream = new DualChannelStream(new MemoryStream(pBufferSize), pBaseStream);
            lock (pSubscribers.SyncRoot) pSubscribers.Add(stream);
            return stream;
        }

        #region Internals

        /// <summary>
        /// Guarded by its SyncRoot: GetStream adds to it, the reading thread copies into and
        /// removes from it, and Close closes its streams under the same lock.
        /// </summary>
        ArrayList pSubscribers = new ArrayList();
        Stream pBaseStream;
        /// <summary>
        /// The minimum read size per pass and the initial capacity of each new subscriber buffer. A
        /// change affects only later passes and later subscribers.
        /// </summary>
        int pBufferSize = 45; // optimally 1024; however, apps mileage may vary.
        /// <summary>
        /// Once a subscriber buffer holds more than this many bytes and has been fully read, or holds
        /// more than this many unread bytes, it is reset instead of appended to.
        /// </summary>
        int pMaximumCapacity = 8192; // maximum capacity of any stream the reader writing may write to
        ThreadPriority pThreadPriority = ThreadPriority.AboveNormal;
        /// <summary>
        /// Set once by Close; the reading loop checks it at the top of every pass.
        /// </summary>
        bool pIsStreamClosed = false;
        /// <summary>
        /// Cleared by the constructor when the source's Length throws NotSupportedException.
        /// </summary>
        bool pIsLengthSupported = true;
        DualChannelStream pDefaultStream;

        #endregion Internals

        /// <summary>Gets or sets the thread priority level for the reading thread.</summary>
        /// <remarks>
        /// <para>The default value for this property is AboveNormal.  Changes in this value will take place immediate,
        /// with an indeterminate latency to the .NET framework because the reading thread's state is checked during 
        /// each reading loop.  Considerations should be taken when setting this property because the 
        /// thread runs continuously.  ThreadPriority.Normal is recommended to allow other threads to have execution time.
        /// It is not recommended to assign ThreadPriority.Highest at any time because the outcome of systems code is 
        /// uncertain.  It is inadvisable to couple a memory bound buffer pool with this reading thread and assign it 
        /// a thread priority level of Lowest, BelowNormal, or Normal because this could lead to memory and CPU usage 
        /// conflicts in the MS.NET Framework and managed applications and will likely lead to lost data in the buffer pool
        /// and can be prohibitive in response time because of memory management or semaphore obstacles..</para>
        /// <para>This was added to avoid creating a high priority thread for reading incoming data from a
        /// a device serial port or TCP/IP port when doing so might block and make the GUI unresponsive to the user.</para>
        /// </remarks>
        public ThreadPriority ThreadPriority
        {
            get { return pThreadPriority; }
            // The value is only stored here. The reading loop copies it to the thread at the start
            // of its next pass, and only on Windows CE.
            set { pThreadPriority = value; }
        }

        Thread ReadingThread;

        /// <summary>
        /// Returns a string representation of the SharedReadStream including a description of the underlying data sourse (stream).
        /// </summary>
        /// <returns>The string representation of the SharedReadStream including a description of the underlying data sourse (stream).</returns>
        public override string ToString()
        {
            if (pBaseStream != null)
                return "Multiple Reader Stream on " + pBaseStream.ToString();
            else
                return "Multiple Reader Stream (No underlying data source)";
        }

        /// <summary>Destructor for SharedReadStream, inherited from MarshalByRefObject and Stream</summary>
        ~SharedReadStream()
        {
            // Close suppresses finalization, so this runs only when Close was never called.
            Close();
        }

        /// <summary>Gets or sets the size of the buffer in bytes used for the stream instance returned by GetStream().</summary>
        public int BufferSize
        {
            get { return pBufferSize; }
            set 
            {
                if (value < 1) throw new ArgumentOutOfRangeException("The SharedReadStream buffer size cannot be below a value of one.  A value of 1024 is recommended to take advantage of read-buffering and reduced CPU usage.");
                pBufferSize = value;
            }
        }

        // Summary:
        //     Gets a value indicating whether the current stream supports reading.
        //
        // Returns:
        //     true if the stream supports reading; otherwise, false.
        public override bool CanRead
        {
            // CanRead, CanSeek, CanWrite and Flush reflect the source. Length, Position, Read and
            // Seek below act on pDefaultStream, the buffer that the reading thread fills.
            get { return pBaseStream.CanRead; }
        }

        // Summary:
        //     Gets a value indicating whether the current stream supports seeking.
        //
        // Returns:
        //     true if the stream supports seeking; otherwise, false.
        public override bool CanSeek
        {
            get { return pBaseStream.CanSeek; }
        }

        // Summary:
        //     Gets a value indicating whether the current stream supports writing.
        //
        // Returns:
        //     true if the stream supports writing; otherwise, false.
        public override bool CanWrite
        {
            get { return pBaseStream.CanWrite; }
        }

        // Summary:
        //     When overridden in a derived class, clears all buffers for this stream
        //     and causes any buffered data to be written to the underlying device.
        public override void Flush()
        {
            pBaseStream.Flush();
        }

        // Summary:
        //     Gets the length in bytes of the stream.
        //
        // Returns:
        //     A long value representing the length of the stream in bytes.
        public override long Length
        {
            // This is the number of bytes currently buffered for the default subscriber, not the
            // source's length.
            get { return pDefaultStream.Length; }
        }

        // Summary:
        //     Gets or sets the position within the current stream.
        //
        // Returns:
        //     The current position within the stream.
        //
        // Exceptions:
        //   System.IO.IOException:
        //     An I/O error has occurred.
        public override long Position
        {
            // Moving Position rewinds or skips only within the default buffer. The reading thread
            // restores this position after each append, so the change sticks.
            get { return pDefaultStream.Position; }
            set { pDefaultStream.Position = value; }
        }

        // Summary:
        //     When overridden in a derived class, reads a sequence of bytes from the
        //     current stream and advances the position within the stream by the number
        //     of bytes read.
        //
        // Parameters:
        //   buffer:
        //     An array of bytes. When this method returns, the buffer contains the specified
        //     byte array with the values between offset and (offset + count - 1) replaced
        //     by the bytes read from the current source.
        //
        //   offset:
        //     The zero-based byte offset in buffer at which to begin storing the data
        //     read from the current stream.
        //
        //   count:
        //     The maximum number of bytes to be read from the current stream.
        //
        // Returns:
        //     The total number of bytes read into the buffer. This can be less than
        //     the number of bytes requested if that many bytes are not currently available,
        //     or zero (0) if the end of the stream has been reached.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     The sum of offset and count is larger than the buffer length.
        //
        //   System.ArgumentNullException:
        //     buffer is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     offset or count is negative.
        //
        //   System.IO.IOException:
        //     An I/O error occurs.
        //
        //   System.NotSupportedException:
        //     The stream does not support reading.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override int Read(byte[] buffer, int offset, int count)
        {
            // Returns 0 when the default buffer has no unread bytes, rather than waiting for the
            // source.
            return pDefaultStream.Read(buffer, offset, count);
        }

        // Summary:
        //     When overridden in a derived class, sets the position within the current
        //     stream.
        //
        // Parameters:
        //   offset:
        //     A byte offset relative to the origin parameter.
        //
        //   origin:
        //     A value of type System.IO.SeekOrigin indicating the reference point used
        //     to obtain the new position.
        //
        // Returns:
        //     The new position within the current stream.
        //
        // Exceptions:
        //   System.IO.IOException:
        //     An I/O error occurs.
        //
        //   System.NotSupportedException:
        //     The stream does not support seeking, such as if the stream is constructed
        //     from a pipe or console output.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override long Seek(long offset, SeekOrigin origin)
        {
            return pDefaultStream.Seek(offset, origin);
        }

        // Summary:
        //     When overridden in a derived class, sets the length of the current stream.
        //
        // Parameters:
        //   value:
        //     The desired length of the current stream in bytes.
        //
        // Exceptions:
        //   System.IO.IOException:
        //     An I/O error occurs.
        //
        //   System.NotSupportedException:
        //     The stream does not support both writing and seeking, such as if the stream
        //     is constructed from a pipe or console output.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override void SetLength(long value)
        {
            // SetLength, Write, BeginWrite and WriteByte go straight to the source and bypass
            // every subscriber buffer. Written bytes reach readers only if the source returns
            // them.
            pBaseStream.SetLength(value);
        }

        // Summary:
        //     When overridden in a derived class, writes a sequence of bytes to the current
        //     stream and advances the current position within this stream by the number
        //     of bytes written.
        //
        // Parameters:
        //   buffer:
        //     An array of bytes. This method copies count bytes from buffer to the current
        //     stream.
        //
        //   offset:
        //     The zero-based byte offset in buffer at which to begin copying bytes to
        //     the current stream.
        //
        //   count:
        //     The number of bytes to be written to the current stream.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     The sum of offset and count is greater than the buffer length.
        //
        //   System.ArgumentNullException:
        //     buffer is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     offset or count is negative.
        //
        //   System.IO.IOException:
        //     An I/O error occurs.
        //
        //   System.NotSupportedException:
        //     The stream does not support writing.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override void Write(byte[] buffer, int offset, int count)
        {
            pBaseStream.Write(buffer, offset, count);
        }

        // Summary:
        //     Closes the current stream and releases any resources (such as sockets
        //     and file handles) associated with the current stream.
        public override void Close()
        {
            // The flag makes repeat calls do nothing, including calls from the finalizer and from
            // the reading thread itself.
            if (!pIsStreamClosed)
            {
                pIsStreamClosed = true;
                GC.SuppressFinalize(this);

                // The source is closed before the subscribers. If this makes a read blocked in the
                // reading thread throw ObjectDisposedException, the loop exits; otherwise the flag
                // ends it on the next pass.
                pBaseStream.Close();

                lock (pSubscribers.SyncRoot)
                {
                    foreach (Stream stream in pSubscribers)
                        stream.Close();
                }
            }
        }

        // Summary:
        //     Begins an asynchronous read operation.
        //
        // Parameters:
        //   buffer:
        //     The Overload:System.Array to read data asynchronously into.
        //
        //   offset:
        //     The offset in buffer at which to begin reading data.
        //
        //   count:
        //     The number of bytes to read.
        //
        //   callback:
        //     The method to be called when the asynchronous read operation is completed.
        //
        //   state:
        //     A user-provided object that distinguishes this particular asynchronous
        //     read request from other requests.
        //
        // Returns:
        //     An System.IAsyncResult that represents the asynchronous read, which could
        //     still be pending.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     The sum of offset and count is larger than the buffer length. -or- offset
        //     or count is negative.
        //
        //   System.ArgumentNullException:
        //     buffer is null.
        //
        //   System.IO.IOException:
        //     Attempted an asynchronous read past the end of the stream, or a disk error
        //     occurs.
        //
        //   System.NotSupportedException:
        //     The current Overload:System.IO.Stream implementation does not support
        //     the read operation.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override IAsyncResult BeginRead(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            // Asynchronous reads come from the default buffer and asynchronous writes go to the
            // source, matching the synchronous members.
            return pDefaultStream.BeginRead(buffer, offset, count, callback, state);
        }
        //
        // Summary:
        //     Begins an asynchronous write operation.
        //
        // Parameters:
        //   buffer:
        //     The buffer to write data from.
        //
        //   offset:
        //     The byte offset in buffer from which to begin writing.
        //
        //   count:
        //     The maximum number of bytes to write.
        //
        //   callback:
        //     The method to be called when the asynchronous write operation is completed.
        //
        //   state:
        //     A user-provided object that distinguishes this particular asynchronous
        //     write request from other requests.
        //
        // Returns:
        //     An System.IAsyncResult that represents the asynchronous write, which could
        //     still be pending.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     The sum of offset and count is larger than the buffer length. -or- offset
        //     or count is negative.
        //
        //   System.ArgumentNullException:
        //     buffer is null.
        //
        //   System.IO.IOException:
        //     Attempted an asynchronous write past the end of the stream, or a disk error
        //     occurs.
        //
        //   System.NotSupportedException:
        //     The current Overload:System.IO.Stream implementation does not support
        //     the write operation.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override IAsyncResult BeginWrite(byte[] buffer, int offset, int count, AsyncCallback callback, object state)
        {
            return pBaseStream.BeginWrite(buffer, offset, count, callback, state);
        }
        //
        // Summary:
        //     Ends an asynchronous read operation.
        //
        // Parameters:
        //   asyncResult:
        //     The pending asynchronous request to finish.
        //
        // Returns:
        //     The number of bytes read from the stream, between zero (0) and the number
        //     of bytes you requested. Streams return zero (0) only at the end of the
        //     stream, otherwise, they should block until at least one byte is available.
        //
        // Exceptions:
        //   System.ArgumentException:
        //     asyncResult did not originate from a Overload:System.IO.Stream.BeginRead
        //     method on the current stream.
        //
        //   System.ArgumentNullException:
        //     asyncResult is null.
        //
        //   System.IO.IOException:
        //     The stream is closed or an internal error has occurred.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override int EndRead(IAsyncResult asyncResult)
        {
            return pDefaultStream.EndRead(asyncResult);
        }
        //
        // Summary:
        //     Ends an asynchronous write operation.
        //
        // Parameters:
        //   asyncResult:
        //     The pending asynchronous request to finish.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     asyncResult is null.
        //
        //   System.ArgumentException:
        //     asyncResult did not originate from a Overload:System.IO.Stream.BeginWrite
        //     method on the current stream.
        //
        //   System.IO.IOException:
        //     The stream is closed or an internal error has occurred.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override void EndWrite(IAsyncResult asyncResult)
        {
            pBaseStream.EndWrite(asyncResult);
        }
        //
        // Summary:
        //     Reads a byte from the stream and advances the position within the stream
        //     by one byte, or returns -1 if at the end of the stream.
        //
        // Returns:
        //     The unsigned byte cast to an Int32, or -1 if at the end of the stream.
        //
        // Exceptions:
        //   System.NotSupportedException:
        //     The stream does not support reading.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override int ReadByte()
        {
            return pDefaultStream.ReadByte();
        }
        //
        // Summary:
        //     Writes a byte to the current position in the stream and advances the position
        //     within the stream by one byte.
        //
        // Parameters:
        //   value:
        //     The byte to write to the stream.
        //
        // Exceptions:
        //   System.IO.IOException:
        //     An I/O error occurs.
        //
        //   System.NotSupportedException:
        //     The stream does not support both writing and seeking.
        //
        //   System.ObjectDisposedException:
        //     Methods were called after the stream was closed.
        public override void WriteByte(byte value)
        {
            pBaseStream.WriteByte(value);
        }

        /// <summary>
        /// Each pass reads one chunk from the source and copies it into every subscriber. The
        /// method never returns data itself, and it ends only when pIsStreamClosed is set or the
        /// source is disposed.
        /// </summary>
        public void ReadingThreadProc()
        {
            // Disposed subscribers found during a pass are collected here and removed after the
            // foreach, because removing from an ArrayList while enumerating it would throw.
            ArrayList bad_stream_list = new ArrayList();
            while (!pIsStreamClosed)
            {
                try
                {
                    // Applies a changed ThreadPriority property. Off Windows CE the priority set
                    // at construction stays in force.
                    if (ReadingThread.Priority != pThreadPriority && Environment.OSVersion.Platform == PlatformID.WinCE)
                        ReadingThread.Priority = pThreadPriority;

                    long current_pos;

                    // The chunk size is the larger of the source's Length and pBufferSize. With
                    // the default 45, a source reporting 10 bytes gets a 45-byte read and one
                    // reporting 300 bytes gets a 300-byte read. A new array is allocated on every
                    // pass.
                    long base_length = pIsLengthSupported ? pBaseStream.Length : 0;
                    // Always allocate a MINIMUM buffer -- if an error happens during read, don't want infinite loop of doom.
                    // The buffer size is capable of hold the entire length of the input stream.
                    long read_length = base_length > pBufferSize ? base_length : pBufferSize;

                    byte[] buffer = new byte[read_length];
                    int bytes_read = -1;

                    // Read may return fewer bytes than requested, so only bytes_read bytes are
                    // copied below.
                    bytes_read = pBaseStream.Read(buffer, 0, (int)read_length);

                    if (bytes_read > 0)
                    {
                        lock (pSubscribers.SyncRoot)
                        {
                            foreach (DualChannelStream reading_stream in pSubscribers)
                            {
                                try
                                {
                                    // Holding the subscriber's read lock keeps a consumer's Read,
                                    // Seek or Position from running between the seek, the write
                                    // and the seek-back below.
                                    lock (reading_stream.ReadingSyncRoot)
                                    {
                                        // SAFETY and CPU USAGE:  If the stream grows too large, just delete it.
                                        if (reading_stream.ReadingStream.Length > pMaximumCapacity && (reading_stream.ReadingStream.Position == reading_stream.ReadingStream.Length || reading_stream.ReadingStream.Length - reading_stream.ReadingStream.Position > pMaximumCapacity))
                                        {
                                            // Dump the Memory stream because the feed is running faster than the consumer
                                            reading_stream.ReadingStream.SetLength(0);
                                            // In the reset case the old contents are discarded and
                                            // the new chunk becomes the whole buffer, read from 0,
                                            // so a consumer that had read everything loses
                                            // nothing. A buffer over the limit that still has
                                            // unread bytes keeps growing through the else branch
                                            // until more than the limit is unread, as with a
                                            // subscriber never read; those bytes are dropped.
                                            reading_stream.ReadingStream.Write(buffer, 0, bytes_read);
                                            reading_stream.ReadingStream.Seek(0, SeekOrigin.Begin);
                                        }
                                        else
                                        {
                                            // In the append case the chunk is written at the end
                                            // and the read position is put back. For example, with
                                            // 100 bytes buffered and the consumer at 60, a 20-byte
                                            // chunk fills bytes 100 to 119 and the position
                                            // returns to 60.
                                            current_pos = reading_stream.ReadingStream.Position;
                                            reading_stream.ReadingStream.Seek(0, SeekOrigin.End);
                                            reading_stream.ReadingStream.Write(buffer, 0, bytes_read);
                                            reading_stream.ReadingStream.Seek(current_pos, SeekOrigin.Begin);
                                        }
                                    }
                                }
                                catch (ObjectDisposedException)
                                {
                                    // A closed subscriber is dropped instead of stopping delivery
                                    // to the other subscribers.
                                    bad_stream_list.Add(reading_stream);
                                }
                            }

                            if (bad_stream_list.Count > 0)
                            {
                                foreach (DualChannelStream stream in bad_stream_list)
                                {
                                    if (pSubscribers.Contains(stream))
                                        pSubscribers.Remove(stream);
                                }

                                bad_stream_list.Clear();
                            }
                        }
                    }
                    else
                    {
                        // An empty read waits 100 ms before retrying instead of spinning; the
                        // finally block still yields once more.
                        Thread.Sleep(100);
                        continue;
                    }
                }
                catch (ObjectDisposedException)
                {
                    // For some reason, the underlying stream is closed and cannot be revived.
                    // Lets just exit this thread to avoid eats away system memory.
                    Close();
                    break;
                }
                catch
                {
                    Thread.Sleep(100);
                }
                finally
                {
                    // Any other exception is swallowed and the loop retries after 100 ms. The zero-length sleep
                    // after every pass gives up the rest of the time slice to other ready threads.
                    Thread.Sleep(0);
                }
            }
        }
    }

    /// <summary>Represents a stream that contains two different sub-streams, one for reading (Read()) and one for writing (Write()), both with their own sync roots.</summary>
    public sealed class DualChannelStream : Stream
    {
        /// <summary>Creates a new dual-channel stream containing a stream for reading and another for writing.</summary>
        public DualChannelStream(Stream readingStream, Stream writingStream)
        {
            // Neither stream is copied or owned. In SharedReadStream the reading stream is a
            // private MemoryStream and the writing stream is the shared source.
            _ReadStream = readingStream;
            _WriteStream = writingStream;
        }

        /// <summary>Reads from the contained reading sub-stream in a thread-safe manner.</summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            int result;
            // Read, ReadByte, Length, Position and Seek take the read lock. The reading thread
            // takes the same object through ReadingSyncRoot while appending, so a consumer never
            // sees a half-finished append.
            lock (_ReadSyncRoot) result = _ReadStream.Read(buffer, offset, count);
            return result;
        }

        /// <summary>Reads from the contained reading sub-stream in a thread-safe manner.</summary>
        public override int ReadByte()
        {
            int result;
            lock (_ReadSyncRoot) result = _ReadStream.ReadByte();
            return result;
        }

        /// <summary>Writes to the contained writing sub-stream in a thread-safe manner.</summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            // Writes take only this instance's write lock, which is separate from the read lock,
            // so a write never waits for a read or an append.
            lock (_WriteSyncRoot) _WriteStream.Write(buffer, offset, count);
        }

        /// <summary>Writes to the contained writing sub-stream in a thread-safe manner.</summary>
        public override void WriteByte(byte value)
        {
            lock (_WriteSyncRoot) _WriteStream.WriteByte(value);
        }

        /// <summary>Closes the contained reading sub-stream; the writing sub-stream is left open.</summary>
        public override void Close()
        {
            lock (_ReadSyncRoot) _ReadStream.Close();
            base.Close();
        }

        object _WriteSyncRoot = new object();
        /// <summary>Gets the sync root object.</summary>
        public object WritingSyncRoot
        {
            get { return _WriteSyncRoot; }
        }

        Stream _ReadStream;
        /// <summary>Gets the underlying Stream instance that is used for reading.</summary>
        public Stream ReadingStream
        {
            get { return _ReadStream; }
        }

        Stream _WriteStream;
        /// <summary>Gets the underlying Stream instance that is used for writing.</summary>
        public Stream WritingStream
        {
            get { return _WriteStream; }
        }

        /// <summary>
        /// Exposed through ReadingSyncRoot so the filling thread can hold the same lock as Read
        /// while it appends and repositions.
        /// </summary>
        object _ReadSyncRoot = new object();
        /// <summary>Gets the sync root object.</summary>
        public object ReadingSyncRoot
        {
            get { return _ReadSyncRoot; }
        }


        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the
        ///     contained reading stream supports reading.
        /// </summary>
        public override bool CanRead
        {
            get { return _ReadStream.CanRead; }
        }

        /// <summary>
        /// When overridden in a derived class, gets a value indicating whether the
        ///     contained reading stream supports seeking.
        /// </summary>
        public override bool CanSeek
        {
            get { return _ReadStream.CanSeek; }
        }

        /// <summary>
        /// Gets a value indicating whether the
        ///     current contained writing stream supports writing.
        /// </summary>
        public override bool CanWrite
        {
            get { return _WriteStream.CanWrite; }
        }

        /// <summary>
        /// When overridden in a derived class, clears all buffers for this contained stream
        ///     and causes any buffered data to be written to the underlying device.
        /// </summary>
        public override void Flush()
        {
            lock (_WriteSyncRoot) _WriteStream.Flush();
        }

        /// <summary>
        /// When overridden in a derived class, gets the length
        /// of the available data in the stream through the DataAvailable property
        /// of the NetworkStream instance if available; otherwise uses normal stream length.
        /// </summary>
        public override long Length
        {
            get
            {
                // A read on a NetworkStream waits for data, so only report whether data is available.
                long the_value;
                lock (_ReadSyncRoot)
                {
                    // For a NetworkStream, Length is only 1 or 0 depending on DataAvailable, so
                    // callers can test for data but not measure it. Any other stream reports its
                    // real Length.
                    NetworkStream networkStream = _ReadStream as NetworkStream;
                    if (networkStream != null)
                    {
                        if (networkStream.DataAvailable)
                            the_value = 1;
                        else
                            the_value = 0;
                    }
                    else
                        the_value = _ReadStream.Length;
                }
                return the_value;
            }
        }

        /// <summary>
        /// Gets the Position property of the contained reading stream.
        /// </summary>
        public override long Position
        {
            get
            {
                long value;
                lock (_ReadSyncRoot) value = _ReadStream.Position;
                return value;
            }
            set
            {
                lock (_ReadSyncRoot) _ReadStream.Position = value;
            }
        }

        /// <summary>
        /// When overridden in a derived class, sets the position within the current
        ///     contained stream.
        /// </summary>
        /// <param name="offset"></param>
        /// <param name="origin"></param>
        /// <returns></returns>
        public override long Seek(long offset, SeekOrigin origin)
        {
            long value;
            lock (_ReadSyncRoot) value = _ReadStream.Seek(offset, origin);
            return value;
        }

        /// <summary>
        /// When overridden in a derived class, sets the length of the current contained stream.
        /// </summary>
        /// <param name="value">The desired length of the current stream in bytes.</param>
        /// <exception cref="System.IO.IOException">An I/O error occurs.</exception>
        /// <exception cref="System.NotSupportedException">The stream does not support both writing and seeking, such as if the stream is constructed from a pipe or console output.</exception>
        /// <exception cref="System.ObjectDisposedException">Methods were called after the stream was closed.</exception>
        public override void SetLength(long value)
        {
            // SetLength acts on the writing stream, not on the buffered reading stream.
            lock (_WriteSyncRoot) _WriteStream.SetLength(value);
        }
    }
}
