/*
 * Shows one incident on a Google map and works out its coordinates when the shared incident record
 * has none. OnCreate attaches or reuses a map fragment. Each OnResume subscribes to the view
 * model's error event, shows a progress dialog and starts a worker thread. That thread geocodes
 * the incident's near location through the web geocoding XML service and, if that throws, through
 * the Android Geocoder. The result goes into the one-slot LocationForCustomIconMarkers array, and
 * the map work then runs on the UI thread to add a pin, title it and zoom to it. OnPause clears
 * the map, closes the dialogs and unsubscribes, so each resume starts fresh.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Xml;
using Android.App;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using ActiveResponse.VM;
using System.Threading;
using Android.Views;


namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// Locks the activity to portrait with a full-screen theme that has no title bar.
    /// </summary>
    [global::Android.App.ActivityAttribute(Label = "Map Screen", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait)]
    public class MapScreenView : BaseView<MapViewModel>
    {

        /// <summary>
        /// Left empty; all setup happens in OnCreate and OnResume.
        /// </summary>
        protected override void OnViewModelSet()
        {
        }

        FrameLayout map;
        /// <summary>
        /// Taken from the fragment in InitMapFragment and can be null, so map calls are guarded by
        /// a null check or a try block.
        /// </summary>
        GoogleMap _map;
        MapFragment _mapFragment;
        /// <summary>
        /// Holds the marker last added by AddMarkersToMap or last tapped; ShowMapView and the click
        /// handler set its title and snippet.
        /// </summary>
        Marker _incidentMarker;
        List<LatLng> Latlong = new List<LatLng>();
        /// <summary>
        /// Reallocated with one slot on every OnResume. The geocoding methods on the worker thread
        /// write slot 0, and AddMarkersToMap reads it afterwards on the UI thread, so the loop
        /// there draws one pin.
        /// </summary>
        LatLng[] LocationForCustomIconMarkers;
        Dialog dialog;
        LocationManager _locMgr;
        /// <summary>
        /// Shared by the UI thread and the worker's UI callback; OnPause sets it to null, which is
        /// why that callback checks for null before dismissing.
        /// </summary>
        ProgressDialog settingprogress;
        Geocoder objGeocoder;
        XmlDocument objdoc;
        WebClient wc;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                // The layout must be set before FindViewById and before the map fragment is added
                // to the Resource.Id.map container; any exception in these steps is caught and
                // ignored, so the screen can still open without a map.
                SetContentView(Resource.Layout.main);
                settingprogress = new ProgressDialog(this);
                dialog = new Dialog(this);
                map = FindViewById<FrameLayout>(Resource.Id.map);
                InitMapFragment();
            }
            catch (Exception)
            {
            }

        }

        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                RemoveMarkerFromMap();
                // Both dialogs are set to null after dismissal; OnResume creates a new progress
                // dialog and the error handler creates a new Dialog when needed.
                if (settingprogress != null) { settingprogress.Dismiss(); settingprogress = null; }
                if (dialog != null) { dialog.Dismiss(); dialog = null; }       // Closing Navigation Error dialog if already created
                // Removing a new delegate for the same method works because C# delegates compare
                // by target and method; paired with the subscription in OnResume, a paused screen
                // gets no error alerts and repeated resumes do not stack handlers.
                ViewModel.evtCallStatusErrorAlert -= new ActiveResponse.VM.ErrorAlert(ViewModel_evtCallStatusErrorAlert);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                ViewModel.evtCallStatusErrorAlert += new ActiveResponse.VM.ErrorAlert(ViewModel_evtCallStatusErrorAlert);
                // If no coordinates are found later, nothing writes this slot.
                LocationForCustomIconMarkers = new LatLng[1];

                // Check network Availability
                try
                {
                    if (AppGlobal.IsNetworkReachable)  // Check Network Availability
                    {
                        // The dialog shows the view model's NavagationErrorMsg and stays up until
                        // AddMarkersToMap, the worker's UI callback or OnPause dismisses it.
                        settingprogress = ProgressDialog.Show(this, AppGlobal.AlertTitle, ViewModel.NavagationErrorMsg);
                        // The geocoding request runs on this thread; the map work is posted back
                        // to the UI thread.
                        new Thread(LoadLocationOnUiThread).Start();
                    }
                    else  // If Network not available then Show network not available alert
                    {
                        // No worker is started in this case, so the map gets no pin.
                        ViewModel.NotityErrorToUI(AppAlertMessage.NETWORK_ERROR);
                    }
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
                ViewModel.NotityErrorToUI(" Address is not found");
            }
        }

        /// <summary>
        /// Get Latitude and Longitude using Google API XML Parsing
        /// </summary>
        private void GetLatLongByXMLParsing()
        {
            // Works only when the shared incident exists: when both coordinates are null it looks
            // up NearLocation, otherwise it copies the stored coordinates into slot 0.
            if (ActiveResponse.VM.AppGlobal.objCADInc != null)
            {
                if (ActiveResponse.VM.AppGlobal.objCADInc.LatitudeIsNull && ActiveResponse.VM.AppGlobal.objCADInc.LongitudeIsNull)
                {
                    // With no network it reports "Location is not found" and leaves slot 0 unset.
                    if (ActiveResponse.VM.AppGlobal.IsNetworkReachable)
                    {
                        // Without a near location there is nothing to look up, so no error is
                        // reported and slot 0 stays unset.
                        if (!ActiveResponse.VM.AppGlobal.objCADInc.NearLocationIsNull)
                        {
                            // To read Data direct from google API 
                            string strURL = "http://maps.googleapis.com/maps/api/geocode/xml?address='" + Uri.EscapeDataString(ActiveResponse.VM.AppGlobal.objCADInc.NearLocation) + "'&sensor=false";
                            // The address in the request is escaped with Uri.EscapeDataString so
                            // that spaces and symbols stay inside the address parameter; for
                            // example "5 Main St" is sent as "5%20Main%20St".
                            wc = new WebClient();
                            objdoc = new XmlDocument();
                            // With no resolver, the XML loader does not fetch external DTDs or
                            // entities named in the response.
                            objdoc.XmlResolver = null;
                            try
                            {
                                string Status = "";
                                // The download and the parsing run on the worker thread; any
                                // exception here, such as a network failure or a missing node,
                                // falls through to the Android Geocoder in GetLatLong.
                                Status = wc.DownloadString(strURL);
                                objdoc.LoadXml(Status);
                                // An empty document text ends the method with no marker location
                                // and no error message.
                                if (objdoc.InnerText != null && objdoc.InnerText != "")
                                {
                                    if (objdoc.SelectSingleNode("GeocodeResponse/status").InnerText == "OK")
                                    {
                                        string Lat = objdoc.SelectSingleNode("GeocodeResponse/result/geometry/location/lat").InnerText;
                                        string Lon = objdoc.SelectSingleNode("GeocodeResponse/result/geometry/location/lng").InnerText;
                                        // Invariant culture matters because the service writes "."
                                        // as the decimal point; on a device whose locale uses a
                                        // comma, a value such as "12.5" could otherwise be
                                        // misread.
                                        LocationForCustomIconMarkers[0] = new LatLng(Convert.ToDouble(Lat, CultureInfo.InvariantCulture), Convert.ToDouble(Lon, CultureInfo.InvariantCulture));
                                        ViewModel.IncLat = Convert.ToDecimal(Lat, CultureInfo.InvariantCulture);
                                        ViewModel.IncLon = Convert.ToDecimal(Lon, CultureInfo.InvariantCulture);
                                        // Writing the result back to the shared incident means
                                        // later resumes take the stored-coordinates branch and
                                        // skip the lookup.
                                        ActiveResponse.VM.AppGlobal.objCADInc.Latitude = ViewModel.IncLat;
                                        ActiveResponse.VM.AppGlobal.objCADInc.Longitude = ViewModel.IncLon;
                                        ActiveResponse.VM.AppGlobal.objCADInc.Location = ActiveResponse.VM.AppGlobal.objCADInc.NearLocation;
                                    }
                                    else
                                    {
                                        // Any status other than OK reports the error and leaves
                                        // slot 0 unset.
                                        ViewModel.NotityErrorToUI(" Address is not found ");
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                GetLatLong();
                            }
                        }
                    }
                    else
                    {
                        ViewModel.NotityErrorToUI(" Location is not found ");
                        return;
                    }
                }
                else
                {
                    // Coordinates already stored on the incident are converted from decimal to
                    // double for the map.
                    LocationForCustomIconMarkers[0] = new LatLng(Convert.ToDouble(AppGlobal.objCADInc.Latitude), Convert.ToDouble(AppGlobal.objCADInc.Longitude));
                }
            }
        }

        /// <summary>
        /// Get Latitude and Longitude by Geocoder Class
        /// </summary>
        private void GetLatLong()
        {
            try
            {
                if (ActiveResponse.VM.AppGlobal.objCADInc != null)
                {
                    if (ActiveResponse.VM.AppGlobal.objCADInc.LatitudeIsNull && ActiveResponse.VM.AppGlobal.objCADInc.LongitudeIsNull)
                    {
                        // This is the fallback, using the platform Geocoder with the device
                        // locale; it asks for at most one match.
                        objGeocoder = new Geocoder(this, Java.Util.Locale.Default);
                        // If Latitude and Longitude not found then taking Location as Near Location
                        if (!ActiveResponse.VM.AppGlobal.objCADInc.NearLocationIsNull)
                        {
                            IList<Android.Locations.Address> List = objGeocoder.GetFromLocationName(ActiveResponse.VM.AppGlobal.objCADInc.NearLocation, 1);    // Getting Lat and long by using Geocode calss
                            // An empty result list makes List[0] throw, and the outer catch turns
                            // that into "Address is not found".
                            ViewModel.IncLat = Convert.ToDecimal(List[0].Latitude);
                            ViewModel.IncLon = Convert.ToDecimal(List[0].Longitude);
                            ActiveResponse.VM.AppGlobal.objCADInc.Location = ActiveResponse.VM.AppGlobal.objCADInc.NearLocation;
                        }
                        // decimal.MinValue marks an unset coordinate, and the pin is placed if
                        // either value has been set; when NearLocation was missing, the values
                        // already held by the view model decide the outcome.
                        if (ViewModel.IncLat != decimal.MinValue || ViewModel.IncLon != decimal.MinValue)  // This condition getting true if it got location near by incident loc
                        {
                            ActiveResponse.VM.AppGlobal.objCADInc.Latitude = ViewModel.IncLat;
                            ActiveResponse.VM.AppGlobal.objCADInc.Longitude = ViewModel.IncLon;
                            LocationForCustomIconMarkers[0] = new LatLng(Convert.ToDouble(ViewModel.IncLat), Convert.ToDouble(ViewModel.IncLon));
                        }
                        else
                        {
                            ViewModel.NotityErrorToUI(" Address not found ");
                        }
                    }
                    else
                    {
                        LocationForCustomIconMarkers[0] = new LatLng(Convert.ToDouble(AppGlobal.objCADInc.Latitude), Convert.ToDouble(AppGlobal.objCADInc.Longitude));
                    }
                }
            }
            catch (Exception)
            {
                ViewModel.NotityErrorToUI(" Address is not found ");
            }
        }

        /// <summary>
        /// Here shows status error msg occure in API call
        /// </summary>
        void ViewModel_evtCallStatusErrorAlert()
        {
            try
            {
                // Any progress dialog and earlier error dialog are closed first, so only one alert
                // shows at a time.
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
                if (dialog != null)            // Closing Navigation Error dialog
                {
                    dialog.Dismiss();
                }
                dialog = new Dialog(this);
                // Dialog Box Format
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                // The content is set after the no-title request above because Android rejects
                // window features requested once content has been added.
                dialog.SetContentView(Resource.Layout.ErrorAlert);
                // The user must press OK to close the alert.
                dialog.SetCanceledOnTouchOutside(false);
                TextView lblError = (TextView)dialog.FindViewById(Resource.Id.lblerrmsg);
                lblError.Text = ViewModel.NavagationErrorMsg;
                LinearLayout layoutBottom = (LinearLayout)dialog.FindViewById(Resource.Id.layout);
                LinearLayout layoutBottom1 = (LinearLayout)dialog.FindViewById(Resource.Id.layout1);
                // The layout has two button bars; this hides one and shows the one that holds the
                // OK button.
                layoutBottom.Visibility = ViewStates.Gone;
                layoutBottom1.Visibility = ViewStates.Visible;
                Button btnOk = (Button)dialog.FindViewById(Resource.Id.btnOk);
                btnOk.Click += BtnOk_Click;
                dialog.Show();

            }
            catch (Exception ex)
            {
                // A failure while building the dialog is reported as its exception message.
                ViewModel.NotityErrorToUI(ex.Message);
            }
        }

        /// <summary>
        /// To Initialize Fresh Map Fragment
        /// </summary>
        private void InitMapFragment()
        {
            try
            {
                // Looking up the "map" tag reuses a fragment the FragmentManager has restored, so
                // a recreated activity does not add a second map.
                _mapFragment = FragmentManager.FindFragmentByTag("map") as MapFragment;
                if (_mapFragment == null)
                {
                    GoogleMapOptions mapOptions = new GoogleMapOptions()
                        .InvokeMapType(GoogleMap.MapTypeNormal)
                        .InvokeZoomControlsEnabled(true)
                        .InvokeTiltGesturesEnabled(true)
                        .InvokeCompassEnabled(true);
                    FragmentTransaction fragTx = FragmentManager.BeginTransaction();
                    _mapFragment = MapFragment.NewInstance(mapOptions);
                    fragTx.Add(Resource.Id.map, _mapFragment, "map");
                    fragTx.Commit();
                }
                // The map is read straight after the commit and may be null; SetupMapIfNeeded then
                // draws no pin.
                _map = _mapFragment.Map;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// To Setup your Map before adding Pins on the Map
        /// </summary>
        private void SetupMapIfNeeded()
        {
            try
            {
                // While _map is null (the fragment has no map) no marker is drawn and the
                // progress dialog is left to the caller to dismiss.
                if (_map != null)
                {
                    AddMarkersToMap();
                }
            }
            catch (Exception)
            {
                // A failure closes the progress dialog.
                ViewModel_evtSettingDownloadCompleted();
            }
        }

        /// <summary>
        /// To Draw Map on device
        /// </summary>
        void AddMarkersToMap()
        {
            try
            {
                for (int i = 0; i < LocationForCustomIconMarkers.Length; i++)
                {
                    // Each pin uses the pin drawable and can be dragged.
                    var icon = BitmapDescriptorFactory.FromResource(Resource.Drawable.pin);
                    _incidentMarker = _map.AddMarker(new MarkerOptions()
                            .SetPosition(LocationForCustomIconMarkers[i])
                            .InvokeIcon(icon)
                           .Draggable(true));

                    _map.MarkerClick += _map_MarkerClick;
                    // ShowMapView titles the marker just added and opens its info window.
                    this.ShowMapView();
                }
                // Moves the camera with animation to slot 0 at zoom level 18, a close street-level
                // view.
                _map.AnimateCamera(CameraUpdateFactory.NewLatLngZoom(LocationForCustomIconMarkers[0], 18));
                // Closes the progress dialog on success, and the catch below does the same on
                // failure.
                ViewModel_evtSettingDownloadCompleted();
            }
            catch (Exception ex)
            {
                ViewModel_evtSettingDownloadCompleted();
            }
        }

        /// <summary>
        /// To Show map view depending on incident details
        /// </summary>
        private void ShowMapView()
        {
            try
            {

                if (ActiveResponse.VM.AppGlobal.objCADInc != null)
                {
                    // The title is the trimmed CFS code, a dash and the description; for example,
                    // code "A1 " and description "Fire" give "A1 - Fire". The snippet is the
                    // incident location, which the geocoding path sets to NearLocation.
                    _incidentMarker.Title = ActiveResponse.VM.AppGlobal.objCADInc != null ? ActiveResponse.VM.AppGlobal.objCADInc.CFSCode.Trim() + " - " + ActiveResponse.VM.AppGlobal.objCADInc.CFSDescription : "CFS";
                    _incidentMarker.Snippet = ActiveResponse.VM.AppGlobal.objCADInc.Location;
                }
                else
                {
                    // Without an incident, placeholder labels are shown.
                    _incidentMarker.Title = "CFS: ";
                    _incidentMarker.Snippet = "Location: ";
                }
                _incidentMarker.ShowInfoWindow();
            }
            catch (Exception ex)
            {
                ViewModel_evtSettingDownloadCompleted();
            }
        }

        /// <summary>
        /// To GET Marker from map
        /// </summary>
        void _map_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs markerClickEventArgs)
        {
            try
            {
                // The tapped marker becomes _incidentMarker; unlike ShowMapView, the labels set
                // here carry "CFS: " and "Location: " prefixes.
                _incidentMarker = markerClickEventArgs.Marker;

                if (ActiveResponse.VM.AppGlobal.objCADInc != null)
                {
                    _incidentMarker.Title = ActiveResponse.VM.AppGlobal.objCADInc != null ? "CFS: " + ActiveResponse.VM.AppGlobal.objCADInc.CFSCode.Trim() + " - " + ActiveResponse.VM.AppGlobal.objCADInc.CFSDescription : "CFS:";
                    _incidentMarker.Snippet = "Location: " + ActiveResponse.VM.AppGlobal.objCADInc.Location;
                }
                else
                {
                    _incidentMarker.Title = "CFS: ";
                    _incidentMarker.Snippet = "Location: ";
                }
                _incidentMarker.ShowInfoWindow();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// If Map API going to read Lat and Long then it shows Dialog progress bar
        /// </summary>
        void ViewModel_evtSettingDownloadstart()
        {
            try
            {
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
                // Replaces any open progress dialog with a new one that has the same text as the
                // one OnResume shows.
                settingprogress = ProgressDialog.Show(this, AppGlobal.AlertTitle, ViewModel.NavagationErrorMsg);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// If Map API Successfully read Lat and Long then dialog disappear
        /// </summary>
        void ViewModel_evtSettingDownloadCompleted()
        {
            try
            {
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// To Remove marker
        /// </summary>
        private void RemoveMarkerFromMap()
        {
            if (_map != null)
            {
                // Clear removes every marker from the map, so the pin added on the next resume is
                // the only one.
                _map.Clear();
            }
        }

        /// <summary>
        /// On Backkey pressed
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back)
            {
                // Returning true keeps the base class from handling Back and leaves navigation to
                // the view model's command.
                ViewModel.cmdBackClicked.Execute();
                return true;
            }
            return base.OnKeyDown(keyCode, e);
        }

        void LoadLocationOnUiThread()
        {
            // The address lookup (a download and the Geocoder) runs on this thread; only the map
            // work goes to the UI thread. OnPause may have nulled the dialog in the meantime.
            GetLatLongByXMLParsing();
            // Map objects may only be used on the UI thread, so SetupMapIfNeeded is posted there
            // after the lookup finishes.
            RunOnUiThread(delegate { SetupMapIfNeeded(); if (settingprogress != null) settingprogress.Dismiss(); });

        }

        /// <summary>
        /// Runs the same lookup, map and dismiss steps on the calling thread, so the download
        /// blocks that thread; it expects settingprogress to be non-null.
        /// </summary>
        void LoadLocation()
        {
            GetLatLongByXMLParsing();
            SetupMapIfNeeded();
            settingprogress.Dismiss();
        }

        void BtnOk_Click(object s, System.EventArgs e)
        {
            // The null check is needed because OnPause may have cleared the field.
            if (dialog != null) dialog.Dismiss();
        }
    }
}
