/*
 * Tests the business layer against a new local file in a temporary folder, which Open creates for
 * each test with a password and encryption on. Row and All seed and read local tables directly
 * through SqlServerCeHelper. One test also needs a reachable tradepda server with the P_JCJH
 * procedure and RY rows.
 */
using System.IO;
using System.Linq;
using TradePDA.BLL;
using TradePDA.Entity;
using TradePDA.SQLCEDAL;
using Xunit;
using static Xunit.Assert;

public class BLLTests
{
    static DbHelperBLL Open()
    {
        // The connection settings are static, so each test repoints them at a new path and gets a
        // freshly created schema.
        ConnectionStringBLL.Initlialize(Directory.CreateTempSubdirectory().FullName + "/pda.sdf", "pw", true);
        return new DbHelperBLL();
    }

    static void Row(string table, params object[] values)
    {
        // Fills all columns in declared order: three values give VALUES(@p0,@p1,@p2).
        SqlServerCeHelper.ExecuteNonQuery("INSERT INTO " + table + " VALUES(@p" + string.Join(",@p", Enumerable.Range(0, values.Length)) + ")", values);
    }

    static string All(string column, string table)
    {
        // group_concat joins the column over all rows with commas, and an empty table gives null.
        return SqlServerCeHelper.ExecuteDataTable("SELECT group_concat(" + column + ") FROM " + table).Rows[0][0] as string;
    }

    [Fact]
    public void OpenAndBackup()
    {
        // Each overload keeps what it doesn't set: the password from the first call and encryption
        // from the second survive the third.
        ConnectionStringBLL.Initlialize("a", "pw");
        ConnectionStringBLL.Initlialize("a", true);
        ConnectionStringBLL.Initlialize("b");
        Equal("Data Source=b;Password=pw;Encrypt Database=True", ConnectionString.GetConnectionString());
        ConnectionStringBLL.Reset();
        Null(ConnectionString.DataBasePath);
        var db = Open();
        // No backups exist yet, although listing creates the Backup folder.
        Empty(db.GetBackupDataFiles().Rows);
        // A new file has the ServerEnviorment table but no row in it.
        Null(new ParameterSettingBLL().Select());
        True(db.Backup("1"));
        Single(db.GetBackupDataFiles().Rows);
    }

    [Fact]
    public void ServerDownloadLoginUploadAndClear()
    {
        var db = Open();
        var settings = new ParameterSettingBLL();
        // The first save inserts an empty row, and the second save, an update, fills it in.
        settings.Save(new ServerEnviorment(), true);
        settings.Save(new ServerEnviorment { ServerIp = "localhost", DbName = "tradepda", LoginUser = "pda", LoginPwd = "pda" }, false);
        True(DbHelperBLL.TestSQLSetting("localhost", "tradepda", "pda", settings.Select().LoginPwd));
        False(DbHelperBLL.TestSQLSetting("localhost", "tradepda", "pda", "x"));
        DbHelperBLL.ResetSqlConnection();
        DbHelperBLL.SqlConnStringInitialize();
        var jh = new DownLoadTable { tableName = "JCJH", procedureName = "P_JCJH" };
        // The procedure gets "1,3", and the local JCJH ends up holding exactly those ids.
        True(db.CopyAllFromServerDataSet(new() { jh }, db.GetAllServerDataSet(jh, "1,3")));
        Equal("1,3", All("JHID", "JCJH"));
        // The reader path replaces the earlier rows, leaving only id 2.
        True(db.GetAllServerDataReaderByProcedure(jh, "2"));
        Equal("2", All("JHID", "JCJH"));
        var ry = new DownLoadTable { tableName = "RY", selectCommandText = "SELECT * FROM RY" };
        True(db.SqlTableCopyToPDATable(ry));
        Equal("Zhang", new LoginBLL().SelectModel().Rows[0]["RYMC"]);
        True(UserBLL.CheckLogin(UserBLL.GetList()[0], "111"));
        // Row 002 must end up flagged, because the upload below selects PDABZ = 1.
        True(new ModifyPasswordBLL().UpdateRymm(new RY { RYBH = "002", RYMM = "new" }));
        True(db.PDATableCopyToSqlTable(new UploadTable { selectCommandText = "SELECT * FROM RY WHERE PDABZ = 1", tableName = "RY",
            uploadCommandText = "UPDATE RY SET RYMM = @RYMM WHERE RYBH = @RYBH", parameters = new[] { "RYBH", "RYMM" } }));
        // After the upload every flag is back to 0.
        Equal("0", All("PDABZ", "RY"));
        // Downloading again shows the server kept the uploaded value for 002.
        True(db.CopyFromServerDataSet(ry, db.GetServerDataSet(ry)));
        Equal("111,new", All("RYMM", "RY"));
        Equal("", DbHelperBLL.TruncatePDATable());
        // The wipe emptied JCJH, while the settings row below survives.
        Null(All("JHID", "JCJH"));
        NotNull(settings.Select());
    }

    [Fact]
    public void InspectionAndPhotos()
    {
        Open();
        Row("JCJH", "1", "Spring", "1");
        Row("JCFA", "1", "1", "A", "u");
        Row("JCFAQY", "1", "1", "Firm");
        Row("JCJGMX", "1", "1", "1", "1", null, null, null, 0);
        Row("JCDJG", "1", "1", "Pass");
        Row("ZRDW", "1", "Water works");
        Row("ZRDW", "2", "Power office");
        var jcjg = new JCJGBLL();
        var query = new ProjectQueryBLL();
        Single(jcjg.LoadBatchOfUser("1", "u").Rows);
        Single(jcjg.LoadJCFAOfBatch("1", "u").Rows);
        // There is no JCFAID 2, so nothing matches.
        Empty(jcjg.LoadJCFAOfjcjgid("1", "u", "2").Rows);
        Single(query.SelectJCFA("1", "u").Rows);
        Single(query.SelectJCFAQY("1").Rows);
        Single(query.SelectJCJGMX("1", "1", "1").Rows);
        True(UnitValidateBLL.Update(new JCJGMX { JCJGMXID = "1" }));
        // Only JCJGMXID was given, yet JCDJGZT and ZRDWID read -1 and PDABZ reads 1.
        Equal("-1,-1,1", All("JCDJGZT || ',' || ZRDWID || ',' || PDABZ", "JCJGMX"));
        Single(UnitValidateBLL.Select("1", "1", "1", "1").Rows);
        Single(UnitValidateBLL.SelectJCDJG("1").Rows);
        Empty(UnitValidateBLL.SelectJCWZ().Rows);
        // Lowercase water still finds Water works.
        Single(ZrdwcxBLL.Select("water").Rows);
        UnitValidateBLL.SaveImage(new JCJGMXTP { JCJGMXID = "1", JCWZMC = "Door", JCWZMS = "Front", JCNUM = "2", TP = new byte[] { 7 } });
        UnitValidateBLL.SaveNoImage(new JCJGMXTP { JCJGMXID = "1", JCWZMC = "Roof" });
        int id = 0;
        string description = null, number = null;
        Equal(7, UnitValidateBLL.GetImageDataById("1", "Door", ref id, ref description, ref number).ReadByte());
        // The first photo got key 1, and the ref values come from its row.
        Equal((1, "Front", "2"), (id, description, number));
        Equal(7, UnitValidateBLL.GetImageDataById("1").ReadByte());
        // No photo has key 2.
        Null(UnitValidateBLL.GetImageDataById("2"));
        True(UnitValidateBLL.DeleteImageById("1"));
        // After key 1 is deleted, only the Roof row remains.
        Single(UnitValidateBLL.GetImageInfo("1").Rows);
    }
}
