// Stand-in for System.Data.SqlClient (SQL Server), not the real client: no SQL Server runs here.
// It holds only the members that QIS calls and hands every statement on to the local MariaDB
// through MySqlConnector. The server is taken from this stand-in's own setting, the connection
// string "QISMariaDB" in App.config; the string that DBOperate sets from conQIS is kept and not
// used. The only T-SQL that QIS sends and MariaDB reads otherwise, "select top N ...", is
// rewritten to "... limit N".
using System.Configuration;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["QISMariaDB"].ConnectionString);

        public string ConnectionString { get; set; }

        public void Open() { connection.Open(); }

        public void Close() { connection.Close(); }

        public void Dispose() { connection.Dispose(); }
    }

    public class SqlParameter
    {
        internal MySqlParameter parameter;

        public SqlParameter(string parameterName, object value)
        {
            parameter = new MySqlParameter(parameterName, value);
        }
    }

    public class SqlParameterCollection
    {
        MySqlCommand command;

        internal SqlParameterCollection(MySqlCommand command) { this.command = command; }

        public void AddRange(SqlParameter[] values)
        {
            foreach (SqlParameter p in values) command.Parameters.Add(p.parameter);
        }
    }

    public class SqlCommand
    {
        internal MySqlCommand command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            command = new MySqlCommand(ToMariaDB(cmdText), connection.connection);
        }

        public SqlParameterCollection Parameters { get { return new SqlParameterCollection(command); } }

        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }

        public object ExecuteScalar() { return command.ExecuteScalar(); }

        public SqlDataReader ExecuteReader() { return new SqlDataReader(command.ExecuteReader()); }

        static readonly Regex top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        static string ToMariaDB(string sql)
        {
            Match m = top.Match(sql);
            return m.Success ? "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value : sql;
        }
    }

    public class SqlDataReader
    {
        MySqlDataReader reader;

        internal SqlDataReader(MySqlDataReader reader) { this.reader = reader; }

        public object this[int i] { get { return reader[i]; } }

        public bool Read() { return reader.Read(); }

        public void Close() { reader.Close(); }
    }

    public class SqlDataAdapter
    {
        public SqlCommand SelectCommand { get; set; }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataSet dataSet)
        {
            return new MySqlDataAdapter(SelectCommand.command).Fill(dataSet);
        }
    }
}
