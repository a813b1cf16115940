/*
 * Keeps the local database path and options in static fields and turns them into a SQL Server
 * Compact connection string for each call.
 */
namespace TradePDA.SQLCEDAL;

public sealed class ConnectionString
{
    public static string DataBasePath, PassWord;
    public static bool IsEncrypt, IsActive;

    public static void Reset()
    {
        DataBasePath = PassWord = null;
        IsEncrypt = IsActive = false;
    }

    public static string GetConnectionString()
    {
        // With path b, password pw and encryption on, this gives Data Source=b;Password=pw;Encrypt
        // Database=True; an empty password leaves out its part.
        return "Data Source=" + DataBasePath + (string.IsNullOrEmpty(PassWord) ? "" : ";Password=" + PassWord)
            + (IsEncrypt ? ";Encrypt Database=True" : "");
    }
}
