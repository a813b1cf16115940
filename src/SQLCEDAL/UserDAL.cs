/*
 * Reads every local RY row and passes the table to UserBLL.GetServerUserList to build the list.
 */
using TradePDA.BLL;
using TradePDA.Entity;

namespace TradePDA.SQLCEDAL;

public sealed class UserDAL
{
    public static List<User> GetList()
    {
        return UserBLL.GetServerUserList(SqlServerCeHelper.ExecuteDataTable("SELECT * FROM RY"));
    }
}
