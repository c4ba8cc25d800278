/*
 * Parses a TIFF stream on construction: first the 8-byte file header, then the first image file
 * directory at the offset the header gives. If that directory holds tag 34735, it also parses the
 * GeoTIFF key directory at the offset stored in that entry. The parsed header, directory and key
 * directory are kept in fields and exposed read-only. Afterwards, the public Seek, ReadValues and
 * ReadValue methods let callers fetch tag values from the same stream. Every multi-byte field is
 * byte-swapped when the header reports big-endian order, so the whole read path depends on _fileHeader
 * being set first, and construction leaves the stream at position zero.
 */
using System;
using System.IO;

namespace TorveLin.Shapes.IO
{
    internal class GeoTiffReader : BinaryReader
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static GeoTiffReader()
        {
            LicenseRoot.Activate();
        }

        /// <summary>
        /// Opens the file for read access only, using the caller's FileMode, and hands the new
        /// stream to the Stream constructor, so this reader is the only holder of that stream.
        /// </summary>
        public GeoTiffReader(string path, FileMode mode) : 
            this(new FileStream(path, mode, FileAccess.Read), true)
        {
            return;
        }

        /// <summary>
        /// Throws IOException for an unreadable stream. Otherwise it parses the keys and then
        /// rewinds to position zero, so callers start from the beginning of the file.
        /// </summary>
        public GeoTiffReader(Stream stream) : this(stream, false)
        {
        }

        private GeoTiffReader(Stream stream, bool ownsStream) : base(stream)
        {
            if (!stream.CanRead)
                throw new IOException("Stream not readable");

            try
            {
                ReadKeys();
                Seek(0);
            }
            catch
            {
                if (ownsStream)
                    stream.Dispose();
                throw;
            }
        }

        #region -- Reader -----------------------------------------------------------------

        /// <summary>
        /// The header must be parsed before any directory, because every later read checks its
        /// IsBigEndian flag. Throws IOException when the header is not TIFF.
        /// </summary>
        private void ReadKeys()
        {
            _fileHeader = new TiffFileHeader(ReadBytes(TiffFileHeader.Length));

            if (!_fileHeader.IsTiff)
                throw new IOException("File is not TIF (Tagged Image File) Format");

            _IFD = this.ReadImageFileDirectory(_fileHeader.DirectoryOffset);
            // An empty entry for tag 34735 means the file is treated as plain TIFF, and _GKD then
            // stays null.
            ImageFileDirectoryEntry entry = _IFD[TiffTag.GeoKeyDirectory];
            _isGeoTiff = !entry.IsEmpty;

            if (_isGeoTiff)
                _GKD = ReadGeoKeyDirectory(entry.ValueOffset);
        }

        private bool _isGeoTiff;
        private TiffFileHeader _fileHeader;
        private ImageFileDirectory _IFD;
        /// <summary>
        /// Null unless the file is GeoTIFF, so on plain TIFF files GeoKeyDirectory returns null and
        /// GetKeyEntry fails with a null reference.
        /// </summary>
        private GeoKeyDirectory _GKD;

        #endregion 

        #region -- Properties ------------------------------------------------------------

        public bool IsGeoTiff
        {
            get { return _isGeoTiff; }
        }

        public TiffFileHeader FileHeader
        {
            get { return _fileHeader; }
        }

        public ImageFileDirectory ImageFileDirectory
        {
            get { return _IFD; }
        }

        public GeoKeyDirectory GeoKeyDirectory
        {
            get { return _GKD; }
        }

        public ImageFileDirectoryEntry GetImageDirectoryEntry(GeoTiffTag tagID)
        {
            return _IFD[(ushort)tagID];
        }

        public GeoTiffKeyEntry GetKeyEntry(GeoTiffKeyType keyID)
        {
            return _GKD[(int)keyID];
        }
    
        #endregion


        #region -- Stream Methods ---------------------------------------------------------


        /// <summary>
        /// Always seeks from the start of the stream, so offsets taken from the header and
        /// directory entries are treated as absolute file positions.
        /// </summary>
        private void Seek(uint offset)
        {
            this.Seek(offset, SeekOrigin.Begin);
        }

        public void Seek(uint offset, SeekOrigin origin)
        {
            BaseStream.Seek(offset, origin);
        }


        /// <summary>
        /// Reads the 2-byte entry count at the given offset, then that many 12-byte entries that
        /// follow it directly. In big-endian files, each field of a buffer is byte-swapped before it
        /// is passed to its constructor.
        /// </summary>
        private ImageFileDirectory ReadImageFileDirectory(uint offset)
        {
            Seek(offset);
            byte[] buffer = ReadBytes(ImageFileDirectory.Length);

            if (_fileHeader.IsBigEndian)
                Array.Reverse(buffer);

            ImageFileDirectory directory = new ImageFileDirectory(buffer);
            int count = directory.EntryCount;
            for (int i = 0; i < count; ++i)
            {
                ImageFileDirectoryEntry entry = this.ReadImageFileDirectoryEntry();
                directory.Add(entry);
            }

            return directory;
        }
        private ImageFileDirectoryEntry ReadImageFileDirectoryEntry()
        {
            byte[] buffer = ReadBytes(ImageFileDirectoryEntry.Length);

            if (_fileHeader.IsBigEndian)
            {
                Array.Reverse(buffer, 0, 2);
                Array.Reverse(buffer, 2, 2);
                Array.Reverse(buffer, 4, 4);

                // A value of four bytes or less sits in the entry itself, in the order of its own
                // type: single bytes stay, shorts swap in pairs; an offset or a long swaps whole.
                ImageFileDirectoryEntry raw = new ImageFileDirectoryEntry(buffer);
                if (raw.IsLocal && (raw.FieldType == TiffFieldType.UShort || raw.FieldType == TiffFieldType.Short))
                {
                    Array.Reverse(buffer, 8, 2);
                    Array.Reverse(buffer, 10, 2);
                }
                else if (!raw.IsLocal || raw.GetBytLength() == 4)
                    Array.Reverse(buffer, 8, 4);
            }

            return new ImageFileDirectoryEntry(buffer);
        }


        /// <summary>
        /// Follows the same pattern as the image directory: an 8-byte header whose NumberOfKeys
        /// gives how many consecutive 8-byte key entries to read.
        /// </summary>
        private GeoKeyDirectory ReadGeoKeyDirectory(uint offset)
        {
            Seek(offset);
            byte[] buffer = ReadBytes(GeoKeyDirectory.Length);

            if (_fileHeader.IsBigEndian)
                for (int i = 0; i < buffer.Length; i += 2)
                    Array.Reverse(buffer, i, 2);

            GeoKeyDirectory Directory = new GeoKeyDirectory(buffer);
            int count = Directory.NumberOfKeys;

            for (int i = 0; i < count; ++i)
            {
                GeoTiffKeyEntry entry = this.ReadGeoKeyDirectoryEntry();
                Directory.Add(entry);
            }
            return Directory;
        }
        private GeoTiffKeyEntry ReadGeoKeyDirectoryEntry()
        {
            byte[] buffer = ReadBytes(GeoTiffKeyEntry.Length);

            if (_fileHeader.IsBigEndian)
                for (int i = 0; i < buffer.Length; i += 2)
                    Array.Reverse(buffer, i, 2);

            return new GeoTiffKeyEntry(buffer);
        }


        /// <summary>
        /// Reads from the current position without seeking, so the caller must position the stream
        /// first. The number of bytes comes from the entry itself.
        /// </summary>
        public byte[] ReadValues(ImageFileDirectoryEntry entry)
        {
            return ReadBytes(entry.GetBytLength());
        }

        /// <summary>
        /// Reads count times the size of the field type, starting at the current position. For
        /// example, Short with count 3 reads 6 bytes, and Rational with count 2 reads 16. Types not
        /// listed are read as 2 bytes per value.
        /// </summary>
        public byte[] ReadValues(uint offset, TiffFieldType type, int count)
        {
            switch (type)
            {
                case TiffFieldType.ASCII:
                case TiffFieldType.Byte:
                case TiffFieldType.Undefined:
                case TiffFieldType.SByte:
                    return ReadBytes(count);
                case TiffFieldType.UShort:
                case TiffFieldType.Short:
                    return ReadBytes(count * 2);
                case TiffFieldType.Long:
                case TiffFieldType.ULong:
                case TiffFieldType.Float:
                    return ReadBytes(count * 4);
                case TiffFieldType.Double:
                case TiffFieldType.Rational:
                case TiffFieldType.URational:
                    return ReadBytes(count * 8);
                default:
                    return ReadBytes(count * 2);
            }
        }

        /// <summary>
        /// Seeks to the absolute offset, then reads one value of the given type.
        /// </summary>
        public object ReadValue(uint offset, TiffFieldType type)
        {
            Seek(offset);
            return ReadValue(type);
        }

        /// <summary>
        /// Returns a boxed value whose CLR type follows the field type. ASCII yields a char decoded
        /// through the reader's encoding, and Rational and URational each come back as a single
        /// 8-byte integer. An unlisted type returns null without reading anything.
        /// </summary>
        private object ReadValue(TiffFieldType type)
        {

            switch (type)
            {
                case TiffFieldType.ASCII:
                    return ReadChar();
                case TiffFieldType.Byte:
                    return ReadByte();
                case TiffFieldType.Undefined:
                    return ReadByte();
                case TiffFieldType.SByte:
                    return ReadSByte();
                case TiffFieldType.Short:
                    {
                        byte[] buffer = ReadBytes(2);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToInt16(buffer, 0);
                    }
                case TiffFieldType.UShort:
                    {
                        byte[] buffer = ReadBytes(2);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToUInt16(buffer, 0);
                    }
                case TiffFieldType.ULong:
                    {
                        byte[] buffer = ReadBytes(4);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToUInt32(buffer, 0);
                    }
                case TiffFieldType.Long:
                    {
                        byte[] buffer = ReadBytes(4);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToInt32(buffer, 0);
                    }
                case TiffFieldType.Rational:
                    {
                        byte[] buffer = ReadBytes(8);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToInt64(buffer, 0);
                    }
                case TiffFieldType.URational:
                    {
                        byte[] buffer = ReadBytes(8);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToUInt64(buffer, 0);
                    }
                case TiffFieldType.Float:
                    {
                        byte[] buffer = ReadBytes(4);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToSingle(buffer, 0);
                    }
                case TiffFieldType.Double:
                    {
                        byte[] buffer = ReadBytes(8);
                        if (_fileHeader.IsBigEndian)
                            Array.Reverse(buffer);
                        return BitConverter.ToDouble(buffer, 0);
                    }
                default:
                    return null;
            }
        }

        #endregion -- Stream Methods
    }
}
