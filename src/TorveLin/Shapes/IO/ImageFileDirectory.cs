using System;
namespace TorveLin.Shapes.IO {
    // ref: Adobe Developer's Guide, p.20
    internal class ImageFileDirectory : System.Collections.Generic.List<ImageFileDirectoryEntry> {
        // Each IFD is located on the first byte on a word boundary with a size of
        // 2:bytes + (IFDEntryLength: 12) * (number of IFD Entries in this IFD)
        public const Int32 Length = 2; //bytes + 12 * (count of IFDEntries)
        #region Private Members

        private UInt16 _count;

        static ImageFileDirectory() {
        	LicenseRoot.Activate();
        }


        #endregion Private Members

        // USED WITH NEW FILE CREATION AND WRITING
        public ImageFileDirectory(UInt16 count) {
            this._count = count;
        }

        internal ImageFileDirectory(Byte[] bytes) {
            this._count = BitConverter.ToUInt16(bytes, 0);
        }

        public Byte[] Bytes() {
            return BitConverter.GetBytes(this._count);
        }

        #region Public Properties

        public UInt16 EntryCount {
        	get { return this._count; }
        }

        public Int32 GetByteLength() {
            Int32 n = Count;

            Int32 value = 0;
            for (Int32 index = 0; index < n; index++) {
                value += this[index].GetBytLength();
            }

            return value;
        }

        //Index Operator
        public ImageFileDirectoryEntry this[UInt16 keyCode] {
            get {
                foreach (ImageFileDirectoryEntry entry in this){
                	if (entry.EntryTag == keyCode) return entry;
				}

				return ImageFileDirectoryEntry.Empty;
            }
        }
        #endregion Public Properties
    } // class: ImageFileDirectory
} // namespace: TorveLin.Shapes.IO
