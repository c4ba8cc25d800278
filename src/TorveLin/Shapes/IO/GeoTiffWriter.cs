/*
 * Writes TIFF image file directories and GeoTIFF key directories at absolute offsets in a stream,
 * writing each directory's own bytes and then the bytes of each of its entries. For a non-empty
 * stream, the file header is taken from the existing content; for an empty one, a new
 * TiffFileHeader is created.
 */
using System.IO;

namespace TorveLin.Shapes.IO
{
    internal class GeoTiffWriter : BinaryWriter
    {
        public GeoTiffWriter(string path, FileMode mode) : 
            this(new FileStream(path, mode, FileAccess.ReadWrite), true)
        {
            return;
        }

        public GeoTiffWriter(FileStream fs) : this((Stream)fs) { }
        public GeoTiffWriter(Stream stream) : this(stream, false) { }
        private GeoTiffWriter(Stream stream, bool ownsStream) : base(stream)
        {
            if (!stream.CanWrite)
                throw new IOException("Stream not writeable");
            
            // A non-empty stream is parsed with a GeoTiffReader, so it must also be readable or
            // that constructor throws IOException. That reader leaves the stream at position zero.
            if (stream.Length > 0)
            {
                try
                {
                    GeoTiffReader reader = new GeoTiffReader(this.BaseStream);
                    _fileHeader = reader.FileHeader;
                }
                catch
                {
                    if (ownsStream)
                        stream.Dispose();
                    throw;
                }
            }
            else
                _fileHeader = new TiffFileHeader();
        }

        
        private void Seek(uint offset)
        {
            this.Seek(offset, SeekOrigin.Begin);
        }
        
        
        public void Seek(uint offset, SeekOrigin origin)
        {
            BaseStream.Seek(offset, origin);
        }


        public TiffFileHeader FileHeader
        {
            get { return _fileHeader; }
            set { _fileHeader = value; }
        }

        private TiffFileHeader _fileHeader;

        public void WriteImageFileDirectory(ImageFileDirectory directory, uint offset)
        {
            Seek(offset);
            Write(directory.Bytes());

            lock (directory)
            {
                foreach (ImageFileDirectoryEntry entry in directory)
                    Write(entry.Bytes());
            }

            // Four zero bytes close the directory as its next-directory offset, marking it as the
            // last one.
            Write(new byte[4]);
        }

        public void WriteGeoKeyDirectory(GeoKeyDirectory directory, uint offset)
        {
            Seek(offset);
            Write(directory.Bytes());

            // Holding the lock keeps other code that locks the same directory from changing it
            // while its entries are enumerated.
            lock (directory)
            {
                foreach (GeoTiffKeyEntry entry in directory)
                    Write(entry.Bytes());
            }
        }
    }
}
