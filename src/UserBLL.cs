/*
 * Builds User lists from local data, from parallel arrays or from a server DataTable, and checks a
 * typed password against a user's stored one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using TradePDA.Entity;
using TradePDA.SQLCEDAL;


namespace TradePDA.BLL
{
    public sealed class UserBLL
    {
        public static List<User> GetList()
        {
            return UserDAL.GetList();
        }

        public static List<User> GetServerUserList(string[] UserBH,string[] UserName,string[] Password)
        {
            List<User> lst = new List<User>();
            // UserBH sets the count, so UserName and Password need at least as many items or the
            // indexing throws. Any extra items are ignored.
            for (int i = 0; i < UserBH.Length; i++)
            {
                User oUser = new User();
                oUser.Create();

                oUser.Ry.RYBH = UserBH[i];
                oUser.Ry.RYMC = UserName[i];
                oUser.Ry.RYMM = Password[i];

                lst.Add(oUser);
            }
            return lst;
        }

        public static List<User> GetServerUserList(DataTable dt)
        {
            List<User> lst = new List<User>();
            foreach (DataRow dr in dt.Rows)
            {
                User oUser = new User();
                oUser.Create();
                // A DBNull column leaves that field as Create set it. A non-null value that is not
                // a string makes the cast throw.
                if (dr["RYBH"] != DBNull.Value)
                    oUser.Ry.RYBH = (string)dr["RYBH"];
                if (dr["RYMC"] != DBNull.Value)
                    oUser.Ry.RYMC = (string)dr["RYMC"];
                if (dr["RYMM"] != DBNull.Value)
                    oUser.Ry.RYMM = (string)dr["RYMM"];
                lst.Add(oUser);
            }
            return lst;
        }

        public static bool CheckLogin(User oUser, String passWord)
        {
            if (oUser == null)
                return false;
            else
                return oUser.Ry.RYMM.Equals(passWord);
        }
    }

}
