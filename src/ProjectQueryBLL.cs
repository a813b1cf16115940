/*
 * Collects three lookups that each return a DataTable, drawn from ProjectQueryDAL, the static
 * ProjectValidateDAL and UnitItemExamBLL.
 */
using System.Data;
using TradePDA.SQLCEDAL;
using TradePDA.Entity;

namespace TradePDA.BLL
{
    public sealed class ProjectQueryBLL
    {
        public DataTable SelectJCFA(string jhlb, string userbh)
        {
            ProjectQueryDAL p = new ProjectQueryDAL();
            return p.SelectJCFA(jhlb, userbh);
        }

        public DataTable SelectJCFAQY(string jcfaId)
        {
            return ProjectValidateDAL.SelectJCFAQY(jcfaId);
        }

        /// <summary>
        /// Goes through the business layer rather than a DAL, and the three ids reach
        /// UnitItemExamDAL.Select in the same order.
        /// </summary>
        public DataTable SelectJCJGMX(string jcfaqypid, string jcjgid, string jhid)
        {
            UnitItemExamBLL u = new UnitItemExamBLL();
            return u.Select(jcfaqypid, jcjgid, jhid);
        }


    }

}
