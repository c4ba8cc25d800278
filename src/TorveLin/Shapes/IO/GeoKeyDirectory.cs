/*
 * Holds a four-field, 8-byte directory header of UInt16 values together with a list of
 * GeoTiffKeyEntry items inherited from List. The header comes either from four separate values or
 * from a byte array. Bytes writes the same four values back in the same order, and the list
 * entries take no part in either step. The header fields are read-only once built, so NumberOfKeys
 * reports the stored value, not the list's Count.
 */
using System;
using System.Collections.Generic;

namespace TorveLin.Shapes.IO {

	// Row 4, 5, and 6 of the Keyword Directory
    internal class GeoKeyDirectory : List<GeoTiffKeyEntry> {
    	#region Geo Key Directory Struct (8 bytes)

    	/// <summary>
    	/// Matches the four 2-byte fields that Bytes emits: 2 + 2 + 2 + 2 = 8.
    	/// </summary>
    	public const Int32 Length = 8;
		private UInt16 _keyDirectoryVersion;
        private UInt16 _keyRevision;
        private UInt16 _minorRevision;
        private UInt16 _numberOfKeys;
        
        #endregion

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so
        /// LicenseRoot.Activate happens before any use of the type.
        /// </summary>
        static GeoKeyDirectory() {
        	LicenseRoot.Activate();
        }


		#region constructors
        // USED WHEN READING A FILE:
        public GeoKeyDirectory(UInt16 keyDirectoryVersion, 
			UInt16 keyRevision, UInt16 minorRevision, UInt16 numberOfKeys)
        {
			_keyDirectoryVersion = keyDirectoryVersion;
            _keyRevision         = keyRevision;
            _minorRevision 		 = minorRevision;
            _numberOfKeys        = numberOfKeys;
        }

        /// <summary>
        /// Needs at least 8 bytes from index 0 and reads each field in the machine's byte order.
        /// </summary>
        internal GeoKeyDirectory(Byte[] bytes)
        {
        	_keyDirectoryVersion = BitConverter.ToUInt16(bytes, 0);
            _keyRevision         = BitConverter.ToUInt16(bytes, 2);
            _minorRevision       = BitConverter.ToUInt16(bytes, 4);
            _numberOfKeys        = BitConverter.ToUInt16(bytes, 6);
        }
        #endregion

        public Byte[] Bytes() {
            Byte[] version = BitConverter.GetBytes(this._keyDirectoryVersion);
            Byte[] keyRev  = BitConverter.GetBytes(this._keyRevision);
			Byte[] minorRev = BitConverter.GetBytes(this._minorRevision);
            Byte[] keyCount  = BitConverter.GetBytes(this._numberOfKeys);

            Byte[] bytes = new Byte[version.Length + keyRev.Length + minorRev.Length + keyCount.Length];

            version.CopyTo( bytes, 0);
            keyRev.CopyTo (bytes, version.Length);
            minorRev.CopyTo (bytes, version.Length + keyRev.Length);
            keyCount.CopyTo (bytes, version.Length + keyRev.Length + minorRev.Length);

            return bytes;
        }

		//Data Member Access Methods
		public UInt16 KeyDirectoryVersion {
			get {
				return this._keyDirectoryVersion;
			}
		} //Key Directory Version (cwHeaderVersion)

		public UInt16 KeyRevision {
			get {
				return this._keyRevision;
			}
		} //Key Revision (CwHeaderRevision)

		public UInt16 MinorRevision {
			get {
				return this._minorRevision;
			}
		} //Minor Revision (CwHeaderMinorRevision)

		public UInt16 NumberOfKeys {
			get {
				return this._numberOfKeys;
			}
		} //Number of Keys (cwHeaderItems)

    } // class: GeoKeyDirectory
} // namespace: TorveLin.Shapes.IO
