/*
 * Stamps the RY record with PDABZ 1 and the current local time as text, then saves it through
 * ModifyPasswordDAL.
 */
using System;
using TradePDA.Entity;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class ModifyPasswordBLL
    {
        public bool UpdateRymm(RY oRy)
        {
            oRy.PDABZ = 1;
            oRy.LastTime = DateTime.Now.ToString();
            ModifyPasswordDAL cDal = new ModifyPasswordDAL();
            return cDal.UpdateRymm(oRy);
        }
    }

}
