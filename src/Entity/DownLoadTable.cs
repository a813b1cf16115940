/*
 * Names a local table plus the server query or stored procedure that fills it.
 */
namespace TradePDA.Entity;

public class DownLoadTable
{
    public string tableName, selectCommandText, procedureName;
}
