/*
 * Passes its three ids in the same order to a new UnitItemExamDAL and returns its DataTable as is.
 */
using System.Data;
using TradePDA.Entity;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class UnitItemExamBLL
    {
        public DataTable Select(string jcfaqyPid, string jcjgid, string jhid)
        {
            UnitItemExamDAL u = new UnitItemExamDAL();
            return u.Select(jcfaqyPid, jcjgid, jhid);
        }
    }

}
