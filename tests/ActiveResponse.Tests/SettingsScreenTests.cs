/*
 * Drives the Settings screen end to end: each test opens Settings from Login, taps and types
 * through the device helpers, then checks what reached the server session, the saved preferences,
 * the AppGlobal statics and the device database. SignedInSettings signs in first, so save,
 * notification and test-send rules can be checked against a live session. Some tests change
 * process-wide state, such as the default thread culture, and put it back before they finish.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using ActiveResponse.BL;
using ActiveResponse.MonoAndroid;
using ActiveResponse.VM;
using ActiveResponseServer;
using Belrinia.Global.Device.DAL;
using Xunit;

// The Settings screen jobs, from the app's start on the device stand-in against the server.
public class SettingsScreenTests : AppTest
{
    public SettingsScreenTests(AppFixture fixture) : base(fixture) { }

    void OpenSettings() { Tap("btn_ltool"); Screen("SettingScreen"); }

    /// <summary>Signed in, back on Login, then on Settings: the server's session.</summary>
    Session SignedInSettings()
    {
        // The session is read while still signed in, so later asserts target that server session
        // after leaving the call log and returning to Login.
        LoginToCallLog();
        var session = Session;
        Device.Back();
        Screen("LoginView");
        OpenSettings();
        return session;
    }

    [Fact]
    public void SaveKeepsTheSettingsAndAChangedServerLogsOffFirst()
    {
        var session = SignedInSettings();
        Type("txt_TerName", "FL-PHONE-02");
        Tap("chk_http");
        // Save runs under a culture with decimal commas, so the coordinate assert checks that the
        // saved latitude and longitude come out as these exact numbers there too. Resetting to
        // null in finally keeps later tests on the default culture, because culture is shared
        // across the process.
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE"); // a phone with decimal commas
        try
        {
            Tap("btn_Xmit");
            Screen("LoginView");
        }
        finally { CultureInfo.DefaultThreadCurrentCulture = null; }

        Assert.Equal((39.9496, -74.952), (AppGlobal.Latitude, AppGlobal.Longitude));
        // A changed terminal or protocol logs off first. That ends the session and clears the
        // saved user name to an empty string, not null.
        Assert.True(session.Ended);
        // Tapping chk_http once leaves the saved protocol as "https".
        Assert.Equal(new[] { "FL-PHONE-02", "https", "" }, new[] { "Terminal", "Protocal", "Uname" }.Select(k => Preferences.GetString(k, null)));
        Assert.Equal(new[] { "FL-PHONE-02", "https" }, new[] { AppGlobal.TerminalName, AppGlobal.BelriniaFireWSProtocol });
    }

    [Fact]
    public void SaveWithAnEmptyFieldIsRefused()
    {
        OpenSettings();
        Type("txt_DBName", "");
        Tap("btn_Xmit");

        Assert.Equal("InstanceDBName should not be empty...", Text("txt_AlertMsg"));
        Assert.IsType<SettingScreen>(Device.CurrentActivity);
        Assert.Equal("BelriniaCAD", AppGlobal.InstanceDBName);

        // With the DB name still empty, download is refused with a different message. The
        // preference keeps its old value because neither path saved anything.
        Tap("btn_Canceldownload");
        Tap("btn_download");
        Assert.Equal("Required fields missing", Text("txt_AlertMsg"));
        Assert.Equal("BelriniaCAD", Preferences.GetString("DBName", null)); // nothing saved
    }

    [Fact]
    public void DownloadStaticDataFillsTheDeviceDatabase()
    {
        DownloadStaticData();

        var stations = new FireStationBL().SelectFireStations(1, null);
        // IDs are sorted so the assert does not depend on the order the stations come back in.
        Assert.Equal(new long[] { 11, 12, 14 }, Enumerable.Range(0, stations.Count).Select(i => stations[i].FireStationID).OrderBy(x => x));
        Assert.Equal(new[] { "Belrinia Police Department", "Belrinia Fire Department" }, new CADStackBL().SelectDeptName(1));
    }

    [Fact]
    public void DownloadOfAnUnknownInstanceLeavesNoDeviceDatabase()
    {
        OpenSettings();
        Type("txt_DBName", "NoSuchCAD");
        Tap("btn_download");

        Assert.Contains("404", Text("txt_AlertMsg"));
        Assert.False(File.Exists(DALUtil.DeviceDBName));
    }

    [Fact]
    public void CheckUrlOpensTheServiceAddressInTheBrowser()
    {
        OpenSettings();
        Tap("btn_checkurl");

        Assert.Contains("browser opened: http://127.0.0.1:" + Fixture.Port + "/ActiveResponse.asmx", Device.Events);
    }

    [Fact]
    public void NotificationsToggleOffAndOnReachesTheServerSession()
    {
        var session = SignedInSettings();
        Assert.Equal(1, session.ReceiveNotification);
        // The session starts at 1 (on). The first tap gives 0 and the string "False", and the
        // second gives 1 and "True".
        foreach (var on in new[] { "False", "True" })
        {
            Tap("toggle_notification");
            Assert.Equal(on == "True" ? 1 : 0, session.ReceiveNotification);
            Assert.Equal(on, Preferences.GetString("ReceiveNotification", null));
        }
    }

    [Fact]
    public void ChosenSoundsAreSavedToThePreferences()
    {
        OpenSettings();
        Tap("btn_sound");
        Screen("NotificationSoundsView");
        // Item 5 is cancelled and discarded. Clear then confirms with no pick, so it stays "None".
        // Later picks 11 and 8 are confirmed, and save stores both the names and these indexes.
        Tap("btn_selectsound");
        Device.TapItem("List_items", 5);
        Tap("btn_mlcancel");
        Tap("btn_clearsound");
        Tap("btn_mlok"); // no sound picked: the clear sound stays
        Assert.Equal("None", Text("txt_callnotify"));
        Tap("btn_selectsound");
        Device.TapItem("List_items", 11);
        Tap("btn_mlok");
        Tap("btn_clearsound");
        Device.TapItem("List_items", 8);
        Tap("btn_mlok");
        Tap("btn_SettingsXmit");

        Screen("SettingScreen");
        Assert.Contains("sound: raw/TheOneCaptain", Device.Events);
        Assert.Equal(new[] { "TheOneCaptain", "TheOneAttendant" }, new[] { "DispatchSound", "ClearSound" }.Select(k => Preferences.GetString(k, null)));
        Assert.Equal(new[] { 11, 8 }, new[] { "DispatchSoundCount", "ClearSoundCount" }.Select(k => Preferences.GetInt(k, 0)));
    }

    [Fact]
    public void AboutShowsNameVersionAndCopyright()
    {
        OpenSettings();
        Tap("btn_about");
        Screen("aboutview");

        Assert.Equal(new[] { Device.Label, "1.0" }, new[] { Text("txt_appname"), Text("txt_appversion") });
        Assert.Contains("protected by copyright law", Device.Screen());
        Tap("btn_aboutback");
        Screen("SettingScreen");
    }

    [Fact]
    public void TestNotificationIsSentOnlyWhileNotificationsAreOn()
    {
        var session = SignedInSettings();
        Tap("btn_sendtest");
        // The second Single, after toggling off, shows the refused send added no entry.
        Assert.Single(session.TestNotifications);

        Tap("toggle_notification");
        Tap("btn_sendtest");
        Assert.Equal("Notifications are turned off for this terminal.", Text("txt_AlertMsg"));
        Assert.Single(session.TestNotifications);
    }
}
