/*
 * Runs a service that asks the fused location provider for high-accuracy updates through a
 * LocationProviderCallback. OnCreate checks Google Play Services, builds the request, and starts
 * updates only when fine-location permission is already granted. Binding controls foreground
 * state: OnBind and OnRebind leave the foreground, and OnUnbind enters it with an ongoing
 * notification, so the service is in the foreground only while no client is bound. LocalBinder
 * hands bound clients this instance. The callback and provider client are static, so
 * StopRequestLocationUpdates removes the same callback that StartRequestingLocationUpdates
 * registered; each OnCreate replaces them.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Location;
using Android.Gms.Tasks;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Util;
using Android.Widget;

using static Belrinia.Global.Device.State;
using Task = Android.Gms.Tasks.Task;

using FusedLocationProviderApi = Android.Gms.Location.LocationServices;
using ActiveResponse.VM;


namespace ActiveResponse.MonoAndroid
{
    [Service]
    class LocationServices : Android.App.Service
    {
        static readonly int RC_LAST_LOCATION_PERMISSION_CHECK = 1000;
        static readonly int RC_LOCATION_UPDATES_PERMISSION_CHECK = 1100;
        bool isGooglePlayServicesInstalled;
        public static LocationCallback locationCallback;
        public static FusedLocationProviderClient fusedLocationProviderClient;
        /// <summary>
        /// A fixed ID, so each StartForeground after an unbind reuses the same notification instead
        /// of adding another.
        /// </summary>
        private static int NOTIFICATION_ID = 12345678;
        LocationRequest locationRequest;
        Context context;

        public const string PRIMARY_CHANNEL = "default1";
        NotificationCompat.Builder builder;

        private readonly List<Android.App.Job.JobParameters> jobParamsMap = new List<Android.App.Job.JobParameters>();

        private IBinder mBinder;

        public LocationServices()
        {
            // Built once per instance, so every bind returns the same binder.
            mBinder = new LocalBinder(this);
        }

        public class LocalBinder : Binder
        {
            readonly LocationServices service;

            public LocalBinder(LocationServices service)
            {
                this.service = service;
            }

            public LocationServices getService()
            {
                // The running service, whose fields OnCreate has initialised.
                return service;
            }
        }


        public override void OnCreate()
        {
            base.OnCreate();
            try
            {
                context = this;
                // Must come before InitLocationService, which reads this flag.
                isGooglePlayServicesInstalled = IsGooglePlayServicesInstalled();

                // Location service starting
                InitLocationService();
                ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ location  service on start:  @ " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");

            }
            catch (Exception Ex)
            {
            }

        }


        public override IBinder OnBind(Intent intent)
        {
            try
            {
                // true also removes the foreground notification shown while unbound.
                StopForeground(true);
                return mBinder;
            }
            catch (Exception Ex)
            {
                return mBinder;

            }

        }
        public override void OnRebind(Intent intent)
        {
            StopForeground(true);
            base.OnRebind(intent);

        }
        public override Boolean OnUnbind(Intent intent)
        {
            try
            {
                NotificationManager notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
                Notification notification;

                // Android O and later need a notification channel before a notification can be
                // posted; earlier versions use the channel-less builder.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    var resources = context.Resources;
                    NotificationChannel mChannel = new NotificationChannel(PRIMARY_CHANNEL, "Fire Live", NotificationImportance.Default);
                    mChannel.LockscreenVisibility = NotificationVisibility.Private;
                    mChannel.EnableLights(true);
                    mChannel.LightColor = (int)Color.Green;
                    notificationManager.CreateNotificationChannel(mChannel);
                    builder = new NotificationCompat.Builder(context, PRIMARY_CHANNEL);
                }
                else
                {
                    builder = new NotificationCompat.Builder(context);
                }

                notification = builder
                        .SetContentTitle("Fire Live") //Title message top row.
                       .SetSmallIcon(Resource.Drawable.ic_logo_new)
                       .SetOngoing(true)
                       .Build();

                // Called from OnUnbind, so the service enters the foreground once the last client
                // unbinds.
                this.StartForeground(NOTIFICATION_ID, notification);
            }
            catch (Exception ex)
            {
                ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ location job service Failed:  @ " + ex.Message + " +++++++ " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");
            }
            // Returning true makes Android call OnRebind instead of OnBind when a client binds
            // again.
            return true;
        }



        private bool IsGooglePlayServicesInstalled()
        {
            // Only Success counts as installed; user-resolvable errors are logged, and any other
            // result returns false without a log.
            var queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (queryResult == ConnectionResult.Success)
            {
                ZENDATROLog.Debug("LocationService", "Google Play Services is installed on this device.");
                return true;
            }

            if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
            {
                string errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
                ZENDATROLog.Debug("LocationServiceThere is a problem with Google Play Services on this device: " + queryResult.ToString() + " - " + errorString);
            }
            return false;
        }


        void RequestLocationPermission(
            int requestCode)
        {
        }


        private void InitLocationService(object state = null)
        {
            try
            {
                if (isGooglePlayServicesInstalled)
                {

                    // Updates are wanted every 4000 ms, but may arrive as often as every 2000 ms
                    // when other requests produce fixes.
                    locationRequest = new LocationRequest()
                                        .SetPriority(LocationRequest.PriorityHighAccuracy)
                                        .SetInterval(4*1000)         // 4 seconds, in milliseconds
                                        .SetFastestInterval(2*1000); // 2 ,in milliseconds

                    locationCallback = new LocationProviderCallback();
                    fusedLocationProviderClient = Android.Gms.Location.LocationServices.GetFusedLocationProviderClient(this);




                    // Permission is checked only here; without it, a toast is shown and no updates
                    // are requested.
                    if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.AccessFineLocation) == Permission.Granted)
                    {
                        StartRequestingLocationUpdates();
                    }
                    else
                    {
                        Toast.MakeText(this, "Location permission not granted", ToastLength.Short).Show();
                    }

                }
                else
                {
                    ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ location job service Failed:  @  Googleplay not installed +++++++ " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");
                }
            }
            catch (Exception ex)
            {
                ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ location job service Failed:  @ " + ex.Message + " +++++++ " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");
                ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ location job service Failed:  @ " + ex.StackTrace + " +++++++ " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");
            }
        }


        
        public void StartRequestingLocationUpdates()
        {
            try
            {
                // Looper.MyLooper() delivers results on the calling thread's looper; when called
                // from OnCreate, that is the main thread.
                fusedLocationProviderClient.RequestLocationUpdates(locationRequest,
                        locationCallback,
                        Looper.MyLooper());

            }
            catch (Exception ex)
            {
            }

        }


        public void StopRequestLocationUpdates()
        {
            try
            {
                fusedLocationProviderClient.RemoveLocationUpdates(locationCallback);
            }
            catch (Exception ex)
            {
            }
        }




    }
}
