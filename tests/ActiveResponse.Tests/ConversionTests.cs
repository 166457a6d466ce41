/*
 * Checks the ConvertToDomain and ConvertToWS calls between the SOAP proxy types and the app's
 * objects. Each test builds one object, converts it once and compares fields, with no network or
 * device involved. For incoming data the tests check whole nested graphs; for outgoing data they
 * check the client context objects and a response.
 */
using ActiveResponse.Objects.Android.WSInterface;
using Xunit;
using D = ZENDATRO.Phoenix.Object.CAD;
using WS = ActiveResponse.WSInterface.Android.phone.elnevex.com;

// The conversions between the app's objects and the SOAP proxy types (ActiveResponse.WSInterface WSConvert).
public class ConversionTests
{
    [Fact]
    public void IncidentComesBackWithItsWholeGraph()
    {
        // Every list on the wire is a wrapper whose inner array holds the items. That includes the
        // patrol areas nested inside a unit and the names nested inside the call, so the
        // conversion has to unwrap each level.
        var ws = new WS.CADIncInfoList {
            objCADCall = new WS.CADCall { CADNo = 77, objCADNameList = new WS.CADNameList { objCADNameList = new[] { new WS.CADName { FirstName = "Ann" } } } },
            objCADInc = new WS.CADInc { IncidentID = 5, CFSCode = "FIRE" },
            objCADNames = new WS.CADNameList { objCADNameList = new[] { new WS.CADName { FirstName = "Bob" }, new WS.CADName { FirstName = "Cy" } } },
            objCADAddrList = new WS.CADAddrList { objCADAddrList = new[] { new WS.CADAddr { Location = "1 Main St", Latitude = 40.5m } } },
            objCADCmtList = new WS.CADCmtList { objCADCmtList = new[] { new WS.CADCmt { Cmt = "smoke seen" } } },
            objCADFireStationList = new WS.CADFireStationList { objCADFireStationList = new[] { new WS.CADFireStation { StationName = "Station 3" } } },
            objCADUnitList = new WS.CADUnitList { objCADUnitList = new[] { new WS.CADUnit { UnitRef = "E1", Latitude = 40.25m, CFSDescription = "Structure fire",
                objPatrolAreas = new WS.UnitcAreaList { objUnitcAreaList = new[] { new WS.UnitcArea { PatrolArea = "North" } } } } } },
        };
        var d = ws.ConvertToDomain();
        Assert.Equal(77, d.objCADCall.CADNo);
        Assert.Equal("Ann", d.objCADCall.objCADNameList[0].FirstName);
        Assert.Equal(5, d.objCADInc.IncidentID);
        Assert.Equal("FIRE", d.objCADInc.CFSCode);
        // Both names come back in wire order.
        Assert.Equal(new[] { "Bob", "Cy" }, new[] { d.objCADNames[0].FirstName, d.objCADNames[1].FirstName });
        // Address latitude stays a decimal.
        Assert.Equal(40.5m, d.objCADAddrList[0].Latitude);
        Assert.Equal("1 Main St", d.objCADAddrList[0].Location);
        Assert.Equal("smoke seen", d.objCADCmtList[0].Cmt);
        Assert.Equal("Station 3", d.objCADFireStationList[0].StationName);
        var unit = d.objCADUnitList[0];
        // Unlike the address, the unit's decimal latitude comes back as the string "40.25", and
        // CFSDescription lands in CFSDesc.
        Assert.Equal(("E1", "40.25", "Structure fire", "North"), (unit.UnitRef, unit.Latitude, unit.CFSDesc, unit.objPatrolAreas[0].PatrolArea));
        Assert.Equal(0, d.objCADUnitHistList.Count); // absent on the wire: the app's empty list stays
    }

    [Fact]
    public void StackAndLogOnComeBackWithTheirValues()
    {
        // IncidentID 9 comes back as a long and CFSDescription as CFSDescr.
        var stack = new WS.CADStackList { objCADStackList = new[] { new WS.CADStack { IncidentID = 9, Location = "Elm Rd", CFSDescription = "Grass fire" } } }.ConvertToDomain();
        Assert.Equal((1, 9L, "Elm Rd", "Grass fire"), (stack.Count, stack[0].IncidentID, stack[0].Location, stack[0].CFSDescr));

        var logOn = new WS.LogOnResponse { sSessionID = "S1", sTerminalID = "12", iJurisID = 4, sPFCode = "PF7", objTerminal = new WS.Terminal { TerminalID = 12, TerminalName = "T12" } }.ConvertToDomain();
        Assert.Equal(("S1", "12", 4, "PF7"), (logOn.sSessionID, logOn.sTerminalID, logOn.iJurisID, logOn.sPFCode));
        // The nested terminal is converted too, with its ID as a long.
        Assert.Equal((12L, "T12"), (logOn.objTerminal.TerminalID, logOn.objTerminal.TerminalName));
    }

    [Fact]
    public void ClientObjectsGoOutWithTheirValues()
    {
        var dci = new ZENDATRO.Global.ClientContext.DeviceClientInfo { SessionID = "S1", TerminalID = 12, CADDBName = "DB1", NotificationAddress = "dev-1", ActiveResponse = true, JurisID = 4 }.ConvertToWS();
        // TerminalID goes out as a long and JurisID as a nullable int holding 4.
        Assert.Equal(("S1", 12L, "DB1", "dev-1", true, (int?)4), (dci.SessionID, dci.TerminalID, dci.CADDBName, dci.NotificationAddress, dci.ActiveResponse, dci.JurisID));

        var ci = new ZENDATRO.Global.ClientContext.ClientInfo { sUserName = "ann", sPwd = "pw", sTerminalName = "T12", IsActiveResponse = true, DeviceID = "dev-1", ReceiveNotification = 1,
            objLoggedInTerm = new ZENDATRO.Framework.Object.Setup.Terminal { DeviceType = "Android" } }.ConvertToWS();
        // ReceiveNotification 1 goes out as a short.
        Assert.Equal(("ann", "pw", "T12", true, "dev-1", (short)1), (ci.sUserName, ci.sPwd, ci.sTerminalName, ci.IsActiveResponse, ci.DeviceID, ci.ReceiveNotification));
        // The logged-in terminal nested in the client info goes out as well.
        Assert.Equal("Android", ci.objLoggedInTerm.DeviceType);

        var ff = new D.CADRespondingFF { IncidentID = 5, StationID = 3, RespondStatus = "Available", RespondLat = 40.5m, TerminalID = 12, PFFullName = "PF7/T12" }.ConvertToWS();
        // RespondLat keeps its decimal value 40.5 on the way out, unlike the unit latitude that
        // comes in as text.
        Assert.Equal((5L, 3L, "Available", 40.5m, 12L, "PF7/T12"), (ff.IncidentID, ff.StationID, ff.RespondStatus, ff.RespondLat, ff.TerminalID, ff.PFFullName));
    }
}
