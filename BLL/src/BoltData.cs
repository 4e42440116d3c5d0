using System.Collections.Generic;

namespace BLL
{
	/// <summary>
	/// 螺栓记录表数据访问。
	/// </summary>
	public class BoltData
	{
	
		/// <summary>
		/// Each instance creates its own SQL Server data-layer object, and every method below hands
		/// its arguments straight to it without checks.
		/// </summary>
		private readonly SqlServerDAL.BoltData dal=new SqlServerDAL.BoltData();
		public BoltData()
		{}

		#region  BasicMethod
		/// <summary>
		/// 增加一条数据。
		/// </summary>
		public void Add(Model.BoltData model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据。
		/// </summary>
		public void Update(Model.BoltData model)
		{
			dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据。
		/// </summary>
		public void Delete(int id)
		{		
			dal.Delete(id);
		}

		/// <summary>
		/// 删除全部数据。
		/// </summary>
		public void DeleteAll()
		{
			// This removes every stored bolt record at once.
			dal.DeleteAll();
		}

		/// <summary>
		/// 判断是否存在该记录。
		/// </summary>
		public bool Exists(int id)
		{
			return dal.Exists(id);
		}

		/// <summary>
		/// 获得数据实体。
		/// </summary>
		public Model.BoltData GetModel(int id)
		{			
			return dal.GetModel(id);
		}

		/// <summary>
		/// 获得所有数据列表。
		/// </summary>
		public List<Model.BoltData> GetList(out long count)
		{
			// The record total comes back through count rather than the return value, set by the
			// data layer.
			return dal.GetList(out count);
		}

		#endregion  BasicMethod

	}
}
