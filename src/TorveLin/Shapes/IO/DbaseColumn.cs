/*
 * Describes one field of a dBASE record as a read-only DataColumn that allows DBNull. It keeps
 * where the field sits in the record buffer (ByteOffset, ByteLength), its decimals and its type
 * code, which DbaseReader uses to decode values.
 */
using System;
using System.Data;
using TorveLin.Shapes.IO;

namespace TorveLin.Shapes.IO
{
	public sealed class DbaseColumn : DataColumn
	{
		private readonly int _Decimals;
		private readonly int _ByteOffset;
		private readonly DbaseColumnType _ColumnType;
		private readonly int _ByteLength;

		/// <summary>
		/// NUL padding is stripped from the name, so a field name padded with zero bytes to eleven
		/// becomes its plain text.
		/// </summary>
		internal DbaseColumn(string columnName, DbaseColumnType columnType, int byteOffset, int byteLength, int decimals) : base(columnName.Replace("\0", ""))
		{
			_Decimals = decimals;
			_ByteOffset = byteOffset;
			_ByteLength = byteLength;
			_ColumnType = columnType;

			this.ReadOnly = true;
			this.AllowDBNull = true;
			
			// Float and Number both map to float, and text types keep the byte length as
			// MaxLength. A type code not listed leaves DataColumn's default data type.
			switch (columnType)
			{
				case DbaseColumnType.Boolean:
					DataType = typeof(bool);
					this.MaxLength = -1;
					break;
									
				case DbaseColumnType.Date:
					DataType = typeof(System.DateTime);
					this.DateTimeMode = DataSetDateTime.UnspecifiedLocal;
					this.MaxLength = -1;
					break;
									
				case DbaseColumnType.Float:
				case DbaseColumnType.Number:
					DataType = typeof(float);
					this.MaxLength = -1;
					break;
				
				case DbaseColumnType.String:
				case DbaseColumnType.Memo:
					DataType = typeof(System.String);
					this.MaxLength = byteLength;
					break;
			}
		}

		public int Decimals
		{
			get
			{
				return _Decimals;
			}
		}

		public int ByteOffset
		{
			get
			{
				return _ByteOffset;
			}
		}

		public int ByteLength
		{
			get
			{
				return _ByteLength;
			}
		}

		public DbaseColumnType ColumnType
		{
			get
			{
				return _ColumnType;
			}
		}
	}
}
