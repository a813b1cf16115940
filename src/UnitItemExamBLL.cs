using System.Data;
using TradePDA.Entity;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class UnitItemExamBLL
    {
        public DataTable Select(string jcfaqyPid, string jcjgid, string jhid)
        {
            DataTable dt = null;
            UnitItemExamDAL u = new UnitItemExamDAL();
            dt = u.Select(jcfaqyPid, jcjgid, jhid);
            return dt;
        }
    }

}
