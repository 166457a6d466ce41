using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Util;
using Firebase.Iid;
namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// Firebase InstanceID service
    /// </summary>
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";

        ISharedPreferences _preferences;

        /// <summary>
        /// On create token refresh.
        /// </summary>
        public override void OnTokenRefresh()
        {


            // Preferences are fetched on every refresh because this is the only entry point that
            // later writes the token through SendRegistrationToServer.
            _preferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);


            var refreshedToken = FirebaseInstanceId.Instance.Token;

            Log.Debug(TAG, "Refreshed token: " + refreshedToken);

            // Local broadcast so only receivers inside this process registered for
            // "registrationComplete" see the new token; it is sent before the token is stored.
            Intent ix = new Intent("registrationComplete");
            ix.PutExtra("token", refreshedToken);

            Android.Support.V4.Content.LocalBroadcastManager.GetInstance(this).SendBroadcast(ix);
            SendRegistrationToServer(refreshedToken);


        }

        void SendRegistrationToServer(string token)
        {
            Log.Debug(TAG, "Refreshed token: " + token);
            // The token is kept both in memory and under the "DeviceID" preference so it survives
            // a restart; Commit writes synchronously.
            ActiveResponse.VM.AppGlobal.DeviceID = token;
            _preferences.Edit().PutString("DeviceID", token).Commit();
        }

    }



    /// <summary>
    /// Firebase messaging service for google GCM
    /// </summary>
    [Android.App.Service]
    [Android.App.IntentFilter(new String[] { "com.google.firebase.MESSAGING_EVENT", "com.google.android.c2dm.intent.RECEIVE" })]
    public class MyFirebaseMessagingService : Firebase.Messaging.FirebaseMessagingService
    {
        static readonly string TAG = "MyFirebaseMsgService";
        public static event OnServerGCMNotification evtOnServerGCMNotification;
        public const string PRIMARY_CHANNEL = "Chennal1";

        Android.Support.V4.App.NotificationCompat.Builder builder;


        /// <summary>
        /// On message recieved.
        /// </summary>
        /// <param name="message">Message.</param>
        public override void OnMessageReceived(Firebase.Messaging.RemoteMessage message)
        {

            string sMsg = string.Empty;



            // Messages without a data payload are ignored and raise no event.
            if (message.Data.Count > 0)
            {
                Log.Debug(TAG, "Message data payload: " + message.Data?.ToString());

                // The indexer throws if the payload has no "data" key, so every data message is
                // expected to carry one.
                sMsg = message.Data["data"];


                // The event is static, so subscribers outlive any service instance and stay
                // attached until they unsubscribe; with none attached the payload is dropped. It
                // is read once, so a subscriber leaving between the check and the call is safe.
                OnServerGCMNotification handler = evtOnServerGCMNotification;
                if (handler != null)
                {
                    handler(sMsg);

                }

            }



        }


        public delegate void OnServerGCMNotification(String sMsg);



    }




    /// <summary>
    /// Notification utils.
    /// </summary>
    internal class NotificationUtils
    {
        private static string TAG = "Notification";
        private Context mContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="NotificationUtils"/> class.
        /// </summary>
        /// <param name="mContext">M context.</param>
        public NotificationUtils(Context mContext)
        {
            this.mContext = mContext;
        }



        /// <summary>
        /// To check whether app is in Background.
        /// </summary>
        /// <returns><c>true</c>, if is app is in background was ised, <c>false</c> otherwise.</returns>
        /// <param name="context">Context.</param>
        public static Boolean isAppIsInBackground(Context context)
        {
            Boolean isInBackground = true;
            ActivityManager am = (ActivityManager)context.GetSystemService(Context.ActivityService);
            // From API 21 the running-process list is used; older versions fall back to the top
            // task of the running task list.
            if ((int)Build.VERSION.SdkInt > 20)
            {
                foreach (ActivityManager.RunningAppProcessInfo processInfo in am.RunningAppProcesses)
                {
                    if (processInfo.Importance == Importance.Foreground)
                    {
                        foreach (string activeProcess in processInfo.PkgList)
                        {

                            if (activeProcess.Equals(context.PackageName))
                            {
                                isInBackground = false;
                            }
                        }
                    }
                }
            }
            else
            {

                List<ActivityManager.RunningTaskInfo> taskInfo = new List<ActivityManager.RunningTaskInfo>(am.GetRunningTasks(1));
                // Assumes at least one running task is returned; an empty list throws here.
                ComponentName componentInfo = taskInfo[0].TopActivity;
                if (componentInfo.PackageName.Equals(context.PackageName))
                {

                    isInBackground = false;
                }
            }

            return isInBackground;
        }
    }



}
