/*
 * Returns the DataTable from a new LoginDAL's SelectModel, adding no logic of its own.
 */
using System.Data;
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class LoginBLL
    {
        public DataTable SelectModel()
        {
            LoginDAL lDal = new LoginDAL();
            return lDal.SelectModel();
        }
    }

}
