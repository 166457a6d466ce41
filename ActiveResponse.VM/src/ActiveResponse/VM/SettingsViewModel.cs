/*
 * Backs the settings screen. It holds bindable connection values (service URL, terminal, instance
 * DB name, coordinates) and exposes commands that run the handlers below. Saving checks these
 * values and copies them into AppGlobal on a background thread, then moves to the login view.
 * Other handlers download the device SQLite file, or call the web-service wrapper for a test
 * notification, a log-off or a change to the notification status. Each service call subscribes a
 * completion handler just before the request, and the handler unsubscribes itself. Progress and
 * messages reach the UI through events raised on the main thread, and the text to show is stored
 * first in NavagationErrorMsg.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.CrossCore.Core;
using ActiveResponse.BL;
using ActiveResponse.WSInterface;
using ZENDATRO.Global.ClientContext;
using Belrinia.Global.Device.DAL;
using static Belrinia.Global.Device.State;
using ActiveResponse.Objects;

namespace ActiveResponse.VM
{
    public class SettingsViewModel : MvxViewModel
    {
        /// <summary>
        /// Holds the bytes from the last DatabaseCreation download, and keeps them after they are
        /// written to disk.
        /// </summary>
        public byte[] data;
        /// <summary>
        /// Only InitializeWSEvents creates this wrapper, so it must run before log-off,
        /// test-notification or notification-status commands; RemoveWSEvents clears it again.
        /// </summary>
        ActiveResponse_WSInt objActiveResponse_WSInt;
        public event ErrorAlert evtSettingsErrorAlert = null;
        public event ErrorAlert evtSettingDownloadstart = null;
        public event ErrorAlert evtSettingDownloadCompleted = null;
        /// <summary>
        /// Shared message slot that is set before evtSettingsErrorAlert fires, so subscribers read
        /// it. GetFileData also writes download errors here, and DatabaseCreation later reports
        /// them from here.
        /// </summary>
        public string NavagationErrorMsg = "";
        /// <summary>
        /// The field initializer runs when the instance is created, so the URL box starts with the
        /// last saved base URL.
        /// </summary>
        string _uRL = AppGlobal.BelriniaFireWSBaseURL;
        public SettingsViewModel()
        {
            try
            {
                AppGlobal.FromScreen = 0; // Settings screen: 0 as on Login (ScreenNavigateFrom has no Settings)
                // Both backing fields are null on a new instance, so construction always applies
                // these default coordinates.
                if (string.IsNullOrEmpty(Latitude) && string.IsNullOrEmpty(Longitude))
                {
                    Latitude = "39.9496";
                    Longitude = "-74.9520";
                }

            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        public void InitializeWSEvents()
        {
            try
            {

                // Repeated calls reuse the existing wrapper instead of creating a new one.
                if (objActiveResponse_WSInt == null)
                {
                    objActiveResponse_WSInt = new ActiveResponse_WSInt(AppGlobal.BelriniaFireRMSWebService);

                }

            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        public void RemoveWSEvents()
        {
            try
            {

                // After this, commands that use the wrapper need InitializeWSEvents again first.
                objActiveResponse_WSInt = null;
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        public string URL
        {
            get { return _uRL; }
            set
            {
                _uRL = value;
                RaisePropertyChanged(() => URL);
            }
        }

        string _location;
        public string Location
        {
            get { return _location; }
            set
            {
                _location = value;
                RaisePropertyChanged(() => Location);
            }
        }

        string _latitude;
        public string Latitude
        {
            get { return _latitude; }
            set
            {
                _latitude = value;
                RaisePropertyChanged(() => Latitude);
            }
        }

        string _longitude;
        public string Longitude
        {
            get { return _longitude; }
            set
            {
                _longitude = value;
                RaisePropertyChanged(() => Longitude);
            }
        }

        string _TerminalName = "";
        public string TerminalName
        {
            get { return _TerminalName; }
            set
            {
                _TerminalName = value;
                RaisePropertyChanged(() => TerminalName);
            }
        }

        string _InstanceDBName = "";
        public string InstanceDBName
        {
            get { return _InstanceDBName; }
            set
            {
                _InstanceDBName = value;
                RaisePropertyChanged(() => InstanceDBName);
            }
        }
        string _DeviceType;
        public string DeviceType
        {
            get { return _DeviceType; }
            set
            {
                _DeviceType = value;
                RaisePropertyChanged(() => DeviceType);
            }
        }


        /// <summary>
        /// IsHttps and IsFire do not raise PropertyChanged, so a bound view is not told when code
        /// changes them. DoSave and DoCheckCADWebServiceURL read IsHttps to choose the protocol.
        /// </summary>
        bool _IsHttps;
        public bool IsHttps
        {
            get { return _IsHttps; }
            set
            {
                _IsHttps = value;
            }
        }
        bool _IsFire;
        public bool IsFire
        {
            get { return _IsFire; }
            set
            {
                _IsFire = value;
            }
        }
        /// <summary>
        /// This short value is sent unchanged to UpdateReceiveNotificationStatus by
        /// DoNReciveNotificationStatus.
        /// </summary>
        short _IsReciveNotification;
        public short IsReciveNotification
        {
            get { return _IsReciveNotification; }
            set
            {
                _IsReciveNotification = value;
                RaisePropertyChanged(() => IsReciveNotification);
            }
        }

        /// <summary>
        /// Each read of a command property builds a new MvxCommand that wraps the matching handler;
        /// commands are not cached.
        /// </summary>
        public IMvxCommand cmdCancelClicked
        {
            get
            {
                return new MvxCommand(DoCancel);
            }
        }
        public IMvxCommand cmdResetClicked
        {
            get
            {
                return new MvxCommand(DoReset);
            }
        }
        /// <summary>
        /// The transmit button runs DoSave.
        /// </summary>
        public IMvxCommand cmdXmitClicked
        {
            get
            {
                return new MvxCommand(DoSave);
            }
        }
        public IMvxCommand cmdShowAboutClicked
        {
            get
            {
                return new MvxCommand(DoShowAbout);
            }
        }
        public IMvxCommand cmdDownloadDataClicked
        {
            get
            {
                return new MvxCommand(DoDownloadLocalData);
            }
        }
        public IMvxCommand cmdCheckCADWebServiceURL
        {
            get
            {
                return new MvxCommand(DoCheckCADWebServiceURL);
            }
        }
        public IMvxCommand cmdCallNotificationSound
        {
            get
            {
                return new MvxCommand(DoCallNotificationSound);
            }
        }
        public IMvxCommand cmdDoNReciveNotificationStatus
        {
            get
            {
                return new MvxCommand(DoNReciveNotificationStatus);
            }
        }
        public IMvxCommand cmdLogOffClicked
        {
            get
            {
                return new MvxCommand(DoLogOff);
            }
        }

        public IMvxCommand cmdSendTestNotification
        {
            get
            {
                return new MvxCommand(SendTestNotification);
            }
        }

        /// <summary>
        /// Only runs with a reachable network. It shows the busy indicator and rebuilds the device
        /// info through CreateObject, so the request carries the current session values.
        /// </summary>
        void SendTestNotification()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable)
                {
                   NavagationErrorMsg = "Sending Test Notification is in progress...";
                    DownloadNotificationstart();
                    CreateObject();

                    try
                    {
                        // The handler is subscribed before the request starts so the completion
                        // cannot be missed. Any exception, including one from a wrapper that was
                        // never created, is caught without a message.
                        objActiveResponse_WSInt.arsSendNotificationCompleted += HandleSendTestNotificationCompleted;
                        objActiveResponse_WSInt.SendTestNotification(AppGlobal.objDeviceClientInfo);
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
    
                    DoNotAllowSetting(AppAlertMessage.NETWORK_ERROR);

                } 
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Unsubscribing first means one request is handled once. Success is reported through
        /// evtUpdateDNDStatusCompleted, the same event used for notification-status updates.
        /// </summary>
        void HandleSendTestNotificationCompleted(Tuple<bool, Exception, object> args)
        {
            try
            {
                objActiveResponse_WSInt.arsSendNotificationCompleted -= HandleSendTestNotificationCompleted;
                // The call counts as failed when the success flag is false or an exception came
                // back. The exception's message is preferred over the generic text.
                if (!args.Item1 || args.Item2 != null)
                {
                    DoNotAllowSetting(args.Item2 != null ? args.Item2.Message : "Unable to send the test notification. Please try again.");

                }
                else
                {
                    NotifyDNDStatusUpdateToUI();

                }


            }
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Replaces AppGlobal.objDeviceClientInfo on each call. The session fields are filled only
        /// when a logon exists.
        /// </summary>
        private void CreateObject()
        {
            try
            {
                AppGlobal.objDeviceClientInfo = new DeviceClientInfo();
                AppGlobal.objDeviceClientInfo.IsWDAApp = false;
                AppGlobal.objDeviceClientInfo.DeviceType = DeviceType;
                AppGlobal.objDeviceClientInfo.NotificationAddress = AppGlobal.DeviceID;
                AppGlobal.objDeviceClientInfo.CADDBName = AppGlobal.InstanceDBName;

                if (AppGlobal.objCurLogOn != null)
                {
                    AppGlobal.objDeviceClientInfo.SessionID = AppGlobal.objCurLogOn.sSessionID;
                    // An empty terminal ID becomes long.MinValue, and "12" becomes 12. A
                    // non-numeric value throws, and the catch below leaves the object partly
                    // filled.
                    AppGlobal.objDeviceClientInfo.TerminalID = !string.IsNullOrEmpty(AppGlobal.objCurLogOn.sTerminalID) ? Convert.ToInt64(AppGlobal.objCurLogOn.sTerminalID) : long.MinValue;
                    AppGlobal.objDeviceClientInfo.ActiveResponse = true;
                    AppGlobal.objDeviceClientInfo.JurisID = AppGlobal.objCurLogOn.iJurisID;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// A save runs on every path that does not throw. With device info, it runs after the
        /// log-off completes. Without device info, it runs at once. With no network, it runs after
        /// the alert.
        /// </summary>
        void DoLogOff()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable)
                {
                    if (AppGlobal.objDeviceClientInfo != null)
                    {
                        NavagationErrorMsg = "Calling loggingoff";
                        DownloadNotificationstart();
                        objActiveResponse_WSInt.arsLogOffCompleted += HandleswsLogOffPhoneCompleted;
                        objActiveResponse_WSInt.LogOffPhone(AppGlobal.objDeviceClientInfo);
                    }
                    else
                    {
                        DoSave();
                    }
                }
                else
                {
                    DoNotAllowSetting("Configuration changed, error trying to logout from old configuration." + AppAlertMessage.NETWORK_ERROR);
                    DoSave();
                }
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// On success the four session objects in AppGlobal are cleared, so the next login starts
        /// without stale state. On failure or exception the alert is raised and the settings are
        /// still saved.
        /// </summary>
        void HandleswsLogOffPhoneCompleted(Tuple<bool, Exception, object> e)
        {
            objActiveResponse_WSInt.arsLogOffCompleted -= HandleswsLogOffPhoneCompleted;

            try
            {
                if (e.Item1)
                {

                    AppGlobal.objCurLogOn = null;
                    AppGlobal.objCurPhoneInfo = null;
                    AppGlobal.objCurUnitInfo = null;
                    AppGlobal.objDeviceClientInfo = null;
                    DoSave();
                }
                else
                {
                    DoNotAllowSetting("Configuration changed, error trying to logout from old configuration");
                    DoSave();
                }

            }
            catch (Exception)
            {
                DoNotAllowSetting("Configuration changed, error trying to logout from old configuration");

                DoSave();
            }

        }

        /// <summary>
        /// The started event fires before the device info is checked. When no device info exists,
        /// that started event is the only notification sent and no request goes out.
        /// </summary>
        void DoNReciveNotificationStatus()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable)
                {
                    NavagationErrorMsg = "Calling Notification Service";
                    NotifyDNDStatusUpdateStartedToUI();
                    if (AppGlobal.objDeviceClientInfo != null)
                    {
                        objActiveResponse_WSInt.arsUpdateReceiveNotificationStatusCompleted += HandlearsUpdateReceiveNotificationStatusCompleted;
                        objActiveResponse_WSInt.UpdateReceiveNotificationStatus(AppGlobal.objDeviceClientInfo, IsReciveNotification);
                    }


                }
                else
                {
                    DoNotAllowSetting(AppAlertMessage.NETWORK_ERROR);
                }
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// There are three outcomes: a transport failure or exception shows that message; a true
        /// result in Item3 raises the completed event; and a false result shows the generic alert.
        /// Item3 must be a boxed bool, because any other type throws and the catch below swallows
        /// it.
        /// </summary>
        void HandlearsUpdateReceiveNotificationStatusCompleted(Tuple<bool, Exception, object> args)
        {
            try
            {
                objActiveResponse_WSInt.arsUpdateReceiveNotificationStatusCompleted -= HandlearsUpdateReceiveNotificationStatusCompleted;
                if (!args.Item1 || args.Item2 != null)
                {
                    DoNotAllowSetting(args.Item2 != null ? args.Item2.Message : "Unable to updated the status to server. Please try again.");

                }
                else if ((bool)args.Item3)
                {
                    NotifyDNDStatusUpdateToUI();

                }
                else
                {
                    DoNotAllowSetting("Unable to updated the status to server. Please try again.");
                }


            }
            catch (Exception)
            {

            }
        }


        public void DoCallNotificationSound()
        {
            try
            {

                ShowViewModel<NotificationSoundsViewModel>();
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// The single reporting path for both errors and success text, such as a finished download.
        /// It stores and logs the message, then raises the alert on the main thread, so it can be
        /// called from background work.
        /// </summary>
        public void DoNotAllowSetting(string Message)
        {
            NavagationErrorMsg = Message;
            ZENDATROLog.Debug(NavagationErrorMsg);
            InvokeOnMainThread(() =>
            {
                if (evtSettingsErrorAlert != null)
                {
                    evtSettingsErrorAlert();
                }
            });

        }

        /// <summary>
        /// Returns to login without copying any edited values into AppGlobal.
        /// </summary>
        public void DoCancel()
        {
            try
            {
                ShowViewModel<AppLoginViewModel>();
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// Clears only the bound values and restores the default coordinates. AppGlobal and IsHttps
        /// stay unchanged until a save.
        /// </summary>
        public void DoReset()
        {
            try
            {
                URL = "";
                InstanceDBName = "";
                TerminalName = "";
                Latitude = "39.9496";
                Longitude = "-74.9520";
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// The busy event fires on the calling thread. Checking and copying then run on a
        /// background thread through MvxAsyncDispatcher.
        /// </summary>
        public void DoSave()
        {
            try
            {
                NavagationErrorMsg = "Saving setting is in progress...";
                DownloadNotificationstart();
                MvxAsyncDispatcher.BeginAsync(
                      () =>
                    {

                        // All three fields are required. When any is empty, the branch below
                        // reports only the first missing one, checking URL, then DB name, then
                        // terminal.
                        if (!string.IsNullOrEmpty(URL) && !string.IsNullOrEmpty(TerminalName) && !string.IsNullOrEmpty(InstanceDBName))
                        {

                            try
                            {
                                // The protocol is stored apart from the base URL and is chosen
                                // only by IsHttps.
                                if (IsHttps)
                                {
                                    AppGlobal.BelriniaFireWSProtocol = "https";
                                }
                                else
                                {
                                    AppGlobal.BelriniaFireWSProtocol = "http";
                                }



                                // Values are trimmed here, unlike in DownloadSqlitefile and
                                // DoCheckCADWebServiceURL.
                                AppGlobal.BelriniaFireWSBaseURL = URL.Trim();
                                AppGlobal.TerminalName = TerminalName.Trim();
                                AppGlobal.InstanceDBName = InstanceDBName.Trim();

                                // Invariant culture makes "39.9496" parse with a dot on any device
                                // locale, and an empty box falls back to the default. Text such as
                                // "abc" throws into the catch below after protocol, URL, terminal
                                // and DB name were already written, and the navigation is skipped.
                                AppGlobal.Latitude = !string.IsNullOrEmpty(Latitude) ? Convert.ToDouble(Latitude, CultureInfo.InvariantCulture) : Convert.ToDouble("39.9496", CultureInfo.InvariantCulture);
                                AppGlobal.Longitude = !string.IsNullOrEmpty(Longitude) ? Convert.ToDouble(Longitude, CultureInfo.InvariantCulture) : Convert.ToDouble("-74.9520", CultureInfo.InvariantCulture);

                                // This lambda runs on a background thread, so navigation is sent
                                // back to the main thread.
                                InvokeOnMainThread(() =>
                                {
                                    ShowViewModel<AppLoginViewModel>();
                                });

                            }
                            catch (Exception ex)
                            {
                                DoNotAllowSetting("StringConvertion Error " + ex.Message);
                            }

                        }
                        else
                        {
                            if (string.IsNullOrEmpty(URL))
                            {
                                // An empty URL is refilled from the last saved value before the
                                // alert, so the box does not stay blank.
                                URL = AppGlobal.BelriniaFireWSBaseURL;
                                DoNotAllowSetting("ServiceURL should not be empty...");

                            }
                            else if (string.IsNullOrEmpty(InstanceDBName))
                            {
                                DoNotAllowSetting("InstanceDBName should not be empty...");
                            }
                            else if (string.IsNullOrEmpty(TerminalName))
                            {
                                DoNotAllowSetting("TerminalName should not be empty...");
                            }
                        }
                    });
            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }

        }
        /// <summary>
        /// Raises the busy event, then runs the download on a background thread.
        /// </summary>
        public void DoDownloadLocalData()
        {
            try
            {
                NavagationErrorMsg = "Downloading DB is in progress...";
                DownloadNotificationstart();

                MvxAsyncDispatcher.BeginAsync(

                    () =>
                    {
                        DownloadSqlitefile();

                    });


            }
            catch (Exception ex)
            {
                DoNotAllowSetting(ex.Message);
            }
        }

        /// <summary>
        /// Needs the same three fields as DoSave, but copies them into AppGlobal untrimmed. The end
        /// event fires after every DatabaseCreation result. _isDBExists is set true here only after
        /// a successful write.
        /// </summary>
        public void DownloadSqlitefile()
        {
            try
            {
                if (!string.IsNullOrEmpty(URL) && !string.IsNullOrEmpty(TerminalName) && !string.IsNullOrEmpty(InstanceDBName))
                {
                    // The local target path comes from DALUtil.DeviceDBName. The download source
                    // is AppGlobal.BelriniaServerDBPath, read inside DatabaseCreation.
                    string DBPath = DALUtil.DeviceDBName;
                    AppGlobal.BelriniaFireWSBaseURL = URL;
                    AppGlobal.TerminalName = TerminalName;
                    AppGlobal.InstanceDBName = InstanceDBName;
                    try
                    {

                        if (DatabaseCreation(DBPath))
                        {
                            AppGlobal._isDBExists = true;
                            DownloadNotificationend();
                        }
                        else
                        {
                            DownloadNotificationend();
                        }
                    }
                    catch (Exception ex)
                    {
                        AppGlobal._isDBExists = false;
                        DownloadNotificationend();
                        DoNotAllowSetting(ex.Message);

                    }
                }
                else
                {
                    URL = AppGlobal.BelriniaFireWSBaseURL;
                    DoNotAllowSetting("Mandatory fields should not be empty...");

                }
            }

            catch (Exception ex)
            {
                DownloadNotificationend();
                ZENDATROLog.Error(ex);
                AppGlobal._isDBExists = false;
                DoNotAllowSetting(ex.Message);
            }

        }

        /// <summary>
        /// Deletes the local file before downloading, so a failed download leaves no local
        /// database. Returns true only when bytes arrived and were written.
        /// </summary>
        public bool DatabaseCreation(string DBPath)
        {

            try
            {
                File.Delete(DBPath);
                // GetFileData never returns null. On failure it returns an empty array and leaves
                // the error in NavagationErrorMsg, which the else branch reports.
                data = GetFileData(AppGlobal.BelriniaServerDBPath);
                Console.WriteLine(AppGlobal.BelriniaServerDBPath);

                // Both null and zero-length data count as failure, and the local file has already
                // been deleted.
                if (data != null && data.Length > 0)
                {
                    try
                    {
                        // A failed write returns false, so DownloadSqlitefile leaves _isDBExists
                        // unchanged.
                        System.IO.File.WriteAllBytes(DBPath, data);
                        DoNotAllowSetting("DownloadSqlitefile completed successfully... ");
                    }
                    catch (Exception ex)
                    {
                        DoNotAllowSetting("DownloadSqlitefile error: " + ex.Message);
                        return false;
                    }
                    return true;
                }
                else
                {
                    DoNotAllowSetting(this.NavagationErrorMsg);
                    return false;
                }
            }

            catch (Exception ex)
            {
                AppGlobal._isDBExists = false;
                DoNotAllowSetting("DownloadSqlitefile error: " + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// The flag is set from File.Exists after the delete, so it reflects the real state of the
        /// disk. File.Delete does not throw when the file is already missing.
        /// </summary>
        public void DeleteDatabase()
        {
            try
            {
                File.Delete(DALUtil.DeviceDBName);
                if (File.Exists(DALUtil.DeviceDBName))
                {
                    AppGlobal._isDBExists = true;
                }
                else
                {
                    AppGlobal._isDBExists = false;
                }

            }

            catch (Exception ex)
            {
                DoNotAllowSetting("DownloadSqlitefile error: " + ex.Message);
            }

        }

        /// <summary>
        /// Any download error becomes an empty array, and its message goes to NavagationErrorMsg
        /// and the log. The WebClient is disposed in finally on both paths.
        /// </summary>
        public byte[] GetFileData(string filePath)
        {
            byte[] bData;
            WebClient client = new WebClient();

            try
            {

                bData = client.DownloadData(filePath);
            }

            catch (Exception ex)
            {
                bData = new byte[0];
                this.NavagationErrorMsg = ex.Message;
                ZENDATROLog.Error(ex);
            }
            finally
            {
                client.Dispose();
                client = null;
            }
            return bData;
        }

        /// <summary>
        /// Reads the whole device DB through GetFileData. The flag is true only for non-empty
        /// content, so an empty file counts as absent.
        /// </summary>
        public bool CheckDBExist()
        {
            try
            {
                var filePath = DALUtil.DeviceDBName;
                byte[] rData = GetFileData(filePath);

                if (rData != null && rData.Length > 0)
                {
                    AppGlobal._isDBExists = true;

                }
                else
                {
                    AppGlobal._isDBExists = false;

                }

                return AppGlobal._isDBExists;
            }
            catch (Exception ex)
            {
                DoNotAllowSetting("DownloadSqlitefile error: " + ex.Message);
                return false;
            }


        }

        public void DoCloseDB()
        {
        }
        /// <summary>
        /// Updates only AppGlobal's protocol and base URL, and makes no request. Unlike DoSave, it
        /// does not trim or navigate.
        /// </summary>
        public void DoCheckCADWebServiceURL()
        {
            if (!string.IsNullOrEmpty(URL))
            {
                try
                {
                    if (IsHttps)
                    {
                        AppGlobal.BelriniaFireWSProtocol = "https";
                    }
                    else
                    {
                        AppGlobal.BelriniaFireWSProtocol = "http";
                    }
                    AppGlobal.BelriniaFireWSBaseURL = URL;
                }
                catch (Exception ex)
                {
                    DoNotAllowSetting("StringConvertion Error " + ex.Message);
                }
            }
            else
            {
                DoNotAllowSetting("ServiceURL should not be empty...");
            }
        }
        /// <summary>
        /// Navigation errors are swallowed without an alert, unlike the other navigation commands.
        /// </summary>
        public void DoShowAbout()
        {
            try
            {
                ShowViewModel<AboutViewModel>();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The completed event also signals a successful test notification, not only a
        /// notification-status update.
        /// </summary>
        public event LoginNotification evtUpdateDNDStatusCompleted = null;
        public event LoginNotification evtUpdateDNDStatusStarted = null;
        /// <summary>
        /// A general busy signal raised by save, log-off, test notification and download, always on
        /// the main thread.
        /// </summary>
        public void DownloadNotificationstart()
        {
            try
            {
                InvokeOnMainThread(() =>
                {
                    if (evtSettingDownloadstart != null)
                    {
                        evtSettingDownloadstart();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                DoNotAllowSetting(ex.Message);
            }
        }
        /// <summary>
        /// Only DownloadSqlitefile raises this, on each of its result paths.
        /// </summary>
        public void DownloadNotificationend()
        {
            InvokeOnMainThread(() =>
            {               
                if (evtSettingDownloadCompleted != null)
                {
                    evtSettingDownloadCompleted();
                }

            });
        }
        /// <summary>
        /// Raised by DoNReciveNotificationStatus before it checks for device info.
        /// </summary>
        public void NotifyDNDStatusUpdateStartedToUI()
        {
            InvokeOnMainThread(() =>
            {
                if (evtUpdateDNDStatusStarted != null)
                {
                    evtUpdateDNDStatusStarted();
                }
            });
        }

        public void NotifyDNDStatusUpdateToUI()
        {
            InvokeOnMainThread(() =>
            {
                if (evtUpdateDNDStatusCompleted != null)
                {
                    evtUpdateDNDStatusCompleted();
                }
            });
        }
    }
}
