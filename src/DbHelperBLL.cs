/*
 * Passes backup, table download and upload, and SQL connection requests straight to
 * SqlServerCeHelper, RDAHelper and SQLDataBaseEntity, adding no logic of its own. Instance methods
 * move data for a given table description, while the static methods set up, test and reset the SQL
 * connection and clear the local tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TradePDA.SQLCEDAL;
using TradePDA.Entity;

namespace TradePDA.BLL
{
    public class DbHelperBLL
    {
        public bool Backup(String backuptime)
        {
            return SqlServerCeHelper.Backup(backuptime);
        }
        public DataTable GetBackupDataFiles()
        {
            return SqlServerCeHelper.GetBackupDataFiles();
        }
        
        public bool SqlTableCopyToPDATable(DownLoadTable downLoadTable)
        {
            return RDAHelper.SqlTableCopyToPDATable(downLoadTable);
        }

        public DataSet GetServerDataSet(DownLoadTable downLoadTable)
        {
            return RDAHelper.GetServerDataSet(downLoadTable);
        }

        /// <summary>
        /// Unlike the one-argument overload, this goes through the procedure-based fetch and passes
        /// JHIDs on as given.
        /// </summary>
        public DataSet GetServerDataSet(DownLoadTable downLoadTable, string JHIDs)
        {
            return RDAHelper.GetServerDataSetByProcedure(downLoadTable, JHIDs);
        }
       
        /// <summary>
        /// Takes a DataSet of the type GetServerDataSet returns and hands both arguments on
        /// unchanged; the result is the helper's own success flag.
        /// </summary>
        public bool CopyFromServerDataSet(DownLoadTable downLoadTable, DataSet ds)
        {
            return RDAHelper.CopyFromServerDataSet(downLoadTable, ds);
        }

        public DataSet GetAllServerDataSet(DownLoadTable downLoadTable, string strJhIds)
        {
            return RDAHelper.GetAllServerDataSetByProcedure(downLoadTable, strJhIds);
        }

        /// <summary>
        /// Takes the full list of table descriptions with one DataSet, where CopyFromServerDataSet
        /// takes a single table.
        /// </summary>
        public bool CopyAllFromServerDataSet(List<DownLoadTable> lstTable, DataSet ds)
        {
            return RDAHelper.CopyAllFromServerDataSet(lstTable, ds);
        }

        public bool GetAllServerDataReaderByProcedure(DownLoadTable downLoadTable, string JhIDs)
        {
            return RDAHelper.GetAllServerDataReaderByProcedure(downLoadTable, JhIDs);
        }

        public bool PDATableCopyToSqlTable(UploadTable uploadTable)
        {
            // Unpacks the UploadTable into its select text, table name, upload text and
            // parameters, so the helper never receives the entity itself.
            return RDAHelper.PDATableCopyToSqlTable(uploadTable.selectCommandText, uploadTable.tableName,
                uploadTable.uploadCommandText, uploadTable.parameters);
        }

        public static bool TestSQLSetting(string serverIp, string dbName, string loginUser, string loginPwd)
        {
            return RDAHelper.TestSQLSetting(serverIp, dbName, loginUser, loginPwd);
        }

        public static void SqlConnStringInitialize()
        {
            SQLDataBaseEntity.Initialize();
        }

        public static void ResetSqlConnection()
        {
            RDAHelper.ResetSqlConnection();
        }

        public static string TruncatePDATable()
        {
            return RDAHelper.TruncatePDATable();
        }
    }
}
