/*
 * Recreates Test.db from schema.sql before each test. Parallel runs are off because every test
 * shares this file and the static connection string.
 */
using System;
using System.IO;
using Dapper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	static class Db
	{
		public static void Fresh()
		{
			File.Delete("Test.db");
			// Pooling=False keeps no closed connection holding the file, so the next File.Delete
			// can remove it.
			SqlServerDAL.DbHelper.connectionString = "Data Source=Test.db;Pooling=False";
			using (var conn = SqlServerDAL.DbHelper.Open())
				conn.Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
		}
	}
}
