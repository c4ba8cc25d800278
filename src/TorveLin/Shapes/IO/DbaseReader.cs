/*
 * Reads a dBASE attribute table forward-only through IDataReader. The constructor parses the
 * header and field descriptors into DbaseColumns held in a schema DataTable and leaves the stream
 * at the first record. Each Read then copies one record into a shared buffer, and every getter
 * decodes its field from that buffer at the column's ByteOffset, so values belong to the most
 * recent Read only. Only a reader opened from a path closes its stream.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Globalization;

namespace TorveLin.Shapes.IO
{
	public sealed class DbaseReader : IDataReader
	{
		private Stream _Stream;
		private Encoding _Encoding;
		private DataTable _SchemaTable;
		private bool _IsClosed = false;
		private int _Version;
		private int _CurrentRecord;
		private DateTime _DateModified;
		private int _RecordCount;
		private int _RecordLength;
		private int _FieldCount;
		private byte[] _Buffer = new byte[1024];
		private DbaseColumn _TitleColumn;
		private string _TitleColumnName;
		/// <summary>
		/// Set only by the path constructors, which create the FileStream; Close closes the stream
		/// only then.
		/// </summary>
		private bool _IsStreamOwned = false;

		public DbaseReader(string path) : this(path, System.Text.Encoding.Default, null) {}
		public DbaseReader(Stream stream) : this(stream, System.Text.Encoding.Default, null) {}
		public DbaseReader(string path, Encoding encoding) : this(path, encoding, null) {}
		public DbaseReader(Stream stream, Encoding encoding) : this(stream, encoding, null) {}
		public DbaseReader(string path, Encoding encoding, string textColumnName) : 
			this(new FileStream(System.IO.Path.GetFullPath(path), FileMode.Open, FileAccess.Read, FileShare.Read, 16384), encoding, textColumnName, true) {}

		public DbaseReader(Stream stream, Encoding encoding, string textColumnName) : this(stream, encoding, textColumnName, false) {}

		private DbaseReader(Stream stream, Encoding encoding, string textColumnName, bool isStreamOwned)
		{
			if (stream == null)
				throw new ArgumentNullException("stream", "The underlying stream of a dBASE III stream cannot be null.");
			
			_Stream = stream;
			_Encoding = encoding;
			_TitleColumnName = textColumnName;
			// Recorded before the header is parsed, so a stream opened from a path is closed when
			// parsing fails.
			_IsStreamOwned = isStreamOwned;
			try
			{
				this.Initialize();
			}
			catch
			{
				this.Close();
				throw;
			}
		}

		~DbaseReader()
		{
			this.Dispose(false);
		}

		public Stream BaseStream
		{
			get
			{
				return _Stream;
			}
		}

		public Encoding Encoding
		{
			get
			{
				return _Encoding;
			}
		}

		public DbaseColumn TitleColumn
		{
			get
			{
				return _TitleColumn;
			}
		}

		public int Version
		{
			get
			{
				return _Version;
			}
		}

		public DateTime DateModified
		{
			get
			{
				return _DateModified;
			}
		}

		public int RecordCount
		{
			get
			{
				return _RecordCount;
			}
		}

		public string GetLabel()
		{
			if (_TitleColumn == null)
				return null;
			return this.GetString(_TitleColumn);
		}

		private void Initialize()
		{
			// Read the headers first
			byte[] headerBuffer = new byte[32];
			_Stream.Read(headerBuffer, 0, 16);
			_Version = Convert.ToInt32(headerBuffer[0]);			
			// Bytes 1 to 3 hold the year above 1900, month and day; a zero byte becomes 1 so
			// DateTime accepts it.
			_DateModified = new DateTime(headerBuffer[1] == 0 ? 1 : headerBuffer[1] + 1900, headerBuffer[2] == 0 ? 1 : headerBuffer[2], headerBuffer[3] == 0 ? 1 : headerBuffer[3]);
			_RecordCount = System.BitConverter.ToInt32(headerBuffer, 4);
			if (_RecordCount < 0)
				throw new FormatException("The record count in the dBASE header is invalid.");
			int headerLength = System.BitConverter.ToInt16(headerBuffer, 8);
			_RecordLength = System.BitConverter.ToInt16(headerBuffer, 10);
			if (_RecordLength < 1)
				throw new FormatException("The record length in the dBASE header is invalid.");
			// One spare byte past the record length; field bounds are checked against this size
			// below.
			_Buffer = new byte[_RecordLength + 1];
			// The header is 32 bytes, then 32 bytes per field, then one terminator byte: a header
			// length of 129 gives (129 − 33) / 32 = 3 fields.
			_FieldCount = (headerLength - 33) / 32;			

			// Then create the schema table, and set the seek pointer
			_SchemaTable = new DataTable();
			// Skips header bytes 16 to 31, so the first descriptor is read next.
			_Stream.Seek(16, SeekOrigin.Current);

			// Byte 0 of each record is the dBASE deletion flag, so field data starts at offset 1.
			int byteOffset = 1;
			for (int i = 0; i < _FieldCount; i++)
			{
				_Stream.Read(headerBuffer, 0, 32);
				if (byteOffset + System.Convert.ToInt32(headerBuffer[16]) > _Buffer.Length)
					throw new FormatException("A field in the dBASE header extends beyond the record length.");
				// Descriptor bytes 0 to 10 hold the name, 11 the type code, 16 the byte length and
				// 17 the decimals; offsets accumulate, so lengths 10 and 4 give offsets 1 and 11.
				DbaseColumn column = new DbaseColumn(Encoding.ASCII.GetString(headerBuffer, 0, 11), (DbaseColumnType) headerBuffer[11], byteOffset, System.Convert.ToInt32(headerBuffer[16]), System.Convert.ToInt32(headerBuffer[17]));
				_SchemaTable.Columns.Add(column);

				// A requested title column is matched ignoring case; with no match,
				// TitleColumnResolver picks one from the schema after all fields are read.
				if (column.ColumnName.Equals(_TitleColumnName, StringComparison.CurrentCultureIgnoreCase))
					_TitleColumn = column;

				byteOffset += System.Convert.ToInt32(headerBuffer[16]);
			}

			// Consumes the terminator so the first Read starts at a record, which holds when the
			// header length is exactly 33 + 32 × field count.
			_Stream.ReadByte();
			
			if (_TitleColumn == null)
				_TitleColumn = (DbaseColumn) TorveLin.Shapes.IO.TitleColumnResolver.Resolve(_SchemaTable);
		}

		#region IDataReader Members

		/// <summary>
		/// Repeat calls do nothing, and a stream passed in by the caller stays open.
		/// </summary>
		public void Close()
		{
			if (_IsClosed)
				return;
			_IsClosed = true;
			if (_IsStreamOwned)
				_Stream.Close();
		}

		public int Depth
		{
			get
			{
				return 0;
			}
		}

		public DataTable GetSchemaTable()
		{
			return _SchemaTable;
		}

		public bool IsClosed
		{
			get
			{
				return _IsClosed;
			}
		}

		public bool NextResult()
		{
			return this.Read();
		}

		/// <summary>
		/// Rows go into the schema table itself, so the returned table is the same object
		/// GetSchemaTable returns; only records not yet read are loaded.
		/// </summary>
		public DataTable ReadDataTable()
		{
			Object[] values = new Object[this._SchemaTable.Columns.Count];
			this._SchemaTable.BeginLoadData();
			while (this.Read())
			{
				this.GetValues(values);
				this._SchemaTable.LoadDataRow(values, true);
			}
			this._SchemaTable.EndLoadData();
			return this._SchemaTable;
		}

		public bool Read()
		{
			// After RecordCount records every call returns false, and an empty table never yields
			// a record.
			if (_CurrentRecord == _RecordCount) return false;
			_CurrentRecord++;			
			// Fills the buffer from index 0, so index 0 takes the deletion flag and fields line up
			// with the offsets set in Initialize.
			_Stream.Read(_Buffer, 0, _RecordLength);
			return true;
		}

		public int RecordsAffected
		{
			get
			{
				return -1;
			}
		}

		#endregion

		#region IDisposable Members

		private void Dispose(bool disposing)
		{
			this.Close();
			if (disposing)
			{
				_Encoding = null;
				_SchemaTable = null;
				_Stream = null;
				_TitleColumn = null;
				_TitleColumnName = null;
				_Buffer = null;				
			}
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
			this.Dispose(true);
		}
		#endregion

		#region IDataRecord Members

		public int FieldCount
		{
			get
			{
				return this._SchemaTable.Columns.Count;
			}
		}

		public bool GetBoolean(int i)
		{
			return GetBoolean((DbaseColumn) _SchemaTable.Columns[i]);
		}

		public bool GetBoolean(DbaseColumn column)
		{
			// Logical fields hold one character: T, t, Y or y is true.
			return "TtYy".IndexOf((char)_Buffer[column.ByteOffset]) >= 0;
		}

		public byte GetByte(int i)
		{
			return (byte)this.GetValue(i);
		}

		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
		{
			throw new NotSupportedException();
		}

		public char GetChar(int i)
		{
			return (char)this.GetValue(i);
		}

		public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
		{
			throw new NotSupportedException();
		}

		public IDataReader GetData(int i)
		{
			throw new System.NotSupportedException();
		}

		public string GetDataTypeName(int i)
		{
			return GetFieldType(i).ToString();
		}

		public DateTime GetDateTime(int i)
		{
			return GetDateTime((DbaseColumn) _SchemaTable.Columns[i]);
		}

		public DateTime GetDateTime(DbaseColumn column)
		{
			// Date fields are text: yyyyMMdd.
			return DateTime.ParseExact(GetString(column), "yyyyMMdd", CultureInfo.InvariantCulture);
		}

		public decimal GetDecimal(int i)
		{
			return System.Convert.ToDecimal(this.GetValue(i));
		}

		public double GetDouble(int i)
		{
			return System.Convert.ToDouble(this.GetValue(i));
		}

		public System.Type GetFieldType(int i)
		{
			return _SchemaTable.Columns[i].DataType;
		}

		public float GetFloat(int i)
		{
			return GetFloat((DbaseColumn) _SchemaTable.Columns[i]);
		}

		public float GetFloat(DbaseColumn column)
		{
			return (float)GetValue(column);
		}

		public System.Guid GetGuid(int i)
		{
			return (Guid)this.GetValue(i);
		}

		public short GetInt16(int i)
		{
			return (short)this.GetValue(i);
		}

		public int GetInt32(int i)
		{
			return (int)this.GetValue(i);
		}

		public long GetInt64(int i)
		{
			return (long)this.GetValue(i);
		}

		public string GetName(int i)
		{
			return _SchemaTable.Columns[i].ColumnName;
		}

		public int GetOrdinal(string name)
		{
			return _SchemaTable.Columns[name].Ordinal;
		}

		public string GetString(int i)
		{
			return GetString((DbaseColumn) _SchemaTable.Columns[i]);
		}

		public string GetString(DbaseColumn column)
		{
			// Decoded with the reader's encoding; padding spaces and NULs are trimmed from both
			// ends.
			return _Encoding.GetString(_Buffer, column.ByteOffset, column.ByteLength).Trim(' ', '\0');
		}

		public object GetValue(int i)
		{
			return this.GetValue((DbaseColumn)_SchemaTable.Columns[i]);
		}

		public object GetValue(DbaseColumn column)
		{
			int byteOffset = column.ByteOffset;
			switch (column.ColumnType)
			{
				case DbaseColumnType.Boolean:
					// '?' or a blank is no value.
					return "? ".IndexOf((char)_Buffer[byteOffset]) >= 0 ? null : (object)GetBoolean(column);

				case DbaseColumnType.Date:
					// A blank date is no value.
					return GetString(column).Length == 0 ? null : (object)GetDateTime(column);

				case DbaseColumnType.String:
				case DbaseColumnType.Memo:
					return GetString(column);

				case DbaseColumnType.Float:
				case DbaseColumnType.Number:
				{
					// Float and Number fields are text: NULs are dropped, then the text is trimmed and
					// parsed with the invariant culture, so '  12.50' gives 12.5 and an all-blank
					// field gives 0.
					string text = _Encoding.GetString(_Buffer, byteOffset, column.ByteLength).Replace("\0", "").Trim();
					if (text.Length == 0)
						return 0f;
					return float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
				}

				// Unlisted type codes give null, although IsDBNull always reports false.
				default:
					return null;
			}
		}

		public int GetValues(object[] values)
		{
			// Fills as many entries as the array holds; an array longer than FieldCount makes the
			// column lookup throw.
			int length = values.Length;
            for (int i = 0; i < length; i++)
                values[i] = this.GetValue(i);
			return length;
		}

		public bool IsDBNull(int i)
		{
			return false;
		}

		#endregion

		public object this[string name]
		{
			get
			{
				return GetValue(GetOrdinal(name));
			}
		}

		public object this[int i]
		{
			get
			{
				return GetValue(i);
			}
		}
	}
}
