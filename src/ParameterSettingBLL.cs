/*
 * Reads and saves the ServerEnviorment entity through a new ParameterSettingDAL per call.
 */
using TradePDA.Entity;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class ParameterSettingBLL
    {
        public ServerEnviorment Select()
        {
            ParameterSettingDAL pDal = new ParameterSettingDAL();
            return pDal.Select();

        }

        /// <summary>
        /// isAdd goes to the data layer unchanged; any choice it drives is made there.
        /// </summary>
        public bool Save(ServerEnviorment oServerEnviorment, bool isAdd)
        {
            ParameterSettingDAL pDal = new ParameterSettingDAL();
            return pDal.Save(oServerEnviorment, isAdd);
        }
    }

}
