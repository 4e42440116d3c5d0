using System.Data.SqlClient;

namespace SqlServerDAL
{
	/// <summary>
	/// 数据库连接。
	/// </summary>
	public static class DbHelper
	{
		/// <summary>
		/// Set by the calling program before its first call.
		/// </summary>
		public static string connectionString;

		public static SqlConnection Open()
		{
			return new SqlConnection(connectionString);
		}
	}
}
