/*
 * Runs the device database code on a real SQLite file in a temporary directory of its own for each
 * test. The constructor points DALUtil at that file, drops the static connection, prepares the
 * directory and runs the DeviceDB.sql schema. Dispose closes the connection again before deleting
 * the directory. Tests write through the BL classes and read back, and Stack and Respond build
 * rows whose numbers make order and status easy to assert.
 */
using System;
using System.IO;
using System.Linq;
using ActiveResponse.BL;
using Belrinia.Global.Device.DAL;
using ZENDATRO.Phoenix.Object.CAD;
using ZENDATRO.Phoenix.Object.Global;
using Xunit;

// The device database (ActiveResponse.BL, ActiveResponse.DB, Belrinia.Global.Device.DAL) on a real SQLite file made from ActiveResponse.DB/DeviceDB.sql.
public class DeviceDatabaseTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "devdb-" + Guid.NewGuid().ToString("N"));

    public DeviceDatabaseTests()
    {
        Directory.CreateDirectory(dir);
        // Set first, because InitializeDB works from this name, as
        // InitializeDBNeedsANameAndLeavesTheFileToTheDownload shows.
        DALUtil.DeviceDBName = Path.Combine(dir, "smartwda.db3");
        new DALUtil().Close(true); // DALUtil keeps one static connection: drop the previous test's
        DALUtil.InitializeDB();
        // InitializeDB leaves the file to be made later, so this schema script is what gives the
        // new file its tables.
        new DALUtil().CreateTable(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceDB.sql")));
    }

    public void Dispose()
    {
        // Closed first so the directory, file included, can be deleted and the next test opens a
        // new connection.
        new DALUtil().Close(true);
        Directory.Delete(dir, true);
    }

    static CADStackList Stack(params long[] incidents)
    {
        var list = new CADStackList();
        // Each incident gets its own number as StkNbr and as the minute of RptDttm, so a higher
        // number is a later report. Incident 9 alone is product 1 and is left out of SelectAll(2).
        foreach (long inc in incidents)
            list.Add(new CADStack { StkNbr = (int)inc, IncidentID = inc, ProductID = inc == 9 ? 1 : 2, RptDttm = new DateTime(2024, 5, 1, 10, (int)inc, 0),
                                    Latitude = 40.25m, CFSDescr = "Fire " + inc });
        return list;
    }

    static void Respond(long respondID, long incident, string status)
    {
        new CADRespondingFFBL().Insert(new CADRespondingFF { RespondID = respondID, IncidentID = incident, RespondStatus = status, StationID = 4, TerminalID = 3 });
    }

    [Fact]
    public void StackInsertReplacesTheCallsAndDropsResponsesToCallsNoLongerInIt()
    {
        new CADStackBL().Insert(Stack(1, 2, 9));
        Respond(101, 1, "2");
        Respond(102, 2, "1");

        // The new stack drops incidents 1 and 9 and adds 3. Response 101 to incident 1 goes with
        // it, while 102 to incident 2 stays.
        new CADStackBL().Insert(Stack(2, 3));

        // Incident 3, reported at minute 3, comes before 2.
        Assert.Equal(new long[] { 3, 2 }, new CADStackBL().SelectAll(2).objCADStackList.Select(c => c.IncidentID));
        Assert.Null(new CADRespondingFFBL().Select(101));
        Assert.Equal("1", new CADRespondingFFBL().Select(102).RespondStatus);

        new CADRespondingFFBL().Delete(102); // by its RespondID
        Assert.Null(new CADRespondingFFBL().Select(102));
    }

    [Fact]
    public void StackQueryGivesEachCallOfTheProductItsLastRespondedStatus()
    {
        new CADStackBL().Insert(Stack(1, 2, 9));
        Respond(101, 1, "2");
        Respond(102, 1, "1"); // a new response to a call replaces the earlier one
        Respond(103, 2, "8");

        CADStackList calls = new CADStackBL().SelectAll(2);
        // Incident 9 is missing, being product 1.
        Assert.Equal(new long[] { 2, 1 }, calls.objCADStackList.Select(c => c.IncidentID));
        // Incident 2 shows "8" from response 103, and incident 1 shows "1" from 102.
        Assert.Equal(new[] { "8", "1" }, calls.objCADStackList.Select(c => c.LastRespondedStatus));
        // True with statuses "8" and "1"; after response 104 both calls show "1" and it turns
        // false.
        Assert.True(calls.IsResponding);
        Assert.Equal(new DateTime(2024, 5, 1, 10, 2, 0), calls[0].RptDttm);
        Assert.Equal(40.25m, calls[0].Latitude);
        Assert.Equal("Fire 2", calls[0].CFSDescr);

        Respond(104, 2, "1");
        Assert.False(new CADStackBL().SelectAll(2).IsResponding);
    }

    static long[] Ids(FireStationList list) => Enumerable.Range(0, list.Count).Select(i => list[i].FireStationID).ToArray();

    [Fact]
    public void StationListLeavesOutExcludedAndInactiveStations()
    {
        foreach (var (id, active) in new[] { (1L, 1), (2L, 1), (3L, 0), (4L, 1) })
            new FireStationBL().Insert(new FireStation { FireStationID = id, FireStationRef = "S" + id, JurisID = 7, StationName = "Station " + id, IsActive = (short)active });

        // The exclusion text "2, x" leaves out station 2, and inactive station 3 is dropped too,
        // leaving 1 and 4.
        Assert.Equal(new long[] { 1, 4 }, Ids(new FireStationBL().SelectFireStations(7, "2, x")));
        FireStationList all = new FireStationBL().SelectFireStations(7, null);
        // With no exclusion, only inactive station 3 is missing.
        Assert.Equal(new long[] { 1, 2, 4 }, Ids(all));
        Assert.Equal(("S4", 7, "Station 4"), (all[2].FireStationRef, all[2].JurisID, all[2].StationName));
        Assert.False(DALUtil.HasValue(null)); // no value, as DBNull and an empty string
    }

    [Fact]
    public void DeptNameComesFromJurisDtl()
    {
        new DALUtil().Execute("INSERT INTO JurisDtl (JurisID, DeptName, FireDeptName) VALUES (7, 'North', 'North Fire')");

        Assert.Equal(new[] { "North", "North Fire" }, new CADStackBL().SelectDeptName(7));
        // An unknown jurisdiction still gives two entries, both null.
        Assert.Equal(new string[] { null, null }, new CADStackBL().SelectDeptName(8));
    }

    [Fact]
    public void InitializeDBNeedsANameAndLeavesTheFileToTheDownload()
    {
        DALUtil.DeviceDBName = "";
        // Assert.Throws needs exactly Exception here, not a subclass of it.
        Assert.Throws<Exception>(() => DALUtil.InitializeDB());

        DALUtil.DeviceDBName = Path.Combine(dir, "new", "smartwda.db3");
        DALUtil.InitializeDB();
        Assert.True(Directory.Exists(Path.Combine(dir, "new")));
        // The missing directory is created, but the database file is not.
        Assert.False(File.Exists(DALUtil.DeviceDBName));
    }
}
