// Stand-in for the Microsoft Jet OLE DB provider behind System.Data.OleDb, which can't run here:
// there is no Jet engine, and Mono's OleDb is not implemented. It gives the OleDb types the code
// uses over a SQLite file (Mono.Data.Sqlite), whose tables are made from the schema beside it
// (AquaflexDatabase.sql). It takes the code's Jet SQL as it stands: #date# literals become OLE
// Automation date numbers, "TOP n" becomes LIMIT n, "DELETE * FROM" becomes "DELETE FROM", and ?
// and @name markers are bound in order, as OLE DB binds them. Dates are held as Jet holds them,
// as OLE Automation date numbers, and values come back with Jet's types, chosen from the declared
// column types of the schema. Compile this source into each project that uses OleDb.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// OLE DB data types (values as the provider numbers them)
    /// </summary>
    public enum OleDbType
    {
        Empty = 0, SmallInt = 2, Integer = 3, Single = 4, Double = 5, Currency = 6, Date = 7, BSTR = 8,
        Boolean = 11, Variant = 12, Decimal = 14, TinyInt = 16, UnsignedTinyInt = 17, BigInt = 20, Guid = 72,
        Binary = 128, Char = 129, WChar = 130, Numeric = 131, DBDate = 133, DBTime = 134, DBTimeStamp = 135,
        VarChar = 200, LongVarChar = 201, VarWChar = 202, LongVarWChar = 203, VarBinary = 204, LongVarBinary = 205
    }

    /// <summary>
    /// A connection to the database file named by the Data Source of a Jet connection string
    /// </summary>
    public sealed class OleDbConnection : DbConnection
    {
        private string _connectionString = string.Empty;
        internal SqliteConnection Inner;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? string.Empty; }
        }

        /// <summary>
        /// The file named by Data Source, quoted or not; Provider, password and the rest are ignored
        /// </summary>
        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder();
                builder.ConnectionString = _connectionString;
                object source;
                return builder.TryGetValue("Data Source", out source) ? (string)source : string.Empty;
            }
        }

        public override string Database { get { return string.Empty; } }
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return Inner == null ? ConnectionState.Closed : Inner.State; } }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            if (Inner != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            // Like Jet, a missing file is an error, not a new empty database.
            var builder = new SqliteConnectionStringBuilder { DataSource = DataSource, FailIfMissing = true };
            var connection = new SqliteConnection(builder.ConnectionString);
            connection.Open();
            Inner = connection;
        }

        public override void Close()
        {
            // Closing the connection closes its readers, as OLE DB does.
            foreach (var reader in Readers.ToArray()) reader.Close();
            if (Inner != null) Inner.Dispose();
            Inner = null;
        }

        public new OleDbTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.ReadCommitted); }

        public new OleDbTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (Inner == null) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            return new OleDbTransaction(this, Inner.BeginTransaction(isolationLevel == IsolationLevel.Serializable ? IsolationLevel.Serializable : IsolationLevel.ReadCommitted), isolationLevel);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(isolationLevel); }

        public new OleDbCommand CreateCommand() { return new OleDbCommand(null, this); }

        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection _connection;
        private readonly IsolationLevel _isolationLevel;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            _connection = connection;
            Inner = inner;
            _isolationLevel = isolationLevel;
        }

        public new OleDbConnection Connection { get { return _connection; } }
        protected override DbConnection DbConnection { get { return _connection; } }
        public override IsolationLevel IsolationLevel { get { return _isolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string cmdText) { CommandText = cmdText; }

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new OleDbConnection Connection { get; set; }
        public new OleDbParameterCollection Parameters { get { return _parameters; } }
        public new OleDbTransaction Transaction { get; set; }

        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (OleDbConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameters; } }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (OleDbTransaction)value; } }

        /// <summary>
        /// Cancel does nothing in this stub. The real OleDbCommand tries to cancel the command it
        /// is running, and does nothing only when there is no such command.
        /// </summary>
        public override void Cancel() { }

        /// <summary>
        /// Prepare does nothing in this stub, so it neither checks the connection nor prepares
        /// anything. The real OleDbCommand throws InvalidOperationException when Connection is not
        /// set or not open, and otherwise prepares the command on the data source.
        /// </summary>
        public override void Prepare() { }

        public new OleDbParameter CreateParameter() { return new OleDbParameter(); }

        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            using (var command = Build()) return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var reader = ExecuteReader()) return reader.Read() ? reader.GetValue(0) : null;
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            var command = Build();
            try
            {
                return new OleDbDataReader(command, command.ExecuteReader(), Connection, behavior);
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        /// <summary>
        /// The SQLite command for the Jet SQL text, with the parameters bound in marker order
        /// </summary>
        private SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            var values = new List<object>();
            var command = Connection.Inner.CreateCommand();
            command.CommandText = JetSql.Translate(CommandText, _parameters, values);
            if (Transaction != null) command.Transaction = Transaction.Inner;
            for (int i = 0; i < values.Count; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
            return command;
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public OleDbParameter(string name, OleDbType dataType) { ParameterName = name; OleDbType = dataType; }

        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }

        public OleDbParameter(string parameterName, OleDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value)
            : this(parameterName, dbType, size)
        {
            Direction = direction;
            SourceColumn = sourceColumn;
            SourceVersion = sourceVersion;
            SourceColumnNullMapping = sourceColumnNullMapping;
            Value = value;
        }

        /// <summary>
        /// OleDbType and DbType are separate settings in this stub: setting one leaves the other as
        /// it was, and neither changes how Value is bound. In the real OleDbParameter the two are
        /// linked, and setting either one changes the other to match.
        /// </summary>
        public OleDbType OleDbType { get; set; } = OleDbType.VarWChar;
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public new OleDbParameter this[int index] { get { return _items[index]; } set { _items[index] = value; } }
        /// <summary>
        /// A name not in the collection makes IndexOf give -1, so both accessors, and RemoveAt by
        /// name, throw ArgumentOutOfRangeException from the list. The real OleDbParameterCollection
        /// throws IndexOutOfRangeException for a name it does not hold.
        /// </summary>
        public new OleDbParameter this[string parameterName] { get { return _items[IndexOf(parameterName)]; } set { _items[IndexOf(parameterName)] = value; } }

        /// <summary>
        /// This Add accepts null, and accepts a parameter already held by this or another
        /// collection. The real OleDbParameterCollection throws ArgumentNullException for null and
        /// ArgumentException for a parameter already added.
        /// </summary>
        public OleDbParameter Add(OleDbParameter value) { _items.Add(value); return value; }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType) { return Add(new OleDbParameter(parameterName, oleDbType)); }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size) { return Add(new OleDbParameter(parameterName, oleDbType, size)); }

        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }

        public override int Add(object value) { Add((OleDbParameter)value); return _items.Count - 1; }

        public override void AddRange(Array values) { foreach (OleDbParameter p in values) Add(p); }

        public override void Clear() { _items.Clear(); }

        public override bool Contains(object value) { return _items.Contains(value as OleDbParameter); }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)_items).CopyTo(array, index); }

        public override int Count { get { return _items.Count; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override object SyncRoot { get { return ((ICollection)_items).SyncRoot; } }

        public override IEnumerator GetEnumerator() { return _items.GetEnumerator(); }

        public override int IndexOf(object value) { return _items.IndexOf(value as OleDbParameter); }

        public override int IndexOf(string parameterName) { return _items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }

        public override void Insert(int index, object value) { _items.Insert(index, (OleDbParameter)value); }

        public override void Remove(object value) { _items.Remove(value as OleDbParameter); }

        public override void RemoveAt(int index) { _items.RemoveAt(index); }

        public override void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }

        protected override DbParameter GetParameter(int index) { return _items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }

        protected override void SetParameter(int index, DbParameter value) { _items[index] = (OleDbParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (OleDbParameter)value; }
    }

    /// <summary>
    /// Reads rows as Jet gives them: Int32, Int16, Byte, Double, Boolean, DateTime and String by the
    /// declared column type; a date is stored as an OLE Automation date number
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteCommand _command;
        private readonly SqliteDataReader _reader;
        private readonly OleDbConnection _connection;
        private readonly CommandBehavior _behavior;
        private bool _closed;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader reader, OleDbConnection connection, CommandBehavior behavior)
        {
            _command = command;
            _reader = reader;
            _connection = connection;
            _behavior = behavior;
            connection.Readers.Add(this);
        }

        /// <summary>
        /// The Jet type of a declared column type, or null for a column with none (an expression)
        /// </summary>
        private static Type JetType(string declared)
        {
            switch (Regex.Replace(declared ?? string.Empty, @"\(.*$", string.Empty).Trim().ToUpperInvariant())
            {
                case "COUNTER": case "INTEGER": case "INT": case "LONG": return typeof(int);
                case "SMALLINT": case "SHORT": return typeof(short);
                case "BYTE": case "TINYINT": return typeof(byte);
                case "REAL": case "SINGLE": return typeof(float);
                case "DOUBLE": case "FLOAT": return typeof(double);
                case "CURRENCY": case "MONEY": case "DECIMAL": case "NUMERIC": return typeof(decimal);
                case "BIT": case "YESNO": case "LOGICAL": case "BOOLEAN": return typeof(bool);
                case "DATETIME": case "DATE": case "TIME": return typeof(DateTime);
                case "TEXT": case "VARCHAR": case "CHAR": case "MEMO": case "LONGTEXT": return typeof(string);
                default: return null;
            }
        }

        public override object GetValue(int ordinal)
        {
            if (_reader.IsDBNull(ordinal)) return DBNull.Value;
            Type type = JetType(_reader.GetDataTypeName(ordinal));
            if (type == typeof(DateTime))
            {
                try { return DateTime.FromOADate(_reader.GetDouble(ordinal)); }
                catch (InvalidCastException) { return DateTime.Parse(_reader.GetString(ordinal), CultureInfo.InvariantCulture); }
            }
            object value = _reader.GetValue(ordinal);
            // Jet has no 64-bit integers: a count or a sum of whole numbers comes back as Int32.
            if (type == null) return value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue ? (object)(int)(long)value : value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public override Type GetFieldType(int ordinal)
        {
            Type type = JetType(_reader.GetDataTypeName(ordinal)) ?? _reader.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _reader.FieldCount; } }
        public override bool HasRows { get { return _reader.HasRows; } }
        public override bool IsClosed { get { return _closed; } }
        public override int RecordsAffected { get { return _reader.RecordsAffected; } }

        public override bool Read() { return _reader.Read(); }

        public override bool NextResult() { return _reader.NextResult(); }

        public override string GetName(int ordinal) { return _reader.GetName(ordinal); }

        public override int GetOrdinal(string name) { return _reader.GetOrdinal(name); }

        /// <summary>
        /// This gives the .NET type name of the field, such as Int32 or String. The real
        /// OleDbDataReader gives the OLE DB type name, such as DBTYPE_I4.
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return GetFieldType(ordinal).Name; }

        public override bool IsDBNull(int ordinal) { return _reader.IsDBNull(ordinal); }

        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetValue(ordinal); }
        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return (decimal)GetValue(ordinal); }
        public override double GetDouble(int ordinal) { return (double)GetValue(ordinal); }
        public override float GetFloat(int ordinal) { return (float)GetValue(ordinal); }
        public override Guid GetGuid(int ordinal) { return _reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return (short)GetValue(ordinal); }
        public override int GetInt32(int ordinal) { return (int)GetValue(ordinal); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, (_behavior & CommandBehavior.CloseConnection) != 0); }

        public override DataTable GetSchemaTable() { return _reader.GetSchemaTable(); }

        public override void Close()
        {
            if (_closed) return;
            _closed = true;
            _reader.Close();
            _command.Dispose();
            _connection.Readers.Remove(this);
            if ((_behavior & CommandBehavior.CloseConnection) != 0) _connection.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }

    /// <summary>
    /// Turns Jet SQL into SQLite SQL
    /// </summary>
    internal static class JetSql
    {
        /// <summary>
        /// Rewrites the text outside quotes and names: #date# literals become OLE Automation date
        /// numbers and each ? or @name marker takes the next parameter's value, in order
        /// </summary>
        internal static string Translate(string text, OleDbParameterCollection parameters, List<object> values)
        {
            var sql = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                int end;
                if (c == '\'' || c == '"' || c == '`' || c == '[')
                {
                    end = text.IndexOf(c == '[' ? ']' : c, i + 1);
                    if (end < 0) end = text.Length - 1;
                    sql.Append(text, i, end - i + 1);
                    i = end;
                }
                else if (c == '#')
                {
                    end = text.IndexOf('#', i + 1);
                    DateTime date = DateTime.Parse(text.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture);
                    sql.Append(date.ToOADate().ToString("R", CultureInfo.InvariantCulture));
                    i = end;
                }
                else if (c == '?' || (c == '@' && i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_')))
                {
                    if (c == '@') while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')) i++;
                    if (values.Count >= parameters.Count) throw new InvalidOperationException("No value given for one or more required parameters.");
                    sql.Append("@p").Append(values.Count);
                    values.Add(ToStored(parameters[values.Count].Value));
                }
                else sql.Append(c);
            }
            string result = Regex.Replace(sql.ToString(), @"^\s*DELETE\s+\*\s+FROM\b", "DELETE FROM", RegexOptions.IgnoreCase);
            Match top = Regex.Match(result, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
                result = top.Groups[1].Value + result.Substring(top.Length).TrimEnd(' ', '\t', '\r', '\n', ';') + " LIMIT " + top.Groups[2].Value;
            return result;
        }

        /// <summary>
        /// A parameter value as the file holds it: a date as its OLE Automation date number
        /// </summary>
        private static object ToStored(object value)
        {
            if (value == null) throw new InvalidOperationException("No value given for one or more required parameters.");
            return value is DateTime ? ((DateTime)value).ToOADate() : value;
        }
    }
}
