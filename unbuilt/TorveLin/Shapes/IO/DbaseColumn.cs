/*
 * Describes one column of a dBase attribute table: the field's byte offset and length within a
 * record, its decimal count and its dBase type. The ADO.NET DataType is chosen from that dBase
 * type. Every column is read-only and allows DBNull.
 */
using System;
using System.Data;

namespace TorveLin.Shapes.IO
{
    public sealed class DbaseColumn : DataColumn
    {
        #region - Construction -

        /// <summary>
        /// Null characters are stripped from the name because stored field names are padded with
        /// them, and a null columnName throws before the base constructor runs. Number and Float
        /// both map to float, String and Memo map to string limited to byteLength characters, and
        /// Date maps to DateTime with UnspecifiedLocal mode. A type not listed keeps the DataColumn
        /// defaults.
        /// </summary>
        internal DbaseColumn(string columnName, DbaseColumnType columnType, int byteOffset, 
            int byteLength, int decimals) : base(columnName.Replace("\0", ""))
        {
            _Decimals = decimals;
            _ByteOffset = byteOffset;
            _ByteLength = byteLength;
            _ColumnType = columnType;

            // Default settings
            ReadOnly = true;
            // AllowDBNull lets empty fields load as DBNull, while ReadOnly stops values from being
            // changed once a row is in a table.
            AllowDBNull = true;
            
            switch (columnType)
            {
                case DbaseColumnType.Boolean:
                    DataType = typeof(bool);
                    MaxLength = -1;
                    break;

                case DbaseColumnType.Date:
                    DataType = typeof(DateTime);
                    DateTimeMode = DataSetDateTime.UnspecifiedLocal;
                    MaxLength = -1;
                    break;

                case DbaseColumnType.String:
                case DbaseColumnType.Memo:
                    DataType = typeof(string);
                    MaxLength = byteLength;
                    break;

                case DbaseColumnType.Number:
                case DbaseColumnType.Float:
                    DataType = typeof(float);
                    MaxLength = -1;
                    break;
            }
        }

        #endregion 

        #region - Properties -

        public int Decimals
        {
            get { return _Decimals; }
        }

        /// <summary>
        /// Denotes the byte offset from the beginning of a dbf record
        /// (or row) for the start position of this field.
        /// </summary>
        public int ByteOffset
        {
            get { return _ByteOffset; }
        }

        /// <summary>
        /// Number of bytes from the byteoffset to the end of the field
        /// region of this column. 
        /// </summary>
        public int ByteLength
        {
            get { return _ByteLength; }
        }
        
        public DbaseColumnType ColumnType
        {
            get { return _ColumnType; }
        }

        #endregion 

        #region - Data Members -

        private int _Decimals;
        private int _ByteOffset;
        private DbaseColumnType _ColumnType;
        private int _ByteLength;

        #endregion 
    }
}
