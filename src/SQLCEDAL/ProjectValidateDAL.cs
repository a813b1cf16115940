/*
 * Reads the JCFAQY rows that belong to one JCFAID.
 */
using System.Data;

namespace TradePDA.SQLCEDAL;

public sealed class ProjectValidateDAL
{
    public static DataTable SelectJCFAQY(string jcfaId)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCFAQY WHERE JCFAID = @p0", jcfaId);
    }
}
