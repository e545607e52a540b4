/*
 * Static helpers that run one SQLite operation per call through a TDBOperator. Each method builds
 * a new TDBOperator from the connection string, opens it, makes a single call and closes it in a
 * finally block, so callers never handle the operator themselves. Overloads taking Params, Values
 * and ParamDbType forward those arrays unchanged, while the shorter overloads pass null for all
 * three. GetAllTableNames reuses GetDataTable, and GetAllColumnNames reads ADO.NET schema metadata
 * instead of running SQL.
 */
using System;

namespace com.PelraVo.Data.SQLite
{
    public class TSQLiteDBManager
    {
        /// <summary>
        /// Returns only the first table of the DataSet from exeSqlForDataSet, so tables from any
        /// further statements are dropped; if the DataSet holds no table, Tables[0] throws.
        /// </summary>
        public static System.Data.DataTable GetDataTable(string ConnectionString, string SQL)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                // The return expression is evaluated before the finally block runs, so the query
                // finishes while the operator is still open.
                return tDBOperator.exeSqlForDataSet(SQL, null, null, null).Tables[0];
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller, and the finally block still runs as it
                // leaves.
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        /// <summary>
        /// Behaves like the two-argument overload, but Params, Values and ParamDbType are handed to
        /// exeSqlForDataSet as given; TDBOperator decides how they are used.
        /// </summary>
        public static System.Data.DataTable GetDataTable(string ConnectionString, string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                return tDBOperator.exeSqlForDataSet(SQL, Params, Values, ParamDbType).Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        public static int ExeSQL(string ConnectionString, string SQL)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                // Returns whatever int exeSql reports for the statement.
                return tDBOperator.exeSql(SQL, null, null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        public static int ExeSQL(string ConnectionString, string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                return tDBOperator.exeSql(SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        /// <summary>
        /// Every statement in SQLs runs through the single operator opened here, and the int from
        /// ExeSqls is returned as is.
        /// </summary>
        public static int ExeSqls(string ConnectionString, string[] SQLs)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                return tDBOperator.ExeSqls(SQLs);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        /// <summary>
        /// Unlike GetDataTable, returns the whole DataSet, keeping every result table.
        /// </summary>
        public static System.Data.DataSet GetDataSet(string ConnectionString, string SQL)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                return tDBOperator.exeSqlForDataSet(SQL, null, null, null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        public static System.Data.DataSet GetDataSet(string ConnectionString, string SQL, string[] Params, object[] Values, System.Data.DbType[] ParamDbType)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                return tDBOperator.exeSqlForDataSet(SQL, Params, Values, ParamDbType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                tDBOperator.Close();
            }
        }
        public static System.Data.DataTable GetAllTableNames(string ConnectionString)
        {
            TDBOperator tDBOperator = null;
            try
            {
                // sqlite_master lists schema objects; type='table' keeps only tables, whose name
                // and tbl_name columns are equal, sorted by name.
                string SQL = "select name,tbl_name  from sqlite_master where type='table' order by name";
                return TSQLiteDBManager.GetDataTable(ConnectionString, SQL);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // tDBOperator is never assigned here because GetDataTable opens and closes its own
                // operator, so this null-conditional call does nothing.
                tDBOperator?.Close();
            }
        }
        public static System.Data.DataTable GetAllColumnNames(string ConnectionString, string TableName)
        {
            TDBOperator tDBOperator = null;
            try
            {
                tDBOperator = new TDBOperator(ConnectionString);
                tDBOperator.Open();
                // The Columns restriction array is positional: only the third slot is filled with
                // TableName, and nulls leave the other positions unrestricted.
                return tDBOperator.GetDbConnection().GetSchema("Columns", new string[4]
                {
                null,
                null,
                TableName,
                null
                });
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The schema table is already built when this runs, because the return expression
                // completes before finally.
                tDBOperator.Close();
            }
        }
    }
}
