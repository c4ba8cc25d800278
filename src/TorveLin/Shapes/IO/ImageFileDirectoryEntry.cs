/*
 * Models one 12-byte directory entry made of a tag, a field type, a value count and a 4-byte
 * value-or-offset field, parsed from or written to bytes in the machine's byte order. GetBytLength
 * sizes the entry's data from its type and count. IsLocal uses that size to tell whether the data
 * fits inside the 4-byte field or lives elsewhere at ValueOffset. The directory's tag lookup
 * returns Empty, an all-zero entry, when no tag matches, and IsEmpty recognizes it. Value carries
 * separate data bytes that Bytes does not write.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TorveLin.Shapes.IO {
    // See contained bitmap:
    // /doc/TIFFImageFile_Directory_Entry_-_Second_Version.bmp
    internal struct ImageFileDirectoryEntry {
    	#region Private Membebrs
        /// <summary>
        /// These are the sizes Bytes concatenates: 2 + 2 + 4 + 4 bytes.
        /// </summary>
        public const Int32 Length = 12;
        
        private UInt16 _entryTag;
        private UInt16 _fieldType;
        private UInt32 _fieldCount;
        private UInt32 _valueOffset;
        
        /// <summary>
        /// This variable is only set and returned if the IFD is returned to the parent to
        /// be saved to the tiff.
        /// </summary>
        private Byte[] _value;
        
        /// <summary>
        /// Set by the static constructor to an entry whose four fields are zero and whose Value is
        /// null.
        /// </summary>
        public static readonly ImageFileDirectoryEntry Empty;
        #endregion Private Members

        static ImageFileDirectoryEntry() {
        	Empty = new ImageFileDirectoryEntry(0, 0, 0, 0);
        	LicenseRoot.Activate();
        }


        /// <summary>
        /// Starts with a zero count and offset, which FieldCount and ValueOffset can set later.
        /// </summary>
        public ImageFileDirectoryEntry(UInt16 entryTag, UInt16 fieldType) : this(entryTag, fieldType, 0, 0)
        { }

        public ImageFileDirectoryEntry(UInt16 entryTag, UInt16 fieldType, 
				UInt32 count, UInt32 valueOffset)
        { 
			this._entryTag    = entryTag;
			this._fieldType   = fieldType;
			this._fieldCount  = count;
			this._valueOffset = valueOffset;
			this._value       = null; 
		}

        /// <summary>
        /// Needs at least 12 bytes from index 0, and Value stays null after parsing.
        /// </summary>
        internal ImageFileDirectoryEntry(Byte[] bytes) {
            this._entryTag    = BitConverter.ToUInt16(bytes,  0);
            this._fieldType   = BitConverter.ToUInt16(bytes,  2);
            this._fieldCount  = BitConverter.ToUInt32(bytes,  4);
            this._valueOffset = BitConverter.ToUInt32(bytes,  8);
            this._value       = null;
        }

        public Boolean IsLocal {
            get {
                // Example: a Short entry with count 2 needs 4 bytes and passes this check, while
                // with count 3 it needs 6 and returns false here.
                if (GetBytLength() > 4) {
                    // the field algorithm occupies > 4 bytes
                    return false;
                }

                // Rational and Double types are reported as not local even when their count is 0
                // and the size above is 0.
                switch (FieldType) {
                    case TiffFieldType.URational:
                    case TiffFieldType.Rational:
                    case TiffFieldType.Double:
                        // the field count is one, but the data occupies greater than 4 bytes
                        return false;
                    case TiffFieldType.Float:
                    default:
                        // single 4-byte number value
                        return true;
                }
            }
        }

        public Byte[] Bytes() {
            Byte[] entryTag   = BitConverter.GetBytes(this._entryTag);
            Byte[] fieldType  = BitConverter.GetBytes(this._fieldType);
            Byte[] fieldCount  = BitConverter.GetBytes(this._fieldCount);
			Byte[] offset = BitConverter.GetBytes( this._valueOffset);

            Byte[] bytes = new Byte[entryTag.Length + fieldType.Length + fieldCount.Length + offset.Length];

            entryTag.CopyTo( bytes, 0);
            fieldType.CopyTo (bytes, entryTag.Length);
            fieldCount.CopyTo (bytes, entryTag.Length + fieldType.Length);
            offset.CopyTo(bytes, entryTag.Length + fieldType.Length + fieldCount.Length);

            return bytes;
        }

        // return the length of this IFDEntry + the additional bytes required for the values
        public Int32 GetBytLength() {
            // Returns the count times the byte width of one value, without the 12 entry bytes; for
            // example, Double with count 3 gives 3 * 8 = 24. Types not listed are sized at one
            // byte each.
            switch (FieldType) {
                case TiffFieldType.Byte:
                case TiffFieldType.ASCII:   //... ends in a NULL character (0x00)
                case TiffFieldType.SByte:
                case TiffFieldType.Undefined:
                    return FieldCount * 1;

                case TiffFieldType.URational:
                case TiffFieldType.Rational:
                case TiffFieldType.Double:
                    return FieldCount * 8;

                case TiffFieldType.ULong:     //32-bit number
                case TiffFieldType.Long:
                case TiffFieldType.Float:    //32-bit number
                    return FieldCount * 4;

                case TiffFieldType.UShort:    //16-bit number
                case TiffFieldType.Short:
                    return FieldCount * 2;

                default:
                    return FieldCount * 1;
            }
        }

        public UInt16 EntryTag {
            get { return _entryTag; }
        }

        public TiffFieldType FieldType {
            get { return (TiffFieldType)_fieldType; }
        }

        public Int32 FieldCount {
            // Counts above Int32.MaxValue come back negative from this cast.
            get { return (Int32) _fieldCount; }
            set { this._fieldCount = (UInt32) value; }
        }

        public UInt32 ValueOffset {
            get { return _valueOffset; }
            set { _valueOffset = value; }
        }

        public Byte[] Value {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Only the four stored fields are compared, and Value is ignored.
        /// </summary>
        public Boolean IsEmpty {
            get {
                return (_entryTag == 0 && _fieldCount == 0 
					&& _fieldType == 0 && _valueOffset == 0);
            }
        }
    } // struct: ImageFileDirectoryEntry
} // namespace: TorveLin.Shapes.IO
