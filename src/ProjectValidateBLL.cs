/*
 * Forwards a plan id to the static ProjectValidateDAL.SelectJCFAQY, the same call
 * ProjectQueryBLL.SelectJCFAQY makes.
 */
using System.Data;
using TradePDA.SQLCEDAL;
using TradePDA.Entity;

namespace TradePDA.BLL
{
    public sealed class ProjectValidateBLL
    {
        public static DataTable SelectJCFAQY(string jcfaId)
        {
            return ProjectValidateDAL.SelectJCFAQY(jcfaId);
        }
    }
}
