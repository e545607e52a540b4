/*
 * Wraps one SQLite connection built from a connection string and runs SQL on it with named, typed
 * parameters. The execute methods need the connection opened by Open first. Open and Close check
 * the state first, so calling either one twice does nothing. Every execute path builds its command
 * through CreateCommand, and ExeSqls runs a whole batch inside one transaction on the same
 * connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace com.PelraVo.Data.SQLite
{
    /// <summary>
    /// SQLite 数据库操作：打开、关闭、执行SQL（带命名参数）、事务中执行多条SQL
    /// </summary>
    public class TDBOperator
    {
        private SQLiteConnection mConnection;

        public TDBOperator(string ConnectionString)
        {
            mConnection = new SQLiteConnection(ConnectionString);
        }

        public void Open()
        {
            if (mConnection.State != ConnectionState.Open)
            {
                mConnection.Open();
            }
        }

        public void Close()
        {
            if (mConnection.State != ConnectionState.Closed)
            {
                mConnection.Close();
            }
        }

        /// <summary>
        /// Hands out the same connection object, so callers share its open or closed state.
        /// </summary>
        public DbConnection GetDbConnection()
        {
            return mConnection;
        }

        /// <summary>
        /// 生成命令，参数按名称、值、类型一一对应
        /// </summary>
        private SQLiteCommand CreateCommand(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            SQLiteCommand cmd = mConnection.CreateCommand();
            cmd.CommandText = SQL;
            if (Params != null)
            {
                // Params, Values and ParamDbType are read by the same index, so Values and
                // ParamDbType must be at least as long as Params; a null Params adds no
                // parameters.
                for (int i = 0; i < Params.Length; i++)
                {
                    SQLiteParameter param = cmd.CreateParameter();
                    param.ParameterName = Params[i];
                    param.DbType = ParamDbType[i];
                    // A null value is sent as DBNull so that the parameter binds as SQL NULL.
                    param.Value = Values[i] ?? DBNull.Value;
                    cmd.Parameters.Add(param);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 执行SQL，返回影响的行数
        /// </summary>
        public int exeSql(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            using (SQLiteCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回数据集
        /// </summary>
        public DataSet exeSqlForDataSet(string SQL, string[] Params, object[] Values, DbType[] ParamDbType)
        {
            using (SQLiteCommand cmd = CreateCommand(SQL, Params, Values, ParamDbType))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
            {
                DataSet ds = new DataSet();
                // Fill adds one DataTable for each result set, and it opens and then closes the
                // connection itself if it finds it closed.
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 在一个事务中执行多条SQL，全部成功才提交，返回影响的总行数
        /// </summary>
        public int ExeSqls(string[] SQLs)
        {
            int count = 0;
            using (SQLiteTransaction trans = mConnection.BeginTransaction())
            {
                try
                {
                    foreach (string sql in SQLs)
                    {
                        using (SQLiteCommand cmd = CreateCommand(sql, null, null, null))
                        {
                            cmd.Transaction = trans;
                            // The affected-row counts are summed, so statements touching 2 and 3
                            // rows return 5 after the commit.
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // Any failure undoes every statement already run in the batch and then
                    // rethrows, so the caller gets the error instead of a count.
                    trans.Rollback();
                    throw ex;
                }
            }
            return count;
        }
    }
}
