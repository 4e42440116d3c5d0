/*
 * Does the same Dapper row mapping for the Login table, with one connection per call from
 * DbHelper. Update and Delete key on id, while Exists and GetModel look an account up by username.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace SqlServerDAL
{
	/// <summary>
	/// 数据访问类:Login
	/// </summary>
	public class Login
	{
		public Login()
		{}

		#region  BasicMethod
		public void Add(Model.Login model)
		{
			using (var conn = DbHelper.Open())
				conn.Execute("insert into Login(id,username,password) values(@id,@username,@password)", model);
		}

		/// <summary>
		/// The row is matched on id, so username can be changed as well; if no row has that id,
		/// nothing is updated.
		/// </summary>
		public void Update(Model.Login model)
		{
			using (var conn = DbHelper.Open())
				conn.Execute("update Login set username=@username,password=@password where id=@id", model);
		}

		public void Delete(int id)
		{
			using (var conn = DbHelper.Open())
				conn.Execute("delete from Login where id=@id", new { id });
		}

		/// <summary>
		/// This counts every row with that username, so it is true if one or more accounts share
		/// it.
		/// </summary>
		public bool Exists(string username)
		{
			using (var conn = DbHelper.Open())
				return conn.ExecuteScalar<int>("select count(1) from Login where username=@username", new { username }) > 0;
		}

		/// <summary>
		/// If several rows share the username, the first one returned is mapped; if none does, the
		/// result is null.
		/// </summary>
		public Model.Login GetModel(string username)
		{
			using (var conn = DbHelper.Open())
				return conn.QueryFirstOrDefault<Model.Login>("select * from Login where username=@username", new { username });
		}

		public List<Model.Login> GetList(out long count)
		{
			using (var conn = DbHelper.Open())
			{
				var list = conn.Query<Model.Login>("select * from Login").ToList();
				count = list.Count;
				return list;
			}
		}

		#endregion  BasicMethod

	}
}
