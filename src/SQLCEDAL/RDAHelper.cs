/*
 * Moves data between the server and the local store. Downloads get rows from a query or from a
 * stored procedure given a JHID list, either as a filled DataSet or as a live reader, and
 * CopyToPDATable then replaces a local table's rows with them. Uploads send each local row through
 * a server command and then clear the PDABZ flags. Server calls read
 * SQLDataBaseEntity.ConnectionString, so it must be set first.
 */
using System.Data;
using System.Data.Common;
using TradePDA.Entity;

namespace TradePDA.SQLCEDAL;

public sealed class RDAHelper
{
    /// <summary>
    /// Opens one connection from the given values without changing the cached string; a
    /// DbException, such as a wrong password, yields false.
    /// </summary>
    public static bool TestSQLSetting(string serverIp, string dbName, string loginUser, string loginPwd)
    {
        try
        {
            using (SqlConnection conn = new SqlConnection(SQLDataBaseEntity.GetConnectionString(serverIp, dbName, loginUser, loginPwd)))
                conn.Open();
            return true;
        }
        catch (DbException)
        {
            return false;
        }
    }

    public static void ResetSqlConnection()
    {
        SqlConnection.ClearAllPools();
    }

    public static DataSet GetServerDataSet(DownLoadTable downLoadTable)
    {
        DataSet ds = new DataSet();
        // The adapter opens and closes its own connection, and each result set becomes one table
        // in the DataSet.
        new SqlDataAdapter(downLoadTable.selectCommandText, SQLDataBaseEntity.ConnectionString).Fill(ds);
        return ds;
    }

    static SqlCommand Procedure(DownLoadTable downLoadTable, string JHIDs)
    {
        // The connection is returned closed: the adapter opens and closes it itself, while
        // GetAllServerDataReaderByProcedure opens it and leaves closing to the reader.
        SqlCommand cmd = new SqlCommand(downLoadTable.procedureName, new SqlConnection(SQLDataBaseEntity.ConnectionString));
        cmd.CommandType = CommandType.StoredProcedure;
        // The whole JHID list goes as one string, for example "1,3".
        cmd.Parameters.AddWithValue("@JHIDs", JHIDs);
        return cmd;
    }

    public static DataSet GetServerDataSetByProcedure(DownLoadTable downLoadTable, string JHIDs)
    {
        DataSet ds = new DataSet();
        new SqlDataAdapter(Procedure(downLoadTable, JHIDs)).Fill(ds);
        return ds;
    }

    public static DataSet GetAllServerDataSetByProcedure(DownLoadTable downLoadTable, string strJhIds)
    {
        return GetServerDataSetByProcedure(downLoadTable, strJhIds);
    }

    static bool CopyToPDATable(string tableName, IDataReader reader)
    {
        // Disposing the reader also closes a server connection opened with
        // CommandBehavior.CloseConnection.
        using (reader)
        {
            IEnumerable<int> columns = Enumerable.Range(0, reader.FieldCount);
            // Names come from the reader and values bind by position: for columns JHID,JHMC,JHLB
            // this gives INSERT INTO JCJH(JHID,JHMC,JHLB) VALUES(@p0,@p1,@p2).
            string insert = "INSERT INTO " + tableName + "(" + string.Join(",", columns.Select(reader.GetName))
                + ") VALUES(@p" + string.Join(",@p", columns) + ")";
            // One buffer serves every row; GetValues overwrites it before each insert binds it.
            object[] values = new object[reader.FieldCount];
            try
            {
                // Local rows are deleted first, and every statement runs on its own connection
                // with no transaction, so a DbException partway returns false and keeps the rows
                // inserted up to that point.
                SqlServerCeHelper.ExecuteNonQuery("DELETE FROM " + tableName);
                while (reader.Read())
                {
                    reader.GetValues(values);
                    SqlServerCeHelper.ExecuteNonQuery(insert, values);
                }
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }
    }

    public static bool CopyFromServerDataSet(DownLoadTable downLoadTable, DataSet ds)
    {
        // Only the DataSet's first table is copied.
        return CopyToPDATable(downLoadTable.tableName, ds.Tables[0].CreateDataReader());
    }

    public static bool CopyAllFromServerDataSet(List<DownLoadTable> lstTable, DataSet ds)
    {
        // List entry i takes DataSet table i; All stops at the first false, so later tables are
        // not copied.
        return lstTable.Select((t, i) => CopyToPDATable(t.tableName, ds.Tables[i].CreateDataReader())).All(copied => copied);
    }

    public static bool SqlTableCopyToPDATable(DownLoadTable downLoadTable)
    {
        return CopyFromServerDataSet(downLoadTable, GetServerDataSet(downLoadTable));
    }

    public static bool GetAllServerDataReaderByProcedure(DownLoadTable downLoadTable, string JhIDs)
    {
        SqlCommand cmd = Procedure(downLoadTable, JhIDs);
        // A reader needs an open connection, unlike the adapter; CloseConnection ties closing it
        // to the reader that CopyToPDATable disposes.
        cmd.Connection.Open();
        return CopyToPDATable(downLoadTable.tableName, cmd.ExecuteReader(CommandBehavior.CloseConnection));
    }

    public static bool PDATableCopyToSqlTable(string selectCommandText, string tableName, string uploadCommandText, string[] parameters)
    {
        using (SqlConnection conn = new SqlConnection(SQLDataBaseEntity.ConnectionString))
        {
            conn.Open();
            // Local rows are loaded in full first, so no local connection stays open during the
            // upload.
            foreach (DataRow row in SqlServerCeHelper.ExecuteDataTable(selectCommandText).Rows)
            {
                SqlCommand cmd = new SqlCommand(uploadCommandText, conn);
                foreach (string name in parameters)
                    cmd.Parameters.AddWithValue("@" + name, row[name]);
                cmd.ExecuteNonQuery();
            }
        }
        // Reached only if every upload succeeded; returns false when no row had PDABZ 1.
        return SqlServerCeHelper.ExecuteNonQuery("UPDATE " + tableName + " SET PDABZ = 0 WHERE PDABZ = 1") > 0;
    }

    public static string TruncatePDATable()
    {
        try
        {
            // ServerEnviorment is not in the list, so the server settings survive the wipe.
            foreach (string table in new[] { "RY", "JCJH", "JCFA", "JCFAQY", "JCJGMX", "JCDJG", "JCWZ", "JCJGMXTP", "ZRDW" })
                SqlServerCeHelper.ExecuteNonQuery("DELETE FROM " + table);
            // An empty string means success; otherwise the DbException message is returned, and
            // tables earlier in the list are already emptied.
            return "";
        }
        catch (DbException ex)
        {
            return ex.Message;
        }
    }
}
