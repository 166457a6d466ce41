using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ActiveResponse.BL;
using ActiveResponse.VM;
using ActiveResponseServer;
using Belrinia.Global.Device.DAL;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Xunit;

/// <summary>The dispatch service stand-in (stubs/ActiveResponseServer) in this process, on a free port.</summary>
public class ServerFixture : IDisposable
{
    public readonly Server Server = new Server();
    public readonly int Port;

    public ServerFixture()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        Port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        Server.Start(Port);
    }

    public void Dispose() { Server.Dispose(); }
}

// The jobs that talk to the dispatch service, run through the view models as the screens call them.
public class JobTests : IClassFixture<ServerFixture>, IDisposable
{
    private class RecordingDispatcher : IMvxViewDispatcher
    {
        public readonly List<Type> Shown = new List<Type>();
        public bool ShowViewModel(MvxViewModelRequest request) { lock (Shown) Shown.Add(request.ViewModelType); return true; }
        public bool RequestMainThreadAction(Action action) { action(); return true; }
    }

    readonly RecordingDispatcher dispatcher = new RecordingDispatcher();
    readonly DispatchService service;
    readonly string dir = Path.Combine(Path.GetTempPath(), "jobs-" + Guid.NewGuid().ToString("N"));

    public JobTests(ServerFixture fixture)
    {
        service = fixture.Server.Service;
        Mvx.RegisterSingleton<IMvxViewDispatcher>(dispatcher);
        try { new DALUtil().Close(true); } catch { } // DALUtil keeps one static connection: drop the previous test's
        Directory.CreateDirectory(dir);
        DALUtil.DeviceDBName = Path.Combine(dir, "smartwda.db3");
        AppGlobal.IsNetworkReachable = true;
        AppGlobal.BelriniaFireWSProtocol = "http";
        AppGlobal.BelriniaFireWSBaseURL = "127.0.0.1:" + fixture.Port;
        AppGlobal.InstanceDBName = "BelriniaCAD";
        AppGlobal.TerminalName = "FL-PHONE-01";
        AppGlobal.DeviceID = "push-token-" + Guid.NewGuid().ToString("N");
        AppGlobal.objCurLogOn = null;
        AppGlobal.objDeviceClientInfo = null;
        AppGlobal.objCADInc = null;
        AppGlobal.curCADStack = null;
        AppGlobal.DeptName = new string[2];
    }

    public void Dispose()
    {
        try { new DALUtil().Close(true); } catch { }
        Directory.Delete(dir, true);
    }

    /// <summary>Hooks the ending events, starts the job and waits for one of them.</summary>
    static void Await(Action<Action> hook, Action start, Func<string> state)
    {
        var done = new ManualResetEventSlim();
        hook(done.Set);
        start();
        Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "no answer in time: " + state());
    }

    Session CurrentSession { get { return service.Sessions[AppGlobal.objCurLogOn.sSessionID]; } }

    SettingsViewModel Settings(string instance = "BelriniaCAD")
    {
        var vm = new SettingsViewModel { URL = AppGlobal.BelriniaFireWSBaseURL, TerminalName = AppGlobal.TerminalName, InstanceDBName = instance, DeviceType = "Android" };
        vm.InitializeWSEvents();
        return vm;
    }

    SettingsViewModel DownloadStaticData(string instance = "BelriniaCAD")
    {
        var vm = Settings(instance);
        Await(h => vm.evtSettingDownloadCompleted += () => h(), vm.cmdDownloadDataClicked.Execute, () => vm.NavagationErrorMsg);
        return vm;
    }

    AppLoginViewModel Login(string user, string password, short receiveNotification = 0)
    {
        var vm = new AppLoginViewModel { UserName = user, Password = password, IsReciveNotification = receiveNotification };
        vm.InitializeWSEvents();
        Await(h => vm.evtLoginNotificationstop += () => h(), vm.cmdLoginClicked.Execute, () => vm.StatusMsg);
        return vm;
    }

    CallNotificationLogViewModel RefreshCallLog()
    {
        var log = new CallNotificationLogViewModel();
        Await(h => { log.evtLoadCallNotificatinFinished += () => h(); log.evtCallNotificatioErrorAlert += () => h(); }, log.cmdDoRefreshClicked.Execute, () => log.NavagationErrorMsg);
        log.RemoveWSEvents();
        return log;
    }

    /// <summary>The call log row tapped, then the details screen loading the incident.</summary>
    RespondToCallViewModel OpenCall(CallNotificationLogViewModel log, long incidentID)
    {
        AppGlobal.curCADStack = log.allStackCalls.GetByIncident(incidentID);
        log.SelectedIncidentID = incidentID;
        log.cmdShowCallDetails.Execute();
        return LoadCall();
    }

    RespondToCallViewModel LoadCall()
    {
        var vm = new RespondToCallViewModel();
        Await(h => { vm.evtRespondIncLoadFinished += () => h(); vm.evtRespondIncErrorAlert += () => h(); }, vm.cmdLoadIncDataClicked.Execute, () => vm.ErrorMsg);
        return vm;
    }

    void Respond(RespondToCallViewModel vm, long stationID, int status)
    {
        vm.StationID = stationID;
        vm.ResponseStatus = status;
        Await(h => vm.evtRespondToCallFinished += () => h(), vm.cmdRespondToCallClicked.Execute, () => vm.ErrorMsg);
    }

    [Fact]
    public void DownloadStaticDataWritesTheInstanceStationsAndJurisdictionsToTheDeviceDatabase()
    {
        DownloadStaticData();

        var stations = new FireStationBL().SelectFireStations(1, null);
        Assert.Equal(new long[] { 11, 12, 14 }, Enumerable.Range(0, stations.Count).Select(i => stations[i].FireStationID).OrderBy(x => x));
        Assert.Equal(new[] { "Belrinia Police Department", "Belrinia Fire Department" }, new CADStackBL().SelectDeptName(1));
    }

    [Fact]
    public void DownloadOfAnUnknownInstanceLeavesNoDeviceDatabase()
    {
        var vm = DownloadStaticData("NoSuchCAD");

        Assert.False(File.Exists(DALUtil.DeviceDBName));
        Assert.Contains("404", vm.NavagationErrorMsg);
    }

    [Fact]
    public void LoginOpensASessionRegistersThePushAddressAndShowsTheCallLog()
    {
        DownloadStaticData();

        var vm = Login("jsmith", "Engine7!");

        Assert.Equal(new[] { typeof(CallNotificationLogViewModel) }, dispatcher.Shown);
        Assert.Equal(501, AppGlobal.objCurLogOn.PFID);
        Assert.Equal(7001, AppGlobal.objDeviceClientInfo.TerminalID);
        Assert.Equal("Belrinia Fire Department", AppGlobal.DeptName[1]);
        Assert.Equal("F501/FL-PHONE-01", AppGlobal.objCurPhoneInfo.PFFullName);
        Assert.Equal(AppGlobal.DeviceID, CurrentSession.NotificationAddress);
        Assert.False(vm.IsUserLoginInProgress);
    }

    [Fact]
    public void LoginWithAWrongPasswordShowsTheServerMessageAndStays()
    {
        DownloadStaticData();

        var vm = Login("jsmith", "wrong");

        Assert.StartsWith("Error during login. Invalid user name or password.", vm.StatusMsg);
        Assert.Empty(dispatcher.Shown);
        Assert.Null(AppGlobal.objCurLogOn);
    }

    [Fact]
    public void LogOffEndsTheSessionAndClearsTheLoginPanel()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        var session = CurrentSession;

        var vm = new AppLoginViewModel { UserName = "jsmith", Password = "Engine7!" };
        vm.InitializeWSEvents();
        Await(h => vm.evtNotifyUIToRefresh += () => h(), vm.cmdLogOffClicked.Execute, () => vm.StatusMsg);

        Assert.True(session.Ended);
        Assert.Null(AppGlobal.objDeviceClientInfo);
        Assert.Null(vm.UserName);
    }

    [Fact]
    public void CallLogRefreshStoresTheJurisdictionsOpenCallsNewestFirst()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");

        var log = RefreshCallLog();

        Assert.Equal(new long[] { 1002, 1001 }, log.allStackCalls.objCADStackList.Select(c => c.IncidentID));
        Assert.Equal("Medical assist", log.allStackCalls[0].CFSDescr);
        Assert.Equal("412 Larch St", log.allStackCalls[1].Location);
        Assert.Equal(2, new CADStackBL().SelectAll(2).Count);
    }

    [Fact]
    public void CallDetailsFillTheHeaderFromTheIncident()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");

        var vm = OpenCall(RefreshCallLog(), 1001);

        Assert.Equal("SF - Structure fire", vm.CFS);
        Assert.Equal("Larch Street Bakery;412 Larch St", vm.Location);
        Assert.Equal("Ana Varga", vm.CallerName);
        Assert.Equal("555-0142", vm.PhNbr);
        Assert.Equal("ST1,ST2,E12,L3", vm.Dispatched);
        Assert.Equal("\nCaller reports smoke from the roof\nSecond alarm requested", vm.Cmts); // the system comment is left out
        Assert.Equal(47.6062m, vm.IncLat);
        Assert.Contains(typeof(RespondToCallViewModel), dispatcher.Shown);
    }

    [Fact]
    public void DetailsOfAFinishedCallSayCallAlreadyClosed()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        RespondToCallViewModel.TemporaryIncID = 1003; // as a push for the call would

        var vm = LoadCall();

        Assert.True(vm.CallAlreadyClosed);
        Assert.Equal("Call already closed.", vm.ErrorMsg);
    }

    [Fact]
    public void RespondToAStationSendsThePositionAndKeepsTheResponse()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        var vm = OpenCall(RefreshCallLog(), 1001);
        Await(h => vm.evtRespondCodedList += () => h(), vm.cmdLoadDetailsClicked.Execute, () => vm.ErrorMsg);
        Assert.Equal(new long[] { 14 }, Enumerable.Range(0, vm.objFireStationList.Count).Select(i => vm.objFireStationList[i].FireStationID)); // 11, 12 dispatched, 13 inactive
        AppGlobal.GetUserLatitude = 47.6101;
        AppGlobal.GetUserLongitude = -122.3402;

        Respond(vm, 14, 2);

        var sent = service.Responses.Last(r => r.IncidentID == 1001);
        Assert.Equal(new object[] { 14L, "2", 501L, 7001L }, new object[] { sent.StationID, sent.RespondStatus, sent.PFID, sent.TerminalID });
        Assert.True(SpinWait.SpinUntil(() => CurrentSession.Latitude == 47.6101, 5000));
        Assert.Equal(typeof(CallNotificationLogViewModel), dispatcher.Shown.Last());
        Assert.Equal("2", new CADStackBL().SelectAll(2).GetByIncident(1001).LastRespondedStatus);
    }

    [Fact]
    public void RespondWithAStatusShowsInTheCallLog()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        var vm = OpenCall(RefreshCallLog(), 1002);

        Respond(vm, 0, 3);

        Assert.Equal("3", service.Responses.Last(r => r.IncidentID == 1002).RespondStatus);
        var log = RefreshCallLog();
        Assert.Equal("3", log.allStackCalls.GetByIncident(1002).LastRespondedStatus);
        Assert.False(log.allStackCalls.IsResponding);
    }

    [Fact]
    public void NotificationsCanBeTurnedOffAndOn()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!");
        var vm = Settings();

        foreach (short on in new short[] { 0, 1 })
        {
            vm.IsReciveNotification = on;
            Await(h => { vm.evtSettingDownloadCompleted += () => h(); vm.evtSettingsErrorAlert += () => h(); }, vm.cmdDoNReciveNotificationStatus.Execute, () => vm.NavagationErrorMsg);
            Assert.Equal(on, CurrentSession.ReceiveNotification);
        }
    }

    [Fact]
    public void TestNotificationIsSentOnlyWhileNotificationsAreOn()
    {
        DownloadStaticData();
        Login("jsmith", "Engine7!", 1);
        var vm = Settings();
        var session = CurrentSession;

        Await(h => { vm.evtUpdateDNDStatusCompleted += () => h(); vm.evtSettingsErrorAlert += () => h(); }, vm.cmdSendTestNotification.Execute, () => vm.NavagationErrorMsg);
        Assert.Single(session.TestNotifications);

        vm.IsReciveNotification = 0;
        Await(h => vm.evtSettingDownloadCompleted += () => h(), vm.cmdDoNReciveNotificationStatus.Execute, () => vm.NavagationErrorMsg);
        Await(h => vm.evtSettingsErrorAlert += () => h(), vm.cmdSendTestNotification.Execute, () => vm.NavagationErrorMsg);
        Assert.Equal("Notifications are turned off for this terminal.", vm.NavagationErrorMsg);
        Assert.Single(session.TestNotifications);
    }
}
