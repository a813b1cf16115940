/*
 * Finds ZRDW rows whose DWMC contains the text; any % or _ in it act as wildcards.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class ZrdwcxDAL
{
    public static DataTable Select(string dwmc)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM ZRDW WHERE DWMC LIKE @p0", "%" + dwmc + "%");
    }
}
