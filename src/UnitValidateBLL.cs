/*
 * Static entry points for reading and saving detail records and their images, each forwarding to
 * UnitValidateDAL. Most reads return null early when a required id is null or empty, so callers
 * must check for null. Update and the two Save methods set PDABZ to 1 on the caller's own object
 * before it reaches the data layer.
 */
using System.IO;
using System.Data;
using TradePDA.SQLCEDAL;
using TradePDA.Entity;

namespace TradePDA.BLL
{
    public sealed class UnitValidateBLL
    {
        public static DataTable Select(string jcfaid,string jcfaqypId, string jhId,string jcjgid)
        {
            if (string.IsNullOrEmpty(jcfaqypId))
                return null;

            // The DAL takes jcfaqypId first and jcfaid second, the reverse of this method's own
            // parameter order.
            return UnitValidateDAL.Select(jcfaqypId,jcfaid,jhId,jcjgid);
        }

        public static DataTable SelectJCDJG(string jcdId)
        {
            if (string.IsNullOrEmpty(jcdId))
                return null;

            return UnitValidateDAL.SelectJCDJG(jcdId);
        }

        public static DataTable SelectJCWZ()
        {
            return UnitValidateDAL.SelectJCWZ();
        }

        /// <summary>
        /// Unlike the image-data lookups, this makes no empty-id check, so the id goes to the data
        /// layer as is.
        /// </summary>
        public static DataTable GetImageInfo(string jcjgmxid)
        {
            return UnitValidateDAL.GetImageInfo(jcjgmxid);
        }

        public static MemoryStream GetImageDataById(string jcjgmxtpid)
        {
            if (string.IsNullOrEmpty(jcjgmxtpid))
                return null;

            return UnitValidateDAL.GetImageDataById(jcjgmxtpid);
        }


        public static MemoryStream GetImageDataById(string JCJGMXID, string JCWZMC,ref int JCJGMXTPID,ref string JCWZMS,ref string JCNUM)
        {
            if (string.IsNullOrEmpty(JCJGMXID) || string.IsNullOrEmpty(JCWZMC))
                return null;

            // The three ref values are handed straight to the data layer, so whatever it writes
            // into them reaches the caller. On the early null return above, they keep their
            // incoming values.
            return UnitValidateDAL.GetImageDataById(JCJGMXID, JCWZMC, ref  JCJGMXTPID, ref JCWZMS, ref JCNUM);
        }

        public static bool Update(JCJGMX oJCJGMX)
        {
            oJCJGMX.PDABZ = 1;

            if (string.IsNullOrEmpty(oJCJGMX.JCDJGZT))
                oJCJGMX.JCDJGZT = "-1";//若没有输入检测结果状态，默认为-1

            if (string.IsNullOrEmpty(oJCJGMX.JCFAQYJCDMC))
                oJCJGMX.JCFAQYJCDMC = "";//若没有没有检测点名称，默认为空

            if (string.IsNullOrEmpty(oJCJGMX.ZRDWID))//若没有没有责任单位ID，则默认为-1
                oJCJGMX.ZRDWID = "-1";

            return UnitValidateDAL.Update(oJCJGMX);
        }

        public static bool SaveImage(JCJGMXTP oJCJGMXTP)
        {
            oJCJGMXTP.PDABZ = 1;
            return UnitValidateDAL.SaveImage(oJCJGMXTP);
        }

        public static bool SaveNoImage(JCJGMXTP oJCJGMXTP)
        {
            oJCJGMXTP.PDABZ = 1;
            return UnitValidateDAL.SaveNoImage(oJCJGMXTP);
        }

        public static bool DeleteImageById(string jcjgmxtpid)
        {
            return UnitValidateDAL.DeleteImageById(jcjgmxtpid);
        }
    }

}
