/*
 * Passes dwmc unchanged to the static ZrdwcxDAL.Select and returns its DataTable.
 */
using System.Data;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class ZrdwcxBLL
    {
        public static DataTable Select(string dwmc)
        {
            return ZrdwcxDAL.Select(dwmc);
        }
    }

}
