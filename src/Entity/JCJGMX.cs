/*
 * Holds the JCJGMX fields that UnitValidateDAL.Update writes back.
 */
namespace TradePDA.Entity;

public class JCJGMX : PCEntity
{
    public string JCJGMXID, JCDJGZT, JCFAQYJCDMC, ZRDWID;
}
