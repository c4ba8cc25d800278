/*
 * Reads and writes the 8-byte header at the start of a TIFF stream: a byte-order mark, the
 * constant 42 and the offset of the first image file directory. The byte constructor honors a
 * big-endian mark when decoding the constant and offset. Bytes emits all three fields with
 * BitConverter in the machine's order. IsTiff checks the mark and the constant.
 */
using System;

namespace TorveLin.Shapes.IO {
    // The first 8 bytes of a TIFF file contain the following information:
    internal struct TiffFileHeader {
        /// <summary>
        /// Both bytes of each mark are equal, so the value reads the same whichever byte order
        /// decodes it.
        /// </summary>
        public const UInt16 BigEndian    = (UInt16) 0x4d4d; //  77
        public const UInt16 LittleEndian = (UInt16) 0x4949; //  73
        public const UInt16 TiffConstant = (UInt16)     42;
        public const Int32 Length = 8;

        private UInt16 _formatCode;
        private UInt16 _tiffConstant;
        private UInt32 _offsetIFD;

        static TiffFileHeader() {
        	LicenseRoot.Activate();
        }


        /// <summary>
        /// New headers always carry the little-endian mark and the constant 42.
        /// </summary>
        public TiffFileHeader(UInt32 offset) {
	        _formatCode   = LittleEndian;
	        _tiffConstant = TiffConstant;
            _offsetIFD    = offset;
        }

        internal TiffFileHeader(Byte[] bytes) {
            Boolean isBigEndian = (BitConverter.ToInt16(bytes, 0) == (Int16) BigEndian);

            this._formatCode   = BitConverter.ToUInt16(bytes, 0);
            // Big-endian example: bytes 00 2A give (0 << 8) | 42 = 42.
            this._tiffConstant = isBigEndian ? (UInt16) ((bytes[2] << 8) | bytes[3]) : BitConverter.ToUInt16(bytes, 2);

            Byte[] offsetBytes = new Byte[4];
            Array.Copy(bytes, 4, offsetBytes, 0, 4);
            // Reversing big-endian bytes 00 00 00 08 gives 08 00 00 00, which BitConverter reads
            // as 8 on a little-endian machine.
            if (isBigEndian) Array.Reverse(offsetBytes);

            this._offsetIFD = BitConverter.ToUInt32(offsetBytes, 0);
        }

        public Byte[] Bytes() {
            Byte[] formatBytes    = BitConverter.GetBytes(this._formatCode);
            Byte[] constantBytes  = BitConverter.GetBytes(this._tiffConstant);
            Byte[] directoryBytes = BitConverter.GetBytes(this._offsetIFD);

            Byte[] bytes = new Byte[formatBytes.Length + constantBytes.Length + directoryBytes.Length];

            formatBytes.CopyTo( bytes, 0);
            constantBytes.CopyTo (bytes, formatBytes.Length);
            directoryBytes.CopyTo (bytes, formatBytes.Length + constantBytes.Length);

            return bytes;
        }

        public UInt32 DirectoryOffset {
            get { return this._offsetIFD; }
            set { this._offsetIFD = value; }
        }

        public Boolean IsBigEndian {
            get { return (this._formatCode == TiffFileHeader.BigEndian);  }
        }

        public Boolean IsTiff {
            get { return ((((this._formatCode == TiffFileHeader.BigEndian) 
				 || (this._formatCode == TiffFileHeader.LittleEndian)) 
				 && (this._tiffConstant == TiffFileHeader.TiffConstant)));  }
        }

    } // struct: TiffFileHeader
} // namespace: TorveLin.Shapes.IO
