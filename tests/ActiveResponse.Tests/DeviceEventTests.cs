using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using ActiveResponse.VM;
using Android.Webkit;
using Xunit;

// Map and directions, the pushes from dispatch, and the position sent while responding, from the app's screens.
public class DeviceEventTests : AppTest
{
    public DeviceEventTests(AppFixture fixture) : base(fixture) { }

    void OpenCall1001()
    {
        LoginToCallLog();
        Device.TapItem("lv_cln_calldtls", 1);
        Screen("RespondToCallView");
    }

    /// <summary>A Firebase push as dispatch sends it: the data member holds the notification's JSON.</summary>
    void Push(string type, string id)
    {
        Device.Push($@"{{""data"":{{""NotificationType"":""{type}"",""ID"":""{id}""}}}}");
    }

    [Fact]
    public void MapMarksTheIncidentAndDirectionsStartAtThePhone()
    {
        OpenCall1001();
        Tap("btn_rtcmap");
        Screen("MapScreenView");
        Assert.Contains("map marker 47.6062,-122.3321: SF - Structure fire / Larch Street Bakery;412 Larch St", Device.Events);

        Tap("btn_directions");
        Screen("ShowMapView");
        Device.Run(() => Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE")); // a phone with decimal commas
        Device.Fix(47.6, -122.3);
        Device.WaitIdle();

        var web = Device.Run(() => (WebView)Device.FindView("mapwinview"));
        Assert.Equal("http://maps.google.com/maps?saddr=47.6,-122.3&daddr=47.6062,-122.3321", web.Url);
        Tap("btn_showgrid");
        Screen("RespondToCallView");
        Device.Fix(1, 2); // the left map screen takes no more fixes
        Device.WaitIdle();
        Assert.Equal("http://maps.google.com/maps?saddr=47.6,-122.3&daddr=47.6062,-122.3321", web.Url);
    }

    [Fact]
    public void DispatchPushOpensTheCall()
    {
        LoginToCallLog();

        Push("Dispatch", "1001");

        Screen("RespondToCallView");
        Assert.Equal("SF - Structure fire", Text("txt_rtccfs"));
        Assert.Contains(Device.Events, e => e.StartsWith("notification 0: Phoenix WDA App Server Notification"));
    }

    [Fact]
    public void LogOffPushReturnsToLoginAndForgetsTheCredentials()
    {
        LoginToCallLog();

        Push("ActiveResponseLogOff", "");

        Screen("LoginView");
        Assert.StartsWith("You have been logged off by the administrator", Text("txt_title"));
        Assert.Null(AppGlobal.objCurLogOn);
        Assert.Equal(new[] { "", "" }, new[] { Preferences.GetString("Uname", null), Preferences.GetString("Pwd", null) });
    }

    [Fact]
    public void StackUpdatePushRefreshesTheCallLog()
    {
        LoginToCallLog();
        var call = Service.Data.Calls.First(c => c.objCADInc.IncidentID == 1002).objCADInc;
        call.FinDttm = DateTime.Now; // dispatch closes the call and tells the phones
        try
        {
            Push("StkFinished", "1002");

            Assert.True(Device.WaitFor(() => !Device.Screen().Contains("Medical assist")), Device.Screen());
            Assert.Contains("row 0: 08:14 | Structure fire", Device.Screen());
        }
        finally { call.FinDttm = DateTime.MinValue; }
    }

    [Fact]
    public void PositionIsSentWithTheResponseAndWhileResponding()
    {
        OpenCall1001();
        Device.Home(); // the call loads again when the app comes back
        Device.Launch();
        Device.Fix(47.6123, -122.3345);
        Device.WaitIdle();
        int sent = Service.Responses.Count;

        Tap("btn_rtcs1"); // ST1: responding now
        Screen("CallNotificationView");
        Device.WaitIdle();
        Assert.Equal(sent + 1, Service.Responses.Count);
        Assert.Equal(47.6123m, Service.Responses.Last().RespondLat);
        Assert.True(Device.WaitFor(() => Session.Latitude == 47.6123, 5000));

        // Fixes go out at most every 5 s while a call in the log is being responded to.
        Assert.True(Device.WaitFor(() => { Device.Fix(47.6155, -122.3244); Device.WaitIdle(); return Session.Latitude == 47.6155 && Session.Longitude == -122.3244; }, 20000));
    }
}
