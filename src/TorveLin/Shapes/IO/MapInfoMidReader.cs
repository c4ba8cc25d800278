/*
 * Reads a delimited text table, one line per record, and exposes it through the IDataReader
 * interface. While the object is constructed, Initialize scans only the first line. It counts the
 * delimiters outside double quotes and builds one read-only String column per field, named
 * Column0, Column1 and so on, then rewinds the stream so the record reader starts at the top. Each
 * Read call splits the next line with the same quote rule and converts every field to its schema
 * column type. SetSchema may swap in a caller's table and picks the title column used by GetLabel,
 * and ReadDataTable loads all remaining rows into that schema table.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace TorveLin.Shapes.IO
{
    /// <summary>
    /// Provides methods to read MapInfo® MIF and MID files.
    /// </summary>
    public sealed class MapInfoMidReader : IDataReader
    {
        /// <summary>
        /// Source stream. It must support Seek, because Initialize rewinds it to the start after
        /// scanning the first line.
        /// </summary>
        private Stream _Stream;
        /// <summary>
        /// Field separator, comma by default. Initialize runs inside the constructor with this
        /// default, so setting Delimiter afterwards changes how Read splits lines but not the
        /// number of columns already built.
        /// </summary>
        private char _Delimiter = ',';
        /// <summary>
        /// Created only after Initialize has rewound the stream; Read pulls lines from it and Close
        /// closes it.
        /// </summary>
        private StreamReader _Reader;
        /// <summary>
        /// Column whose value GetLabel returns; stays null until SetSchema resolves it.
        /// </summary>
        private DataColumn _TitleColumn;
        /// <summary>
        /// Column definitions: their count sizes each row array and their DataType drives
        /// conversion in Read. ReadDataTable also loads rows into this same table and returns it.
        /// </summary>
        private DataTable _SchemaTable;
        /// <summary>
        /// Values of the current line, one slot per schema column. A new array replaces it on each
        /// successful Read, and it is null before the first Read.
        /// </summary>
        private object[] _RowValues;
        /// <summary>
        /// Stored from the constructor and exposed by TitleColumnName; TitleColumn is chosen by
        /// SetSchema, not from this value.
        /// </summary>
        private string _TitleColumnName;
        /// <summary>
        /// Set by Close so that a second Close or a later Dispose returns early.
        /// </summary>
        private bool _IsClosed;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="path">The full path file name of an existing MapInfo® MID data file. </param>
        public MapInfoMidReader(String path)
            : this(path, Encoding.Default, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="path">The full path file name of an existing MapInfo® MID data file. </param>
        /// <param name="encoding">The encoding DataReader should use when reading data from the file.</param>
        public MapInfoMidReader(String path, Encoding encoding)
            : this(path, encoding, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="fileName">The full path file name of an existing MapInfo® MID data file. </param>
        /// <param name="encoding">The encoding DataReader should use when reading data from the file.</param>
        /// <param name="titleColumnName">The name of the column containing the description title of the MapInfo® IDF data record.</param>
        public MapInfoMidReader(String fileName, Encoding encoding, String titleColumnName)
            : this(new FileStream(Path.GetFullPath(fileName), FileMode.Open, FileAccess.Read, FileShare.Read, 8192, false), encoding, titleColumnName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="stream">A stream containing an existing MapInfo® data file.</param>
        public MapInfoMidReader(Stream stream)
            : this(stream, Encoding.Default, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="stream">A stream containing an existing MapInfo® data file.</param>
        /// <param name="encoding">The encoding DataReader should use when reading data from the file.</param>
        public MapInfoMidReader(Stream stream, Encoding encoding)
            : this(stream, encoding, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the MapInfoMidReader class.
        /// </summary>
        /// <param name="stream">A stream containing an existing MapInfo® data file.</param>
        /// <param name="encoding">The encoding DataReader should use when reading data from the file.</param>
        /// <param name="titleColumnName">The name of the column containing the description title of the MapInfo® IDF data record.</param>
        public MapInfoMidReader(Stream stream, Encoding encoding, String titleColumnName)
        {
            // Checked first because Initialize reads the stream straight away.
            if (stream == null)
            {
                throw new ArgumentNullException("stream", "The underlying stream of a MapInfo® MID stream cannot be null.");
            }

            this._Stream = stream;
            this._TitleColumnName = titleColumnName;

            // Initialize must run before the record reader is created. It reads ahead with its own
            // reader and seeks back to the start, so the record reader begins at the first line.
            this.Initialize();
            
            this._Reader = new StreamReader(this._Stream, encoding);
        }

        /// <summary>
        /// Deconstruct.
        /// </summary>
        ~MapInfoMidReader()
        {
            // Finalizer path: Dispose(false) still closes the reader through Close but leaves the
            // fields set.
            this.Dispose(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null until SetSchema runs; while null, GetLabel returns an empty string.
        /// </summary>
        public DataColumn TitleColumn
        {
            get { return this._TitleColumn; }
        }

        public string TitleColumnName
        {
            get { return this._TitleColumnName; }
        }

        public Char Delimiter
        {
            get { return this._Delimiter; }
            set { this._Delimiter = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Replaces the generated schema with a caller's table, so the field count, column types
        /// and the ReadDataTable target all come from it. Read matches fields to columns by
        /// position, so the table's columns must be in the same order as the fields in each line.
        /// TitleColumnResolver then picks the title column from this table.
        /// </summary>
        public void SetSchema(DataTable schema)
        {
            this._SchemaTable = schema;
            this._TitleColumn = TitleColumnResolver.Resolve(this._SchemaTable);
        }

        private void Initialize()
        {
            // setup schema table
            this._SchemaTable = new DataTable();

            // A separate reader used only for this scan. It is dropped without being closed,
            // because closing it would also close the underlying stream that the record reader
            // needs.
            StreamReader reader = new StreamReader(this._Stream);

            // read first line, no matter what it is, just to determine column count
            // Note: we are going to use a stream to open the reader to assure that
            //       column ordinal placement in schema table remains valid when processed.
            String firstLine = reader.ReadLine();

            // For an empty stream ReadLine returns null and the schema is left with no columns.
            if (firstLine != null)
            {
                // add the first column...
                DataColumn newColumn = new DataColumn("Column0");
                // Every generated column is a read-only string of up to 8192 characters, so values
                // arrive as text unless SetSchema supplies typed columns.
                newColumn.ReadOnly = true;
                newColumn.AllowDBNull = true;
                newColumn.MaxLength = 8192;
                newColumn.DataType = typeof(String);
                this._SchemaTable.Columns.Add(newColumn);

                // now read columns based on delimited commas in the first line
                bool withinStringBoundaries = false;
                // Counts the unquoted delimiters seen so far; each new column is named after this
                // count.
                Int32 columnId = 0;

                foreach (Char c in firstLine)
                {
                    // A delimiter inside a quoted section belongs to the value and does not start
                    // a new column.
                    if (c.Equals(this._Delimiter))
                    {
                        if (!withinStringBoundaries)
                        {
                            columnId++;

                            newColumn = new DataColumn("Column" + columnId.ToString());
                            newColumn.ReadOnly = true;
                            newColumn.AllowDBNull = true;
                            newColumn.MaxLength = 8192;
                            newColumn.DataType = typeof(String);
                            this._SchemaTable.Columns.Add(newColumn);
                        }
                    }
                    else if (c.Equals('"'))
                    {
                        // Each double quote toggles the quoted state, so a doubled quote toggles
                        // twice and leaves the state unchanged.
                        withinStringBoundaries = !withinStringBoundaries;
                    }
                }
            }

            reader = null;
            // Rewinds so that Read sees the first line again as a record. A stream that cannot
            // seek throws here, inside the constructor.
            this._Stream.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Repeated calls return early because of the flag. Closing the StreamReader also closes
        /// the underlying stream.
        /// </summary>
        public void Close()
        {
            if (this._IsClosed)
            {
                return;
            }

            this._IsClosed = true;
            // Null when the constructor threw before creating it; the finalizer still calls Close.
            if (this._Reader != null)
            {
                this._Reader.Close();
            }
        }

        /// <summary>
        /// Gets the System.Int32 representing the nesting depth of the current row.
        /// <para>For attribute data, this is always 0.</para>
        /// </summary>
        public Int32 Depth
        {
            get { return 0; }
        }

        /// <summary>
        /// Gets a database schema table that describes each column.
        /// <para>A schema table must contain a ColumnName, ColumnOrdinal
        /// and DataType fields describing the given column.</para>
        /// </summary>
        public DataTable GetSchemaTable()
        {
            return this._SchemaTable;
        }

        /// <summary>
        /// Gets a value indicating whether the IDataReader is closed.
        /// </summary>
        public Boolean IsClosed
        {
            get { return this._IsClosed; }
        }

        /// <summary>
        /// Delegates to Read, so it advances to the next line rather than to another result set.
        /// </summary>
        public Boolean NextResult()
        {
            return this.Read();
        }

        /// <summary>
        /// Parses the next line into a fresh row array. Characters are appended to the current
        /// value until an unquoted delimiter; that delimiter converts the text to the column's
        /// DataType and moves on to the next column. Quote characters are dropped from the value.
        /// The last field is stored after the loop. Example with a comma delimiter: a,"b,c",d gives
        /// the values a, b,c and d.
        /// </summary>
        public Boolean Read()
        {
            // EndOfStream is checked before ReadLine, so a last line without a trailing newline is
            // still read and no null line reaches the loop.
            if (this._Reader.EndOfStream)
            {
                return false;
            }

            String line = this._Reader.ReadLine();
            Boolean withinStringBoundaries = false;

            int columnId = 0;
            StringBuilder currentValue = new StringBuilder();
            // A new array on each call, so arrays handed out earlier are not overwritten. Columns
            // beyond the fields present in the line stay null.
            this._RowValues = new object[this._SchemaTable.Columns.Count];

            foreach (Char c in line)
            {
                if (c.Equals(this._Delimiter))
                {
                    if (!withinStringBoundaries)
                    {
                        // Text that cannot convert to the column type makes ChangeType throw here.
                        this._RowValues[columnId] = ChangeType(currentValue.ToString(), this._SchemaTable.Columns[columnId].DataType);
                        columnId++;
                        currentValue = new StringBuilder();
                    }
                    else
                    {
                        // A delimiter inside quotes is kept as part of the value.
                        currentValue.Append(c);
                    }
                }
                else if (c.Equals('"'))
                {
                    // The quote character itself is not stored.
                    withinStringBoundaries = !withinStringBoundaries;
                }
                else
                {
                    currentValue.Append(c);
                }
            }

            // Stores the final field, which has no trailing delimiter. An empty line still stores
            // one empty string in column 0.
            this._RowValues[columnId] = ChangeType(currentValue.ToString(), this._SchemaTable.Columns[columnId].DataType);

            return true;
        }

        /// <summary>
        /// Converts a field to the column type. A logical is written T or F and a date as yyyyMMdd,
        /// forms Convert.ChangeType does not know; the invariant culture means a period is expected
        /// as the decimal separator whatever the device settings are. A blank value of a typed
        /// column is no value.
        /// </summary>
        private static object ChangeType(String text, Type type)
        {
            if (type != typeof(String) && text.Trim().Length == 0)
            {
                return null;
            }
            if (type == typeof(Boolean) && (text == "T" || text == "F"))
            {
                return text == "T";
            }
            if (type == typeof(DateTime) && text.Length == 8)
            {
                return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads all remaining lines into the schema table itself and returns that same table, so
        /// rows already consumed by earlier Read calls are not included. BeginLoadData and
        /// EndLoadData suspend notifications, index upkeep and constraints during the bulk load.
        /// LoadDataRow with true accepts each row, leaving it Unchanged.
        /// </summary>
        public DataTable ReadDataTable()
        {
            // One buffer is reused for every row; LoadDataRow copies its values into the table's
            // row.
            object[] rowValues = new object[this._SchemaTable.Columns.Count];

            this._SchemaTable.BeginLoadData();

            while (this.Read())
            {
                this.GetValues(rowValues);
                this._SchemaTable.LoadDataRow(rowValues, true);
            }

            this._SchemaTable.EndLoadData();

            return this._SchemaTable;
        }

        /// <summary>
        /// -1 is the IDataReader convention for a reader that changes no data.
        /// </summary>
        public Int32 RecordsAffected
        {
            get { return -1; }
        }

        /// <summary>
        /// Releases all resources used by the current instance of the MapInfoMidReader class.
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed, then Dispose(true) closes the reader and drops all
            // references.
            GC.SuppressFinalize(this);
            this.Dispose(true);
        }

        /// <summary>
        /// Both paths close the reader through Close. Only explicit disposal clears the fields, so
        /// TitleColumn, the schema and the row values are null afterwards.
        /// </summary>
        private void Dispose(Boolean disposing)
        {
            this.Close();

            if (disposing)
            {
                this._Reader = null;
                this._RowValues = null;
                this._SchemaTable = null;
                this._Stream = null;
                this._TitleColumn = null;
                this._TitleColumnName = null;
            }
        }

        /// <summary>
        ///  Gets the number of columns in the current row.
        /// </summary>
        public Int32 FieldCount
        {
            get { return this._SchemaTable.Columns.Count; }
        }

        /// <summary>
        /// Gets the value of the specified column as a Boolean.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Boolean GetBoolean(Int32 i)
        {
            // These typed getters unbox the stored value, so they succeed only when Read already
            // produced exactly that type. With the default String columns they throw
            // InvalidCastException.
            return (Boolean)this.GetValue(i);
        }

        /// <summary>
        /// Gets the 8-bit unsigned integer value of the specified column.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Byte GetByte(Int32 i)
        {
            return (Byte)this.GetValue(i);
        }

        /// <summary>
        /// Reads a stream of bytes from the specified column, starting at location indicated
        /// by dataIndex, into the buffer, starting at the location indicated by bufferIndex.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        /// <param name="fieldOffset">The index within the field from which to begin the read operation.</param>
        public Int64 GetBytes(Int32 i, Int64 fieldOffset, Byte[] buffer, Int32 bufferoffset, Int32 length)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Gets the character value of the specified column.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public char GetChar(Int32 i)
        {
            return (Char)this.GetValue(i);
        }

        /// <summary>
        /// Reads a stream of characters from the specified column, starting at location
        /// indicated by dataIndex, into the buffer, starting at the location indicated by bufferIndex.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        /// <param name="fieldoffset">The index within the row from which to begin the read operation.</param>
        public Int64 GetChars(Int32 i, Int64 fieldoffset, Char[] buffer, Int32 bufferoffset, Int32 length)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns an System.Data.IDataReader for the specified column ordinal.
        /// </summary>
        /// <param name="i">The index of the column to find.</param>
        public IDataReader GetData(Int32 i)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Gets the name of the source data type.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public String GetDataTypeName(Int32 i)
        {
            // Returns the column type's full name, for example System.String for generated
            // columns.
            return this.GetFieldType(i).ToString();
        }

        /// <summary>
        /// Gets the date and time data value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public DateTime GetDateTime(Int32 i)
        {
            return (DateTime)this.GetValue(i);
        }

        /// <summary>
        /// Gets the fixed-position numeric value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Decimal GetDecimal(Int32 i)
        {
            return (Decimal)this.GetValue(i);
        }

        /// <summary>
        /// Gets the double-precision floating point number of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Double GetDouble(Int32 i)
        {
            return (Double)this.GetValue(i);
        }

        /// <summary>
        /// Gets the System.Type information corresponding to the type of System.Objec that
        /// would be returned from System.Data.IDataRecord.GetValue(System.Int32).
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Type GetFieldType(Int32 i)
        {
            return this._SchemaTable.Columns[i].DataType;
        }

        /// <summary>
        /// Gets the single-precision floating point number of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Single GetFloat(Int32 i)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Returns the GUID value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Guid GetGuid(Int32 i)
        {
            return (Guid)this.GetValue(i);
        }

        /// <summary>
        /// Gets the 16-bit signed integer value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Int16 GetInt16(Int32 i)
        {
            return (Int16)this.GetValue(i);
        }

        /// <summary>
        /// Gets the 32-bit signed integer value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Int32 GetInt32(Int32 i)
        {
            return (Int32)this.GetValue(i);
        }

        /// <summary>
        /// Gets the 64-bit signed integer value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Int64 GetInt64(Int32 i)
        {
            return (Int64)this.GetValue(i);
        }

        /// <summary>
        /// Returns the current row's value in the title column, or an empty string when no title
        /// column has been resolved. It reads the current row array, so Read must have succeeded
        /// first, and the cast requires the title column to hold text.
        /// </summary>
        public string GetLabel()
        {
            if (this._TitleColumn != null)
            { 
                return (String)(this._RowValues[this._TitleColumn.Ordinal]);
            }

            return String.Empty;
        }

        /// <summary>
        /// Gets the name for the field to find.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public String GetName(Int32 i)
        {
            return this._SchemaTable.Columns[i].ColumnName;
        }

        /// <summary>
        /// Return the index of the named field.
        /// </summary>
        /// <param name="name">The name of the field to find.</param>
        public Int32 GetOrdinal(String name)
        {
            // Looks up the column by name in the schema table's column collection.
            return this._SchemaTable.Columns[name].Ordinal;
        }

        /// <summary>
        /// Gets the string value of the specified field.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public String GetString(Int32 i)
        {
            return (String)GetValue(i);
        }

        /// <summary>
        /// Return the value of the specified field.
        /// </summary>
        /// <param name="i">The index of the field to find.</param>
        public Object GetValue(Int32 i)
        {
            // Reads from the current row array, which is null before the first Read.
            return this._RowValues[i];
        }

        /// <summary>
        /// Populates an array of objects with the column values of the current record.
        /// </summary>
        /// <param name="values">An array of System.Object to copy the attribute fields into.</param>
        public Int32 GetValues(Object[] values)
        {
            // Copies as many values as the caller's array holds rather than FieldCount, so the
            // array must be no longer than the row. Returns that length.
            for (int index = 0; index < values.Length; index++)
            {
                values[index] = this._RowValues[index];
            }

            return values.Length;
        }

        /// <summary>
        /// Return whether the specified field is set to System.DBNull.
        /// </summary>
        /// <param name="i">The index of the field to find.</param>
        public Boolean IsDBNull(Int32 i)
        {
            // Always false: fields missing from a line are stored as null rather than DBNull, so
            // callers must test the value itself.
            return false;
        }

        /// <summary>
        /// Gets the value of the column with the specified name.
        /// </summary>
        /// <param name="name">The name of the column to find.</param>
        public Object this[String name]
        {
            get { return this.GetValue(this.GetOrdinal(name)); }
        }

        /// <summary>
        /// Gets the column with the specified ordinal.
        /// </summary>
        /// <param name="i">The zero-based column ordinal.</param>
        public Object this[Int32 i]
        {
            get { return this.GetValue(i); }
        }

        #endregion
    }
}
