/*
 * Drives the login screen. It loads saved credentials and sound settings from shared preferences,
 * registers the device for push messages, and signs in either from the login button or
 * automatically on resume when credentials are stored. The view model reports progress and results
 * through events that OnResume subscribes and OnPause removes, and the handlers switch the form
 * between its logged-on and logged-off states. After sign-in, the view model's enable-service
 * event starts GCMStart and binds and starts the location service. Logging off stops GCMStart and
 * clears the saved credentials.
 */
using System;
using System.Linq;
using System.Text;

using Android.App;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Content;
using Android.Telephony;
using Android.Views;
using PushSharp.Client;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using ActiveResponse.VM;
using ActiveResponse.MonoAndroid.Services;
using Android.Content.PM;
using Android.Preferences;
using Android.Net;


using Android.Locations;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Android.Gms.Common;
using Android.Provider;

namespace ActiveResponse.MonoAndroid
{
    [Activity(Label = "Fire Live", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", WindowSoftInputMode = SoftInput.StateAlwaysHidden, ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginView : BaseView<AppLoginViewModel>
    {
        ProgressDialog LoginProgress;
        ISharedPreferences _preferences;
        TextView txt_releasedttm;
        TextView tv_username, tv_password;
        TextView txt_dbname,txt_resolution;
        LinearLayout submit_ll;
        LinearLayout linear_showcalllog;
        Dialog dialog;
        /// <summary>
        /// Text shown by the progress dialog; set to the login or logoff message just before the
        /// matching view model call, so evtLoginNotificationstart shows the right wording.
        /// </summary>
        string alertMsg = string.Empty;
        string ReceiveNotification = "";
        string Releasedttm = "";
        /// <summary>
        /// Filled by DetectNetwork from the "3GON" preference and read by OnResume to choose which
        /// network error to show.
        /// </summary>
        string ThreeG = "";
        TelephonyManager objTelephonyManager;
        GCMStart gCMStart;
        string DeviceID;
        private EditText username, password;
        private Button btn_showcalllog,login_btn,btn_logoff,btn_lreset,btn_ltool;
        /// <summary>
        /// These three are set together by startLocationservice and are what stopLocationJobService
        /// needs to stop the service; until then they stay null.
        /// </summary>
        private MyserviceConnection myserviceConnection;
        private Activity activity = null;
        Intent intent;
        protected override void OnViewModelSet()
        {
            SetContentView(Resource.Layout.Login);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            try
            {
                PackageInfo info = null;
                // Flag 0 requests no extra package details; only VersionName is used below.
                info = this.PackageManager.GetPackageInfo(this.PackageName, 0);

                _preferences = PreferenceManager.GetDefaultSharedPreferences(this);
                tv_username = FindViewById<TextView>(Resource.Id.tv_username);
                tv_password = FindViewById<TextView>(Resource.Id.tv_password);

                username = FindViewById<EditText>(Resource.Id.username);
                password = FindViewById<EditText>(Resource.Id.password);

                login_btn = FindViewById<Button>(Resource.Id.btn_login);
                btn_logoff = FindViewById<Button>(Resource.Id.btn_logoff);
                btn_lreset = FindViewById<Button>(Resource.Id.btn_lreset);
                btn_ltool = FindViewById<Button>(Resource.Id.btn_ltool);

                btn_showcalllog = FindViewById<Button>(Resource.Id.btn_showcalllog);
                txt_resolution = FindViewById<TextView>(Resource.Id.txt_resolution);
                txt_releasedttm = FindViewById<TextView>(Resource.Id.txt_releasedttm);

                submit_ll = FindViewById<LinearLayout>(Resource.Id.submit_ll);
                linear_showcalllog = FindViewById<LinearLayout>(Resource.Id.linear_showcalllog);
                txt_dbname = FindViewById<TextView>(Resource.Id.txt_dbname);

                LoginProgress = new ProgressDialog(this);
                dialog = new Dialog(this);

                txt_resolution.Visibility = ViewStates.Invisible;

                if (AppGlobal.IsFire)
                {
                    txt_releasedttm.SetTextColor(Android.Graphics.Color.Gray);
                }
                else
                {
                    txt_releasedttm.SetTextColor(Android.Graphics.Color.Gray);
                }

               

                // Only a version name longer than 15 characters is parsed: characters 8-9, 10-11
                // and 6-7 are joined with slashes, so "ABCDEFGHIJKLMNOP" gives "IJ/KL/GH". A short
                // name such as "1.0.3" leaves Releasedttm empty, and the label reads "1.0.3()".
                if (!string.IsNullOrEmpty(info.VersionName) && info.VersionName.Length > 15)
                {
                    Releasedttm = info.VersionName.Substring(8, 2) + "/" + info.VersionName.Substring(10, 2) + "/" + info.VersionName.Substring(6, 2);
                }

                txt_releasedttm.Text = info.VersionName + "(" + Releasedttm + ")";
                txt_dbname.Text = AppGlobal.InstanceDBName;

                // Started on every creation of the screen, separately from the bound
                // LocationServices started after login.
                StartService(new Intent(this, typeof(ARLocationService)));

                // The shared GCMStart instance is stopped here, so it runs only after a login
                // completes or OnResume finds a logged-on session.
                gCMStart = GCMStart.getIinstance(this);

                if (gCMStart != null)
                {
                    gCMStart.stop();
                }

                
                // During OnCreate the activity and connection fields are still null, so this call
                // does nothing here.
                stopLocationJobService();

                try
                {
                    // CheckDevice and CheckManifest run before Register. An exception from any of
                    // them is shown in StatusMsg, and the rest of OnCreate continues.
                    PushClient.CheckDevice(this);
                    PushClient.CheckManifest(this);

                    // Registration is requested only when no device id is known yet;
                    // GetDeviceRegistartionID in OnResume later reads the id and saves it.
                    if (string.IsNullOrEmpty(AppGlobal.DeviceID))
                    {
                        PushClient.Register(this, PushHandlerBroadcastReceiver.SENDER_IDS);                        
                    }
                }
                catch (Exception msg)
                {
                    ViewModel.StatusMsg = msg.Message;
                }


                /************************* Get Data from Preference Setting **********************/

                ViewModel.UserName = _preferences.GetString("Uname", "");
                // The loaded credentials let OnResume log in automatically when both are
                // non-empty.
                ViewModel.Password = _preferences.GetString("Pwd", "");
                ViewModel.DispatchSound = _preferences.GetString("DispatchSound", "None");
                ViewModel.ClearSound = _preferences.GetString("ClearSound", "None");

                // The preference is stored as a string, and only the exact value "False" turns
                // notifications off; a missing key or any other value gives 1.
                ReceiveNotification = _preferences.GetString("ReceiveNotification", "True");
                if (ReceiveNotification == "False")
                {
                    ViewModel.IsReciveNotification = 0;
                }
                else
                {
                    ViewModel.IsReciveNotification = 1;
                }

                login_btn.Click += (e, arg) =>
                {
                    try
                    {

                        // Credentials are saved before DoLogin so a later OnResume can sign in
                        // again without typing. Sound settings are re-read in case they changed
                        // since creation.
                        if (!string.IsNullOrEmpty(ViewModel.UserName) && !string.IsNullOrEmpty(ViewModel.Password))
                        {
                            _preferences.Edit().PutString("Uname", ViewModel.UserName).Commit();
                            _preferences.Edit().PutString("Pwd", ViewModel.Password).Commit();
                            ViewModel.DispatchSound = _preferences.GetString("DispatchSound", "None");
                            ViewModel.ClearSound = _preferences.GetString("ClearSound", "None");
                            
                            alertMsg = "login in progress...";
                            ViewModel.DoLogin();
                        }
                        else if (string.IsNullOrEmpty(ViewModel.UserName))
                        {
                            username.Error = "Required Fields";
                        }
                        else if (string.IsNullOrEmpty(ViewModel.Password))
                        {
                            password.Error = "Required Fields";
                        }
                        else
                        {
                            password.Error = "Required Fields";
                            username.Error = "Required Fields";
                        }
                    }
                    catch (Exception ex)
                    {
                        ViewModel.StatusMsg = ex.Message;
                    }
                };

                btn_logoff.Click += (e, arg) =>
                {
                    try
                    {
                        ViewModel.StatusMsg = "";
                        // When AppGlobal.IsNetworkReachable is not true, the confirmation dialog
                        // is skipped and the network error is shown instead.
                        if (AppGlobal.IsNetworkReachable == true)
                        {
                            AlertDialog();
                        }
                        else
                        {
                            ViewModel.StatusMsg = ActiveResponse.VM.AppAlertMessage.NETWORK_ERROR;
                        }
                    }
                    catch (Exception ex)
                    {
                        ViewModel.StatusMsg = ex.Message;
                    }
                };
                btn_showcalllog.Click += (e, arg) =>
                {
                    if (gCMStart != null)
                    {
                        // Restarts GCMStart, which OnCreate stopped, for a user who is already
                        // signed in.
                        gCMStart.start();
                    }
                };

            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        /// <summary>
        /// Binds to LocationServices with AutoCreate so the connection receives the service
        /// instance, then also starts it so it keeps running after unbinding. The activity,
        /// connection and intent are kept for stopLocationJobService.
        /// </summary>
        public void startLocationservice(Activity activity)
        {
            try
            {
                this.activity = activity;
                myserviceConnection = new MyserviceConnection();
                activity.BindService(new Intent(activity, Java.Lang.Class.FromType(typeof(LocationServices))), myserviceConnection, Bind.AutoCreate);
                intent = new Intent(activity, Java.Lang.Class.FromType(typeof(LocationServices)));
                activity.StartService(intent);


            }
            catch (Exception msg)
            {
                ViewModel.StatusMsg = msg.Message;
            }
        }

        public void stopLocationJobService()
        {
            try
            {
                // Both fields are set only by startLocationservice, so without a prior start this
                // does nothing.
                if (activity != null && myserviceConnection != null)
                {
                    activity.StopService(intent);
                    myserviceConnection.mService.StopRequestLocationUpdates();
                    // Location updates are also removed from the fused provider, which is reached
                    // through static members of LocationServices rather than through the service
                    // instance.
                    LocationServices.fusedLocationProviderClient.RemoveLocationUpdates(LocationServices.locationCallback);
                }
            }
            catch (Exception msg)
            {
                ViewModel.StatusMsg = msg.Message;
            }
        }
        
        /// <summary>
        /// Receives the bound LocationServices instance; mService stays null until
        /// OnServiceConnected runs, which happens asynchronously after BindService.
        /// </summary>
        private class MyserviceConnection : Java.Lang.Object, IServiceConnection
        {
            public bool mBound = false;
            public LocationServices mService = null;
            public void OnServiceConnected(ComponentName name, IBinder service)
            {
                // The cast to the service's LocalBinder works only for a local, same-process
                // binding like the one made in startLocationservice.
                LocationServices.LocalBinder binder = (LocationServices.LocalBinder)service;
                mService = binder.getService();
                mBound = true;
            }
            public void OnServiceDisconnected(ComponentName name)
            {
                mService = null;
                mBound = false;
            }
        }

        /// <summary>
        /// Any earlier dialog is dismissed and a fresh one created, since OnPause sets
        /// LoginProgress to null. The message is whatever alertMsg holds at that moment.
        /// </summary>
        private void ViewModel_evtLoginNotificationstart()
        {
            try
            {
                if (LoginProgress != null)
                {
                    LoginProgress.Dismiss();
                }

                LoginProgress = new ProgressDialog(this);

                LoginProgress.SetProgressStyle(ProgressDialogStyle.Spinner);
                LoginProgress.SetMessage(alertMsg);
                // A fixed 300 by 300 pixel window centred on screen. Touching outside does not
                // dismiss it, so it stays until the stop or refresh event.
                LoginProgress.Window.SetLayout(300, 300);
                LoginProgress.Window.SetGravity(Android.Views.GravityFlags.Center);
                LoginProgress.SetCanceledOnTouchOutside(false);
                LoginProgress.Show();
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        private void ViewModel_evtLoginNotificationstop()
        {
            try
            {
                if (LoginProgress != null)
                {
                    LoginProgress.Dismiss();
                }
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        /// <summary>
        /// Raised after login or logoff completes; whether AppGlobal.objCurLogOn is set decides
        /// which state the form shows.
        /// </summary>
        private void ViewModel_evtNotifyUIToRefresh()
        {
            try
            {
                if (LoginProgress != null)
                {
                    LoginProgress.Dismiss();
                }

                if (AppGlobal.objCurLogOn != null)
                {
                        username.Enabled = false;
                        password.Enabled = false;
                        btn_lreset.Enabled = false;
                        btn_ltool.Enabled = true;

                        submit_ll.Visibility = ViewStates.Invisible;
                        linear_showcalllog.Visibility = ViewStates.Visible;
                }
                else
                {
                    username.Enabled = true;
                    password.Enabled = true;
                    btn_lreset.Enabled = true;
                    btn_ltool.Enabled = true;

                    // The logged-off state wipes the credentials in the view model and in
                    // preferences, so OnResume will not sign in automatically again.
                    ViewModel.UserName = ""; ViewModel.Password = "";

                    _preferences.Edit().PutString("Uname", ViewModel.UserName).Commit();
                    _preferences.Edit().PutString("Pwd", ViewModel.Password).Commit();

                    submit_ll.Visibility = ViewStates.Visible;
                    linear_showcalllog.Visibility = ViewStates.Invisible;

                    if (gCMStart != null)
                    {
                        gCMStart.stop();
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        /// <summary>
        /// Every handler subscribed in OnResume is removed here and the web-service events are
        /// released, so a paused screen gets no view model callbacks. Removing with a new delegate
        /// works because delegates for the same method and target compare equal.
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();
            try
            {
                if (LoginProgress != null)
                {
                    // Dialogs are dismissed and nulled so they do not outlive the paused window;
                    // the show methods create new ones when needed.
                    LoginProgress.Dismiss();
                    LoginProgress = null;
                }
                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog = null;
                }


                ViewModel.evtLoginNotificationstart -= new LoginNotification(ViewModel_evtLoginNotificationstart);
                ViewModel.evtLoginNotificationstop -= new LoginNotification(ViewModel_evtLoginNotificationstop);
                ViewModel.evtNotifyUIToRefresh -= new LoginNotification(ViewModel_evtNotifyUIToRefresh);
                ViewModel.EvtEnableService -= new LoginNotification(ViewModel_EvtEnableService);

                ViewModel.RemoveWSEvents();
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }

        }

        protected override void OnResume()
        {
            base.OnResume();
            try
            {
                ViewModel.StatusMsg = "";
                
                // Fills AppGlobal.DeviceID from the push client if it is still empty.
                GetDeviceRegistartionID();

                // Web-service events are set up and the handlers subscribed before any automatic
                // DoLogin below, so its progress and result events reach this screen.
                ViewModel.InitializeWSEvents();

                ViewModel.evtLoginNotificationstart += new LoginNotification(ViewModel_evtLoginNotificationstart);
                ViewModel.evtLoginNotificationstop += new LoginNotification(ViewModel_evtLoginNotificationstop);
                ViewModel.evtNotifyUIToRefresh += new LoginNotification(ViewModel_evtNotifyUIToRefresh);
                ViewModel.EvtEnableService += new LoginNotification(ViewModel_EvtEnableService);

                // An administrator logoff is shown once: the flag is cleared after the dialog
                // opens.
                if (AppGlobal.IsLogOffNotifyReceived)
                {
                    NotificationViewModel_evtDBRefreshed();

                    AppGlobal.IsLogOffNotifyReceived = false;
                }

                // An existing session with device info restores the logged-on form and restarts
                // GCMStart instead of logging in again.
                if (AppGlobal.objCurLogOn != null && AppGlobal.objDeviceClientInfo != null)
                {
                    username.Enabled = false;
                    password.Enabled = false;

                    submit_ll.Visibility = ViewStates.Invisible;
                    linear_showcalllog.Visibility = ViewStates.Visible;

                   if (gCMStart != null)
                   {
                       gCMStart.start();
                   }                   
                }
                else if (!string.IsNullOrEmpty(ViewModel.UserName) && !string.IsNullOrEmpty(ViewModel.Password))
                {
                    // With saved credentials but no session, login runs automatically when a
                    // network is found.
                    btn_lreset.Enabled = false;
                    btn_ltool.Enabled = true;

                    if (DetectNetwork() == true)
                    {
                        AppGlobal.IsNetworkReachable = true;
                        ViewModel.DoLogin();
                    }
                    else
                    {
                        AppGlobal.IsNetworkReachable = false;
                        // ThreeG was refreshed by the DetectNetwork call just above, so the
                        // message names the network type chosen in preferences.
                        if (ThreeG == "True")
                        {
                            ViewModel.StatusMsg = "3G Network not reachable.Check 3G network connectivity.";
                        }
                        else
                        {
                            ViewModel.StatusMsg = "WIFI Network not reachable.Check WIFI network connectivity.";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        /// <summary>
        /// Raised by the view model once services should run; starts GCMStart and the bound
        /// location service for this activity.
        /// </summary>
        private void ViewModel_EvtEnableService()
        {
            try
            {
                if (gCMStart != null)
                {
                    gCMStart.start();
                }
                startLocationservice(this);
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }
        }

        /// <summary>
        /// Shows a close-only ConfirmDialog telling the user they were logged off, with the yes/no
        /// section hidden and the close section shown.
        /// </summary>
        private void NotificationViewModel_evtDBRefreshed()
        {
            try
            {
                if (dialog != null)
                {
                    dialog.Dismiss();
                }

                dialog = new Dialog(this);
                // RequestFeature has to come before SetContentView; Android throws if the content
                // is already set.
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.ConfirmDialog);
                dialog.SetCanceledOnTouchOutside(false);
                TextView txt_title = (TextView)dialog.FindViewById(Resource.Id.txt_title);
                txt_title.Text = "You have been logged off by the administrator, try again or contact your administrator";
                LinearLayout sublayout_yesno = (LinearLayout)dialog.FindViewById(Resource.Id.sublayout_yesno);
                LinearLayout sublayout_close = (LinearLayout)dialog.FindViewById(Resource.Id.sublayout_close);
                sublayout_yesno.Visibility = ViewStates.Gone;
                sublayout_close.Visibility = ViewStates.Visible;
                Button btn_close = (Button)dialog.FindViewById(Resource.Id.btn_close);
                btn_close.Click += (e, arg) =>
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }
                };
                dialog.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks for logout confirmation. Choosing yes dismisses the dialog, sets the progress text
        /// and executes the view model's logoff command, whose events then update the form.
        /// </summary>
        public void AlertDialog()
        {

            try
            {
                if (dialog != null)
                {
                    dialog.Dismiss();
                }

                dialog = new Dialog(this);
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.ConfirmDialog);
                dialog.SetCanceledOnTouchOutside(false);
                TextView txt_title = (TextView)dialog.FindViewById(Resource.Id.txt_title);
                txt_title.Text = "Are you sure do you want to Logout?";
                Button btn_yes = (Button)dialog.FindViewById(Resource.Id.btn_yes);
                Button btn_no = (Button)dialog.FindViewById(Resource.Id.btn_no);
                btn_yes.Click += (e, arg) =>
                {
                    if (dialog != null)
                    {
                        dialog.Dismiss();
                    }

                    alertMsg = "logOff in progress...";                   
                    ViewModel.cmdLogOffClicked.Execute();
                    
                };

                btn_no.Click += (e, arg) =>
                {
                    // Cancel also dismisses the dialog, with no further action.
                    dialog.Cancel();
                };
                dialog.Show();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The id is fetched and saved under "DeviceID" only while AppGlobal.DeviceID is empty, so
        /// a known id is never overwritten.
        /// </summary>
        private void GetDeviceRegistartionID()
        {

            try
            {

                if (string.IsNullOrEmpty(AppGlobal.DeviceID))
                {
                    string regId = PushClient.GetRegistrationId(this);
                    AppGlobal.DeviceID = regId;
                    _preferences.Edit().PutString("DeviceID", regId).Commit();
                }
            }
            catch (Exception ex)
            {
                ViewModel.StatusMsg = ex.Message;
            }


        }

        private string ScreenSize()
        {
            try
            {
                DisplayMetrics displayMetrics = new DisplayMetrics();
                this.WindowManager.DefaultDisplay.GetMetrics(displayMetrics);
                // Inches per side are pixels divided by dots per inch, and the diagonal is their
                // Pythagorean sum. For example, 1080 x 1920 at 440 dpi gives about 2.45 and 4.36
                // inches, and sqrt(6.02 + 19.04) is about 5.006, shown as "5.0".
                double wi = displayMetrics.WidthPixels / displayMetrics.Xdpi;
                double hi = displayMetrics.HeightPixels / displayMetrics.Ydpi;
                double x = Math.Pow(wi, 2);
                double y = Math.Pow(hi, 2);
                string screenInches = Math.Sqrt(x + y).ToString();
                // Substring(0, 3) throws for a result under three characters, such as "5", and the
                // catch then returns an empty string.
                return "Size " + displayMetrics.WidthPixels + " x " + displayMetrics.HeightPixels + " pixels, " + screenInches.Substring(0, 3) + " inches";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool DetectNetwork()
        {
            try
            {

                var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

                // The null-conditional calls leave a state null when the device has no network of
                // that type, and null compares as not connected.
                NetworkInfo.State WIFIstateResult = connectivityManager.GetNetworkInfo(ConnectivityType.Wifi)?.GetState();
                NetworkInfo.State _3GstateResult = connectivityManager.GetNetworkInfo(ConnectivityType.Mobile)?.GetState();
                NetworkInfo networkInfo = connectivityManager.ActiveNetworkInfo;

                ThreeG = _preferences.GetString("3GON", "False");

                // Any connected active network, or a connected Wi-Fi or mobile network, counts as
                // reachable; NetworkType is then set to "WIFI" whichever one matched.
                if ((networkInfo != null && networkInfo.IsConnected) || (WIFIstateResult == NetworkInfo.State.Connected || _3GstateResult == NetworkInfo.State.Connected))
                {
                    AppGlobal.NetworkType = "WIFI";
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {

            // Back sends the whole task to the background instead of finishing this activity.
            if (keyCode == Keycode.Back)
            {
                MoveTaskToBack(true);
                return true;
            }
            else
            {
                return base.OnKeyDown(keyCode, e);
            }

        }
    }
}
