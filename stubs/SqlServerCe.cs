// Stand-in for SQL Server Compact (not served here), on SQLite, which has no encryption.
global using SqlCeCommand = Microsoft.Data.Sqlite.SqliteCommand;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe;

public class SqlCeConnection : Microsoft.Data.Sqlite.SqliteConnection
{
    public SqlCeConnection(string connectionString)
        : base(Regex.Replace(connectionString, ";(Password|Encrypt Database)=[^;]*", ""))
    {
    }
}
