using System;
using System.IO;
using ActiveResponse.MonoAndroid;
using Android.Host;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using Xunit;

// Start: the app launched on the device stand-in.
public class StartTests
{
    [Fact]
    public void LaunchShowsLoginFilledFromSavedPreferences()
    {
        string data = Path.Combine(Path.GetTempPath(), "firelive-start-" + Guid.NewGuid().ToString("N"));
        var device = new Device(typeof(LoginView).Assembly, data);
        try
        {
            PreferenceManager.GetDefaultSharedPreferences(device.Application).Edit()
                .PutString("Uname", "ff1").PutString("DBName", "FIREDEMO").Commit();
            device.Start();
            Assert.True(device.WaitFor(() => device.CurrentActivity is LoginView, 120000));
            device.WaitIdle();

            Func<string, string> text = id => ((TextView)device.FindView(id)).Text;
            Assert.Equal("ff1", text("username"));
            Assert.Equal("", text("password"));
            Assert.Equal("FIREDEMO", text("txt_dbname"));
            Assert.Equal("1.0()", text("txt_releasedttm"));
            Assert.Equal(ViewStates.Visible, device.FindView("submit_ll").Visibility);
            Assert.Equal(ViewStates.Invisible, device.FindView("linear_showcalllog").Visibility);
        }
        finally
        {
            device.Stop();
            Directory.Delete(data, true);
        }
    }
}
