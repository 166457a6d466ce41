/*
 * Shows directions in a WebView from the device's position to the incident point the view model
 * holds as IncLat and IncLon. OnCreate sets up the WebView and calls InitializeLocationManager,
 * which registers this activity for location updates and, while a spinner shows, tries a cached
 * fix to load a first route. Each later fix reaches OnLocationChanged, which stores it and hands
 * it to CurrentLatLong to reload the route. Updates are removed in OnPause and requested again in
 * OnResume with the same provider.
 */
using System;
using System.Globalization;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Droid.Views;

using ActiveResponse.VM;
using Android.Webkit;
using Android.Net;
using Android.Speech.Tts;
using Java.Util;

namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "ShowMap Screen", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait)]
    public class ShowMapView : BaseView<CallStatusViewModel>, ILocationListener
    {
        WebView mapwebview;
        LocationManager _locMgr;
        bool isGPSEnabled;
        bool isNetworkEnabled;
        /// <summary>
        /// Last coordinates; double.MinValue until a fix arrives, and both are set before any route
        /// URL uses them.
        /// </summary>
        private double lastLatitude = double.MinValue;
        private double lastLongitude = double.MinValue;
        private DateTime lastUpdated = DateTime.MinValue;
        /// <summary>
        /// Chosen once by GetBestProvider from enabled providers; OnResume reuses it.
        /// </summary>
        string _locationProvider;
        /// <summary>
        /// Spinner shown while a location is sought; it is replaced, not reused, each time
        /// InitializeLocationManager starts.
        /// </summary>
        private ProgressDialog settingprogress;




        protected override void OnViewModelSet()
        {
        }
        protected override void OnPause()
        {
            base.OnPause();    
            // No fixes while the screen is not shown; OnResume asks for them again.
            if (_locMgr != null) _locMgr.RemoveUpdates(this);
        }
        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                // Skipped when no LocationManager was obtained. OnResume also runs right after
                // OnCreate, so the spinner is closed here as well.
                if (_locMgr != null) _locMgr.RequestLocationUpdates(_locationProvider, 2000, 1, this);
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                    settingprogress = null;
                }
            }
            catch (Exception)
            {
            }
        }



        #region Gettin location string 
        /// <summary>
        /// Finding the current loaction
        /// </summary>
        /// <param name="location"></param>
        void CurrentLatLong(Android.Locations.Location location)
        {
            try
            {
                // Provider states are read again on every fix, and the route reloads only while
                // the network provider is enabled, even for a GPS fix; the URL uses lastLatitude
                // and lastLongitude, which OnLocationChanged has just set from this fix. The
                // spinner is closed either way.
                if (_locMgr != null)
                {

                    isGPSEnabled = _locMgr.IsProviderEnabled(LocationManager.GpsProvider);
                    isNetworkEnabled = _locMgr.IsProviderEnabled(LocationManager.NetworkProvider);
                    // Clears the flag OnLocationChanged set, so it is true only while this call
                    // runs.
                    IscalledLoactionMngr = false;
                    if (isNetworkEnabled)
                    {

                        if (location != null)
                        {
                            // InvariantCulture keeps a dot as the decimal mark whatever the device
                            // locale, so 51.5 stays 51.5 in the URL and never becomes 51,5.
                            mapwebview.LoadUrl(string.Format(CultureInfo.InvariantCulture, "http://maps.google.com/maps?saddr={0},{1}&daddr={2},{3}", lastLatitude, lastLongitude, ViewModel.IncLat, ViewModel.IncLon));

                        }


                    }
                    ViewModel_evtSettingDownloadCompleted();
                }
            }
            catch (Exception ex)
            {
                ViewModel_evtSettingDownloadCompleted();
            }
        }
        void InitializeLocationManager()
        {
            try
            {
                // The spinner shows while a first fix is sought and is closed at the end, also
                // after an exception.
                ViewModel_evtSettingDownloadstart();
                // The whole setup runs only while _locMgr is null, so once per activity.
                if (_locMgr == null)
                {
                    this._locMgr = GetSystemService(Context.LocationService) as LocationManager;
                    Criteria locationCriteria = new Criteria();
                    // No accuracy or power limits; GetBestProvider with true returns only an
                    // enabled provider, and updates come at most every 2000 ms and after 1 metre
                    // of movement.
                    locationCriteria.Accuracy = Accuracy.NoRequirement;
                    locationCriteria.PowerRequirement = Power.NoRequirement;
                    _locationProvider =_locMgr.GetBestProvider(locationCriteria, true);
                    _locMgr.RequestLocationUpdates(_locationProvider, 2000, 1, this);

                    // The Maps home page shows at once, before any route is known.
                    this.mapwebview.LoadUrl("http://maps.google.com");
                    isGPSEnabled = _locMgr.IsProviderEnabled(LocationManager.GpsProvider);
                    isNetworkEnabled = _locMgr.IsProviderEnabled(LocationManager.NetworkProvider);


                    LocationManager locationManager;
                    Android.Locations.Location locationGPS = null;
                    if ((isNetworkEnabled || isGPSEnabled))
                    {
                        // Skips the cached lookup when a live fix is being handled.
                        if (!IscalledLoactionMngr)
                        {
                            try
                            {
                                Criteria criteria = new Criteria();
                                locationManager = (LocationManager)GetSystemService(LocationService);
                                // GetBestProvider with false may return a disabled provider; it is
                                // only the second choice below.
                                String provider = locationManager.GetBestProvider(criteria, false);
                                if (AppGlobal.IsNetworkReachable)
                                {
                                    if (locationManager != null)
                                    {
                                        // Order for a cached fix: GPS if enabled, then the best
                                        // provider, then the network provider; the first non-null
                                        // result is used.
                                        if (isGPSEnabled)
                                        {
                                            {
                                                locationGPS = locationManager.GetLastKnownLocation(LocationManager.GpsProvider);

                                            }

                                        }
                                        if (locationGPS == null)
                                            locationGPS = locationManager.GetLastKnownLocation(provider);
                                        if (locationGPS == null)
                                        {
                                            if (isNetworkEnabled)
                                            {
                                                locationGPS = locationManager.GetLastKnownLocation(LocationManager.NetworkProvider);
                                            }

                                        }



                                        // A cached fix loads the route now; with none, the Maps
                                        // home page stays until OnLocationChanged.
                                        if (locationGPS != null)
                                        {
                                            this.lastLatitude = locationGPS.Latitude;
                                            this.lastLongitude = locationGPS.Longitude;



                                            //To Show Map  
                                            if (locationGPS != null)
                                                this.mapwebview.LoadUrl(string.Format(CultureInfo.InvariantCulture, "http://maps.google.com/maps?saddr={0},{1}&daddr={2},{3}", lastLatitude, lastLongitude, ViewModel.IncLat, ViewModel.IncLon));
                                        }
                                    }

                                }


                            }
                            catch
                            {

                            }

                    }
                    }
                }

               
              ViewModel_evtSettingDownloadCompleted();
            }

            catch (Exception ex)
            {
                ViewModel_evtSettingDownloadCompleted();
            }


        }
        #endregion
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                this.SetContentView(Resource.Layout.showmap);
                // This first dialog is never shown; InitializeLocationManager dismisses it and
                // makes a new one.
                settingprogress = new ProgressDialog(this);
                mapwebview = FindViewById<WebView>(Resource.Id.mapwinview);
                mapwebview.Settings.JavaScriptEnabled = true;
                // A WebViewClient keeps page loads inside this WebView rather than handing them to
                // a browser, and the Maps page needs JavaScript.
                mapwebview.SetWebViewClient(new WebViewClient());
                InitializeLocationManager();

            }
            catch (Exception ex)
            {
            }
        }


        private void ViewModel_evtSettingDownloadstart()
        {
            try
            {
                // Replaces any spinner with a new one that outside taps cannot close; its text
                // comes from AlertTitle and the view model's NavagationErrorMsg.
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                    }
                settingprogress = new ProgressDialog(this);
                settingprogress.SetProgressStyle(ProgressDialogStyle.Spinner);
                settingprogress.SetTitle(ActiveResponse.VM.AppGlobal.AlertTitle);
                settingprogress.SetMessage(ViewModel.NavagationErrorMsg);
                settingprogress.Window.SetLayout(300, 400);
                settingprogress.Window.SetGravity(GravityFlags.Center);
                settingprogress.SetCanceledOnTouchOutside(false);
                settingprogress.Show();
            }
            catch (Exception ex)
            {
            }
        }

        private void ViewModel_evtSettingDownloadCompleted()
        {
            try
            {
                // Only dismisses; the field keeps the dialog until OnResume clears it or the next
                // start replaces it.
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
            }
            catch (Exception ex)
            {
            }
        }

        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            // Back goes to the view model's cmdBackClicked and is reported as handled, so the
            // default back handling does not finish the activity; other keys go to the base class.
            if (keyCode == Keycode.Back)
            {
                ViewModel.cmdBackClicked.Execute();
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }
        }

        #region ILocationListener implementation
        /// <summary>
        /// Set when a fix arrives and cleared again in CurrentLatLong; InitializeLocationManager
        /// skips its cached lookup while it is set.
        /// </summary>
        private bool IscalledLoactionMngr;

        public void OnLocationChanged(Android.Locations.Location location)
        {
            try
            {
                // Stores the fix and its local time, then reloads the route through
                // CurrentLatLong.
                IscalledLoactionMngr = true;
                this.lastLatitude = location.Latitude;
                this.lastLongitude = location.Longitude;
                this.lastUpdated = DateTime.Now;
                CurrentLatLong(location);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Provider on and off changes are not handled here; CurrentLatLong rereads provider states
        /// on each fix.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
        #endregion


    }
}
