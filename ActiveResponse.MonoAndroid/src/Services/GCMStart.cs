/*
 * Turns Firebase push messages into app actions and Android notifications through one shared
 * instance. start caches the device token in preferences and AppGlobal, then attaches the handler
 * to the static message event of MyFirebaseMessagingService; stop detaches it. Each message is
 * parsed from JSON, formatted by FormatMsg, acted on by ProcessFireLiveNotification through
 * NotificationViewModel commands, and then shown by createNotification. FormatMsg must run before
 * createNotification, because it fills the Type and IncidentID fields that pick the notification
 * sound. The sound choice reads user settings from default shared preferences and remembers the
 * last dispatched incident across messages.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Gms.Extensions;
using Android.Media;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.App;
using Firebase.Iid;
using Firebase.Messaging;
using ZENDATRO.Phoenix.Object.FCM;
using Newtonsoft.Json;
using PushSharp.Client;
using ActiveResponse.VM;
using Xamarin.Android.Net;
namespace ActiveResponse.MonoAndroid.Services
{
    class GCMStart
    {
        #region private attributes
        private string ShowMsgdtls = string.Empty;
        private string DeviceID = string.Empty;
        ISharedPreferences _preferences;
        private string TempIncidentID = string.Empty;
        private string TempIncidentIDCancelCall = string.Empty;
        /// <summary>
        /// Type and IncidentID are set by FormatMsg from each message and read afterwards by
        /// createNotification.
        /// </summary>
        private string Type = string.Empty;
        private string IncidentID = string.Empty;
        private static string ProcessInc;
        private static string ProcessType;
        private static string UnitID;
        private NotificationViewModel ObjNotificationViewModel;
        private Context context;
        public const string PRIMARY_CHANNEL = "default";
        private NotificationCompat.Builder builder;
        private MediaPlayer mp;
        /// <summary>
        /// Sound table read by createNotification, which appends the chosen entry to a raw resource
        /// URI. Valid indexes run 0 to 27, and stored sound counts are used as indexes directly, so
        /// the default index 11 selects Resource.Raw.TheOneCaptain.
        /// </summary>
        internal static readonly int[] ResourceID = new int[]
        {
            1000,
            Resource.Raw.TheOne,Resource.Raw.TheOneIn,
            Resource.Raw.TheOneOut,Resource.Raw.TheOneOutOn,Resource.Raw.TheOnePumpOutOn,Resource.Raw.TheOnePumpOut,
            Resource.Raw.TheTwo,Resource.Raw.TheOneAttendant,Resource.Raw.TheOneDriver,Resource.Raw.TheOneBoss,
            Resource.Raw.TheOneCaptain,Resource.Raw.TheOneCommunicationDriverDutyChief,Resource.Raw.TheOneCoDriver,
            Resource.Raw.TheOneCommander,Resource.Raw.TheOneComm41,Resource.Raw.TheOneLeadingFireman,Resource.Raw.TheOneDeputy,
            Resource.Raw.TheOneAmbulanceDriver,Resource.Raw.TheOneFireFighter,Resource.Raw.TheOneFirstCall,
            Resource.Raw.TheOneFirstOfficer,Resource.Raw.TheOneFirstRecoveryBoy,Resource.Raw.TheOneHazmatDriver,
            Resource.Raw.TheOneLevel1Firefighter,Resource.Raw.TheOneLevel2Firefighter,Resource.Raw.TheOneLevel3Firefighter,
            Resource.Raw.TheOneLevel4Firefighter
         };
        long TotalMilliseconds = 2000;
        /// <summary>
        /// Incident that last received the dispatch sound. It lives on the shared instance, so a
        /// repeat dispatch for the same incident falls back to the default tone.
        /// </summary>
        string DispatchIncidentID = string.Empty;
        #endregion
        #region Initializing Methods
        /// <summary>
        /// Stores the context and loads preferences. A failure is only logged, which leaves an
        /// instance whose preferences may be null.
        /// </summary>
        public GCMStart(Context context)
        {
            try
            {
                this.context = context;
                InitalGCM();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }
        #endregion

        #region private attributes
        /// <summary>
        /// Single shared instance handed out by getIinstance.
        /// </summary>
        public static GCMStart objGCMStart;
        static Vibrator onMsgVibrator;
        /// <summary>
        /// Get GCMStart instance
        /// </summary>
        public static GCMStart getIinstance(Context context)
        {
            // Only the context of the first call is kept; later calls return the existing instance
            // and ignore their context.
            if (objGCMStart == null)
            {
                objGCMStart = new GCMStart(context);
            }
            return objGCMStart;
        }

        public void InitalGCM()
        {
            try
            {
                _preferences = PreferenceManager.GetDefaultSharedPreferences(context);

                // The vibrator is static, so it is looked up once for the process even if another
                // instance is built.
                if (onMsgVibrator == null)
                {
                    onMsgVibrator = this.context.GetSystemService(Context.VibratorService) as Vibrator;
                }
            }

            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        public void start()
        {
            try
            {

                GetDeviceRegistartionID(context);
                // Removing the handler before adding it keeps exactly one subscription when start
                // runs more than once. Removing a handler that is not attached does nothing.
                MyFirebaseMessagingService.evtOnServerGCMNotification -= OnServerGCMNotification_Handler;
                MyFirebaseMessagingService.evtOnServerGCMNotification += OnServerGCMNotification_Handler;

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        public void stop()
        {
            try
            {
                // Detaches from the static event, so messages no longer reach this instance until
                // start is called again.
                MyFirebaseMessagingService.evtOnServerGCMNotification -= OnServerGCMNotification_Handler;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Entry point for every push message. An empty message is ignored, and any parse or
        /// processing error is caught and logged, so the exception does not reach the code raising
        /// the event.
        /// </summary>
        private void OnServerGCMNotification_Handler(String sMsg)
        {
            try
            {
                string ParsingInc = "";

                string ParsingType = "";

                if (!string.IsNullOrEmpty(sMsg))
                {
                    NotificationInfo message = JsonConvert.DeserializeObject<NotificationInfo>(sMsg);
                    // Stack-update messages are dropped here in any letter case, so they produce
                    // neither view-model work nor a notification. A null message or
                    // NotificationType throws here, and the catch logs it.
                    if (message.NotificationType.ToUpper() == "STKUPDATED")
                    {
                        return;
                    }

                    ParsingInc = message.ID;
                    ParsingType = message.NotificationType;
                    UnitID = message.UnitID;
                    // FormatMsg parses the raw text again and sets Type and IncidentID, which
                    // createNotification below depends on.
                    ShowMsgdtls = FormatMsg(sMsg);
                    ProcessFireLiveNotification(message, ParsingType, ParsingInc, UnitID);

                    // This runs after the view-model work, so a notification is still shown when
                    // ProcessFireLiveNotification swallowed an error.
                    createNotification("Phoenix WDA App Server Notification", ShowMsgdtls);
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Push Notification Error:" + ex.Message);
            }
        }

        public void createNotification(String title, String desc)
        {
            try
            {
                // Tapping the notification opens NotificationScreen.
                PendingIntent pi = PendingIntent.GetActivity(context, 0, new Intent(context, typeof(NotificationScreen)), 0);
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                string DispatchSoundType = _preferences.GetString("DispatchSound", "None");
                string ClearSoundType = _preferences.GetString("ClearSound", "None");
                int DispatchSoundCount = _preferences.GetInt("DispatchSoundCount", 0);
                int ClearSoundCount = _preferences.GetInt("ClearSoundCount", 0);
                // Default tone index, used when no case below changes it.
                int index = 11;

                switch (Type)
                {
                    case "Dispatch":
                        // Only the first Dispatch for an incident takes the user's dispatch sound.
                        // For example, two Dispatch messages for incident 500 with
                        // DispatchSoundCount 3 use index 3 and then index 11.
                        if (DispatchIncidentID != IncidentID)
                        {
                            DispatchIncidentID = IncidentID;
                            // A setting of None or a count of 0 keeps the default tone, but the
                            // incident is still recorded.
                            if (DispatchSoundType != "None" && DispatchSoundCount > 0)
                            {
                                index = DispatchSoundCount;
                            }
                        }

                        break;
                    case "RemoveFireStation":
                    case "StkFinished":
                    case "InStation":
                        // Clear-type messages use the clear sound and forget the dispatched
                        // incident, so a new dispatch for the same incident plays the dispatch
                        // sound again.
                        if (ClearSoundType != "None" && ClearSoundCount > 0)
                        {
                            index = ClearSoundCount;
                        }
                        if (DispatchIncidentID == IncidentID)
                        {
                            DispatchIncidentID = string.Empty;
                        }
                        break;
                    case "Testing":
                        index = 27;
                        break;
                    case "ActiveResponseLogOff":
                        index = 8;
                        break;
                }
                // The stored counts act as indexes, so a value above 27 makes this lookup throw,
                // and the catch then skips the notification.
                Android.Net.Uri soundUri = Android.Net.Uri.Parse("android.resource://" + context.PackageName + "/raw/" + ResourceID[index]);
                // Android 8.0 (API 26) and later take the sound and vibration from the channel and
                // keep the sound a channel was first made with, so each tone has a channel of its
                // own. Below 26 the builder settings apply instead.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    AudioAttributes audioAttributes = new AudioAttributes.Builder()
                             .SetUsage(Notification.AudioAttributesDefault.Usage)
                             .Build();
                    Android.Content.Res.Resources res = context.Resources;
                    // Channel ids are the prefix plus the index, for example default11 for the
                    // default tone.
                    NotificationChannel channel = new NotificationChannel(PRIMARY_CHANNEL + index, res.GetString(Resource.String.notifications_default_channel_name), NotificationImportance.Default);
                    channel.LockscreenVisibility = NotificationVisibility.Private;
                    channel.EnableLights(true);
                    channel.LightColor = (int)Android.Graphics.Color.Green;
                    channel.EnableVibration(true);
                    channel.SetSound(soundUri, audioAttributes);
                    channel.SetVibrationPattern(new long[] { 100, 200, 300, 400 });
                    notificationManager.CreateNotificationChannel(channel);
                    builder = new NotificationCompat.Builder(context, PRIMARY_CHANNEL + index);
                }
                else
                {
                    builder = new NotificationCompat.Builder(context);
                }
                // SetAutoCancel removes the notification once it is tapped.
                Notification notification = builder.SetContentIntent(pi)
                  .SetSmallIcon(17301668)
                  .SetContentTitle(title)
                  .SetContentText(desc)
                  .SetSound(soundUri)
                  .SetAutoCancel(true)
                  .SetVibrate(new long[] { 1000, 1000, 1000 }
                  )
                  .Build();

                // A fixed id of 0 makes each new notification replace the previous one instead of
                // adding another.
                notificationManager.Notify(0, notification);

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
                System.Console.WriteLine("Try 19");
            }


        }
        /// <summary>
        /// Acts on a message only while a user is logged on (AppGlobal.objCurLogOn) and a type is
        /// present. The type is compared after trimming, and every exception, including one from a
        /// non-numeric ID, is swallowed silently.
        /// </summary>
        public void ProcessFireLiveNotification(NotificationInfo sMsg, string ParsingType, string ParsingInc, string UnitID)
        {
            try
            {
                ObjNotificationViewModel = new NotificationViewModel();
                if (AppGlobal.objCurLogOn != null && !string.IsNullOrEmpty(ParsingType))
                {
                    if (ParsingType.Trim() == "Dispatch")
                    {
                        // The empty checks come first, so Convert.ToInt64 never sees an empty ID.
                        // The last check skips an incident equal to
                        // RespondToCallViewModel.TemporaryIncID: with 1234 stored, ID 1234 is
                        // ignored, while ID 1235 is processed and stored.
                        if (!string.IsNullOrEmpty(ParsingInc) && !string.IsNullOrWhiteSpace(ParsingInc) && AppGlobal.objDeviceClientInfo != null && Convert.ToInt64(ParsingInc) > 0 && RespondToCallViewModel.TemporaryIncID != Convert.ToInt64(ParsingInc))
                        {
                            try
                            {
                                RespondToCallViewModel.TemporaryIncID = Convert.ToInt64(ParsingInc);
                                // The message is placed in the shared static field before the
                                // command is executed.
                                NotificationViewModel.objMessage = sMsg;
                                ObjNotificationViewModel.cmdFireLivexmlCreationClicked.Execute();
                            }
                            catch (Exception w)
                            {
                                System.Console.WriteLine(w);
                            }
                        }
                    }
                    else if (ParsingType.Trim() == "ActiveResponseLogOff")
                    {
                        // Stored credentials are cleared before the login screen is shown.
                        _preferences.Edit().PutString("Uname", "").Commit();
                        _preferences.Edit().PutString("Pwd", "").Commit();
                        ObjNotificationViewModel.cmdShowLogin.Execute();
                    }
                    else if (ParsingType.Trim() == "Testing" || ParsingType.Trim() == "StkUpdated")
                    {
                    }
                    else if (ParsingType.Trim() == "RemoveFireStation")
                    {
                        System.Console.WriteLine("Finish  Notification processed !");
                        System.Console.WriteLine("Incident ID" + ParsingInc);
                        // A missing ID is stored as Int64.MinValue.
                        NotificationViewModel.NotificationIncidentID = !string.IsNullOrEmpty(ParsingInc) ? Convert.ToInt64(ParsingInc) : System.Int64.MinValue;
                        System.Console.WriteLine("Incident ID" + NotificationViewModel.NotificationIncidentID.ToString());
                        // Resetting the last dispatched incident lets a later Dispatch for any
                        // incident pass the duplicate check in the Dispatch branch.
                        RespondToCallViewModel.TemporaryIncID = Int64.MinValue;
                        ObjNotificationViewModel.cmdUpdateStackCalls.Execute();
                    }
                    else
                    {
                        // Other types update the stack for their incident but leave TemporaryIncID
                        // unchanged, so a repeat Dispatch for that incident stays ignored.
                        NotificationViewModel.NotificationIncidentID = !string.IsNullOrEmpty(ParsingInc) ? Convert.ToInt64(ParsingInc) : System.Int64.MinValue;
                        ObjNotificationViewModel.cmdUpdateStackCalls.Execute();
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the text shown in the notification and, as a side effect, stores the message type
        /// and ID in Type and IncidentID. It returns an empty string for empty input or any error.
        /// </summary>
        public string FormatMsg(string ReceivedMsg)
        {
            
            try
            {
                StringBuilder StringBuilder = new StringBuilder();
                string str = string.Empty;
                if (!string.IsNullOrEmpty(ReceivedMsg))
                {
                    NotificationInfo message = JsonConvert.DeserializeObject<NotificationInfo>(ReceivedMsg);
                    // If deserialization yields null, Type and IncidentID keep their values from
                    // the previous message.
                    if (message != null)
                    {
                        Type = message.NotificationType;
                        IncidentID = message.ID;
                    }
                    // The StringBuilder is empty, so each result is just the literal text.
                    // Comparisons here are exact and untrimmed, unlike those in
                    // ProcessFireLiveNotification.
                    if (Type == "Testing")
                    {
                        str = StringBuilder + " Notification Testing successfully";
                    }
                    else if (Type == "PreEmptUnit")
                    {
                        str = StringBuilder + " Preemptunit updated to server successfully";
                    }
                    else if (Type == "UnitDown")
                    {
                        str = StringBuilder + " UnitDown updated to server successfully";
                    }
                    else if (Type == "MakeAvailable")
                    {
                        str = StringBuilder + " MakeAvailable updated to server successfully";
                    }
                    else if (Type == "Message")
                    {
                        str = StringBuilder + "Message updated to server successfully";
                    }
                    else if (Type == "Onscene" || Type == "Enroute" || Type == "Returning")
                    {
                        // For example, Enroute gives "Enroute Successfully".
                        str = StringBuilder + Type + " Successfully";
                    }
                    else if (Type == "CADServerStopped")
                    {
                        str = StringBuilder + " CAD Server Stopped";
                    }
                    else if (Type == "ForceLogoff" || Type == "ActiveResponseLogOff")
                    {
                        str = StringBuilder + " You have been logged off ! ";
                    }
                    else
                    {
                        // Every type not listed above, Dispatch included, falls through to this
                        // text.
                        str = StringBuilder + "\n Call cleared";
                    }
                }
                return str;
            }
            catch (Exception)
            {
                return "";
            }

        }

        /// <summary>
        /// Reads the Firebase token only while DeviceID is empty and copies it to
        /// AppGlobal.DeviceID and the DeviceID preference. A null or empty token leaves the check
        /// true, so the next start reads it again.
        /// </summary>
        public void GetDeviceRegistartionID(Context context)
        {
            try
            {
                if (string.IsNullOrEmpty(DeviceID))
                {
                    string token = FirebaseInstanceId.Instance.Token;
                    DeviceID = token;
                    ActiveResponse.VM.AppGlobal.DeviceID = DeviceID;
                    _preferences.Edit().PutString("DeviceID", token).Commit();
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
            }
        }

    }
}
