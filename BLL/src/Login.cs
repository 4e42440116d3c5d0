using System.Collections.Generic;

namespace BLL
{
	/// <summary>
	/// 业务逻辑类Login 的摘要说明。
	/// </summary>
	public class Login
	{
	
		/// <summary>
		/// Each instance owns its own SQL Server data-layer object.
		/// </summary>
		private readonly SqlServerDAL.Login dal=new SqlServerDAL.Login();
		public Login()
		{}

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据。
		/// </summary>
		public void Add(Model.Login model)
		{
			dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据。
		/// </summary>
		public void Update(Model.Login model)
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
		/// 判断是否存在该记录。
		/// </summary>
		public bool Exists(string username)
		{
			// Accounts are looked up by user name here, though Delete takes a numeric id.
			return dal.Exists(username);
		}

		/// <summary>
		/// 获得数据实体。
		/// </summary>
		public Model.Login GetModel(string username)
		{			
			return dal.GetModel(username);
		}

		/// <summary>
		/// 获得所有数据列表。
		/// </summary>
		public List<Model.Login> GetList(out long count)
		{
			// The account total is returned through count, set by the data layer.
			return dal.GetList(out count);
		}

		#endregion  BasicMethod

	}
}
