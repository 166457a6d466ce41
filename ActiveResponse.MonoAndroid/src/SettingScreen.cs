/*
 * Lets the user edit and save the connection settings (web-service URL, terminal name, database
 * name and the http/https protocol), plus a notification toggle and a mobile-data toggle. All of
 * these are kept as strings in the default shared preferences. OnCreate loads the layout, asks for
 * location permissions on Android M and later, fills the fields from saved preferences and wires
 * click handlers that save fields, run view-model commands or open a confirmation dialog. OnResume
 * and OnPause attach and detach the view-model events; their handlers share one progress-dialog
 * field and one dialog field. Errors are reported through ViewModel.DoNotAllowSetting instead of
 * being thrown, except in DetectNetwork.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Locations;
using ActiveResponse.VM;
using Android.Support.V4.App;
using Cirrious.MvvmCross.Droid.Views;
using Android.Content.Res;
using Android.Support.V4.Content;

using Android;
using Android.Gms.Location;

namespace ActiveResponse.MonoAndroid
{
    /// <summary>
    /// The activity is locked to portrait, uses a fullscreen no-title theme and keeps the soft
    /// keyboard hidden on entry.
    /// </summary>
    [Activity(Label = "FireRemoteInspectionPOC.Android", Theme = "@android:style/Theme.Black.NoTitleBar.Fullscreen", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.StateAlwaysHidden)]
    public class SettingScreen : BaseView<ActiveResponse.VM.SettingsViewModel>
    {


        /// <summary>
        /// Assigned in OnCreate. Every value read or written through it is a string, including
        /// flags stored as "True" or "False".
        /// </summary>
        ISharedPreferences _preferences;

        /// <summary>
        /// Left empty: all setup is done in OnCreate and OnResume.
        /// </summary>
        protected override void OnViewModelSet()
        {
        }


        #region Fields
        EditText txt_Url, txt_TerName, txt_DBName;
        Button btn_SettingXmit, btn_download, btn_checkurl, btn_sound;
        CheckBox chk_http;
        /// <summary>
        /// URL, Terminal and DBName are set once in OnCreate from saved preferences and are never
        /// refreshed. ClearLoginData compares the fields against them to see whether the user
        /// changed anything.
        /// </summary>
        string URL = "", Terminal = "", ReceiveNotification = "", ThreeG = "";

        /// <summary>
        /// Spinner shared by the download and DND-status handlers. Each start handler replaces it;
        /// the completion handlers only dismiss it.
        /// </summary>
        ProgressDialog settingprogress;
        /// <summary>
        /// One slot shared by the error alert and the download confirmation. Opening either one
        /// first dismisses whatever dialog is already there.
        /// </summary>
        Dialog dialog;
        LinearLayout linear_smenubar;
        string DeviceID = string.Empty;

        string DBName = "";

        ToggleButton toggle_notification, toggle_wifi;

        TextView txt_resolution;

        /// <summary>
        /// Requested as one group when fine location is not yet granted. The group also holds
        /// network and Wi-Fi permissions besides the two location ones.
        /// </summary>
        readonly string[] PermissionsLocation =
      {
      Manifest.Permission.AccessCoarseLocation,
      Manifest.Permission.AccessFineLocation,
      Manifest.Permission.Internet,
      Manifest.Permission.AccessWifiState,
      Manifest.Permission.ChangeWifiState
      };
              /// <summary>
              /// Request code passed to RequestPermissions along with the group above.
              /// </summary>
              const int RequestLocationId = 0;


        #endregion



        /// <summary>
        /// Dismisses and nulls both dialogs so none stays attached to a paused window. It then
        /// detaches every handler OnResume attached, so the two methods must stay paired.
        /// </summary>
        protected override void OnPause()
        {

            base.OnPause();
            try
            {

                if (dialog != null)
                {
                    dialog.Dismiss();
                    dialog = null;
                }

                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                    settingprogress = null;
                }
                // These removals match the additions in OnResume one for one.
                ViewModel.evtSettingsErrorAlert -= ViewModel_evtSettingsErrorAlert;
                ViewModel.evtSettingDownloadstart -= ViewModel_evtSettingDownloadstart;
                ViewModel.evtSettingDownloadCompleted -= ViewModel_evtSettingDownloadCompleted;

                ViewModel.evtUpdateDNDStatusCompleted -= ViewModel_evtUpdateDNDStatusCompleted;
                ViewModel.evtUpdateDNDStatusStarted -= ViewModel_evtUpdateDNDStatusStarted;

                // Pairs with InitializeWSEvents in OnResume.
                ViewModel.RemoveWSEvents();
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }

        }

        protected override void OnResume()
        {

            base.OnResume();
            try
            {
                // Fresh, unshown instances replace the ones OnPause set to null, so later Dismiss
                // calls find a non-null object.
                settingprogress = new ProgressDialog(this);
                dialog = new Dialog(this);

                // Web-service events are set up before the screen's handlers subscribe.
                ViewModel.InitializeWSEvents();

                // Each handler is removed before it is added. This leaves exactly one subscription
                // even if OnResume runs twice without OnPause, because removing a handler that is
                // not attached does nothing.
                ViewModel.evtSettingsErrorAlert -= ViewModel_evtSettingsErrorAlert;
                ViewModel.evtSettingDownloadstart -= ViewModel_evtSettingDownloadstart;
                ViewModel.evtSettingDownloadCompleted -= ViewModel_evtSettingDownloadCompleted;

                ViewModel.evtSettingsErrorAlert += ViewModel_evtSettingsErrorAlert;
                ViewModel.evtSettingDownloadstart += ViewModel_evtSettingDownloadstart;
                ViewModel.evtSettingDownloadCompleted += ViewModel_evtSettingDownloadCompleted;


                ViewModel.evtUpdateDNDStatusCompleted -= ViewModel_evtUpdateDNDStatusCompleted;
                ViewModel.evtUpdateDNDStatusStarted -= ViewModel_evtUpdateDNDStatusStarted;


                ViewModel.evtUpdateDNDStatusCompleted += ViewModel_evtUpdateDNDStatusCompleted;
                ViewModel.evtUpdateDNDStatusStarted += ViewModel_evtUpdateDNDStatusStarted;

            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }





        }
        void TryGetLocationAsync()
        {
            // Runtime permission checks exist only from API 23 (M). Earlier versions grant
            // manifest permissions at install, so nothing is requested there.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
            {
                GetLocationPermissionAsync();

            }
        }

        /// <summary>
        /// Runs synchronously. It returns without asking when fine location is already granted, and
        /// also when the system says a rationale should be shown; no rationale is displayed here.
        /// In every other case it requests the whole PermissionsLocation group.
        /// </summary>
        void GetLocationPermissionAsync()
        {
            //Check to see if any permission in our group is available, if one, then all are
            const string permission = Manifest.Permission.AccessFineLocation;
            if (CheckSelfPermission(permission) == Permission.Granted)
            {

                return;
            }

            if (ShouldShowRequestPermissionRationale(permission))
            {
                return;
            }

            RequestPermissions(PermissionsLocation, RequestLocationId);
        }

        /// <summary>
        /// Only dismisses the spinner. The object stays in the field, and the next start handler
        /// dismisses it again before replacing it.
        /// </summary>
        void ViewModel_evtUpdateDNDStatusCompleted()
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

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// Uses two try blocks, so if SetContentView fails, the error is reported and view binding
        /// is still attempted in the second block.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            try
            {
                SetContentView(Resource.Layout.SettingScreen);

            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }

            try
            {

                // Permissions are requested before any view is bound.
                TryGetLocationAsync();

                // Uses the application's default preference file, so every key written here
                // survives app restarts.
                _preferences = PreferenceManager.GetDefaultSharedPreferences(ApplicationContext);



                txt_Url = (EditText)FindViewById(Resource.Id.txt_Url);
                txt_TerName = (EditText)FindViewById(Resource.Id.txt_TerName);
                txt_DBName = (EditText)FindViewById(Resource.Id.txt_DBName);
                btn_SettingXmit = (Button)FindViewById(Resource.Id.btn_Xmit);
                chk_http = (CheckBox)this.FindViewById(Resource.Id.chk_http);
                btn_download = (Button)FindViewById(Resource.Id.btn_download);
                btn_sound = (Button)FindViewById(Resource.Id.btn_sound);
                btn_checkurl = (Button)FindViewById(Resource.Id.btn_checkurl);

                linear_smenubar = (LinearLayout)FindViewById(Resource.Id.linear_smenubar);
                linear_smenubar.SetBackgroundResource(Resource.Drawable.watermark_bg_nostates);
                ViewModel.DeviceType = "G";

                try
                {
                    toggle_notification = (ToggleButton)FindViewById(Resource.Id.toggle_notification);
                    toggle_wifi = (ToggleButton)FindViewById(Resource.Id.toggle_wifi);
                    txt_resolution = (TextView)FindViewById(Resource.Id.txt_resolution);

                    // Shows the computed screen size, or an empty string if that computation
                    // failed.
                    txt_resolution.Text = ScreenSize();

                    // With nothing saved, notifications default to on and 3GON to off. Any stored
                    // notification value other than exactly "False" counts as on, while 3GON is on
                    // only for exactly "True".
                    ReceiveNotification = _preferences.GetString("ReceiveNotification", "True");
                    ThreeG = _preferences.GetString("3GON", "False");
                    if (ReceiveNotification == "False")
                    {
                        toggle_notification.Checked = false;
                    }
                    else
                    {
                        toggle_notification.Checked = true;
                    }
                    if (ThreeG == "True")
                    {
                        toggle_wifi.Checked = true;
                    }
                    else
                    {
                        toggle_wifi.Checked = false;
                    }

                    // The click has already flipped Checked. When the network is reachable, the
                    // new state goes into IsReciveNotification as 1 or 0 and is saved. The status
                    // command is sent only when AppGlobal.objDeviceClientInfo is set; otherwise
                    // only the local preference changes.
                    toggle_notification.Click += (e, s) =>
                    {
                        if (AppGlobal.IsNetworkReachable)
                        {
                            if (toggle_notification.Checked)
                            {
                                ViewModel.IsReciveNotification = 1;
                                _preferences.Edit().PutString("ReceiveNotification", "True").Commit();

                                if (AppGlobal.objDeviceClientInfo != null)
                                {
                                    ViewModel.cmdDoNReciveNotificationStatus.Execute();
                                }

                            }
                            else
                            {
                                ViewModel.IsReciveNotification = 0;
                                _preferences.Edit().PutString("ReceiveNotification", "False").Commit();

                                if (AppGlobal.objDeviceClientInfo != null)
                                {
                                    ViewModel.cmdDoNReciveNotificationStatus.Execute();
                                }

                            }
                        }
                        else
                        {
                            // Nothing was changed, so the toggle goes back to its state.
                            toggle_notification.Checked = !toggle_notification.Checked;
                            ViewModel.DoNotAllowSetting("Network connectivity lost!");
                        }

                    };
                    // 3GON is saved on every click, with no network check and no view-model call.
                    toggle_wifi.Click += (e, s) =>
                    {
                        if (toggle_wifi.Checked)
                        {
                            _preferences.Edit().PutString("3GON", "True").Commit();
                        }
                        else
                        {
                            _preferences.Edit().PutString("3GON", "False").Commit();
                        }
                    };

                }
                catch (Exception ex)
                {

                    ViewModel.DoNotAllowSetting(ex.Message);
                }

                // Does nothing when ViewModel.URL is null or empty.
                btn_checkurl.Click += (sender, e) =>
                {

                    if (!string.IsNullOrEmpty(ViewModel.URL))
                    {
                        try
                        {
                            //* Check the Network availability start*//
                            if (AppGlobal.IsNetworkReachable)
                            {
                                // Runs the URL check, then opens the global web-service address in
                                // an external viewer through ACTION_VIEW. No result from the check
                                // is read here, so the viewer opens either way.
                                ViewModel.DoCheckCADWebServiceURL();

                                var uri = Android.Net.Uri.Parse(AppGlobal.BelriniaFireRMSWebService);
                                var intent = new Intent(Intent.ActionView, uri);

                                StartActivity(intent);
                            }
                            else
                            {
                                ViewModel.DoNotAllowSetting(AppAlertMessage.NETWORK_ERROR);

                            }
                            //* closes Network availability*//
                        }
                        catch (Exception ex)
                        {

                            ViewModel.DoNotAllowSetting(ex.Message);
                        }
                    }
                };

                // Validates the fields, saves them with the current global protocol, then
                // downloads. The fields are saved even when offline; only the download step needs
                // the network.
                btn_download.Click += (Sender, e) =>
                {
                    try
                    {
                        if (!CheckLoginData()) return;

                        _preferences.Edit().PutString("URL", txt_Url.Text).Commit();
                        _preferences.Edit().PutString("Terminal", txt_TerName.Text).Commit();
                        _preferences.Edit().PutString("Protocal", AppGlobal.BelriniaFireWSProtocol).Commit();
                        _preferences.Edit().PutString("DBName", txt_DBName.Text).Commit();
                        //* Check the Network availability start*//
                        if (AppGlobal.IsNetworkReachable)
                        {
                            // If a local database already exists, the user must confirm first, and
                            // BtnOk_Click starts the download. Otherwise the download command runs
                            // at once.
                            if (ViewModel.CheckDBExist())
                            {

                                // This flag is set before the user answers, so it stays true even
                                // if they cancel.
                                AppGlobal._isDBExists = true;
                                AlertDialog();


                            }
                            else
                            {
                                ViewModel.cmdDownloadDataClicked.Execute();
                            }

                        }
                        else
                        {
                            ViewModel.DoNotAllowSetting(AppAlertMessage.NETWORK_ERROR);

                        }
                        //* closes Network availability*//
                    }
                    catch (Exception ex)
                    {
                        ViewModel.DoNotAllowSetting(ex.Message);
                    }



                };

                // Only validates and saves the same four preferences as the download button; no
                // command runs.
                btn_sound.Click += (e, s) =>
                 {
                     try
                     {
                         if (!CheckLoginData()) return;
                         _preferences.Edit().PutString("URL", txt_Url.Text).Commit();
                         _preferences.Edit().PutString("Terminal", txt_TerName.Text).Commit();
                         _preferences.Edit().PutString("Protocal", AppGlobal.BelriniaFireWSProtocol).Commit();
                         _preferences.Edit().PutString("DBName", txt_DBName.Text).Commit();
                     }
                     catch (Exception ex)
                     {

                         ViewModel.DoNotAllowSetting(ex.Message);
                     }



                 };
                // First of two click handlers on chk_http; both run on every click. This one sets
                // only IsHttps, while the one added later also updates the global protocol.
                chk_http.Click += (sender, e) =>
                 {

                     if (chk_http.Checked)
                     {
                         ViewModel.IsHttps = true;
                     }
                     else
                     {
                         ViewModel.IsHttps = false;
                     }

                 };



                // Seeds the view model from AppGlobal. The text fields further down take the saved
                // preferences instead, falling back to these same global values.
                ViewModel.URL = AppGlobal.BelriniaFireWSBaseURL;
                ViewModel.TerminalName = AppGlobal.TerminalName;
                ViewModel.Latitude = ViewModel.Latitude;
                ViewModel.Longitude = ViewModel.Longitude;
                ViewModel.InstanceDBName = AppGlobal.InstanceDBName;

                // Coordinates are held as strings and parsed with the invariant culture, so "12.5"
                // parses the same in comma-decimal locales. Empty strings are skipped and the
                // globals keep their previous values. Non-numeric text throws, and the outer catch
                // then skips the rest of this setup.
                if (!string.IsNullOrEmpty(ViewModel.Longitude))
                {
                    AppGlobal.Longitude = Convert.ToDouble(ViewModel.Longitude, CultureInfo.InvariantCulture);
                }
                if (!string.IsNullOrEmpty(ViewModel.Latitude))
                {
                    AppGlobal.Latitude = Convert.ToDouble(ViewModel.Latitude, CultureInfo.InvariantCulture);
                }
                string ss = _preferences.GetBoolean("IsFire", false).ToString();
                var prot = _preferences.GetString("Protocal", "");
                AppGlobal.IsFire = true;
                txt_Url.SetText(_preferences.GetString("URL", AppGlobal.BelriniaFireWSBaseURL), TextView.BufferType.Normal);
                txt_TerName.SetText(_preferences.GetString("Terminal", AppGlobal.TerminalName), TextView.BufferType.Normal);
                // The checkbox label is set to the stored protocol string itself, for example
                // "https".
                chk_http.SetText(_preferences.GetString("Protocal", AppGlobal.BelriniaFireWSProtocol), TextView.BufferType.Normal);
                txt_DBName.SetText(_preferences.GetString("DBName", AppGlobal.InstanceDBName), TextView.BufferType.Normal);
                // Snapshot used later by ClearLoginData for change detection; it is taken only
                // here.
                URL = _preferences.GetString("URL", AppGlobal.BelriniaFireWSBaseURL);
                Terminal = _preferences.GetString("Terminal", AppGlobal.TerminalName);
                DBName = _preferences.GetString("DBName", AppGlobal.InstanceDBName);
                // A saved protocol overrides the global one; an empty value means none was saved
                // yet, so the global default stays.
                if (!string.IsNullOrEmpty(prot))
                {
                    AppGlobal.BelriniaFireWSProtocol = prot;
                }


                // Normalizes the protocol: only exactly "https" checks the box. For example, a
                // saved "HTTPS" leaves the box unchecked and the global becomes "http".
                chk_http.Checked = AppGlobal.BelriniaFireWSProtocol == "https" ? true : false;
                if (chk_http.Checked)
                {
                    ViewModel.IsHttps = true;
                    AppGlobal.BelriniaFireWSProtocol = "https";
                }
                else
                {
                    ViewModel.IsHttps = false;
                    AppGlobal.BelriniaFireWSProtocol = "http";
                }



                // Keeps the global protocol and IsHttps in step with the checkbox. The protocol
                // reaches preferences only when a button saves "Protocal".
                chk_http.Click += (e, s) =>
                 {

                     AppGlobal.BelriniaFireWSProtocol = chk_http.Checked ? "https" : "http";
                     ViewModel.IsHttps = AppGlobal.BelriniaFireWSProtocol == "https" ? true : false;
                 };
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }


            // When all three fields have text, it saves them with the protocol and resets "Time"
            // to an empty string. ClearLoginData then runs in every case, even when nothing was
            // saved.
            btn_SettingXmit.Click += (sender, e) =>
            {




                try
                {
                    // An empty field is refused by the save below, so nothing is kept then.
                    if (!string.IsNullOrEmpty(txt_Url.Text) && !string.IsNullOrEmpty(txt_TerName.Text) && !string.IsNullOrEmpty(txt_DBName.Text))
                    {
                        _preferences.Edit().PutString("URL", txt_Url.Text).Commit();
                        _preferences.Edit().PutString("Terminal", txt_TerName.Text).Commit();
                        _preferences.Edit().PutString("Protocal", AppGlobal.BelriniaFireWSProtocol).Commit();
                        _preferences.Edit().PutString("DBName", txt_DBName.Text).Commit();
                        _preferences.Edit().PutString("Time", "").Commit();
                    }
                    ClearLoginData();
                }
                catch (Exception ex)
                {

                    ViewModel.DoNotAllowSetting(ex.Message);
                }


            };
        }
        /// <summary>
        /// Compares the OnCreate snapshot with the current fields, ignoring case. If the snapshot
        /// is complete and any value differs, it blanks the stored Uname and Pwd and runs the
        /// log-off command; otherwise it runs the transmit command. For example, snapshot "Term1"
        /// against field "TERM1" counts as unchanged and leads to transmit. An incomplete snapshot
        /// also leads to transmit.
        /// </summary>
        private void ClearLoginData()
        {

            try
            {
                if (!string.IsNullOrEmpty(URL) && !string.IsNullOrEmpty(Terminal) && !string.IsNullOrEmpty(DBName))
                {
                    // ToUpper uses the current culture.
                    if (URL.ToUpper() != txt_Url.Text.ToUpper() || Terminal.ToUpper() != txt_TerName.Text.ToUpper() || DBName.ToUpper() != txt_DBName.Text.ToUpper())
                    {
                        _preferences.Edit().PutString("Uname", "").Commit();
                        _preferences.Edit().PutString("Pwd", "").Commit();
                        ViewModel.cmdLogOffClicked.Execute();
                    }
                    else
                    {
                        ViewModel.cmdXmitClicked.Execute();
                    }
                }
                else
                {
                    ViewModel.cmdXmitClicked.Execute();
                }
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// False, after the error is shown, when a field is empty: nothing is saved then.
        /// </summary>
        private bool CheckLoginData()
        {

            try
            {
                // Only emptiness decides the result. The comparison below changes nothing, so the
                // method returns true whenever all three fields have text.
                if (!string.IsNullOrEmpty(txt_Url.Text) && !string.IsNullOrEmpty(txt_TerName.Text) && !string.IsNullOrEmpty(txt_DBName.Text))
                {
                    if (URL.ToUpper() != txt_Url.Text.ToUpper() || Terminal.ToUpper() != txt_TerName.Text.ToUpper() || DBName.ToUpper() != txt_DBName.Text.ToUpper())
                    {

                    }
                    else
                    {

                    }
                    return true;
                }
                else
                {
                    ViewModel.DoNotAllowSetting("Required fields missing");
                }
            }
            catch (Exception ex)
            {

                // An exception is reported and the method falls through to return false.
                ViewModel.DoNotAllowSetting(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Replaces any previous spinner with a 300 by 400 centered window that touches outside
        /// cannot close. Its message is whatever NavagationErrorMsg holds when it is shown.
        /// ViewModel_evtUpdateDNDStatusCompleted closes it.
        /// </summary>
        void ViewModel_evtUpdateDNDStatusStarted()
        {
            try
            {
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
                settingprogress = new ProgressDialog(this);
                settingprogress.SetProgressStyle(ProgressDialogStyle.Spinner);
                settingprogress.SetTitle(AppGlobal.AlertTitle);
                settingprogress.SetMessage(ViewModel.NavagationErrorMsg);
                settingprogress.Window.SetLayout(300, 400);
                settingprogress.Window.SetGravity(GravityFlags.Center);
                settingprogress.SetCanceledOnTouchOutside(false);
                settingprogress.Show();

            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// Builds the same spinner as ViewModel_evtUpdateDNDStatusStarted.
        /// ViewModel_evtSettingDownloadCompleted or the error alert closes it.
        /// </summary>
        void ViewModel_evtSettingDownloadstart()
        {
            try
            {
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }
                settingprogress = new ProgressDialog(this);
                settingprogress.SetProgressStyle(ProgressDialogStyle.Spinner);
                settingprogress.SetTitle(AppGlobal.AlertTitle);
                settingprogress.SetMessage(ViewModel.NavagationErrorMsg);
                settingprogress.Window.SetLayout(300, 400);
                settingprogress.Window.SetGravity(GravityFlags.Center);
                settingprogress.SetCanceledOnTouchOutside(false);
                settingprogress.Show();

            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// Only dismisses; the spinner object stays in the field.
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

                ViewModel.DoNotAllowSetting(ex.Message);
            }

        }
        /// <summary>
        /// Dismisses the spinner first so the error is not left behind it.
        /// </summary>
        void ViewModel_evtSettingsErrorAlert()
        {
            try
            {
                if (settingprogress != null)
                {
                    settingprogress.Dismiss();
                }

                if (dialog != null)
                    dialog.Dismiss();
                // Reuses the BreathAlertScreen layout: the linear_Alert section is hidden and the
                // linear_download section, whose cancel button only closes the dialog, is shown.
                dialog = new Dialog(this);

                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.BreathAlertScreen);
                dialog.SetCanceledOnTouchOutside(false);

                ((TextView)dialog.FindViewById(Resource.Id.txt_AlertMsg)).Text = ViewModel.NavagationErrorMsg;
                LinearLayout linear_Alert = (LinearLayout)dialog.FindViewById(Resource.Id.linear_Alert);
                LinearLayout linear_download = (LinearLayout)dialog.FindViewById(Resource.Id.linear_download);
                linear_Alert.Visibility = ViewStates.Gone;
                linear_download.Visibility = ViewStates.Visible;
                ((Button)dialog.FindViewById(Resource.Id.btn_Canceldownload)).Click += (e, s) =>
                {
                    if (dialog != null)
                        dialog.Dismiss();

                };
                // A new dialog is built for each alert, so the cancel handler is attached only
                // once per dialog.
                dialog.Show();
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// Computes the screen diagonal in inches from pixels divided by dpi on each axis. For
        /// example, 1080 x 1920 at 480 dpi gives 2.25 and 4 inches, and sqrt(5.0625 + 16) is about
        /// 4.589, shown as the first three characters "4.5": cut off, not rounded.
        /// </summary>
        private string ScreenSize()
        {
            try
            {

                // Get density for device
                Android.Util.DisplayMetrics displayMetrics = new Android.Util.DisplayMetrics();

                WindowManager.DefaultDisplay.GetMetrics(displayMetrics);

                // Calculate physic size
                double x = Math.Pow(displayMetrics.WidthPixels / displayMetrics.Xdpi, 2);
                double y = Math.Pow(displayMetrics.HeightPixels / displayMetrics.Ydpi, 2);
                // ToString uses the current culture, so the decimal separator may be a comma.
                string size = Math.Sqrt(x + y).ToString();

                return "Size " + displayMetrics.WidthPixels + " x " + displayMetrics.HeightPixels + " pixels, " + size.Substring(0, 3) + " inches";
            }
            catch (Exception ex)
            {
                // Any failure yields an empty string, which OnCreate shows as is.
                return "";

            }
        }

        /// <summary>
        /// Returns true when the active network is connected, or when the Wi-Fi or mobile network
        /// reports Connected. The null-conditional calls turn a missing network type into a null
        /// state, which never equals Connected. Unlike the other methods, exceptions leave this
        /// method.
        /// </summary>
        public bool DetectNetwork()
        {
            try
            {
                var connectivityManager = (ConnectivityManager)GetSystemService(Context.ConnectivityService);

                NetworkInfo.State wifi = connectivityManager.GetNetworkInfo(ConnectivityType.Wifi)?.GetState();
                NetworkInfo.State mobile = connectivityManager.GetNetworkInfo(ConnectivityType.Mobile)?.GetState();
                var activeConnection = connectivityManager.ActiveNetworkInfo;

                if ((activeConnection != null && activeConnection.IsConnected) ||
                    wifi == NetworkInfo.State.Connected ||
                    mobile == NetworkInfo.State.Connected)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Handler for the confirmation's OK button: starts the download, then closes the dialog.
        /// </summary>
        private void BtnOk_Click(object e, EventArgs s)
        {
            ViewModel.cmdDownloadDataClicked.Execute();
            dialog.Cancel();
        }

        /// <summary>
        /// Closes the confirmation without downloading. AppGlobal._isDBExists stays true.
        /// </summary>
        private void BtnCancel_Click(object e, EventArgs s)
        {
            dialog.Cancel();
        }

        /// <summary>
        /// Replaces the current dialog with a confirmation warning that local data will be cleared.
        /// OK runs the download command; Cancel only closes the dialog. The handlers go onto the
        /// new dialog's buttons, so they do not pile up.
        /// </summary>
        public void AlertDialog()
        {

            try
            {
                if (dialog != null)
                    dialog.Dismiss();
                dialog = new Dialog(this);
                dialog.Window.RequestFeature(WindowFeatures.NoTitle);
                dialog.SetContentView(Resource.Layout.BreathAlertScreen);
                dialog.SetCanceledOnTouchOutside(false);
                TextView txt_AlertMsg = (TextView)dialog.FindViewById(Resource.Id.txt_AlertMsg);
                Button btn_Ok = (Button)dialog.FindViewById(Resource.Id.btn_Ok);
                Button btn_Cancal = (Button)dialog.FindViewById(Resource.Id.btn_Cancal);
                txt_AlertMsg.Text = "This action will clear all the data stored locally. After this you need to download fresh static data from server.\nAre you sure do you want to continue ?";
                btn_Ok.Click += BtnOk_Click;
                btn_Cancal.Click += BtnCancel_Click;
                dialog.Show();
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// Base handling runs first, then the view model's cancel command; an error from that
        /// command is reported through DoNotAllowSetting.
        /// </summary>
        public override void OnBackPressed()
        {

            base.OnBackPressed();
            try
            {

                ViewModel.cmdCancelClicked.Execute();
            }
            catch (Exception ex)
            {

                ViewModel.DoNotAllowSetting(ex.Message);
            }
        }
    }
}
