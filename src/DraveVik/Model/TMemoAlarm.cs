/*
 * Holds one alarm row of the notealam table and reads or writes it by building SQL text and
 * passing it to TSQLiteDBManager with the shared connection string TConst.DBConnectString. Rows
 * are keyed by memeguid. Add inserts the instance's fields, and Update rewrites the alarm fields
 * of the matching row. The static Delete and Exists act on a given memeguid without needing an
 * instance. Every string value goes through SqlQuote before it is placed inside single quotes.
 */
using com.PelraVo.Data.SQLite;
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace DraveVik.Model
{
    public class TMemoAlarm
    {


        public string memeguid { get; set; }
        public int alarmtype { get; set; }
        public string alarmdate { get; set; }
        public string alarmday { get; set; }
        public string alarmtime { get; set; }
        public int alarmisexpire { get; set; }
        public string alarmlastdatetime { get; set; }
        public string createdate { get; set; }
        public string updatedate { get; set; }
        public string updateuser { get; set; }
        public string memousername { get; set; }
        #region 定义方法

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null comes back as null, and concatenating null adds nothing, so a null
        /// field is written as the literal ''.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public int Add()
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // The column order here must match the order of the values below, because SQLite
                // pairs them by position.
                sbSQL.Append("INSERT INTO notealam(");
                sbSQL.Append("memeguid,alarmtype,alarmdate,alarmday,alarmtime,alarmisexpire,alarmlastdatetime,createdate,updatedate,updateuser,memousername)");
                sbSQL.Append("VALUES (");
                // alarmtype and alarmisexpire are written unquoted as integer literals; all other
                // fields go in as quoted strings.
                sbSQL.Append("'" + SqlQuote(this.memeguid) + "', " + alarmtype.ToString() + ",'" + SqlQuote(this.alarmdate) + "','" + SqlQuote(this.alarmday) + "','" + SqlQuote(this.alarmtime) + "', " + alarmisexpire.ToString() + ",'" + SqlQuote(this.alarmlastdatetime) + "','" + SqlQuote(this.updatedate) + "','" + SqlQuote(this.updatedate) + "','" + SqlQuote(this.updateuser) + "','" + SqlQuote(this.memousername) + "'" + ")");

                // Whatever ExeSQL returns is passed straight back to the caller.
                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sbSQL.ToString());
            }
            catch (Exception ex)
            {
                // Any exception from building or running the statement goes back to the caller.
                throw ex;
            }

        }

        public int Update()
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                // Only the alarm fields plus updatedate and updateuser are set; memeguid,
                // createdate and memousername keep their stored values.
                sbSQL.Append("UPDATE notealam SET ");
                sbSQL.Append("alarmtype=" + alarmtype.ToString() + ",");
                sbSQL.Append("alarmdate='" + SqlQuote(this.alarmdate) + "',");
                sbSQL.Append("alarmday='" + SqlQuote(this.alarmday) + "',");
                sbSQL.Append("alarmtime='" + SqlQuote(this.alarmtime) + "',");
                sbSQL.Append("alarmisexpire=" + alarmisexpire.ToString() + ",");
                sbSQL.Append("alarmlastdatetime='" + SqlQuote(this.alarmlastdatetime) + "',");
                sbSQL.Append("updatedate='" + SqlQuote(this.updatedate) + "',");
                sbSQL.Append("updateuser='" + SqlQuote(this.updateuser) + "'");

                // Every row with this memeguid is changed; if none matches, nothing is written.
                sbSQL.Append(" WHERE memeguid='" + SqlQuote(this.memeguid) + "'");

                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sbSQL.ToString());
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public static int Delete(string memeguid)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("DELETE FROM notealam ");
                // Removes every row with the given memeguid.
                sbSQL.Append(" WHERE memeguid='" + SqlQuote(memeguid) + "'");

                return TSQLiteDBManager.ExeSQL(TConst.DBConnectString, sbSQL.ToString());
            }
            catch (Exception el)
            {

                throw el;
            }
        }
        public static bool Exists(string memoguid)
        {
            try
            {
                string sql = "";
                // Fetches all columns of the matching rows only in order to count them.
                sql = "select * from notealam where memeguid='" + SqlQuote(memoguid) + "'";

                DataTable dt = TSQLiteDBManager.GetDataTable(TConst.DBConnectString, sql);



                // Gives true as soon as one row matches, so duplicate memeguid rows still give
                // true.
                if (dt.Rows.Count > 0) return true;
                else
                    return false;
            }
            catch (Exception el)
            {

                throw el;
            }
        }
        #endregion
    }
}
