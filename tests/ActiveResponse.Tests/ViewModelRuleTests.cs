/*
 * Checks login refusals and counter number formatting inside the process, with no server or
 * device. Navigation goes to a recording dispatcher registered in MvvmCross before each test, so a
 * test can assert that no view model was shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ActiveResponse.VM;
using Belrinia.Global.Device.DAL;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;
using Xunit;
using ZENDATRO.Global;

// View-model rules that need no server.
public class ViewModelRuleTests
{
    /// <summary>
    /// Records the requested view-model types instead of navigating, and runs main-thread actions
    /// inline at once.
    /// </summary>
    private class RecordingDispatcher : IMvxViewDispatcher
    {
        public readonly List<Type> Shown = new List<Type>();
        public bool ShowViewModel(MvxViewModelRequest request) { Shown.Add(request.ViewModelType); return true; }
        public bool RequestMainThreadAction(Action action) { action(); return true; }
    }

    private readonly RecordingDispatcher dispatcher = new RecordingDispatcher();

    /// <summary>
    /// xUnit builds a new instance for each test, so each test registers its own dispatcher with an
    /// empty list.
    /// </summary>
    public ViewModelRuleTests() { Mvx.RegisterSingleton<IMvxViewDispatcher>(dispatcher); }

    /// <summary>
    /// The rows are ordered: no network, then an empty user, then a null password, then everything
    /// filled but no database file.
    /// </summary>
    public static TheoryData<bool, string, string, string> LoginRefusals => new TheoryData<bool, string, string, string>
    {
        { false, "ff1", "pw", AppAlertMessage.NETWORK_ERROR },
        { true, "", "pw", AppAlertMessage.REQUIRED_ENTRY_MISSING },
        { true, "ff1", null, AppAlertMessage.REQUIRED_ENTRY_MISSING },
        { true, "ff1", "pw", AppAlertMessage.ERROR_DBNOTSYNC }, // no device database file
    };

    [Theory, MemberData(nameof(LoginRefusals))]
    public void DoLoginRefusesWithTheAppMessage(bool network, string user, string password, string expected)
    {
        AppGlobal.IsNetworkReachable = network;
        AppGlobal.BelriniaFireWSBaseURL = "127.0.0.1:1";
        // A new random temp path means no database file exists at it.
        DALUtil.DeviceDBName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db3");
        var vm = new AppLoginViewModel { UserName = user, Password = password };

        vm.cmdLoginClicked.Execute();

        Assert.Equal(expected, vm.StatusMsg);
        Assert.Empty(dispatcher.Shown);
        Assert.False(vm.IsUserLoginInProgress);
    }

    /// <summary>
    /// For example, CADNo turns 2014000042 into "14-000042", the last two digits of 2014 and the
    /// remaining six digits. A negative number gives "--" and null gives an empty string.
    /// </summary>
    [Theory]
    [InlineData(CounterType.CADNo, 2014000042L, "14-000042")]
    [InlineData(CounterType.CMSBillingNo, 2014000042L, "14.000042")]
    [InlineData(CounterType.TraReciptNo, 2014000042L, "2014000042")]
    [InlineData(CounterType.CADNo, -5L, "--")]
    [InlineData(CounterType.CADNo, null, "")]
    public void GetFormattedNoFollowsTheCounterFormat(CounterType type, object number, string expected)
    {
        Assert.Equal(expected, Counter.GetFormattedNo(type, number));
    }
}
