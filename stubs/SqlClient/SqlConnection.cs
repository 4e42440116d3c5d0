// Stands in for SQL Server, which these machines lack: the tables live in the SQLite file that
// the connection string names.
namespace System.Data.SqlClient
{
	public class SqlConnection : Microsoft.Data.Sqlite.SqliteConnection
	{
		public SqlConnection(string connectionString) : base(connectionString)
		{}
	}
}
