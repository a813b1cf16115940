/*
 * Reads RYBH and RYMC of every local RY row.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class LoginDAL
{
    public DataTable SelectModel()
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT RYBH, RYMC FROM RY");
    }
}
