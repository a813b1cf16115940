/*
 * Reads local JCJH and JCFA rows for one user, matching that user's RYBH in JCFA.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class JCJGDAL
{
    public DataTable LoadBatchOfUser(string jcjglb, string userbh)
    {
        // Returns JCJH rows of the given JHLB that have at least one JCFA row for the user.
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCJH WHERE JHLB = @p0 AND JHID IN (SELECT JHID FROM JCFA WHERE RYBH = @p1)", jcjglb, userbh);
    }

    public DataTable LoadJCFAOfBatch(string jhid, string userbh)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCFA WHERE JHID = @p0 AND RYBH = @p1", jhid, userbh);
    }

    /// <summary>
    /// Narrows the two-key lookup to one JCFAID; no match gives an empty table.
    /// </summary>
    public DataTable LoadJCFAOfBatch(string jhid, string userbh, string JCFAID)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCFA WHERE JHID = @p0 AND RYBH = @p1 AND JCFAID = @p2", jhid, userbh, JCFAID);
    }
}
