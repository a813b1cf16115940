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
            JCJGDAL gJCfaqypDAL = new JCJGDAL();
            DataTable dt = gJCfaqypDAL.LoadBatchOfUser(jcjglb, userbh);
            return dt;

        }

        /// <summary>
        /// 加载检查方案表
        /// </summary>
        public DataTable LoadJCFAOfBatch(string jhid, string userbh)
        {
            JCJGDAL gJCBZSJDAL = new JCJGDAL();
            DataTable dt = gJCBZSJDAL.LoadJCFAOfBatch(jhid, userbh);
            return dt;
        }

        /// <summary>
        /// 加载检查方案表
        /// </summary>
        public DataTable LoadJCFAOfjcjgid(string jhid, string userbh, string JCFAID)
        {
            JCJGDAL gJCBZSJDAL = new JCJGDAL();
            DataTable dt = gJCBZSJDAL.LoadJCFAOfBatch(jhid, userbh, JCFAID);
            return dt;
        }


    }
}
