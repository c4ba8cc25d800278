using System;

namespace TorveLin.Shapes.IO {
    /// <summary>
    ///     Represents a GeoTIFF SHORT[4] Key Entry.
    /// </summary>
    public class GeoTiffKeyEntry {
        /// <summary>
        ///     Constant representing the serialized field length of a <see cref="GeoTiffKeyEntry"/>.
        /// </summary>
        public const int Length = 8;
        /// <summary>
        ///     Bit value indicating the GeoTIFF Key Identifier.
        /// </summary>
        private ushort _keyID;

        /// <summary>
        ///     Bit value indicating the TIFF tag that is being referenced.
        /// </summary>
        /// <remarks>
        ///     If tag value = 0, then the data is stored within the TIFF directory as an unsigned
        ///     short value.  If tag value = 34736, then the data is stored in the array
        ///     sGeoTIFFDoubleParams, and if tag value = 34737, then the data is stored in the array
        ///     sGeoTIFFAsciiParams.
        /// </remarks>
        private ushort _tiffTagLocation;
        /// <summary>
        ///     Number of words or characters in the given key.
        /// </summary>
        private ushort _count;
        /// <summary>
        ///     If <see cref="_tiffTagLocation"/> is zero, then <see cref="_valueOffset"/>
        ///     contains the actual value.  Otherwise it contains the index value
        ///     into the array indicated by the <see cref="_tiffTagLocation"/> value.
        /// </summary>
        private ushort _valueOffset;
        /// <summary>
        ///     Gets or sets the value of a string-based <see cref="GeoTiffKeyEntry"/> key.
        /// </summary>
        private string _stringValue;
        /// <summary>
        ///     Gets or sets the value of a double-based <see cref="GeoTiffKeyEntry"/> key.
        /// </summary>
        private double _doubleValue;

        #region Static

        /// <summary>
        ///     A threadsafe field to indicate a <see cref="GeoTiffKeyEntry"/> with no values.
        /// </summary>
        public static readonly GeoTiffKeyEntry Empty;
        // initialize the static fields
        static GeoTiffKeyEntry() {
            Empty = new GeoTiffKeyEntry((ushort)0, (ushort)0, (ushort)0, (ushort)0);
            LicenseRoot.Activate();
        }

        #endregion
        #region Construction

        /// <summary>
        ///     Initializes a new instance of the <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        /// <param name="keyID">A <see cref="GeoTiffKeyType"/> enumeration representing the GeoTIFF Key Identifier for the new instance.</param>
        /// <param name="tiffTagLocation">The <see cref="TiffTagLocation"/> of the GeoTIFF Key in its encoding TIFF directory.</param>
        /// <param name="count">The number of references in the <see cref="TiffTagLocation"/>.</param>
        /// <param name="valueOffset">Value or offset counterpart to the <paramref name="keyID"/>.</param>
        public GeoTiffKeyEntry(GeoTiffKeyType keyID, TiffTagLocation tiffTagLocation, ushort count, ushort valueOffset) : this((ushort)keyID, (ushort)tiffTagLocation, count, valueOffset) { }
        /// <summary>
        ///     Initializes a new instance of the <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        /// <param name="keyID">A <see cref="GeoTiffKeyType"/> enumeration representing the GeoTIFF Key Identifier for the new instance.</param>
        /// <param name="tiffTagLocation">The <see cref="TiffTagLocation"/> of the GeoTIFF Key in its encoding TIFF directory.</param>
        /// <param name="count">The number of references in the <see cref="TiffTagLocation"/>.</param>
        /// <param name="valueOffset">Value or offset counterpart to the <paramref name="keyID"/>.</param>
        /// <param name="value">A <see cref="Double"/> value representing the value associated with the <paramref name="keyID"/>.</param>
        public GeoTiffKeyEntry(GeoTiffKeyType keyID, TiffTagLocation tiffTagLocation, ushort count, ushort valueOffset, double value) : this((ushort)keyID, (ushort)tiffTagLocation, count, valueOffset) { _doubleValue = value; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        /// <param name="keyID">A <see cref="GeoTiffKeyType"/> enumeration representing the GeoTIFF Key Identifier for the new instance.</param>
        /// <param name="tiffTagLocation">The <see cref="TiffTagLocation"/> of the GeoTIFF Key in its encoding TIFF directory.</param>
        /// <param name="count">The number of references in the <see cref="TiffTagLocation"/>.</param>
        /// <param name="valueOffset">Value or offset counterpart to the <paramref name="keyID"/>.</param>
        /// <param name="value">A <see cref="String"/> value representing the value associated with the <paramref name="keyID"/>.</param>
        public GeoTiffKeyEntry(GeoTiffKeyType keyID, TiffTagLocation tiffTagLocation, ushort count, ushort valueOffset, string value) : this((ushort)keyID, (ushort)tiffTagLocation, count, valueOffset) { _stringValue = value; }
        /// <summary>
        ///     Initializes a new instance of the <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        /// <param name="keyID">A <see cref="UInt16"/> representing the GeoTIFF Key Identifier for the new instance.</param>
        /// <param name="tiffTagLocation">The <see cref="TiffTagLocation"/> of the GeoTIFF Key in its encoding TIFF directory.</param>
        /// <param name="count">The number of references in the <see cref="TiffTagLocation"/>.</param>
        /// <param name="valueOffset">Value or offset counterpart to the <paramref name="keyID"/>.</param>
        public GeoTiffKeyEntry(ushort keyID, ushort tiffTagLocation, ushort count, ushort valueOffset) {
            _keyID = keyID;
            _tiffTagLocation = tiffTagLocation;
            _count = count;
            _valueOffset = valueOffset;
        }
        /// <summary>
        ///     Initializes a new instance of the <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        internal GeoTiffKeyEntry(byte[] bytes) {
            _keyID = BitConverter.ToUInt16(bytes, 0);
            _tiffTagLocation = BitConverter.ToUInt16(bytes, 2);
            _count = BitConverter.ToUInt16(bytes, 4);
            _valueOffset = BitConverter.ToUInt16(bytes, 6);
        }
        
        #endregion
        #region Methods

        /// <summary>
        ///     Obtains the byte array associated with a serialized <see cref="GeoTiffKeyEntry"/> object.
        /// </summary>
        public byte[] Bytes() {
            byte[] keyID = BitConverter.GetBytes(_keyID);
            byte[] tiffTagLocation = BitConverter.GetBytes(_tiffTagLocation);
            byte[] count = BitConverter.GetBytes(_count);
            byte[] valueOffset = BitConverter.GetBytes(_valueOffset);

            byte[] bytes = new byte[keyID.Length + tiffTagLocation.Length + count.Length + valueOffset.Length];
            keyID.CopyTo(bytes, 0);
            tiffTagLocation.CopyTo(bytes, keyID.Length);
            count.CopyTo(bytes, keyID.Length + tiffTagLocation.Length);
            valueOffset.CopyTo(bytes, keyID.Length + tiffTagLocation.Length + count.Length);
            return bytes;
        }

        #endregion
        #region Properties

        /// <summary>
        ///     Gets a <see cref="UInt16"/> value identifying the GeoTIFF Key.
        /// </summary>
        public GeoTiffKeyType KeyID { get { return (GeoTiffKeyType)_keyID; } }
        /// <summary>
        ///     Gets a <see cref="UInt16"/> value identifying the TIFF tag that is being referenced.
        /// </summary>
        /// <remarks>
        ///     <para>
        ///         Typical values include:
        ///     </para>
        ///     <list type="definition">
        ///         <item><term>0</term>
        ///             <description>the data is stored within the TIFF directory as an unsigned short value.</description>
        ///         </item>
        ///         <item><term>34736</term>
        ///             <description>the data is stored in the array sGeoTIFFDoubleParams.</description>
        ///         </item>
        ///         <item><term>34737</term>
        ///             <description>the data is stored in the array sGeoTIFFAsciiParams.</description>
        ///         </item>
        ///     </list>
        /// </remarks>
        public TiffTagLocation TIFFTagLocation { get { return (TiffTagLocation)_tiffTagLocation; } }
        /// <summary>
        ///     Gets a <see cref="UInt16"/> value specifying the number of words or characters in the given key.
        /// </summary>
        /// <remarks>
        ///     Only used when <see cref="TIFFTagLocation"/> is non-zero.
        /// </remarks>
        public ushort ValueCount { get { return _count; } }
        /// <summary>
        ///     Gets or sets a <see cref="UInt16"/> value specifying the value or offset of the GeoTIFF Key.
        /// </summary>
        /// <remarks>
        ///     If TIFFTagLocation is zero, then this contains the value.  Otherwise it contains the index value
        ///     into the appropriate GeoTIFF array.
        /// </remarks>
        public ushort ValueOffset { get { return _valueOffset; } set { _valueOffset = value; } }
        /// <summary>
        ///     Gets or sets the value of a string-based <see cref="GeoTiffKeyEntry"/> key.
        /// </summary>
        /// <value>The string value or null.</value>
        public string StringValue { get { return _stringValue; } set { _stringValue = value; } }
        /// <summary>
        ///     Gets or sets the value of a double-based <see cref="GeoTiffKeyEntry"/> key.
        /// </summary>
        /// <value>The double precision floating point value, or zero if none was set.</value>
        public double DoubleValue { get { return _doubleValue; } set { _doubleValue = value; } }
        /// <summary>
        ///     Indicates whether this instance is empty.
        /// </summary>
        public bool IsEmpty { get { return _count == 0 && _keyID == 0 && _tiffTagLocation == 0 && _valueOffset == 0; } }

        #endregion
    }
}
