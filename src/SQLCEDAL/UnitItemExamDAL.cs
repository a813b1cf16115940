/*
 * Reads the JCJGMX rows that match a JCFAQYPID, JCJGID and JHID together.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class UnitItemExamDAL
{
    public DataTable Select(string jcfaqyPid, string jcjgid, string jhid)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCJGMX WHERE JCFAQYPID = @p0 AND JCJGID = @p1 AND JHID = @p2", jcfaqyPid, jcjgid, jhid);
    }
}
