/*
 * Maps Model.BoltData objects to and from the BoltData table through Dapper. Each method opens its
 * own connection with DbHelper.Open and disposes it when the call returns, so
 * DbHelper.connectionString must be set before the first call. Parameters are bound by name,
 * either from the model's properties or from an anonymous object.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;

namespace SqlServerDAL
{
	/// <summary>
	/// 数据访问类:BoltData
	/// </summary>
	public class BoltData
	{
		public BoltData()
		{}

		#region  BasicMethod
		public void Add(Model.BoltData model)
		{
			// Dapper opens the closed connection for this one command, and the using block
			// disposes it even if Execute throws.
			using (var conn = DbHelper.Open())
				conn.Execute("insert into BoltData(id,vin,dataid,torque,angle,ok,gettingtime,logintie,workerid) values(@id,@vin,@dataid,@torque,@angle,@ok,@gettingtime,@logintie,@workerid)", model);
		}

		public void Update(Model.BoltData model)
		{
			using (var conn = DbHelper.Open())
				conn.Execute("update BoltData set vin=@vin,dataid=@dataid,torque=@torque,angle=@angle,ok=@ok,gettingtime=@gettingtime,logintie=@logintie,workerid=@workerid where id=@id", model);
		}

		public void Delete(int id)
		{
			using (var conn = DbHelper.Open())
				conn.Execute("delete from BoltData where id=@id", new { id });
		}

		/// <summary>
		/// This delete has no filter, so it removes every row; on an empty table it simply affects
		/// nothing.
		/// </summary>
		public void DeleteAll()
		{
			using (var conn = DbHelper.Open())
				conn.Execute("delete from BoltData");
		}

		/// <summary>
		/// count(1) gives 0 when no row matches, so a missing id yields false rather than an
		/// exception.
		/// </summary>
		public bool Exists(int id)
		{
			using (var conn = DbHelper.Open())
				return conn.ExecuteScalar<int>("select count(1) from BoltData where id=@id", new { id }) > 0;
		}

		/// <summary>
		/// A missing id returns null: after ids 1 and 2 are added, GetModel(3) is null.
		/// </summary>
		public Model.BoltData GetModel(int id)
		{
			using (var conn = DbHelper.Open())
				return conn.QueryFirstOrDefault<Model.BoltData>("select * from BoltData where id=@id", new { id });
		}

		/// <summary>
		/// count is taken from the list after the whole table is loaded, with no paging, so it
		/// always equals the returned list's length.
		/// </summary>
		public List<Model.BoltData> GetList(out long count)
		{
			using (var conn = DbHelper.Open())
			{
				var list = conn.Query<Model.BoltData>("select * from BoltData").ToList();
				count = list.Count;
				return list;
			}
		}

		#endregion  BasicMethod

	}
}
