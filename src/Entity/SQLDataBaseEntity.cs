/*
 * Builds server connection strings and caches the one made from the stored settings in a static
 * field that RDAHelper reads.
 */
using TradePDA.SQLCEDAL;

namespace TradePDA.Entity;

public class SQLDataBaseEntity
{
    public static string ConnectionString;

    public static void Initialize()
    {
        // Needs a saved ServerEnviorment row, because Select returns null when the table is empty.
        ServerEnviorment o = new ParameterSettingDAL().Select();
        ConnectionString = GetConnectionString(o.ServerIp, o.DbName, o.LoginUser, o.LoginPwd);
    }

    public static string GetConnectionString(string serverIp, string dbName, string loginUser, string loginPwd)
    {
        // Values are joined unescaped: ("h","d","u","p") gives Data Source=h;Initial
        // Catalog=d;User ID=u;Password=p.
        return "Data Source=" + serverIp + ";Initial Catalog=" + dbName + ";User ID=" + loginUser + ";Password=" + loginPwd;
    }
}
