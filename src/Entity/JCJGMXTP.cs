/*
 * Holds one JCJGMXTP photo row; TP carries the raw image bytes.
 */
namespace TradePDA.Entity;

public class JCJGMXTP : PCEntity
{
    public string JCJGMXID, JCWZMC, JCWZMS, JCNUM;
    public byte[] TP;
}
