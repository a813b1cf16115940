/*
 * Describes an upload: the local select, the table whose flags get reset, the server command and
 * the column names it binds.
 */
namespace TradePDA.Entity;

public class UploadTable
{
    public string selectCommandText, tableName, uploadCommandText;
    public string[] parameters;
}
