/*
 * Receives fused location results and records the first location of each batch in AppGlobal. While
 * a user is logged on and AppGlobal.UpdateGPS is set, it copies the position into
 * NotificationViewModel's static coordinates and runs its GPS update command, at most once per 5
 * seconds and only when the position differs from the last one sent.
 */
using System;
using System.Linq;

using Android.Gms.Location;

using Android.Util;

using ActiveResponse.MonoAndroid;
using ActiveResponse.VM;
using static Belrinia.Global.Device.State;

namespace ActiveResponse.MonoAndroid
{
    public class LocationProviderCallback : LocationCallback
    {
        NotificationViewModel ObjNotificationViewModel;
        /// <summary>
        /// Set at construction, so the first send waits at least 5 s after the callback is created.
        /// </summary>
        DateTime LastGPSUpdateDttm = DateTime.Now;
        /// <summary>
        /// Static, so they hold the last sent position across all instances; they start at 0.
        /// </summary>
        public static double Lat;
        public static double Long;
        private double lastLatitude = double.MinValue;
        private double lastLongitude = double.MinValue;


        TimeSpan TimeDifference;
        public LocationProviderCallback()
        {
            ObjNotificationViewModel = new NotificationViewModel();
        }


        public override void OnLocationAvailability(LocationAvailability locationAvailability)
        {
            Log.Debug("FusedLocationProviderSample", "IsLocationAvailable: {0}", locationAvailability.IsLocationAvailable);
        }



        public override void OnLocationResult(LocationResult result)
        {
            if (result.Locations.Any())
            {
                // Only the first location of a batch is used; any others are ignored.
                var location = result.Locations.FirstOrDefault();
                if (location != null)
                {
                    ZENDATROLog.Debug("++++++++++++++++++++++++++++++++++ GPS Latitude @ " + location.Latitude.ToString() + "++++++  Longitude" + location.Longitude.ToString() + " ++++++  " + DateTime.Now.ToString() + "+++++++++++++++++++++++++++++++++++");

                    lastLatitude = AppGlobal.GetUserLatitude = location.Latitude;
                    lastLongitude = AppGlobal.GetUserLongitude = location.Longitude;

                    if (AppGlobal.objCurLogOn != null && AppGlobal.UpdateGPS)
                    {
                        TimeDifference = DateTime.Now - LastGPSUpdateDttm;
                        // Example with fixes every 4 s from construction: the fix at 4 s is
                        // skipped, the one at 8 s is sent and resets the clock, 12 s is skipped
                        // and 16 s is sent. The clock is reset even when the position is unchanged
                        // and nothing is sent.
                        if (TimeDifference.TotalSeconds >= 5)
                        {
                            LastGPSUpdateDttm = DateTime.Now;

                            // Exact double comparison: any change in either coordinate triggers a
                            // send.
                            if (Lat != lastLatitude || Long != lastLongitude)
                            {
                                ActiveResponse.VM.NotificationViewModel.Latitude = lastLatitude;
                                ActiveResponse.VM.NotificationViewModel.Longitude = location.Longitude;
                                Lat = lastLatitude; Long = lastLongitude;
                                ObjNotificationViewModel.cmdUpdateGPSClicked.Execute();
                            }


                        }

                    }

                }
            }


        }




    }
}
