/*
 * Gives callers three DataTable lookups, each creating a fresh JCJGDAL and returning its result
 * unchanged.
 */
using System.Data;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class JCJGBLL
    {
        /// <summary>
        /// 加载用户对应批次表
        /// </summary>
        public DataTable LoadBatchOfUser(string jcjglb, string userbh)
        {
            JCJGDAL jDal = new JCJGDAL();
            return jDal.LoadBatchOfUser(jcjglb, userbh);

        }

        /// <summary>
        /// 加载检查方案表
        /// </summary>
        public DataTable LoadJCFAOfBatch(string jhid, string userbh)
        {
            JCJGDAL jDal = new JCJGDAL();
            return jDal.LoadJCFAOfBatch(jhid, userbh);
        }

        /// <summary>
        /// 加载检查方案表
        /// </summary>
        public DataTable LoadJCFAOfjcjgid(string jhid, string userbh, string JCFAID)
        {
            JCJGDAL jDal = new JCJGDAL();
            // Calls the LoadJCFAOfBatch name with a third argument, passing JCFAID on as given, so
            // this reaches a different overload from the method above.
            return jDal.LoadJCFAOfBatch(jhid, userbh, JCFAID);
        }


    }
}
