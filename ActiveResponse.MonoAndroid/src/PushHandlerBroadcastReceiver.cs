using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PushSharp.Client;
using Android.Content;
using Android.App;
using Android.Util;
using ActiveResponse.VM;

namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// Only senders holding the C2DM SEND permission can deliver to this receiver, and the filters
    /// are limited to the app's package category.
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new string[] { "com.elnevex.firelive" })]
    [IntentFilter(new string[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new string[] { "com.elnevex.firelive" })]
    [IntentFilter(new string[] { "com.google.android.gcm.intent.RETRY" }, Categories = new string[] { "com.elnevex.firelive" })]
    public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
    {
        public const string TAG = "pushdemo@mail.example";

        public PushHandlerBroadcastReceiver()
        {
        }

        //Set the sender ids for your project:
        public static string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" };
    }

    /// <summary>
    /// Receiving Message from GCM and storing in Notification List.
    /// </summary>
    [Service] // Must use the service tag
    public class PushHandlerService : PushHandlerServiceBase
    {
        System.Xml.XmlDocument objdocument;
        NotificationViewModel ObjNotificationViewModel;
        string ReceivedMessage = string.Empty;
        /// <summary>
        /// long.MinValue acts as the no-incident marker.
        /// </summary>
        long IncidentID = long.MinValue;

        //Must call base constructor
        /// <summary>
        /// calling PushSharp.Client.PushHandlerServiceBase() Base Class
        /// </summary>
        public PushHandlerService() : base(PushHandlerBroadcastReceiver.SENDER_IDS)
        { 
        }

        /// <summary>
        /// To OnRegistered Called whenever a new Registration ID is created for your App.  You will likely receive this only once per app install.
        /// </summary>
        /// <param name="context">Android Application Context</param>
        /// <param name="registrationId">GCM Genrated Key</param>
        protected override void OnRegistered(Context context, string registrationId)
        {
            Android.Util.Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Registered");
        }

        /// <summary>
        /// To OnUnRegistered Called when UnRegister the GCM Handler in particular mobile device
        /// </summary>
        /// <param name="context">Android Application Context.</param>
        /// <param name="registrationId">GCM Genrated Key</param>
        protected override void OnUnRegistered(Context context, string registrationId)
        {
            Android.Util.Log.Verbose(PushHandlerBroadcastReceiver.TAG, "GCM Unregistered");
        }

        /// <summary>
        /// To OnMessage Handled if any messages received from GCM in particular mobile device
        /// </summary>
        /// <param name="context">Android Application Context</param>
        /// <param name="intent">Intent</param>
        protected override void OnMessage(Context context, Intent intent)
        {
            string CFSCode=string.Empty;
            try
            {
                Android.Util.Log.Info(PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");
                if (intent != null && intent.Extras != null)
                {
                    // Only the "alert" extra is read; it is passed on as the CFS code and may be
                    // null if the extra is absent.
                    CFSCode = intent.GetStringExtra("alert");
                    // The static event has no subscriber while no screen is listening, so the
                    // message is dropped then. The handler is read once, so a screen leaving
                    // between the check and the call does not break it.
                    OnServerGCMNotification handler = PushHandlerService.evtOnServerGCMNotification;
                    if (handler != null)
                    {
                        handler.Invoke(CFSCode);
                    }
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error(PushHandlerBroadcastReceiver.TAG, ex.ToString());  // error message
            }
        }

        private void CallNotification()
        {
            try
            {
                ObjNotificationViewModel = new NotificationViewModel();
                if (AppGlobal.objCurLogOn != null)
                {
                    objdocument = new System.Xml.XmlDocument();
                    ISharedPreferences prefs = GetSharedPreferences(this.PackageName, FileCreationMode.Private);
                    // Defaults to an empty string, so a missing stored message is skipped rather
                    // than parsed.
                    ReceivedMessage = prefs.GetString("Notification", "");
                    if (!string.IsNullOrEmpty(ReceivedMessage))
                    {
                        NotificationViewModel.objStrMessage = ReceivedMessage;
                        ObjNotificationViewModel.cmdxmlCreationClicked.Execute();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// To Show Alert Notification if any recoverable errors received
        /// </summary>
        /// <param name="context">Android Application Context</param>
        /// <param name="errorId">Error Id</param>
        protected override bool OnRecoverableError(Context context, string errorId)
        {
            Android.Util.Log.Warn(PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);
            return base.OnRecoverableError(context, errorId);
        }

        /// <summary>
        /// To Show Alert Notification if any error received in GCM
        /// </summary>
        /// <param name="context">Android Application Context</param>
        /// <param name="errorId">Error Id</param>
        protected override void OnError(Context context, string errorId)
        {
            Android.Util.Log.Error(PushHandlerBroadcastReceiver.TAG, "GCM Error: " + errorId);
        }
        /// <summary>
        /// To Shown Message Body in Notification Bar of Android
        /// </summary>
        /// <param name="title">CFS Code</param>
        /// <param name="desc">CFS Description</param>
        private void createNotification(string title, string desc)
        {
            try
            {
                // Uses the older Notification constructor with an Android framework icon id; its
                // timestamp is milliseconds since 1970, as Android expects.
                Notification notif = new Notification(17301647, title, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
                var intent = new Intent(this, typeof(NotificationScreen));
                // UpdateCurrent with request code zero reuses one pending intent for every
                // notification.
                PendingIntent pi = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.UpdateCurrent);
                notif.Flags = NotificationFlags.AutoCancel;
                notif.SetLatestEventInfo(this, title, desc, pi);
                ((NotificationManager)GetSystemService(NotificationService)).Notify(0, notif);
            }
            catch (Exception ex)
            {
            }
        }

        public static List<RecMessageID> MessageID = new List<RecMessageID>();
        public static event OnServerGCMNotification evtOnServerGCMNotification;
    }

    public class RecMessageID
    {
        public long MsgID { get; set; }
    }
}
