/*
 * Holds one record (ids, a vin, torque and angle as text, a short ok value, two timestamps and a
 * worker id) as a serializable object whose properties read and write their backing fields
 * directly, with no validation.
 */
using System;
namespace Model
{
	/// <summary>
	/// BoltData:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class BoltData
	{
		/// <summary>
		/// Leaves numbers at 0, strings null and both DateTimes at DateTime.MinValue until the
		/// setters fill them.
		/// </summary>
		public BoltData()
		{}
		/// <summary>
		/// Copies each argument into its field unchanged, so a null vin or workerid stays null.
		/// </summary>
		public BoltData(int id, string vin, int dataid, string torque, string angle, short ok, DateTime gettingtime, DateTime logintie, string workerid)
		{
			_id = id;
			_vin = vin;
			_dataid = dataid;
			_torque = torque;
			_angle = angle;
			_ok = ok;
			_gettingtime = gettingtime;
			_logintie = logintie;
			_workerid = workerid;
		}
		#region Model
		private int _id;
		private string _vin;
		private int _dataid;
		/// <summary>
		/// Torque and angle are kept as strings, so any numeric parsing is left to callers.
		/// </summary>
		private string _torque;
		private string _angle;
		/// <summary>
		/// Stored as a short rather than a bool, so any value from -32768 to 32767 is accepted.
		/// </summary>
		private short _ok;
		private DateTime _gettingtime;
		private DateTime _logintie;
		private string _workerid;
		/// <summary>
		/// id
		/// </summary>
		public int id
		{
			// This setter and every other setter below store the value as given, with no range or
			// null checks.
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// vin
		/// </summary>
		public string vin
		{
			set{ _vin=value;}
			get{return _vin;}
		}
		/// <summary>
		/// dataid
		/// </summary>
		public int dataid
		{
			set{ _dataid=value;}
			get{return _dataid;}
		}
		/// <summary>
		/// torque
		/// </summary>
		public string torque
		{
			set{ _torque=value;}
			get{return _torque;}
		}
		/// <summary>
		/// angle
		/// </summary>
		public string angle
		{
			set{ _angle=value;}
			get{return _angle;}
		}
		/// <summary>
		/// ok
		/// </summary>
		public short ok
		{
			set{ _ok=value;}
			get{return _ok;}
		}
		/// <summary>
		/// gettingtime
		/// </summary>
		public DateTime gettingtime
		{
			set{ _gettingtime=value;}
			get{return _gettingtime;}
		}
		/// <summary>
		/// 登录时间
		/// </summary>
		public DateTime logintie
		{
			set{ _logintie=value;}
			get{return _logintie;}
		}
		/// <summary>
		/// 用户编号
		/// </summary>
		public string workerid
		{
			set{ _workerid=value;}
			get{return _workerid;}
		}
		#endregion Model

	}
}
