/*
 * Builds an eight-byte BLOB descriptor around a BTHNS_BLOB. The blob's bytes are pinned with a
 * GCHandle so their address stays fixed, and m_data holds the blob's Length in bytes 0 to 3 and
 * that address in bytes 4 to 7. Dispose or the finalizer frees the pin, so this object must stay
 * alive while the descriptor is in use.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TorveLin.IO.Bluetooth
{
    internal class BLOB : IDisposable
    {
        private byte[] m_data;
        // Serves to anchor a blob so that the pointer to it is
        // always valid
        private GCHandle m_blobhandle;

        private BTHNS_BLOB m_blob;

        public BLOB(BTHNS_BLOB blob)
        {
            m_data = new byte[8];
            m_blob = blob;

            // Pin down the managed memory
            m_blobhandle = GCHandle.Alloc(blob.ToByteArray(), GCHandleType.Pinned);

            // The structure layout is like BLOB, BlobData (pointer, length)
            // We will set up the blob data
            // First set the length 
            BitConverter.GetBytes(m_blob.Length).CopyTo(m_data, 0);

            // Now set up the pointer
            int ptr = 0;
            // On Windows CE with runtime major version 1, the stored address points 4 bytes past
            // the start of the pinned array; elsewhere it is the array's start.
            if (Environment.OSVersion.Platform == PlatformID.WinCE && Environment.Version.Major == 1)
            {
                ptr = m_blobhandle.AddrOfPinnedObject().ToInt32() + 4;
            }
            else
            {
                ptr = m_blobhandle.AddrOfPinnedObject().ToInt32();
            }
            
            BitConverter.GetBytes(ptr).CopyTo(m_data, 4);
        }

        public byte[] ToByteArray()
        {
            return m_data;
        }

        #region IDisposable Members

        protected void Dispose(bool disposing)
        {
            GC.SuppressFinalize(this);

            // Release the handle
            if (m_blobhandle.IsAllocated)
            {
                m_blobhandle.Free();
            }

            if (disposing)
            {
                // Release the managed memory
                m_blob = null;
                m_data = null;
            }
        }

       
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion

        ~BLOB()
        {
            Dispose(false);
        }
    }
}
