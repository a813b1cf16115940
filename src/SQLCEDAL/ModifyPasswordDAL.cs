/*
 * Writes RYMM, PDABZ and LastTime for the RY row matching RYBH, and returns false when no row
 * matches.
 */
using TradePDA.Entity;

namespace TradePDA.SQLCEDAL;

public sealed class ModifyPasswordDAL
{
    public bool UpdateRymm(RY oRy)
    {
        return SqlServerCeHelper.ExecuteNonQuery("UPDATE RY SET RYMM = @p0, PDABZ = @p1, LastTime = @p2 WHERE RYBH = @p3",
            oRy.RYMM, oRy.PDABZ, oRy.LastTime, oRy.RYBH) > 0;
    }
}
