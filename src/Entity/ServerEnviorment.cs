/*
 * One row of the local ServerEnviorment table, holding the server connection settings.
 */
namespace TradePDA.Entity;

public class ServerEnviorment
{
    public string ServerIp, DbName, LoginUser, LoginPwd;
}
