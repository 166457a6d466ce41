/*
 * Runs a started background service that checks network reachability every 4 seconds on a
 * System.Threading.Timer and writes the result to AppGlobal.IsNetworkReachable. Each start command
 * also runs the push-client device and manifest checks, registers with PushSharp while no
 * registration ID is held, and stores the ID it reads in the default shared preferences under
 * "DeviceID". The timer is a field: it is created on the first start and re-armed on later starts,
 * its callback reschedules it from inside, and OnDestroy disposes it. Timer ticks run on
 * thread-pool threads, apart from the lifecycle methods.
 */
using System;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;

using Newtonsoft.Json;
using PushSharp.Client;

using ActiveResponse.VM;

using Cirrious.MvvmCross.Droid.Views;
using Android.Media;
using System.Threading;
using ZENDATRO.Phoenix.Object.CAD;

namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// The intent filter lets an intent carrying this action start the service; OnStartCommand does
    /// the work, not OnCreate.
    /// </summary>
    [Service]
    [IntentFilter(new string[] { "com.elnevex.firelive" })]
    public class ARLocationService : Service
    {

        public static readonly string TAG = "ARLocationService";



        //Back ground initializer

        long TotalMillisecondsTmrForBackground = 4000;

        // Created on the first start and re-armed on later ones; PerformBackgroundWork changes its
        // schedule from inside its own callback, and OnDestroy disposes it.
        Timer tmrBackgroundInitializer;

        long TotalMilliseconds = 2000;
        LocationManager _locMgr;
        // Assigned in InitializeBackgroundWork after the timer is created; DetectNetwork reads it
        // from timer ticks, the first of which comes 4000 ms later.
        ISharedPreferences _preferences;



        string ShowMsgdtls = string.Empty;

        string Type = string.Empty;
        string IncidentID = string.Empty;
        string TempIncidentID = string.Empty;
        string TempIncidentIDCancelCall = string.Empty;


        #region DeviceID

        // Starts null in every service instance and is filled only by GetDeviceRegistartionID;
        // while it stays empty, every start calls PushClient.Register again.
        string DeviceID;
        string ThreeG = "";
        // Static, so it is fetched once and shared by later service instances.
        static Vibrator onMsgVibrator;

        #endregion


        string DispatchIncidentID = String.Empty;

        string ClearIncidentID = String.Empty;

        NotificationViewModel ObjNotificationViewModel;

        public static double Lat;
        public static double Long;

        int[] ResourceID;
        MediaPlayer mp;


        /// <summary>
        /// On start command.
        /// </summary>
        /// <param name="intent">Intent.</param>
        /// <param name="flags">Flags.</param>
        /// <param name="startId">Start identifier.</param>
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            Log.Debug(TAG, "ARL Service starting");

            // Runs on every start command, not only the first, so the timer re-arm and push checks
            // repeat each time the service is started.
            InitializeBackgroundWork();


            Log.Debug(TAG, "ARL Service started successfully.");
            // Sticky makes the system recreate the service after killing it and call
            // OnStartCommand again with a null intent, which this method never reads.
            return StartCommandResult.Sticky;
        }

        /// <summary>
        /// On create.
        /// </summary>
        public override void OnCreate()
        {
            base.OnCreate();
        }

        /// <summary>
        /// On destroy.
        /// </summary>
        public override void OnDestroy()
        {
            // The repeating timer stops with the service.
            if (tmrBackgroundInitializer != null) { tmrBackgroundInitializer.Dispose(); tmrBackgroundInitializer = null; }
            base.OnDestroy();

            Log.Debug(TAG, "ARL Service stopped");
        }



        /// <summary>
        /// On bind.
        /// </summary>
        /// <param name="intent">Intent.</param>
        public override IBinder OnBind(Intent intent)
        {
            // Returning null makes the service start-only; a client that binds gets no interface.
            return null;
        }


        /// <summary>
        /// Gets the device registartion I.
        /// </summary>
        void GetDeviceRegistartionID()
        {
            try
            {
                // An ID is read only while none is held, so a non-empty DeviceID is kept for the
                // life of this instance.
                if (string.IsNullOrEmpty(DeviceID))
                {
                    string regId = PushClient.GetRegistrationId(this);
                    DeviceID = regId;
                    // Persisted under "DeviceID"; Commit writes synchronously before returning.
                    _preferences.Edit().PutString("DeviceID", regId).Commit();
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());


            }
        }

        /// <summary>
        /// Initializes the background work.
        /// </summary>
        void InitializeBackgroundWork()
        {

            try
            {
                if (tmrBackgroundInitializer == null)
                {
                    // First start: first tick after 4000 ms, then every 4000 ms. Later starts take
                    // the else branch, which restarts the countdown instead of adding a second
                    // timer.
                    tmrBackgroundInitializer = new Timer(
                            PerformBackgroundWork,
                            null,
                            this.TotalMillisecondsTmrForBackground,
                            this.TotalMillisecondsTmrForBackground
                    );
                }
                else
                {
                    tmrBackgroundInitializer.Change(
                            this.TotalMillisecondsTmrForBackground,
                            this.TotalMillisecondsTmrForBackground
                    );
                }




                if (onMsgVibrator == null)
                {
                    onMsgVibrator = GetSystemService(Context.VibratorService) as Vibrator;
                }
              
                _preferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);

                // A separate try, so a failed device or manifest check still lets
                // GetDeviceRegistartionID run below.
                try
                {
                    PushClient.CheckDevice(this);
                    PushClient.CheckManifest(this);

                    if (string.IsNullOrEmpty(DeviceID))
                    {
                        PushClient.Register(this, PushHandlerBroadcastReceiver.SENDER_IDS);

                    }
                }
                catch (System.Exception ex)
                {
                    System.Console.WriteLine(ex.ToString());
                }

                GetDeviceRegistartionID();

            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug(TAG, ex.ToString());
            }
        }

        /// <summary>
        /// Performs the background work.
        /// </summary>
        /// <param name="state">State.</param>
         void PerformBackgroundWork(object state)
        {
            try
            {
                // Pushes the next tick 50 s out while this run works, so ticks do not pile up
                // behind a slow run; the finally block restores the 4000 ms cadence, counted from
                // the end of the run. Example: a run starting at t=4 s and taking 1 s gives the
                // next tick near t=9 s.
                tmrBackgroundInitializer.Change(50000, 50000);

                NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
                Notification notification = new Notification(Resource.Mipmap.Kpiimg, "Message from ARL service");


                PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, new Intent(this, typeof(NotificationScreen)), 0);


                // Written to the shared AppGlobal flag from a thread-pool thread.
                AppGlobal.IsNetworkReachable=DetectNetwork();

            }
            catch (Exception ex)
            {
                Android.Util.Log.Debug(TAG, ex.ToString());
            }
            finally
            {


                tmrBackgroundInitializer.Change(TotalMillisecondsTmrForBackground, this.TotalMillisecondsTmrForBackground);

            }



        }

        /// <summary>
        /// Detects the network.
        /// </summary>
        /// <returns><c>true</c>, if network was detected, <c>false</c> otherwise.</returns>
        public bool DetectNetwork()
        {

            try
            {

            ConnectivityManager connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);
            NetworkInfo activeConnection = connectivityManager.ActiveNetworkInfo;
                // No active network, or background data turned off, gives false before any type
                // check.
                if (activeConnection == null || !connectivityManager.BackgroundDataSetting)
                {
                    return false;
                }

            ConnectivityType networkType = activeConnection.Type;
            int networkSubType = (int)activeConnection.Subtype;

            ThreeG = _preferences.GetString("3GON", "False");

                // && binds tighter than ||, so this is true when the active network is connected,
                // or whenever its type is Wifi or Mobile, connected or not; other types need
                // IsConnected.
                if (activeConnection != null && activeConnection.IsConnected ||
                   networkType == ConnectivityType.Wifi ||
                    networkType == ConnectivityType.Mobile
                    )
                {


                    // Set to "WIFI" for every true result, whatever the network type.
                    AppGlobal.NetworkType = "WIFI";

                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }



        void CameraFunctionallit()
        {

        }





    }


}
