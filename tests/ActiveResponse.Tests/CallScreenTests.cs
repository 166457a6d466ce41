/*
 * Drives the app's screens through the AppTest base against the in-process dispatch server. Each
 * test then checks what the screens show, what the server recorded for the session and the
 * responses, and what the device database kept. Most tests reach the call log through
 * LoginToCallLog, which downloads static data and signs in. The fixture shares one server, and so
 * its call data, across all tests of the class, so tests that close a call by setting FinDttm put
 * DateTime.MinValue back in a finally block.
 */
using System;
using System.Linq;
using ActiveResponse.BL;
using ActiveResponse.VM;
using Android.Views;
using Xunit;

// Login, log off, the call log, call details and responding, from the app's screens against the server.
public class CallScreenTests : AppTest
{
    public CallScreenTests(AppFixture fixture) : base(fixture) { }

    /// <summary>Taps a call of the log (row 0: 1002, row 1: 1001) and waits for its details.</summary>
    void OpenCall(int row)
    {
        Device.TapItem("lv_cln_calldtls", row);
        Screen("RespondToCallView");
    }

    /// <summary>Asserts the screen (activity, dialogs, grid rows as "row N: a | b") shows this text.</summary>
    void Shows(string text, bool shown = true) { string s = Device.Screen(); Assert.True(s.Contains(text) == shown, text + (shown ? " not" : "") + " on\n" + s); }

    [Fact]
    public void LoginOpensASessionRegistersThePushAddressAndShowsTheCallLog()
    {
        LoginToCallLog();

        Assert.Equal("Belrinia Fire Department", Text("txt_cln_deptname"));
        Assert.Equal("F501/FL-PHONE-01", Text("txt_cln_pfname"));
        // Session is looked up by the session ID the app got at login, so this shows the app sent
        // the device's push token to the server when it signed in.
        Assert.Equal(Device.PushToken, Session.NotificationAddress);
    }

    [Fact]
    public void LoginWithAWrongPasswordShowsTheServerMessageAndStays()
    {
        DownloadStaticData();

        Login("jsmith", "wrong");

        // StartsWith lets the server's message carry more text after this fixed part.
        Assert.StartsWith("Error during login. Invalid user name or password.", Text("txt_statusmsg"));
        Screen("LoginView");
        // Stays null because the AppTest constructor cleared it and a failed login must not set
        // it.
        Assert.Null(AppGlobal.objCurLogOn);
    }

    [Fact]
    public void LogOffEndsTheSessionAndResetClearsTheFields()
    {
        LoginToCallLog();
        // Kept in a local so the check after log off looks at this session object, not at a lookup
        // through the app's current log-on.
        var session = Session;
        Device.Back();
        Screen("LoginView");

        Tap("btn_logoff");
        Tap("btn_yes");

        Assert.True(session.Ended);
        // The visible submit panel and the empty user name show Login back in its signed-out
        // state.
        Assert.Equal(ViewStates.Visible, Device.FindView("submit_ll").Visibility);
        Assert.Equal("", Text("username"));
        Type("username", "jsmith");
        Type("password", "x");
        Tap("btn_lreset");
        Assert.Equal(new[] { "", "" }, new[] { Text("username"), Text("password") });
    }

    [Fact]
    public void CallLogShowsTheOpenCallsNewestFirstAndRefreshes()
    {
        Preferences.Edit().PutString("Time", DateTime.Now.AddHours(1).ToString("HH:mm")).Commit(); // last refreshed on an earlier day
        LoginToCallLog();
        // The trailing line break pins the end of the row, so no response status column follows
        // the address.
        Shows("row 0: 09:02 | Medical assist | 77 Quay Walk\n");
        Shows("row 1: 08:14 | Structure fire | 412 Larch St\n");
        var call = Service.Data.Calls.First(c => c.objCADInc.IncidentID == 1002).objCADInc;
        call.FinDttm = DateTime.Now; // dispatch closes a call
        try
        {
            Tap("btn_refresh");

            Shows("row 0: 08:14 | Structure fire");
            Shows("row 1:", false);
            // SelectAll(2) reads the device database, so the refreshed stack was also stored
            // locally with only 1001 left.
            Assert.Equal(1001, new CADStackBL().SelectAll(2).objCADStackList.Single().IncidentID);
        }
        finally { call.FinDttm = DateTime.MinValue; }
    }

    [Fact]
    public void CallDetailsFillTheHeaderFromTheIncident()
    {
        LoginToCallLog();

        OpenCall(1);

        Assert.Equal("SF - Structure fire", Text("txt_rtccfs"));
        Assert.Equal("Larch Street Bakery;412 Larch St", Text("txt_rtclocation"));
        Assert.Equal("Ana Varga", Text("txt_rtccallername"));
        Assert.Equal("ST1,ST2,E12,L3", Text("txt_rtcdispatched"));
        // The expected text begins with a line break because each comment shown is preceded by
        // one.
        Assert.Equal("\nCaller reports smoke from the roof\nSecond alarm requested", Text("txt_rtccmts")); // the system comment is left out

        Device.Home(); // back to the screen: the incident loads again
        Device.Launch();
        Device.WaitIdle();
        // The same text after the reload shows the comments are not appended a second time.
        Assert.Equal("\nCaller reports smoke from the roof\nSecond alarm requested", Text("txt_rtccmts"));
    }

    [Fact]
    public void DetailsOfAClosedCallSayCallAlreadyClosed()
    {
        LoginToCallLog();
        var call = Service.Data.Calls.First(c => c.objCADInc.IncidentID == 1002).objCADInc;
        call.FinDttm = DateTime.Now; // closed after the log was loaded
        try
        {
            // TapItem is used instead of OpenCall because a dialog appears in place of the details
            // screen.
            Device.TapItem("lv_cln_calldtls", 0);
            Device.WaitIdle();

            Assert.Equal("Call already closed.", Text("txt_common"));
            Tap("btn_commonok");
            Screen("CallNotificationView");
        }
        finally { call.FinDttm = DateTime.MinValue; }
    }

    [Fact]
    public void RespondToAStationKeepsTheResponseAndShowsItInTheCallLog()
    {
        LoginToCallLog();
        OpenCall(1);
        Tap("btn_rtcresponse");
        Shows("row 0: ST4 | Westgate Station\n"); // 11, 12 dispatched, 13 inactive
        Shows("row 1:", false);

        // Row 0 is ST4; tapping it sends the response and returns to the call log.
        Device.TapItem("gv_codedlist", 0);

        Screen("CallNotificationView");
        var sent = Service.Responses.Last();
        // Status "2" is the one the call log shows as Responding Now.
        Assert.Equal(new object[] { 1001L, 14L, "2", 501L, 7001L }, new object[] { sent.IncidentID, sent.StationID, sent.RespondStatus, sent.PFID, sent.TerminalID });
        Shows("row 1: 08:14 | Structure fire | 412 Larch St | Responding Now\n");
        // The response is also written to the device database against incident 1001.
        Assert.Equal("2", new CADStackBL().SelectAll(2).GetByIncident(1001).LastRespondedStatus);
    }

    [Fact]
    public void RespondWithAStatusShowsInTheCallLog()
    {
        LoginToCallLog();
        OpenCall(0);

        Tap("img_rtcrespodelay");

        Screen("CallNotificationView");
        // The delay button sends status "3", which the log shows as Responding Delayed.
        Assert.Equal(new object[] { 1002L, "3" }, new object[] { Service.Responses.Last().IncidentID, Service.Responses.Last().RespondStatus });
        Shows("row 0: 09:02 | Medical assist | 77 Quay Walk | Responding Delayed\n");
        Assert.False(AppGlobal.UpdateGPS);
    }
}
