/*
 * Reads a fixed-layout database table from a stream: the constructors store the stream, encoding
 * and wanted title column name, then Initialize parses the file header and one 32-byte descriptor
 * per field into DbaseColumn objects held in a DataTable. Each DbaseColumn records its byte offset
 * and length within a record. Read copies the next record's raw bytes into a shared buffer, and
 * GetValue decodes one column from that buffer. Values therefore always reflect the record most
 * recently read. ReadDataTable drives Read and GetValues in a loop to load every remaining record
 * into the same table.
 */
namespace TorveLin.Shapes.IO
{
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Globalization;
	using System.IO;
	using System.Security.Permissions;
	using System.Text;

	#region

	/// <summary>
	/// Forward-only reader: records can only be visited in file order, and nothing here moves the
	/// stream back to an earlier record.
	/// </summary>
	public sealed class DbaseReader : IDataReader
	{
		System.IO.Stream _Stream;
		System.Text.Encoding _Encoding;
		DataTable _SchemaTable;
		bool _IsClosed;
		int _Version;
		DateTime _DateModified;
		/// <summary>
		/// Number of records already read. Read compares it with _RecordCount to detect the end.
		/// </summary>
		int _CurrentRecord;
		int _RecordCount;
		int _RecordLength;
		int _FieldCount;
		DbaseColumn _TitleColumn;
		string _TitleColumnName;
		/// <summary>
		/// True only when this reader opened the stream itself from a path, so Close closes the
		/// stream only in that case and leaves caller-supplied streams open.
		/// </summary>
		bool _IsStreamOwned;
		/// <summary>
		/// Holds the raw bytes of the current record. Initialize replaces it with an array one byte
		/// longer than the record length, and GetValue decodes from it by column offset.
		/// </summary>
		byte[] _Buffer = new byte[1024];

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="path">The path.</param>
		[FileIOPermission(SecurityAction.LinkDemand, AllFiles=FileIOPermissionAccess.Read)]
		public DbaseReader(string path) : this(path, System.Text.Encoding.Default, null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		public DbaseReader(Stream stream) : this(stream, System.Text.Encoding.Default, null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <param name="encoding">The encoding.</param>
		[FileIOPermission(SecurityAction.LinkDemand, AllFiles=FileIOPermissionAccess.Read)]
		public DbaseReader(string path, Encoding encoding) : this(path, encoding, null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="encoding">The encoding.</param>
		public DbaseReader(Stream stream, Encoding encoding) : this(stream, encoding, null) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="textColumnName">Name of the title column.</param>
		[FileIOPermission(SecurityAction.LinkDemand, AllFiles = FileIOPermissionAccess.Read)]
		public DbaseReader(string path, Encoding encoding, string textColumnName) : this(new FileStream(Path.GetFullPath(path), FileMode.Open, FileAccess.Read, FileShare.Read, 0x4000, false), encoding, textColumnName, true)
		{
			// Ownership is recorded by the chained constructor before header parsing runs.
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DbaseReader"/> class.
		/// </summary>
		/// <param name="stream">The stream.</param>
		/// <param name="encoding">The encoding.</param>
		/// <param name="textColumnName">Name of the title column.</param>
		public DbaseReader(Stream stream, Encoding encoding, string textColumnName) : this(stream, encoding, textColumnName, false) { }

		DbaseReader(Stream stream, Encoding encoding, string textColumnName, bool isStreamOwned)
		{
			if (stream == null)
				throw new ArgumentNullException("stream", "The underlying stream of a dBASE III stream cannot be null.");

			_Stream = stream;
			_Encoding = encoding;
			_TitleColumnName = textColumnName;
			_IsStreamOwned = isStreamOwned;
			try
			{
				this.Initialize();
			}
			catch
			{
				if (isStreamOwned)
					stream.Close();
				throw;
			}
		}

		~DbaseReader()
		{
			this.Dispose(false);
		}

		/// <summary>
		/// Gets the base stream.
		/// </summary>
		/// <value>The base stream.</value>
		public Stream BaseStream
		{
			get { return _Stream; }
		}

		/// <summary>
		/// Gets the encoding.
		/// </summary>
		/// <value>The encoding.</value>
		public Encoding Encoding
		{
			get { return _Encoding; }
		}

		/// <summary>
		/// Gets the label, or title, to be used when identifying a feature in the <see cref="DbaseReader"/>.
		/// </summary>
		/// <returns></returns>
		public string GetLabel()
		{
			if (_TitleColumn == null)
				return null;

			// The value is decoded from the current record's bytes, so Read must have returned
			// true first or the label comes from stale or empty buffer contents.
			return this.GetValue(_TitleColumn).ToString();
		}

		/// <summary>
		/// Gets the title column.
		/// </summary>
		/// <value>The title column.</value>
		public DbaseColumn TitleColumn
		{
			get { return _TitleColumn; }
		}

		/// <summary>
		/// Gets the version.
		/// </summary>
		/// <value>The version.</value>
		public int Version
		{
			get { return _Version; }
		}

		/// <summary>
		/// Gets the date modified.
		/// </summary>
		/// <value>The date modified.</value>
		public DateTime DateModified
		{
			get { return _DateModified; }
		}

		/// <summary>
		/// Gets the record count.
		/// </summary>
		/// <value>The record count.</value>
		public int RecordCount
		{
			get { return _RecordCount; }
		}

		/// <summary>
		/// Expects the stream to be positioned at the start of the header and to support Seek. On
		/// return the stream sits just past the last field descriptor, where Read begins consuming
		/// records.
		/// </summary>
		void Initialize()
		{
			byte[] buffer = new byte[32];

			// SEE 'http://www.dbf2002.com/dbf-file-format.html' FOR 'VALUE OFFSETS'
			_Stream.Read(buffer, 0, 16);
			
			// Byte 0 is the version, bytes 1 to 3 hold year-minus-1900, month and day, bytes 4 to
			// 7 the record count, and bytes 8 to 11 the header and record lengths, all read
			// little-endian by BitConverter on typical platforms.
			_Version = Convert.ToInt32(buffer[0]);
			// A zero year, month or day byte becomes 1 so that the DateTime constructor does not
			// throw. For example, an all-zero date yields year 1, month 1, day 1, while a year
			// byte of 100 yields 2000.
			_DateModified = new DateTime(buffer[1] == 0 ? 1 : (buffer[1] + 1900), (buffer[2] == 0 ? 1 : buffer[2]), (buffer[3] == 0 ? 1 : buffer[3]));
			_RecordCount = BitConverter.ToInt32(buffer, 4);

			int headerLengh = BitConverter.ToInt16(buffer, 8);
			_RecordLength = BitConverter.ToInt16(buffer, 10);
			// The lengths are read as signed 16-bit values, so a stored length above 32767 comes
			// out negative and is rejected here instead of producing a negative buffer size.
			if (_RecordCount < 0 || _RecordLength < 0)
				throw new InvalidDataException("The dBASE header contains an invalid record count or record length.");
			_Buffer = new byte[_RecordLength + 1];

			// The header is 32 bytes plus 32 per field plus one terminator byte. For example, a
			// header length of 97 gives (97 - 33) / 32 = 2 fields.
			_FieldCount = (headerLengh - 33) / 32;

			_SchemaTable = new DataTable();
			// Skips the remaining 16 bytes of the 32-byte file header so that the next read starts
			// at the first field descriptor.
			_Stream.Seek(16, SeekOrigin.Current);
			// Running byte offset of each column within the record buffer. Each field's length is
			// added after its column is created, so columns are laid out back to back in
			// descriptor order.
			int offset = 1;
			for (int i = 0; i < _FieldCount; i++)
			{
				_Stream.Read(buffer, 0, 32);

				DbaseColumnType columnType = (DbaseColumnType)buffer[11];
				// Date and Float values are decoded as 4 bytes and Boolean as 1 byte regardless of
				// the declared length, so the bounds check uses the larger of the two. For
				// example, a Float declared with length 2 at offset 18 in a 21-byte buffer needs
				// 18 + 4 = 22 and is rejected.
				int minimumLength = (columnType == DbaseColumnType.Date || columnType == DbaseColumnType.Float) ? 4 : (columnType == DbaseColumnType.Boolean ? 1 : 0);
				if (offset + Math.Max(Convert.ToInt32(buffer[16]), minimumLength) > _Buffer.Length)
					throw new InvalidDataException("A dBASE column extends beyond the record length.");

				DbaseColumn column = new DbaseColumn(System.Text.Encoding.ASCII.GetString(buffer, 0, 11), (DbaseColumnType)buffer[11], offset, Convert.ToInt32(buffer[16]), Convert.ToInt32(buffer[17]));
				_SchemaTable.Columns.Add(column);

				// The first column whose name matches the requested title, ignoring case, becomes
				// the title column. A null requested name never matches.
				if (column.ColumnName.Equals(_TitleColumnName, StringComparison.CurrentCultureIgnoreCase))
					_TitleColumn = column;

				offset += Convert.ToInt32(buffer[16]);
			}

			// Consumes the header terminator, so each Read starts at a record's deletion flag and
			// the first field lies at offset 1.
			_Stream.ReadByte();

			// Falls back to TitleColumnResolver only when no column matched the requested name.
			if (_TitleColumn == null)
				_TitleColumn = (DbaseColumn)TitleColumnResolver.Resolve(_SchemaTable);
		}

        #region IDataReader Members

		/// <summary>
		/// Closes this instance.
		/// </summary>
        public void Close()
        {
			// Repeated calls are no-ops, so Dispose and the finalizer can both call Close.
			if (_IsClosed)
				return;

			_IsClosed = true;
			if (_IsStreamOwned)
				_Stream.Close();
        }

		/// <summary>
		/// Gets the depth.
		/// </summary>
		/// <value>The depth.</value>
        public int Depth
        {
            get { return 0; }
        }

		/// <summary>
		/// Returns a <see cref="DataTable" /> that describes the column metadata of the <see cref="DbaseReader" />.
		/// </summary>
		/// <returns></returns>
        public DataTable GetSchemaTable()
        {
            // Returns the live table that ReadDataTable fills, not a copy, so rows loaded there
            // also appear here.
            return _SchemaTable;
        }

		/// <summary>
		/// Gets a value indicating whether [is closed].
		/// </summary>
		/// <value><c>true</c> if [is closed]; otherwise, <c>false</c>.</value>
        public bool IsClosed
        {
			get { return _IsClosed; }
        }

		/// <summary>
		/// Advances the data reader to the next result, when reading the results of batch SQL statements.
		/// </summary>
		/// <returns></returns>
        public bool NextResult()
        {
			// Advances to the next record of the single result rather than to another result set.
			return this.Read();
        }

		/// <returns></returns>
        public DataTable ReadDataTable()
        {
			object[] values = new object[_SchemaTable.Columns.Count];
			_SchemaTable.BeginLoadData();
			while (this.Read())
			{
				this.GetValues(values);
				_SchemaTable.LoadDataRow(values, true);
			}
			_SchemaTable.EndLoadData();
			return _SchemaTable;
        }

		/// <summary>
		/// Reads a single row of data.
		/// </summary>
		/// <returns></returns>
        public bool Read()
        {
			// With a record count of zero this returns false on the first call. Once the count is
			// reached, further calls keep returning false.
			if (_CurrentRecord == _RecordCount)
				return false;

			_CurrentRecord++;
			// Fills the buffer from index 0 with exactly one record's length. The extra trailing
			// byte of the buffer is never written by this call.
			_Stream.Read(_Buffer, 0, _RecordLength);
			return true;
        }

		/// <summary>
		/// Gets the records affected.
		/// </summary>
		/// <value>The records affected.</value>
        public int RecordsAffected
        {
            get { return -1; }
        }

		/// <summary>
		/// Called with false from the finalizer, where only Close runs. With true, references are
		/// also dropped, so any later member access other than Close and IsClosed fails.
		/// </summary>
		void Dispose(bool disposing)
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

		/// <summary>
		/// Releases all resources used by the <see cref="DbaseReader"/>.
		/// </summary>
		public void Dispose()
		{
			// Suppressing finalization first means the finalizer never runs Close a second time
			// after an explicit Dispose.
			GC.SuppressFinalize(this);
			this.Dispose(true);
		}
        #endregion

        #region IDataRecord Members

		/// <summary>
		/// Gets the field count.
		/// </summary>
		/// <value>The field count.</value>
        public int FieldCount
        {
            get { return _SchemaTable.Columns.Count; }
        }

		/// <summary>
		/// Gets the boolean.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public bool GetBoolean(int i)
        {
			// Every typed getter unboxes the value produced by GetValue, so the getter must match
			// the decoded type exactly. Number and Float columns yield float, so GetInt32 or
			// GetDouble on them throws InvalidCastException.
			return (bool)this.GetValue(i);
        }

		/// <summary>
		/// Gets the byte.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public byte GetByte(int i)
        {
			return (byte)this.GetValue(i);
        }

		/// <summary>
		/// Gets the bytes.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <param name="fieldOffset">The field offset.</param>
		/// <param name="buffer">The buffer.</param>
		/// <param name="bufferoffset">The bufferoffset.</param>
		/// <param name="length">The length.</param>
		/// <returns></returns>
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
        	throw new NotSupportedException();
        }

		/// <summary>
		/// Gets the char.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public char GetChar(int i)
        {
			return (char)this.GetValue(i);
        }

		/// <summary>
		/// Gets the chars.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <param name="fieldoffset">The fieldoffset.</param>
		/// <param name="buffer">The buffer.</param>
		/// <param name="bufferoffset">The bufferoffset.</param>
		/// <param name="length">The length.</param>
		/// <returns></returns>
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
			throw new NotSupportedException();
        }

		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public IDataReader GetData(int i)
        {
			throw new NotSupportedException();
        }

		/// <summary>
		/// Gets the type of the data.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public string GetDataTypeName(int i)
        {
			return this.GetFieldType(i).ToString();
        }

		/// <summary>
		/// Gets the <see cref="System.DateTime"/>.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public DateTime GetDateTime(int i)
        {
			return (DateTime)this.GetValue(i);
        }

		/// <summary>
		/// Gets the decimal.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public decimal GetDecimal(int i)
        {
			return (decimal)this.GetValue(i);
        }

		/// <summary>
		/// Gets the double.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public double GetDouble(int i)
        {
			return (double)this.GetValue(i);
        }

		/// <summary>
		/// Gets the type of the field.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public Type GetFieldType(int i)
        {
			// Reports the DataType stored on the DbaseColumn, which need not match the runtime
			// type that GetValue returns.
			return _SchemaTable.Columns[i].DataType;
        }

		/// <summary>
		/// Gets the float.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public float GetFloat(int i)
        {
        	throw new NotSupportedException();
        }

		/// <summary>
		/// Gets the unique identifier.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public Guid GetGuid(int i)
        {
			return (Guid)this.GetValue(i);
        }

		/// <summary>
		/// Gets the int16.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public short GetInt16(int i)
        {
			return (short)this.GetValue(i);
        }

		/// <summary>
		/// Gets the int32.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public int GetInt32(int i)
        {
			return (int)this.GetValue(i);
        }

		/// <summary>
		/// Gets the int64.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public long GetInt64(int i)
        {
			return (long)this.GetValue(i);
        }

		/// <summary>
		/// Gets the name.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public string GetName(int i)
        {
			return _SchemaTable.Columns[i].ColumnName;
        }

		/// <summary>
		/// Gets the ordinal.
		/// </summary>
		/// <param name="name">The columnName.</param>
		/// <returns></returns>
        public int GetOrdinal(string name)
        {
			// A name not present in the schema makes the collection lookup return null, so the
			// Ordinal access throws.
			return _SchemaTable.Columns[name].Ordinal;
        }

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public string GetString(int i)
        {
			return (string)this.GetValue(i);
        }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public object GetValue(int i)
        {
			return this.GetValue((DbaseColumn)_SchemaTable.Columns[i]);
        }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <returns></returns>
		public object GetValue(DbaseColumn column)
		{
			// ByteOffset indexes into the current record buffer as assigned by Initialize's
			// running offset.
			int i = column.ByteOffset;
			switch (column.ColumnType)
			{
				case DbaseColumnType.Boolean:
					// Any nonzero byte decodes as true and zero as false.
					return Convert.ToBoolean(_Buffer[i]);

				case DbaseColumnType.Date:
					// Reads three binary bytes after the column start as year-minus-1900, month
					// and day. A zero month or day makes the DateTime constructor throw.
					return new DateTime(Convert.ToInt32(_Buffer[i + 1]) + 1900, Convert.ToInt32(_Buffer[i + 2]), Convert.ToInt32(_Buffer[i + 3]));

				case DbaseColumnType.Float:
					// Four bytes at the column offset are decoded as a binary single-precision
					// value.
					return BitConverter.ToSingle(_Buffer, i);

				case DbaseColumnType.String:
				case DbaseColumnType.Memo:
					// Strips NUL padding and surrounding whitespace, so a field containing only
					// padding yields an empty string.
					return _Encoding.GetString(_Buffer, i, column.ByteLength).Replace("\0", "").Trim();

				case DbaseColumnType.Number:
					// Numbers are stored as text and parsed with the invariant culture. For
					// example, " 12.5" plus NUL padding becomes 12.5f, and all-blank text returns
					// 0f instead of failing to parse.
					string s = _Encoding.GetString(_Buffer, i, column.ByteLength).Replace("\0", "").Trim();
					if (s.Length == 0)
						return 0f;
					return float.Parse(s, NumberFormatInfo.InvariantInfo);
			}
			// Column types not listed above decode to null.
			return null;
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <param name="name">The columnName.</param>
		/// <returns></returns>
        public Object this[String name]
        {
			get { return this.GetValue(this.GetOrdinal(name)); }
        }

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
        public Object this[int i]
        {
			get { return this.GetValue(i); }
        }

		/// <summary>
		/// Gets all the field values records for the current row.
		/// </summary>
		/// <param name="values">The values.</param>
		/// <returns></returns>
		public int GetValues(object[] values)
		{
			// Fills exactly values.Length entries, so an array longer than the field count makes
			// the column lookup throw, and a shorter one returns only the leading columns.
			int o = values.Length;
			for (int i = 0; i < o; i++)
			{
				values[i] = this.GetValue(i);
			}
			return o;
		}

		/// <summary>
		/// Returns a <see cref="T:System.Boolean"/> that indicates whether the <see cref="T:System.Object"/> is set to <c>null</c>. from between the values of the designated field.
		/// </summary>
		/// <param name="i">The index.</param>
		/// <returns></returns>
		public bool IsDBNull (int i)
		{
			// Always reports a value, so blank fields appear as empty strings or 0 rather than
			// DBNull.
			return false;
		}
        #endregion
	}
	#endregion
}
