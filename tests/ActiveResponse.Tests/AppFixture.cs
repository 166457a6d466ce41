using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ActiveResponse.MonoAndroid;
using ActiveResponse.VM;
using ActiveResponseServer;
using Android.Content;
using Android.Host;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Belrinia.Global.Device.DAL;
using Xunit;

/// <summary>The dispatch service stand-in (stubs/ActiveResponseServer) in this process, on a free port, once per test class.</summary>
public class AppFixture : IDisposable
{
    public readonly Server Server = new Server();
    public readonly int Port;

    public AppFixture()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        Port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Server.Start(Port);
    }

    public void Dispose() { Server.Dispose(); }
}

/// <summary>Base of the screen tests: `public class XTests : AppTest { public XTests(AppFixture f) : base(f) { } }`.
/// Each test gets a fresh device DB and device, preferences pointing at the server (Settings saved, no static data),
/// and the app started on the Login screen; `preferences` (key, value, ...) are saved after those defaults.
/// The app's DB is $HOME/ActiveResponseLocalDB/smartwda.db3: two test processes at once need their own HOME.</summary>
public abstract class AppTest : IClassFixture<AppFixture>, IDisposable
{
    protected readonly AppFixture Fixture;
    protected readonly Device Device;
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), "firelive-" + Guid.NewGuid().ToString("N"));

    protected AppTest(AppFixture fixture, params string[] preferences)
    {
        Fixture = fixture;
        try { new DALUtil().Close(true); } catch { } // DALUtil keeps one static connection: drop the previous test's
        File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ActiveResponseLocalDB", AppGlobal.LocalDBName));
        AppGlobal.IsNetworkReachable = false;
        AppGlobal.objCurLogOn = null;
        AppGlobal.objDeviceClientInfo = null;
        AppGlobal.objCADInc = null;
        AppGlobal.curCADStack = null;
        AppGlobal.DeptName = new string[2];
        AppGlobal.IsFromNotification = AppGlobal.IsInCallNotificationLog = AppGlobal.UpdateGPS = AppGlobal.IsLogOffNotifyReceived = false;
        AppGlobal.GetUserLatitude = AppGlobal.GetUserLongitude = 0.0;
        AppGlobal.FromScreen = 0;
        RespondToCallViewModel.TemporaryIncID = long.MinValue; // the dispatch push skips the incident already handled
        var gcm = typeof(LoginView).Assembly.GetType("ActiveResponse.MonoAndroid.Services.GCMStart").GetField("objGCMStart");
        gcm.GetValue(null)?.GetType().GetMethod("stop").Invoke(gcm.GetValue(null), null); // a new process has no push helper yet
        gcm.SetValue(null, null);
        // nor a call log listening for stack updates
        typeof(NotificationViewModel).GetField("evtDBRefreshed", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        AppGlobal.IsRefresh = false;
        Device = new Device(typeof(LoginView).Assembly, Dir);
        var edit = Preferences.Edit().PutString("URL", "127.0.0.1:" + fixture.Port).PutString("Protocal", "http")
            .PutString("Terminal", "FL-PHONE-01").PutString("DBName", "BelriniaCAD");
        for (int i = 0; i + 1 < preferences.Length; i += 2) edit.PutString(preferences[i], preferences[i + 1]);
        edit.Commit();
        Device.Start();
        Assert.True(Device.WaitForActivity("LoginView", 120000), Device.Screen());
        Assert.True(Device.WaitFor(() => AppGlobal.IsNetworkReachable, 20000), "the app's service never found the network");
    }

    public virtual void Dispose()
    {
        Device.Stop();
        try { new DALUtil().Close(true); } catch { }
        try { Directory.Delete(Dir, true); } catch { }
    }

    protected DispatchService Service { get { return Fixture.Server.Service; } }
    /// <summary>The server's session of the signed-in user.</summary>
    protected Session Session { get { return Service.Sessions[AppGlobal.objCurLogOn.sSessionID]; } }
    protected string Text(string id) { return Device.Run(() => ((TextView)Device.FindView(id)).Text); }
    protected ISharedPreferences Preferences { get { return PreferenceManager.GetDefaultSharedPreferences(Device.Application); } }

    /// <summary>Taps the view and waits until the app is idle.</summary>
    protected void Tap(string id) { Device.Tap(id); Device.WaitIdle(); }
    protected void Type(string id, string text) { Device.TypeText(id, text); }
    protected void Screen(string activity) { Assert.True(Device.WaitForActivity(activity), activity + " expected:\n" + Device.Screen()); }

    /// <summary>Login > Settings > Download (confirmed), then back to Login.</summary>
    protected void DownloadStaticData()
    {
        Tap("btn_ltool");
        Screen("SettingScreen");
        Tap("btn_download");
        if (Device.FindView("linear_Alert").Visibility == ViewStates.Visible) Tap("btn_Ok"); // a DB already there: confirm the replace
        Assert.True(Device.WaitIdle(60000), Device.Screen());
        Assert.Contains("completed successfully", Text("txt_AlertMsg"));
        Tap("btn_Canceldownload");
        Device.Back();
        Screen("LoginView");
    }

    protected void LoginToCallLog()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        Screen("CallNotificationView");
    }

    /// <summary>Types user and password on Login and taps Login; waits until the app is idle again.</summary>
    protected void Login(string user, string password)
    {
        Type("username", user);
        Type("password", password);
        Tap("btn_login");
        Device.WaitIdle(60000);
    }
}
