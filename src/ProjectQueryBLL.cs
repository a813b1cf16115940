using System.Data;
using TradePDA.SQLCEDAL;
using TradePDA.Entity;

namespace TradePDA.BLL
{
    public sealed class ProjectQueryBLL
    {
        public DataTable SelectJCFA(string jhlb, string userbh)
        {
            DataTable dt = null;
            ProjectQueryDAL p = new ProjectQueryDAL();
            dt = p.SelectJCFA(jhlb, userbh);
            return dt;
        }

        public DataTable SelectJCFAQY(string jcfaId)
        {
            return ProjectValidateDAL.SelectJCFAQY(jcfaId);
        }

        public DataTable SelectJCJGMX(string jcfaqypid, string jcjgid, string jhid)
        {
            DataTable dt = null;
            UnitItemExamBLL u = new UnitItemExamBLL();
            dt = u.Select(jcfaqypid, jcjgid, jhid);
            return dt;
        }


    }

}
