/*
 * Launcher activity that shows the Splashscreen layout while MvvmCross runs Setup, whose CreateApp
 * loads stored settings, before the first view opens.
 */
using Android.App;

using Cirrious.MvvmCross.Droid.Views;
using ActiveResponse.VM;

namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "Fire Live"
    , MainLauncher = true, Icon = "@drawable/FireLive", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen")]
    public class SplashScreenActivity
        : MvxSplashScreenActivity
    {
        public SplashScreenActivity():base(Resource.Layout.Splashscreen)
        {
        }


    }
}
