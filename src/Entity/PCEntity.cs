/*
 * Base for local rows; PDABZ 1 marks rows that PDATableCopyToSqlTable uploads and then resets to
 * 0.
 */
namespace TradePDA.Entity;

public class PCEntity
{
    public int PDABZ;
    public string LastTime;
}
