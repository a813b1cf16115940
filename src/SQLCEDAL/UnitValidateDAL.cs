/*
 * Reads and edits local inspection rows: JCJGMX results, JCDJG and JCWZ lookups, and JCJGMXTP rows
 * with optional image bytes. All image reads pass through one helper that turns the first row's TP
 * into a MemoryStream.
 */
using System.Data;
using TradePDA.Entity;

namespace TradePDA.SQLCEDAL;

public sealed class UnitValidateDAL
{
    public static DataTable Select(string jcfaqypId, string jcfaid, string jhId, string jcjgid)
    {
        // Positional binding makes @p1 jcfaid even though it appears last; the row's JCFAQYPID
        // must also belong to that JCFAID.
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCJGMX WHERE JCFAQYPID = @p0 AND JHID = @p2 AND JCJGID = @p3"
            + " AND JCFAQYPID IN (SELECT JCFAQYPID FROM JCFAQY WHERE JCFAID = @p1)", jcfaqypId, jcfaid, jhId, jcjgid);
    }

    public static DataTable SelectJCDJG(string jcdId)
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCDJG WHERE JCDID = @p0", jcdId);
    }

    public static DataTable SelectJCWZ()
    {
        return SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCWZ");
    }

    public static DataTable GetImageInfo(string jcjgmxid)
    {
        // Lists a record's photo rows without their TP bytes.
        return SqlServerCeHelper.ExecuteDataTable("SELECT JCJGMXTPID, JCWZMC, JCWZMS, JCNUM FROM JCJGMXTP WHERE JCJGMXID = @p0", jcjgmxid);
    }

    static MemoryStream Image(DataTable dt)
    {
        // Returns null both when there is no row and when a row was saved without image, as
        // SaveNoImage does.
        return dt.Rows.Count == 0 || dt.Rows[0]["TP"] == DBNull.Value ? null : new MemoryStream((byte[])dt.Rows[0]["TP"]);
    }

    public static MemoryStream GetImageDataById(string jcjgmxtpid)
    {
        return Image(SqlServerCeHelper.ExecuteDataTable("SELECT TP FROM JCJGMXTP WHERE JCJGMXTPID = @p0", jcjgmxtpid));
    }

    /// <summary>
    /// The ref values are set only when a row is found; otherwise they keep the caller's values and
    /// the result is null. With several matches the first row is used.
    /// </summary>
    public static MemoryStream GetImageDataById(string JCJGMXID, string JCWZMC, ref int JCJGMXTPID, ref string JCWZMS, ref string JCNUM)
    {
        DataTable dt = SqlServerCeHelper.ExecuteDataTable("SELECT * FROM JCJGMXTP WHERE JCJGMXID = @p0 AND JCWZMC = @p1", JCJGMXID, JCWZMC);
        if (dt.Rows.Count == 0)
            return null;
        // Convert accepts whatever numeric type the key column comes back as.
        JCJGMXTPID = Convert.ToInt32(dt.Rows[0]["JCJGMXTPID"]);
        JCWZMS = dt.Rows[0]["JCWZMS"] as string;
        JCNUM = dt.Rows[0]["JCNUM"] as string;
        return Image(dt);
    }

    public static bool Update(JCJGMX oJCJGMX)
    {
        // Returns false when no JCJGMX row has that JCJGMXID.
        return SqlServerCeHelper.ExecuteNonQuery("UPDATE JCJGMX SET JCDJGZT = @p0, JCFAQYJCDMC = @p1, ZRDWID = @p2, PDABZ = @p3 WHERE JCJGMXID = @p4",
            oJCJGMX.JCDJGZT, oJCJGMX.JCFAQYJCDMC, oJCJGMX.ZRDWID, oJCJGMX.PDABZ, oJCJGMX.JCJGMXID) > 0;
    }

    static bool Insert(JCJGMXTP oJCJGMXTP, byte[] tp)
    {
        // JCJGMXTPID is left out, so the store assigns it.
        return SqlServerCeHelper.ExecuteNonQuery("INSERT INTO JCJGMXTP(JCJGMXID, JCWZMC, JCWZMS, JCNUM, TP, PDABZ) VALUES(@p0, @p1, @p2, @p3, @p4, @p5)",
            oJCJGMXTP.JCJGMXID, oJCJGMXTP.JCWZMC, oJCJGMXTP.JCWZMS, oJCJGMXTP.JCNUM, tp, oJCJGMXTP.PDABZ) > 0;
    }

    public static bool SaveImage(JCJGMXTP oJCJGMXTP)
    {
        return Insert(oJCJGMXTP, oJCJGMXTP.TP);
    }

    public static bool SaveNoImage(JCJGMXTP oJCJGMXTP)
    {
        // Stores TP as null, and Image then returns null for this row.
        return Insert(oJCJGMXTP, null);
    }

    public static bool DeleteImageById(string jcjgmxtpid)
    {
        // Returns false when no row had that JCJGMXTPID.
        return SqlServerCeHelper.ExecuteNonQuery("DELETE FROM JCJGMXTP WHERE JCJGMXTPID = @p0", jcjgmxtpid) > 0;
    }
}
