/*
 * Points the local store at the file named by the first argument, saves server settings, copies
 * the server's RY table into the local store, then prints each user's login check against the
 * second argument.
 */
#:project ../src/TradePDA.csproj
using TradePDA.BLL;
using TradePDA.Entity;

ConnectionStringBLL.Initlialize(args[0]);
new ParameterSettingBLL().Save(new ServerEnviorment { ServerIp = "localhost", DbName = "tradepda", LoginUser = "pda", LoginPwd = "pda" }, true);
DbHelperBLL.SqlConnStringInitialize();
new DbHelperBLL().SqlTableCopyToPDATable(new DownLoadTable { tableName = "RY", selectCommandText = "SELECT * FROM RY" });
foreach (User user in UserBLL.GetList())
    Console.WriteLine(user.Ry.RYMC + ": " + UserBLL.CheckLogin(user, args[1]));
