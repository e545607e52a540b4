/*
 * Maps rows of the t_user table to TUser objects and back through a SQLite helper, building each
 * SQL statement as text. Static methods read: they list users with a per-user count of t_alert
 * rows, test whether a name exists, load one user, or check a login by hashing the typed password
 * with the stored salt. Instance methods write the object's current property values, and every
 * WHERE clause is keyed on username. Each quoted value first passes through EscapeSql. Every query
 * uses TConst.DBConnectString, and exceptions are rethrown to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using com.PelraVo.Data.SQLite;
using com.PelraVo.Security;
namespace DraveVik.Model
{
	/// <summary>
	/// 用户表
	/// </summary>
	public class TUser
	{
		#region 数据库对应属性
		private string _usermemo;

		private string _userUpdateDate;

		private string _username;

		private string _userpsw;

		private string _usertype;

		private string _userpswimg;

		private string _userpswsalt;

		#endregion
		#region 属性
		/// <summary>
		/// 备注
		/// </summary>
		public string usermemo
		{
			get
			{
				return _usermemo;
			}

			set
			{
				_usermemo = value;
			}
		}
		/// <summary>
		/// 最后更新日期
		/// </summary>
		public string userUpdateDate
		{
			get
			{
				return _userUpdateDate;
			}

			set
			{
				_userUpdateDate = value;
			}
		}
		/// <summary>
		/// 用户名
		/// </summary>
		public string username
		{
			get
			{
				return _username;
			}

			set
			{
				_username = value;
			}
		}
		/// <summary>
		/// 密码
		/// </summary>
		public string userpsw
		{
			get
			{
				return _userpsw;
			}

			set
			{
				_userpsw = value;
			}
		}
		/// <summary>
		/// 账号类型
		/// </summary>
		public string usertype
		{
			get
			{
				return _usertype;
			}

			set
			{
				_usertype = value;
			}
		}
		/// <summary>
		/// 密码图片
		/// </summary>
		public string userpswimg
		{
			get
			{
				return _userpswimg;
			}

			set
			{
				_userpswimg = value;
			}
		}
		/// <summary>
		/// Hash Salt
		/// </summary>
		public string userpswsalt
		{
			get
			{
				return _userpswsalt;
			}

			set
			{
				_userpswsalt = value;
			}
		}
		#endregion
		/// <summary>
		/// SQL 字符串转义
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Doubling each single quote keeps the value inside its quoted SQL literal, so O'Neil
			// becomes O''Neil. Null is returned as null, and concatenating null into a string adds
			// nothing, so a null property is written as ''.
			return value == null ? null : value.Replace("'", "''");
		}
		#region 获取列表
		/// <summary>
		/// 获取用户列表
		/// </summary>
		/// <returns>用户列表</returns>
		public static DataTable GetUserDataForDGV()
		{
			try
			{
				// The correlated subquery counts the t_alert rows whose userid equals this user's
				// username, so a user with no alerts gets an alertcount of 0 rather than being
				// left out.
				string sql = "SELECT username, " + "(SELECT count(*) FROM t_alert WHERE t_alert.userid = t_user.username) AS alertcount,usertype, usermemo FROM t_user";
				return TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Uses the same columns as the overload above, filtered to one username. An unknown name
		/// gives an empty table, not null.
		/// </summary>
		public static DataTable GetUserDataForDGV(string UserName)
		{
			try
			{
				string sql = "SELECT username, " + "(SELECT count(*) FROM t_alert WHERE t_alert.userid = t_user.username) AS alertcount,usertype, usermemo FROM t_user WHERE username ='" + EscapeSql(UserName) + "'";
				return TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region Exists
		/// <summary>
		/// 判断用户是否存在
		/// </summary>
		/// <param name="UserName">用户名</param>
		/// <returns>true用户存在；false用户不存在</returns>
		public static bool Exists(string UserName)
		{
			try
			{
				string sql = "";
				sql = "SELECT username FROM t_user WHERE username ='" + EscapeSql(UserName) + "'";
				// Only the number of matching rows matters here. Any row at all means the user
				// exists.
				if (TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql).Rows.Count > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion Exists

		#region UserLogin
		/// <summary>
		/// 登陆用户
		/// </summary>
		/// <param name="UserName">用户名</param>
		/// <param name="UserPSW">密码</param>
		/// <param name="isOK">true登陆成功；false登陆失败</param>
		/// <returns>TUser实例</returns>
		public static TUser UserLogin(string UserName, string UserPSW, out bool isOK)
		{
			try
			{
				string sql = "";
				// The order of columns in this SELECT fixes the indexes used below: 0 username, 1
				// usertype, 2 salt, 3 stored hash, 4 image, 5 memo.
				sql = "SELECT username, usertype,userpswsalt,userpsw,userpswimg, usermemo FROM t_user WHERE username ='" + EscapeSql(UserName) + "'";
				DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);
				if (dt.Rows.Count > 0)
				{
					// Only the first row is read. Login succeeds when TMd5.MD5 of the typed
					// password followed by the salt equals the stored userpsw as an exact string.
					// For example, password "abc" with salt "x9" is hashed as "abcx9".
					if (TMd5.MD5(UserPSW + dt.Rows[0][2].ToString()) == dt.Rows[0][3].ToString())
					{
						isOK = true;
						return new TUser
						{
							username = dt.Rows[0][0].ToString(),
							usertype = dt.Rows[0][1].ToString(),
							userpswsalt = dt.Rows[0][2].ToString(),
							userpswimg = dt.Rows[0][4].ToString(),
							userpsw = dt.Rows[0][3].ToString(),
							usermemo = dt.Rows[0][5].ToString()
						};
					}
					else
					{
						isOK = false;
						return null;
					}
				}
				// An unknown username ends up here and gets the same result as a wrong password:
				// isOK is false and null is returned.
				isOK = false;
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion UserLogin
		#region 获取用户信息表
		/// <summary>
		/// 获取用户信息
		/// </summary>
		/// <param name="UserName">用户名</param>
		/// <returns>TUser实例</returns>
		public static TUser UserInfo(string UserName)
		{
			try
			{
				string sql = "";
				// The column order differs from UserLogin (memo is at 4 and image at 5), so the
				// indexes below must change together with this SELECT.
				sql = "SELECT username, usertype,userpswsalt,userpsw,usermemo,userpswimg FROM t_user WHERE username ='" + EscapeSql(UserName) + "'";
				DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);
				if (dt.Rows.Count > 0)
				{
					return new TUser
					{
						username = dt.Rows[0][0].ToString(),
						usertype = dt.Rows[0][1].ToString(),
						userpswsalt = dt.Rows[0][2].ToString(),
						userpsw = dt.Rows[0][3].ToString(),
						usermemo = dt.Rows[0][4].ToString(),
						userpswimg = dt.Rows[0][5].ToString()
					};
				}
				else
				{
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region 添加
		/// <summary>
		/// 添加用户
		/// </summary>
		/// <returns>添加成功-1 添加不成功-0</returns>
		public int Add()
		{
			// The INSERT does not include userpswimg. For UserLogin to accept the account later,
			// userpsw must already hold TMd5.MD5(password + userpswsalt) when this runs.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("INSERT   INTO   t_user(username, userpsw, userpswsalt, usertype, userUpdateDate, usermemo)");
			sb.Append("VALUES( ");
			sb.Append("'" + EscapeSql(username) + "' ,");
			sb.Append("'" + EscapeSql(userpsw) + "' ,");
			sb.Append("'" + EscapeSql(userpswsalt) + "' ,");
			sb.Append("'" + EscapeSql(usertype) + "' ,");
			sb.Append("'" + EscapeSql(userUpdateDate) + "' ,");
			sb.Append("'" + EscapeSql(usermemo) + "' ");
			sb.Append(")");
			try
			{
				// The result of ExeSQL is returned unchanged. The doc comment reads it as 1 for
				// success and 0 for failure.
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion 添加
		#region 更新
		/// <summary>
		/// 更新用户
		/// </summary>
		/// <returns>成功-1 不成功-0</returns>
		public int Update()
		{
			// Writes the password, memo, date and type, but not the salt or the image. Because
			// username only selects the row, a user cannot be renamed here.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("UPDATE t_user ");
			sb.Append("SET userpsw ='" + EscapeSql(userpsw) + "' ,");
			sb.Append("usermemo ='" + EscapeSql(usermemo) + "' ,");
			sb.Append("userUpdateDate ='" + EscapeSql(userUpdateDate) + "' , ");
			sb.Append("usertype ='" + EscapeSql(usertype) + "' ");
			sb.Append("WHERE username ='" + EscapeSql(username) + "' ");
			try
			{
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 更新用户密码
		/// </summary>
		/// <returns>成功-1 不成功-0</returns>
		public int UpdateUserPsw()
		{
			// Only userpsw and the date change, and the salt keeps its stored value. A new userpsw
			// must therefore be hashed with that stored salt, or UserLogin will reject it.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("UPDATE t_user ");
			sb.Append("SET userpsw ='" + EscapeSql(userpsw) + "' ,");
			sb.Append("userUpdateDate ='" + EscapeSql(userUpdateDate) + "'  ");
			sb.Append("WHERE username ='" + EscapeSql(username) + "' ");
			try
			{
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 更新用户密码图片
		/// </summary>
		/// <returns>成功-1 不成功-0</returns>
		public int UpdateImgPsw()
		{
			// Only the image column and the date are written, so the password columns are left as
			// they are.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("UPDATE t_user ");
			sb.Append("SET userpswimg ='" + EscapeSql(userpswimg) + "' ,");
			sb.Append("userUpdateDate ='" + EscapeSql(userUpdateDate) + "'  ");
			sb.Append("WHERE username ='" + EscapeSql(username) + "' ");
			try
			{
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 更新其他信息
		/// </summary>
		public int UpdateWithOutPSW()
		{
			// Leaves userpsw, userpswsalt and userpswimg untouched, so memo, date and type can be
			// changed without touching the login data.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("UPDATE t_user ");
			sb.Append("SET usermemo ='" + EscapeSql(usermemo) + "' ,");
			sb.Append("userUpdateDate ='" + EscapeSql(userUpdateDate) + "' , ");
			sb.Append("usertype ='" + EscapeSql(usertype) + "' ");
			sb.Append("WHERE username ='" + EscapeSql(username) + "' ");
			try
			{
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion 更新
		#region 删除
		/// <summary>
		/// 删除用户
		/// </summary>
		/// <returns>成功-1; 失败-0 </returns>
		public int Delete()
		{
			// Removes only the t_user row with this username. The t_alert rows that
			// GetUserDataForDGV counts for that user are not touched here.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("DELETE FROM t_user ");
			sb.Append("WHERE username ='" + EscapeSql(username) + "'");
			try
			{
				return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sb.ToString());
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion 删除
	}
}
