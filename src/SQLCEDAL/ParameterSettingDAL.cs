/*
 * Loads and stores the server settings kept in the local ServerEnviorment table; Select reads only
 * its first row.
 */
using System.Data;
using TradePDA.Entity;

namespace TradePDA.SQLCEDAL;

public sealed class ParameterSettingDAL
{
    public ServerEnviorment Select()
    {
        DataTable dt = SqlServerCeHelper.ExecuteDataTable("SELECT * FROM ServerEnviorment");
        // An empty table yields null, so callers have to check for it.
        if (dt.Rows.Count == 0)
            return null;
        DataRow dr = dt.Rows[0];
        // The as casts turn DBNull columns into null strings.
        return new ServerEnviorment { ServerIp = dr["ServerIp"] as string, DbName = dr["DbName"] as string,
            LoginUser = dr["LoginUser"] as string, LoginPwd = dr["LoginPwd"] as string };
    }

    public bool Save(ServerEnviorment oServerEnviorment, bool isAdd)
    {
        // Insert adds one more row on each call, while the update has no WHERE and rewrites every
        // row.
        string sql = isAdd ? "INSERT INTO ServerEnviorment VALUES(@p0, @p1, @p2, @p3)"
            : "UPDATE ServerEnviorment SET ServerIp = @p0, DbName = @p1, LoginUser = @p2, LoginPwd = @p3";
        return SqlServerCeHelper.ExecuteNonQuery(sql, oServerEnviorment.ServerIp, oServerEnviorment.DbName,
            oServerEnviorment.LoginUser, oServerEnviorment.LoginPwd) > 0;
    }
}
