using Android.Views;
using Xunit;

// Start: the app launched on the device stand-in opens Login, filled from the saved preferences.
public class StartTests : AppTest
{
    public StartTests(AppFixture fixture) : base(fixture, "Uname", "ff1") { }

    [Fact]
    public void LaunchShowsLoginFilledFromSavedPreferences()
    {
        Assert.Equal("ff1", Text("username"));
        Assert.Equal("", Text("password"));
        Assert.Equal("BelriniaCAD", Text("txt_dbname"));
        Assert.Equal("1.0()", Text("txt_releasedttm"));
        Assert.Equal(ViewStates.Visible, Device.FindView("submit_ll").Visibility);
        Assert.Equal(ViewStates.Invisible, Device.FindView("linear_showcalllog").Visibility);
    }
}
