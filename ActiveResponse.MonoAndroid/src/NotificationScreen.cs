/*
 * Brings the app forward when the notification is opened. It scans the running processes for a
 * fixed package name. If that process is running and AppGlobal.IsAppAvailable is set, the screen
 * simply finishes; otherwise it starts that package's launch intent and then finishes. An empty
 * process list also finishes it.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using System.Xml;
using ActiveResponse.VM;
using Android.Content;

namespace ActiveResponse.MonoAndroid
{
    [global::Android.App.ActivityAttribute(Label = "Notification", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait)]
    public class NotificationScreen : Activity
    {

        string ReceivedMessage = string.Empty;
        XmlDocument objdocument;
        NotificationViewModel ObjNotificationViewModel;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                var Pro = ((ActivityManager)GetSystemService(ActivityService)).RunningAppProcesses;
                if (Pro != null && Pro.Count > 0)
                {
                    for (int i = 0; i < Pro.Count; i++)
                    {
                        // If no process name matches, the activity stays open with no content set.
                        if (Pro[i].ProcessName.Equals("com.elnevex.firelive"))
                        {
                            if (AppGlobal.IsAppAvailable)
                            {
                                this.Finish();
                                return;
                            }
                            else
                            {
                                // The package's launch intent opens the app's main entry before
                                // this screen closes.
                                Intent ii = PackageManager.GetLaunchIntentForPackage("com.elnevex.firelive");
                                StartActivity(ii);
                                this.Finish();
                            }
                        }
                    }
                }
                else
                {
                    this.Finish();
                }

            }
            catch
            {
            }
        }
    }
}
