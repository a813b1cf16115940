/*
 * Runs SQL against the local SQL Server Compact file with a new connection per call, built from
 * ConnectionString's current values. If the file doesn't exist yet it creates the schema first,
 * and it binds arguments by position as @p0, @p1 and so on. It also copies the file into a Backup
 * folder beside it and lists those copies.
 */
using System.Data;
using System.Data.SqlServerCe;

namespace TradePDA.SQLCEDAL;

public sealed class SqlServerCeHelper
{
    /// <summary>
    /// Most columns have no declared type; UnitValidateDAL's insert leaves out the JCJGMXTPID key.
    /// </summary>
    const string Schema = "CREATE TABLE ServerEnviorment(ServerIp,DbName,LoginUser,LoginPwd);"
        + "CREATE TABLE RY(RYBH,RYMC,RYMM,PDABZ,LastTime);CREATE TABLE JCJH(JHID,JHMC,JHLB);"
        + "CREATE TABLE JCFA(JCFAID,JHID,JCFAMC,RYBH);CREATE TABLE JCFAQY(JCFAQYPID,JCFAID,QYMC);"
        + "CREATE TABLE JCJGMX(JCJGMXID,JCJGID,JHID,JCFAQYPID,JCFAQYJCDMC,JCDJGZT,ZRDWID,PDABZ);"
        + "CREATE TABLE JCDJG(JCDID,JCDJGZT,JCDJGMC);CREATE TABLE JCWZ(JCWZMC,JCWZMS);"
        + "CREATE TABLE JCJGMXTP(JCJGMXTPID INTEGER PRIMARY KEY,JCJGMXID,JCWZMC,JCWZMS,JCNUM,TP,PDABZ);"
        + "CREATE TABLE ZRDW(ZRDWID,DWMC);";

    static SqlCeCommand Command(SqlCeConnection conn, string sql, object[] values)
    {
        // Existence is checked before Open, so a file created by this open still gets the schema.
        bool isNew = !File.Exists(ConnectionString.DataBasePath);
        conn.Open();
        if (isNew)
            new SqlCeCommand(Schema, conn).ExecuteNonQuery();
        SqlCeCommand cmd = new SqlCeCommand(sql, conn);
        for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
        return cmd;
    }

    public static DataTable ExecuteDataTable(string sql, params object[] values)
    {
        using (SqlCeConnection conn = new SqlCeConnection(ConnectionString.GetConnectionString()))
        {
            DataTable dt = new DataTable();
            // Load reads every row before the using block disposes the connection, so the returned
            // table stays usable.
            dt.Load(Command(conn, sql, values).ExecuteReader());
            return dt;
        }
    }

    public static int ExecuteNonQuery(string sql, params object[] values)
    {
        using (SqlCeConnection conn = new SqlCeConnection(ConnectionString.GetConnectionString()))
            return Command(conn, sql, values).ExecuteNonQuery();
    }

    static string BackupFolder()
    {
        // CreateDirectory also returns a folder that already exists, so Backup is made on first
        // use and reused after that.
        return Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(ConnectionString.DataBasePath), "Backup")).FullName;
    }

    public static bool Backup(string backuptime)
    {
        // Backup("1") writes Backup/1.sdf; File.Copy without overwrite throws if that file exists.
        string file = Path.Combine(BackupFolder(), backuptime + ".sdf");
        File.Copy(ConnectionString.DataBasePath, file);
        return File.Exists(file);
    }

    public static DataTable GetBackupDataFiles()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add("FilePath");
        // Lists every file in the folder by full path in column FilePath.
        foreach (string file in Directory.GetFiles(BackupFolder()))
            dt.Rows.Add(file);
        return dt;
    }
}
