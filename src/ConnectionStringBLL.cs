/*
 * Stores database settings in the static ConnectionString holder; each Initlialize overload writes
 * the path, then an optional password and encrypt flag, and sets IsActive last.
 */
using TradePDA.SQLCEDAL;

namespace TradePDA.BLL
{
    public sealed class ConnectionStringBLL
    {
        /// <summary>
        /// The overloads only assign values. A password or encrypt flag set by an earlier call
        /// therefore stays in place when a shorter overload is used later.
        /// </summary>
        public static void Initlialize(string databasePath)
        {
            ConnectionString.DataBasePath = databasePath;
            ConnectionString.IsActive = true;
        }

        public static void Initlialize(string databasePath, string passWord)
        {
            ConnectionString.DataBasePath = databasePath;
            ConnectionString.PassWord = passWord;
            ConnectionString.IsActive = true;
        }

        public static void Initlialize(string databasePath, bool isEncrypt)
        {
            ConnectionString.DataBasePath = databasePath;
            ConnectionString.IsEncrypt = isEncrypt;
            ConnectionString.IsActive = true;
        }

        public static void Initlialize(string databasePath, string passWord, bool isEncrypt)
        {
            ConnectionString.DataBasePath = databasePath;
            ConnectionString.PassWord = passWord;
            ConnectionString.IsEncrypt = isEncrypt;
            ConnectionString.IsActive = true;
        }

        public static void Reset()
        {
            ConnectionString.Reset();
        }
    }
}
