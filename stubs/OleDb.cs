// Stand-in for the Windows-only OLE DB providers (Microsoft.Jet.OLEDB.4.0 / Microsoft.ACE.OLEDB.12.0).
// It is compiled into the program in place of the framework's System.Data.OleDb and holds only the
// members the program calls. The reading is handed on to Debian's mdbtools (mdb-tables, mdb-queries,
// mdb-schema, mdb-export), which must be installed. mdbtools cannot check a database password, and
// cannot run a saved query: reading one is an OleDbException.
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// This exception carries only a message. The framework's OleDbException has no public
        /// constructor and reports provider errors through its Errors collection.
        /// </summary>
        public OleDbException(string message) : base(message)
        {
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Indexes = new Guid("c8b5221e-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Foreign_Keys = new Guid("c8b522c4-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection
    {
        private static readonly string[] IndexColumns = { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "INDEX_CATALOG", "INDEX_SCHEMA", "INDEX_NAME", "PRIMARY_KEY", "UNIQUE", "CLUSTERED", "TYPE", "FILL_FACTOR", "INITIAL_SIZE", "NULLS", "SORT_BOOKMARKS", "AUTO_UPDATE", "NULL_COLLATION", "ORDINAL_POSITION", "COLUMN_NAME" };
        private static readonly string[] ForeignKeyColumns = { "PK_TABLE_CATALOG", "PK_TABLE_SCHEMA", "PK_TABLE_NAME", "PK_COLUMN_NAME", "PK_COLUMN_GUID", "PK_COLUMN_PROPID", "FK_TABLE_CATALOG", "FK_TABLE_SCHEMA", "FK_TABLE_NAME", "FK_COLUMN_NAME", "FK_COLUMN_GUID", "FK_COLUMN_PROPID", "ORDINAL", "UPDATE_RULE", "DELETE_RULE", "PK_NAME", "FK_NAME", "DEFERRABILITY" };

        public OleDbConnection()
        {
            State = ConnectionState.Closed;
        }

        public OleDbConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State { get; private set; }

        internal string FilePath
        {
            get
            {
                // A quoted value writes a quote in it twice.
                Match source = Regex.Match(ConnectionString ?? "", @"Data Source\s*=\s*(?:'((?:[^']|'')*)'|([^;]*))", RegexOptions.IgnoreCase);
                return (source.Groups[1].Success ? source.Groups[1].Value.Replace("''", "'") : source.Groups[2].Value).Trim();
            }
        }

        /// <summary>
        /// Does nothing in this stub. The framework's method lets the OLE DB provider's pooled
        /// objects be released once the last connection is gone.
        /// </summary>
        public static void ReleaseObjectPool()
        {
        }

        /// <summary>
        /// Only lists the file's tables with mdb-tables and then sets State. Unlike the framework,
        /// a call on a connection that is already open does not throw InvalidOperationException.
        /// </summary>
        public void Open()
        {
            Run("mdb-tables", "-1", FilePath);
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
        }

        /// <summary>
        /// collectionName is ignored here. The framework returns the collection that is named and
        /// throws ArgumentException for an unknown name.
        /// </summary>
        public DataTable GetSchema(string collectionName)
        {
            // Only "Views" is asked for: the saved queries.
            return NameTable("VIEW", Run("mdb-queries", "-L", "-1", FilePath));
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // With no type restriction, only user tables come back here, typed TABLE. The Jet and
            // ACE providers also list system tables, ACCESS TABLE rows and views, and a VIEW
            // restriction here gives an empty table.
            if (schema == OleDbSchemaGuid.Tables)
            {
                object type = restrictions != null && restrictions.Length > 3 ? restrictions[3] : null;
                return NameTable("TABLE", type == null || "TABLE".Equals(type) ? Run("mdb-tables", "-1", FilePath) : "");
            }
            object table = restrictions != null && restrictions.Length > 4 ? restrictions[4] : null;
            // Every schema other than Tables and Indexes gets the Foreign_Keys layout in this
            // stub.
            bool indexes = schema == OleDbSchemaGuid.Indexes;
            DataTable result = NewTable(indexes ? IndexColumns : ForeignKeyColumns);
            foreach (string[] key in Keys(table as string))
            {
                // key: table, kind (PRIMARY, INDEX, UNIQUE, FOREIGN), name, columns, referenced table, referenced columns, rules
                string[] columns = SplitNames(key[3]);
                for (int i = 0; i < columns.Length; i++)
                {
                    DataRow row = result.NewRow();
                    if (indexes && key[1] != "FOREIGN")
                    {
                        row["TABLE_NAME"] = key[0];
                        row["INDEX_NAME"] = key[2];
                        row["PRIMARY_KEY"] = key[1] == "PRIMARY";
                        row["UNIQUE"] = key[1] != "INDEX";
                        row["ORDINAL_POSITION"] = i + 1;
                        row["COLUMN_NAME"] = columns[i];
                    }
                    else if (!indexes && key[1] == "FOREIGN")
                    {
                        row["PK_TABLE_NAME"] = key[4];
                        row["PK_COLUMN_NAME"] = SplitNames(key[5])[i];
                        row["FK_TABLE_NAME"] = key[0];
                        row["FK_COLUMN_NAME"] = columns[i];
                        row["ORDINAL"] = i + 1;
                        row["UPDATE_RULE"] = key[6].Contains("ON UPDATE CASCADE") ? "CASCADE" : "NO ACTION";
                        row["DELETE_RULE"] = key[6].Contains("ON DELETE CASCADE") ? "CASCADE" : "NO ACTION";
                        row["FK_NAME"] = key[2];
                    }
                    else
                    {
                        continue;
                    }
                    result.Rows.Add(row);
                }
            }
            return result;
        }

        /// <summary>
        /// The keys that mdb-schema prints as ALTER TABLE lines, of one table or of all.
        /// </summary>
        internal List<string[]> Keys(string table)
        {
            List<string[]> keys = new List<string[]>();
            Regex line = new Regex(@"^ALTER TABLE `(.+?)` ADD (?:(PRIMARY) KEY|(INDEX)|(UNIQUE) INDEX|CONSTRAINT `(.+?)` (FOREIGN) KEY) ?(?:`(.+?)` )?\((.+?)\)(?: REFERENCES `(.+?)`\((.+?)\))?(.*)");
            foreach (string text in Run("mdb-schema", "--indexes", "--relations", FilePath, "mysql").Split('\n'))
            {
                Match m = line.Match(text.Trim());
                if (m.Success && (table == null || string.Equals(m.Groups[1].Value, table, StringComparison.OrdinalIgnoreCase)))
                {
                    string kind = m.Groups[2].Value + m.Groups[3].Value + m.Groups[4].Value + m.Groups[6].Value;
                    string name = kind == "PRIMARY" ? "PrimaryKey" : m.Groups[5].Value + m.Groups[7].Value;
                    keys.Add(new[] { m.Groups[1].Value, kind, name, m.Groups[8].Value, m.Groups[9].Value, m.Groups[10].Value, m.Groups[11].Value });
                }
            }
            return keys;
        }

        /// <summary>
        /// The columns of a table, typed as the Access types map to .NET, with its primary key.
        /// </summary>
        internal DataTable Columns(string table, DataTable schema)
        {
            // mdb-schema -T matches the name with regard to case; the program lower-cases it.
            foreach (DataRow name in GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
            {
                if (string.Equals((string)name[2], table, StringComparison.OrdinalIgnoreCase))
                {
                    table = (string)name[2];
                }
            }
            Regex line = new Regex(@"^\[(.+)\]\s+(.+?)(?: \((\d+)(?:, \d+)?\))?( NOT NULL)?\s*,?$");
            foreach (string text in Run("mdb-schema", "--no-indexes", "--no-relations", "-T", table, FilePath, "access").Split('\n'))
            {
                Match m = line.Match(text.Trim());
                if (!m.Success)
                {
                    continue;
                }
                DataColumn column = schema.Columns.Add(m.Groups[1].Value, AccessType(m.Groups[2].Value));
                if (column.DataType == typeof(string))
                {
                    column.MaxLength = m.Groups[2].Value.StartsWith("Memo") ? 536870910 : int.Parse(m.Groups[3].Value);
                }
                column.AllowDBNull = !m.Groups[4].Success;
            }
            if (schema.Columns.Count == 0)
            {
                throw new OleDbException("The Microsoft Access database engine cannot find the input table or query '" + table + "'.");
            }
            List<DataColumn> primaryKey = new List<DataColumn>();
            foreach (string[] key in Keys(table))
            {
                if (key[1] == "PRIMARY")
                {
                    foreach (string name in SplitNames(key[3]))
                    {
                        primaryKey.Add(schema.Columns[name]);
                    }
                }
            }
            schema.PrimaryKey = primaryKey.ToArray();
            return schema;
        }

        private static Type AccessType(string access)
        {
            switch (access)
            {
                case "Byte": return typeof(byte);
                case "Integer": return typeof(short);
                case "Long Integer": return typeof(int);
                case "Single": return typeof(float);
                case "Double": return typeof(double);
                case "Currency":
                case "Numeric": return typeof(decimal);
                case "DateTime": return typeof(DateTime);
                case "Boolean": return typeof(bool);
                case "OLE": return typeof(byte[]);
                case "Replication ID": return typeof(Guid);
                default: return typeof(string);
            }
        }

        private static string[] SplitNames(string names)
        {
            string[] split = names.Split(',');
            for (int i = 0; i < split.Length; i++)
            {
                split[i] = split[i].Trim().Trim('`');
            }
            return split;
        }

        private static DataTable NewTable(string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column, column == "PRIMARY_KEY" || column == "UNIQUE" ? typeof(bool) : typeof(object));
            }
            return table;
        }

        private static DataTable NameTable(string type, string names)
        {
            DataTable table = NewTable(new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" });
            foreach (string name in names.Split('\n'))
            {
                if (name.Trim().Length > 0)
                {
                    table.Rows.Add(null, null, name.TrimEnd('\r'), type);
                }
            }
            return table;
        }

        /// <summary>
        /// Runs an mdbtools command; a failure is an OleDbException with its message.
        /// </summary>
        internal static string Run(string tool, params string[] arguments)
        {
            StringBuilder line = new StringBuilder();
            foreach (string argument in arguments)
            {
                line.Append(" \"").Append(Regex.Replace(argument, "([\\\\\"$`])", "\\$1")).Append('"');
            }
            ProcessStartInfo start = new ProcessStartInfo(tool, line.ToString());
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.StandardOutputEncoding = Encoding.UTF8;
            using (Process process = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new OleDbException(error.Result.Trim());
                }
                return output;
            }
        }
    }

    public sealed class OleDbCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        /// <summary>
        /// The table named in the command: the program reads only "select * from [name]" and
        /// "Select 1 from [name];".
        /// </summary>
        internal string Table(out bool one)
        {
            Match m = Regex.Match(CommandText, @"^\s*select\s+(\*|1)\s+from\s+\[(.+)\]\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new OleDbException("Syntax error in query: " + CommandText);
            }
            one = m.Groups[1].Value == "1";
            return m.Groups[2].Value;
        }

        /// <summary>
        /// Runs only the two query shapes that Table accepts, and reads every row into memory
        /// first. The framework runs any SQL the provider accepts and reads rows from the provider
        /// as Read is called.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            bool one;
            string table = Table(out one);
            DataTable schema = Connection.Columns(table, new DataTable());
            string csv = OleDbConnection.Run("mdb-export", "-H", "-b", "hex", "-T", "%Y-%m-%d %H:%M:%S", Connection.FilePath, table);
            List<object[]> rows = new List<object[]>();
            List<object> row = new List<object>();
            int i = 0;
            while (i < csv.Length)
            {
                // One field: quoted ("" inside is a quote), or bare; a bare empty field is null.
                StringBuilder field = new StringBuilder();
                bool quoted = csv[i] == '"';
                if (quoted)
                {
                    for (i++; i < csv.Length && !(csv[i] == '"' && (i + 1 == csv.Length || csv[i + 1] != '"')); i++)
                    {
                        field.Append(csv[i]);
                        if (csv[i] == '"')
                        {
                            i++;
                        }
                    }
                    i++;
                }
                for (; i < csv.Length && csv[i] != ',' && csv[i] != '\n'; i++)
                {
                    field.Append(csv[i]);
                }
                row.Add(quoted || field.Length > 0 ? Value(field.ToString(), schema.Columns[row.Count].DataType) : DBNull.Value);
                if (i >= csv.Length || csv[i] == '\n')
                {
                    rows.Add(one ? new object[] { 1 } : row.ToArray());
                    row.Clear();
                }
                i++;
            }
            return new OleDbDataReader(rows);
        }

        private static object Value(string text, Type type)
        {
            if (type == typeof(byte[]))
            {
                byte[] bytes = new byte[text.Length / 2];
                for (int i = 0; i < bytes.Length; i++)
                {
                    bytes[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
                }
                return bytes;
            }
            if (type == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            if (type == typeof(bool))
            {
                return text != "0";
            }
            if (type == typeof(DateTime))
            {
                return DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly List<object[]> rows;
        private int current = -1;

        internal OleDbDataReader(List<object[]> rows)
        {
            this.rows = rows;
        }

        public bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public bool Read()
        {
            current++;
            return current < rows.Count;
        }

        /// <summary>
        /// Before the first Read or after the last one, this throws ArgumentOutOfRangeException,
        /// where the framework's reader throws InvalidOperationException.
        /// </summary>
        public object GetValue(int ordinal)
        {
            return rows[current][ordinal];
        }

        /// <summary>
        /// Empty in this stub. The framework's Close ends the reader, after which Read throws
        /// InvalidOperationException.
        /// </summary>
        public void Close()
        {
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            command = selectCommand;
        }

        /// <summary>
        /// schemaType is ignored, and only the type, MaxLength, AllowDBNull and the primary key are
        /// set. The framework also sets AutoIncrement, Unique and ReadOnly from the provider's
        /// metadata.
        /// </summary>
        public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
        {
            bool one;
            return command.Connection.Columns(command.Table(out one), dataTable);
        }
    }
}
