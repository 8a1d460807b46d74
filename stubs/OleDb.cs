// Stand-in for System.Data.OleDb with the Access (Jet 4.0) and Excel (ACE 12.0) providers.
// The OLE DB providers are Windows components and Mono's System.Data.OleDb only throws
// "OleDb is not implemented"; this stand-in keeps the members ProdMan calls and does the work
// with what runs here:
//  - Microsoft.Jet.OLEDB.4.0: the Data Source file (backslashes read as /) is a SQLite database,
//    opened through Mono.Data.Sqlite. Jet SQL that SQLite reads otherwise is translated:
//    STR(n) (a registered function: the number as text, a leading space when it is positive) and
//    '+' joining text (outside string literals, a '+' beside a string literal or a text function
//    becomes '||').
//    BeginTransaction gives a SQLite transaction, committed or rolled back as one.
//  - Microsoft.ACE.OLEDB.12.0 (Extended Properties=Excel): the Data Source .xlsx is read with
//    MiniExcel; SELECT * FROM [Sheet1$] gives that sheet, its first row naming the columns.
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using MiniExcelLibs;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        internal SqliteConnection SqliteCnn;   // Jet: SQLite 연결
        internal string ExcelFile;             // ACE: 읽을 .xlsx 파일

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetStrFunction));
        }

        public OleDbConnection() : this("") { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return SqliteCnn != null || ExcelFile != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
            {
                throw new InvalidOperationException("The connection is already Open (state=Open).");
            }

            string strProvider = GetPart("Provider");
            string strSource = GetPart("Data Source");
            string strPath = strSource.Replace('\\', '/');
            if (File.Exists(strPath) == false)
            {
                throw new FileNotFoundException("Could not find file '" + strSource + "'.", strSource);
            }

            if (strProvider.StartsWith("Microsoft.ACE.OLEDB", StringComparison.OrdinalIgnoreCase))
            {
                ExcelFile = strPath;
            }
            else if (strProvider.StartsWith("Microsoft.Jet.OLEDB", StringComparison.OrdinalIgnoreCase))
            {
                SqliteCnn = new SqliteConnection("Data Source=" + strPath + ";Version=3;");
                SqliteCnn.Open();
            }
            else
            {
                throw new InvalidOperationException("The '" + strProvider + "' provider is not registered on the local machine.");
            }
        }

        public void Close()
        {
            if (SqliteCnn != null)
            {
                SqliteCnn.Close();
                SqliteCnn.Dispose();
                SqliteCnn = null;
            }
            ExcelFile = null;
        }

        public OleDbTransaction BeginTransaction()
        {
            if (SqliteCnn == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            }
            return new OleDbTransaction(SqliteCnn.BeginTransaction());
        }

        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Columns || SqliteCnn == null)
            {
                throw new NotSupportedException("Only OleDbSchemaGuid.Columns of an open Jet connection is supported.");
            }
            // The stub needs restrictions with a table name at index 2. Real OleDb accepts null
            // restrictions and then lists the columns of every table.
            string strTable = restrictions[2].ToString();
            // Only two columns are returned here, unlike the real Columns rowset, which also has
            // ORDINAL_POSITION, DATA_TYPE and more.
            DataTable dtColumns = new DataTable("Columns");
            dtColumns.Columns.Add("TABLE_NAME", typeof(string));
            dtColumns.Columns.Add("COLUMN_NAME", typeof(string));
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA table_info(\"" + strTable.Replace("\"", "\"\"") + "\")", SqliteCnn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    dtColumns.Rows.Add(strTable, reader["name"].ToString());
                }
            }
            return dtColumns;
        }

        // 연결 문자열에서 이름의 값
        private string GetPart(string strName)
        {
            foreach (string strPart in (ConnectionString ?? "").Split(';'))
            {
                int iPos = strPart.IndexOf('=');
                if (iPos > 0 && strPart.Substring(0, iPos).Trim().Equals(strName, StringComparison.OrdinalIgnoreCase))
                {
                    // The value is cut at every ';' and keeps any quotes. A real OleDb connection
                    // string may quote a value that holds ';' and strips the quotes.
                    return strPart.Substring(iPos + 1).Trim();
                }
            }
            return "";
        }
    }

    // Jet 트랜잭션: SQLite 트랜잭션으로
    public class OleDbTransaction
    {
        internal readonly SqliteTransaction SqliteTran;

        internal OleDbTransaction(SqliteTransaction sqliteTran)
        {
            SqliteTran = sqliteTran;
        }

        public void Commit()
        {
            SqliteTran.Commit();
        }

        public void Rollback()
        {
            SqliteTran.Rollback();
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = CreateSqliteCommand())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            if (Connection == null || Connection.SqliteCnn == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is closed.");
            }
            // Real OleDbCommand throws if its connection has a pending transaction and Transaction
            // is not set. This stub makes no such check.
            return new SqliteCommand(JetSql.Translate(CommandText), Connection.SqliteCnn, Transaction == null ? null : Transaction.SqliteTran);
        }

        public void Dispose() { }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter() { }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            if (SelectCommand.Connection != null && SelectCommand.Connection.ExcelFile != null)
            {
                // [Sheet1$] 의 시트를 첫 행을 열 이름으로 읽는다
                Match mSheet = Regex.Match(SelectCommand.CommandText, @"\[(.+?)\$\]");
                // Only the sheet name is taken from the statement, and the rest of the SQL is
                // ignored. The ACE provider runs the whole query, with its column list and WHERE.
                DataTable dtSheet = MiniExcel.QueryAsDataTable(SelectCommand.Connection.ExcelFile, true, mSheet.Groups[1].Value);
                dtSheet.TableName = "Table";
                dataSet.Tables.Add(dtSheet);
                return dtSheet.Rows.Count;
            }
            // A closed connection throws here, unlike DbDataAdapter.Fill, which opens a closed
            // connection and closes it again afterwards.
            using (SqliteCommand cmd = SelectCommand.CreateSqliteCommand())
            using (SqliteDataAdapter dap = new SqliteDataAdapter(cmd))
            {
                return dap.Fill(dataSet);
            }
        }

        public void Dispose() { }
    }

    // Jet SQL 을 SQLite 가 읽는 SQL 로
    internal static class JetSql
    {
        private static readonly Regex rxTextFunction = new Regex(@"^\s*(STR|TRIM|LTRIM|RTRIM)\s*\(", RegexOptions.IgnoreCase);

        public static string Translate(string strSql)
        {
            StringBuilder sbSql = new StringBuilder();
            for (int i = 0; i < strSql.Length; i++)
            {
                char ch = strSql[i];
                if (ch == '\'')
                {
                    // 문자열 상수는 그대로 ('' 는 따옴표 하나)
                    int iEnd = i + 1;
                    while (iEnd < strSql.Length && (strSql[iEnd] != '\'' || (iEnd + 1 < strSql.Length && strSql[iEnd + 1] == '\'')))
                    {
                        iEnd += strSql[iEnd] == '\'' ? 2 : 1;
                    }
                    iEnd = Math.Min(iEnd, strSql.Length - 1);
                    sbSql.Append(strSql, i, iEnd - i + 1);
                    i = iEnd;
                }
                else if (ch == '+' && (EndsWithLiteral(sbSql) || StartsWithText(strSql, i + 1)))
                {
                    // A '+' between two text columns is left as it is, and SQLite adds those as
                    // numbers, unlike Jet, which joins the texts.
                    sbSql.Append("||");
                }
                else
                {
                    sbSql.Append(ch);
                }
            }
            return sbSql.ToString();
        }

        private static bool EndsWithLiteral(StringBuilder sbSql)
        {
            string strDone = sbSql.ToString().TrimEnd();
            return strDone.EndsWith("'");
        }

        private static bool StartsWithText(string strSql, int iPos)
        {
            string strRest = strSql.Substring(iPos);
            return strRest.TrimStart().StartsWith("'") || rxTextFunction.IsMatch(strRest);
        }
    }

    // Jet 의 STR(n): 양수는 앞에 공백 한 자리
    [SqliteFunction(Name = "STR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class JetStrFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
            {
                return DBNull.Value;
            }
            double dValue = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
            string strValue = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            return dValue >= 0 ? " " + strValue : strValue;
        }
    }
}
