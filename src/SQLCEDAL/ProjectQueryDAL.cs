/*
 * Returns the user's JCFA rows whose JHID belongs to a JCJH of the given JHLB.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class ProjectQueryDAL
{
    public DataTable SelectJCFA(string jhlb, string userbh)
    {
        // Binding is positional, so @p0 is jhlb and @p1 is userbh even though @p1 is written
        // first.
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCFA WHERE RYBH = @p1 AND JHID IN (SELECT JHID FROM JCJH WHERE JHLB = @p0)", jhlb, userbh);
    }
}
