using System;


using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using ActiveResponse.VM;

namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "AboutView", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class aboutview : BaseView<AboutViewModel>
    {
        WebView sv_about;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            try
            {
                SetContentView(Resource.Layout.about);
                sv_about = FindViewById<WebView>(Resource.Id.sv_abt_about_data);
                Android.Content.PM.PackageInfo info = null;
                Android.Content.PM.PackageManager pm = null;
                Android.Content.PM.ApplicationInfo appInfo1 = PackageManager.GetApplicationInfo(this.PackageName, 0);
                info = PackageManager.GetPackageInfo(this.PackageName, 0);
                pm = ApplicationContext.PackageManager;
                // AppVersion and AppName are assigned before GenCopyRightTxt is read below.
                ViewModel.AppVersion = info.VersionName;
                ViewModel.AppName = pm.GetApplicationLabel(appInfo1).ToString();
                sv_about.LoadData("<p style=" + "text-align:justify;font-size:17;font-family:Helvetica;style=text-align:left" + ">" + ViewModel.GenCopyRightTxt + "</p>", "text/html", "utf-8");
            }
            catch (Exception ex)
            {

            }

        }

        protected override void OnViewModelSet()
        {
        }
    }
}
