/*
 * Memo holds one row of the zy_memo table as plain properties. Static queries and the instance Add
 * and Update reach the SQLite database through TSQLiteDBManager, using the connection string from
 * TConst. Text values are spliced into SQL strings after SqlText doubles their quotes, while the
 * content byte array is bound as a single binary parameter. Read paths run some text columns
 * through TUtil.reSpecialFlagConvert before returning. Most queries are scoped by memoUserName,
 * and the listing and counting methods share the same filters so that a count matches the pages it
 * drives.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using com.PelraVo;
using com.PelraVo.Data.SQLite;
using DraveVik;

namespace DraveVik.Model
{
    /// <summary>
    /// 与备忘相关的处理
    /// </summary>
    public class Memo
    {
        /// <summary>
        /// Primary key value; FirstMemoByGuid fills it from its argument rather than from the row,
        /// and Update matches rows on it.
        /// </summary>
        private string _Memoguid;
        /// <summary>
        /// 备忘序列，主键
        /// </summary>
        public string memoguid
        {
            get { return _Memoguid; }
            set { _Memoguid = value; }
        }
        /// <summary>
        /// Stored as text; ToDataTableList and ToDataTableListForNote sort on this column
        /// descending, so its text form decides which memos come first.
        /// </summary>
        private string _memodate;
        /// <summary>
        /// 备忘日期
        /// </summary>
        public string memodate
        {
            get { return _memodate; }
            set { _memodate = value; }
        }
        private string _memoTitle;
        /// <summary>
        /// 备忘标题
        /// </summary>
        public string memoTitle
        {
            get { return _memoTitle; }
            set { _memoTitle = value; }
        }
        /// <summary>
        /// Written through a bound binary parameter in Add and Update; FirstMemoByGuid leaves it
        /// null when the stored cell is not a byte array, for example a NULL cell.
        /// </summary>
        private byte[] _memocontent;
        /// <summary>
        /// 备忘内容
        /// </summary>
        public byte[] memocontent
        {
            get { return _memocontent; }
            set { _memocontent = value; }
        }
        private string _memocata;
        /// <summary>
        /// 分类
        /// </summary>
        public string memocata
        {
            get { return _memocata; }
            set { _memocata = value; }
        }
        /// <summary>
        /// FirstMemoByGuid does not select this column, so it stays null on memos loaded that way.
        /// </summary>
        private string _memoCreateDate;
        /// <summary>
        /// 创建日期
        /// </summary>
        public string memoCreateDate
        {
            get { return _memoCreateDate; }
            set { _memoCreateDate = value; }
        }
        private string _memoUpdateDate;
        /// <summary>
        /// 更新日期
        /// </summary>
        public string memoUpdateDate
        {
            get { return _memoUpdateDate; }
            set { _memoUpdateDate = value; }
        }
        /// <summary>
        /// Every per-user query filters on this value; ToDataTableListForNote also includes rows
        /// whose value is the literal Notecount.
        /// </summary>
        private string _memoUserName;
        /// <summary>
        /// 指定将该条备忘只显示给指定的用户
        /// </summary>
        public string memoUserName
        {
            get { return _memoUserName; }
            set { _memoUserName = value; }
        }
        /// <summary>
        /// FirstMemoByGuid folds any stored value other than 0 or empty into 1; Add and Update
        /// write the int as an unquoted number.
        /// </summary>
        private int _memoisText;
        /// <summary>
        /// 是否可以富文本，1-是，0-不是
        /// </summary>
        public int memoisText
        {
            get { return _memoisText; }
            set { _memoisText = value; }
        }
        private int _memoisNote;
        /// <summary>
        /// 是否便签页面，1-是，0-不是
        /// </summary>
        public int memoisNote
        {
            get { return _memoisNote; }
            set { _memoisNote = value; }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal, e.g. it's
            // becomes it''s. A null input returns null, which the surrounding string concatenation
            // renders as nothing, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 清空数据库
        /// </summary>
        public static int ClearDB()
        {
            // Removes every memo of every user; zy_memocatalog is left untouched, unlike in Clear.
            string sql = "delete from ZY_MEMO";
            return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sql);
        }

        /// <summary>
        /// 删除指定用户的备忘和分类
        /// </summary>
        /// <param name="UserName">用户名</param>
        public static int Clear(string UserName)
        {
            try
            {
                // Memos are deleted before categories. If the first statement throws, the second
                // never runs, and only the second statement's ExeSQL result is returned.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from ZY_MEMO");
                strSql.Append(" where memoUserName='" + SqlText(UserName) + "'");
                TSQLiteDBManager.ExeSQL(TConst.DBConnectString, strSql.ToString());
                string strSql1 = "delete from zy_memocatalog where memoUserName='" + SqlText(UserName) + "'";
                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, strSql1);
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 得到记事本待办便签规定数量  
        /// </summary>
        public static DataTable ToDataTableListForNote(string username,int diplayNum)
        {
            try
            {
                string strSql = "";
                // Keeps only rows with memoisText and memoisNote both 0 that belong to this user
                // or to the shared Notecount name, newest memodate first, then caps the result at
                // diplayNum rows, e.g. 5 gives at most five rows.
                strSql = "select temp.* from (select * from zy_memo where memoisText = 0 and memoisNote=0 and (memoUserName='" + SqlText(username) +
                    "' or memoUserName='Notecount') order by memodate desc) temp limit "+diplayNum.ToString();
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                // Converts columns by their position in the table's column order, since select *
                // returns the whole row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][2] = TUtil.reSpecialFlagConvert(dt.Rows[i][2].ToString());
                    dt.Rows[i][3] = TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                }
                return dt;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 分页得到数据
        /// </summary>
        /// <param name="dataDisplyType">数据显示类别：全部显示、搜索标题、搜索分类</param>
        /// <param name="keyWord">关键字</param>
        /// <param name="username">用户名</param>
        /// <param name="Page">当前页数</param>
        /// <param name="PageSize">页面大小</param>
        public static DataTable ToDataTableList(TDataDisplyType dataDisplyType, string keyWord,string username, int Page, int PageSize)
        {
            try
            {
                string strSql = "";
                // Any type other than SearchTitle or SearchCata falls to the unfiltered branch;
                // keyword searches match substrings because like gets % on both sides.
                if (dataDisplyType == TDataDisplyType.SearchTitle)
                {
                    strSql = "select temp.* from (select * from zy_memo where memoTitle like '%" + SqlText(keyWord) + "%' and memoUserName='"+SqlText(username)+"' order by memodate desc) temp  ";
                }
                else if (dataDisplyType == TDataDisplyType.SearchCata)
                {
                    strSql = "select temp.* from (select * from zy_memo where memocata like '%" + SqlText(keyWord) + "%' and memoUserName='" + SqlText(username) + "' order by memodate desc) temp  ";
                }
                else
                {
                    strSql = "select temp.* from (select * from zy_memo where memoUserName='" + SqlText(username) + "' order by memodate desc) temp  ";

                }

                // Page is 1-based: Page 3 with PageSize 10 skips 20 rows and returns rows 21 to
                // 30.
                int Skip = (Page - 1) * PageSize;
                strSql += " limit " + PageSize.ToString() + " offset " + Skip.ToString();
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][2] = TUtil.reSpecialFlagConvert(dt.Rows[i][2].ToString());
                    dt.Rows[i][3] = TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                }
                return dt;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 得到总记录条数
        /// </summary>
        /// <param name="dataDisplyType">显示类别：全部、搜索标题、搜索分类</param>
        /// <param name="keyWord">关键字</param>
        /// <param name="username">用户名</param>
        public static int ToDataTableListRecordCount(TDataDisplyType dataDisplyType, string keyWord, string username)
        {
            try
            {
                string strSql = "";
                // These filters mirror ToDataTableList branch for branch, so the count matches the
                // rows paged there; e.g. 23 matches at PageSize 10 fill pages of 10, 10 and 3.
                if (dataDisplyType == TDataDisplyType.SearchTitle)
                {
                    strSql = "select count(*) from zy_memo where memoTitle like '%" + SqlText(keyWord) + "%' and memoUserName='" + SqlText(username) + "'";
                }
                else if (dataDisplyType == TDataDisplyType.SearchCata)
                {
                    strSql = "select count(*) from zy_memo where memocata like '%" + SqlText(keyWord) + "%' and memoUserName='" + SqlText(username) + "'";
                }
                else
                {
                    strSql = "select count(*) from zy_memo where memoUserName='" + SqlText(username) + "'";
                }
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                // count(*) always yields exactly one row, so Rows[0][0] exists even when nothing
                // matches and parses to 0.
                return int.Parse(dt.Rows[0][0].ToString());
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 根据主键的值，获取第一个Memo对象
        /// </summary>
        /// <param name="guid">主键guid</param>
        public static Memo FirstMemoByGuid(string guid)
        {
            try
            {
                // Columns are named explicitly and read by name below, so the table's column order
                // does not matter here, unlike in FirstByGuid.
                string strSql = "select memoguid,memodate,memoTitle,memocata,memoUpdateDate,memocontent,memoUserName,memoisText,memoisNote from zy_memo where memoguid='" + SqlText(guid) + "'";
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                if (dt.Rows.Count > 0)
                {
                    Memo md = new Memo();

                    md.memoguid = guid;
                    md.memodate = dt.Rows[0]["memodate"].ToString();
                    md.memoTitle = TUtil.reSpecialFlagConvert(dt.Rows[0]["memoTitle"].ToString());
                    md.memocata = TUtil.reSpecialFlagConvert(dt.Rows[0]["memocata"].ToString());
                    md.memoUpdateDate = dt.Rows[0]["memoUpdateDate"].ToString();
                    md.memocontent = dt.Rows[0]["memocontent"] as byte[];
                    md.memoUserName = dt.Rows[0]["memoUserName"].ToString();
                    // A NULL cell becomes an empty string through ToString, so NULL and 0 both map
                    // to 0; any other stored value, such as 2, maps to 1.
                    if (dt.Rows[0]["memoisText"].ToString() == "0" || dt.Rows[0]["memoisText"].ToString()=="")
                    {
                        md.memoisText = 0;
                    }
                    else
                    {
                        md.memoisText = 1;
                    }
                    if (dt.Rows[0]["memoisNote"].ToString() == "0" || dt.Rows[0]["memoisNote"].ToString() == "")
                    {
                        md.memoisNote = 0;
                    }
                    else
                    {
                        md.memoisNote = 1;
                    }
                    return md;
                }
                else
                {
                    // A guid that matches no row yields null rather than an exception, so callers
                    // must check the result.
                    return null;
                }
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 根据memoguid查找内容
        /// </summary>
        /// <param name="guid">主键guid</param>
        public static DataTable FirstByGuid(string guid)
        {
            try
            {
                string strSql = "select * from zy_memo where memoguid='" + SqlText(guid) + "'";
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                // Applies the same positional conversion as the listing queries to every matched
                // row.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][2] = TUtil.reSpecialFlagConvert(dt.Rows[i][2].ToString());
                    dt.Rows[i][3] = TUtil.reSpecialFlagConvert(dt.Rows[i][3].ToString());
                }
                return dt;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 得到备忘分类数据表，指定用户
        /// </summary>
        public static DataTable GetCatagoryData(string username)
        {
            try
            {
                // Reads zy_memocatalog, the table Clear empties for a user; only memocata is
                // selected, so index 0 below is that column.
                string strSql = "select memocata from zy_memocatalog where MemoUserName='" + SqlText(username) + "'";
                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, strSql);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i][0] = TUtil.reSpecialFlagConvert(dt.Rows[i][0].ToString());
                }
                return dt;
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 增加
        /// </summary>
        public int Add()
        {
            try
            {
                // The column list order must match the value order below. memocontent comes last
                // and is bound to the ? placeholder through the single-element parameter arrays,
                // so the byte array never passes through string building.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into zy_memo(");
                strSql.Append("memoguid,memodate,memoTitle,memocata,memoCreateDate,memoUpdateDate,memoisText,memoisNote,memoUserName,memocontent)");
                strSql.Append(" values (");
                strSql.Append("'" + SqlText(memoguid) + "',");
                strSql.Append("'" + SqlText(memodate) + "',");
                strSql.Append("'" + SqlText(memoTitle) + "',");
                strSql.Append("'" + SqlText(memocata) + "',");
                strSql.Append("'" + SqlText(memoUpdateDate) + "',");
                strSql.Append("'" + SqlText(memoUpdateDate) + "',");
                strSql.Append("" + memoisText + ",");
                strSql.Append("" + memoisNote + ",");
                strSql.Append("'" + SqlText(memoUserName) + "',");
                strSql.Append("?)");
                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, strSql.ToString(),
            new string[] { "memocontent" }, new object[] { this.memocontent }, new DbType[] { DbType.Binary });
            }
            catch (Exception E)
            {
                throw E;
            }
        }
        /// <summary>
        /// 更新
        /// </summary>
        public int Update()
        {
            try
            {
                // Only title, category, update date, the two flags and content change; memodate,
                // memoUserName and the creation date keep their stored values. A guid with no row
                // updates nothing rather than failing.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update zy_memo set ");
                strSql.Append("memoTitle='" + SqlText(memoTitle) + "',");
                strSql.Append("memocata='" + SqlText(memocata) + "',");
                strSql.Append("memoUpdateDate='" + SqlText(memoUpdateDate) + "',");
                strSql.Append("memoisText=" + memoisText + ",");
                strSql.Append("memoisNote=" + memoisNote + ",");
                strSql.Append("memocontent=?");
                strSql.Append(" where memoguid='" + SqlText(memoguid) + "'");
                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, strSql.ToString(),
            new string[] { "memocontent" }, new object[] { this.memocontent }, new DbType[] { DbType.Binary });
            }
            catch (Exception E)
            {
                throw E;
            }
        }

        /// <summary>
        /// 删除指定的备忘
        /// </summary>
        /// <param name="guid">主键guid</param>
        public static int DeleteByGuid(string guid)
        {
            try
            {
                // Matches on memoguid alone; memoUserName is not part of the filter.
                StringBuilder strSql = new StringBuilder();
                strSql.Append("delete from zy_memo ");
                strSql.Append(" where memoguid='" + SqlText(guid) + "'");
                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, strSql.ToString());
            }
            catch (Exception E)
            {
                throw E;
            }
        }
    }
}
