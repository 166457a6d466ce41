/*
 * Runs the login screen: DoLogin checks network reachability, the server URL setting, both
 * credentials and that the local database file is readable, then sends a logon through this view
 * model's own service interface. Each reply handler unsubscribes itself first. A successful logon
 * fills AppGlobal's device and phone info and chains a notification-address update; that update's
 * handler, like the error path, ends in ProcessLoginCompleted. ProcessLoginCompleted uses
 * IsUserLoginInProgress as a once-per-attempt guard, reads loginSuccessful and objCurError, and
 * either navigates to the call notification log or shows the error. Start and stop events tell the
 * view when to show its busy state, and log-off clears the shared logon objects.
 */
using ActiveResponse.WSInterface;
using ActiveResponse.BL;

using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ViewModels;

using System;
using System.Net;
using System.Linq.Expressions;

using ZENDATRO.Global.ClientContext;
using ZENDATRO.Phoenix.Object.CAD;
using Belrinia.Global.Device.DAL;
using static Belrinia.Global.Device.State;

namespace ActiveResponse.VM
{

	public class AppLoginViewModel : MvxViewModel
	{

		public event LoginNotification evtLoginNotificationstart;
		public event LoginNotification evtLoginNotificationstop;


		public event ErrorAlert evtSettingsErrorAlert;

		public event LoginNotification evtNotifyUIToRefresh;
		public event LoginNotification evtNotifyUIOnError;

        public event LoginNotification EvtEnableService ;

		public static string TempNCICCount;

		#region Construction
		public AppLoginViewModel()
		{
			AppGlobal.FromScreen = 0;
		}
		#endregion Construction

		#region Service Initialization
		private ActiveResponse_WSInt objActiveResponse_WSInt;
		/// <summary>
		/// Creates this view model's service interface once, from the URL current at that moment,
		/// and reuses it afterwards. DoLogin and DoLogOff call the interface without checking, so
		/// this must run first; otherwise the null reference fails and its message lands in
		/// StatusMsg. To pick up a changed server URL, call RemoveWSEvents and then this method.
		/// </summary>
		public void InitializeWSEvents()
		{
			try
			{
				AppGlobal.IsInCallNotificationLog = false;

				if (objActiveResponse_WSInt == null)
				{
					objActiveResponse_WSInt = new ActiveResponse_WSInt(AppGlobal.BelriniaFireRMSWebService);
				}
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
			}
		}

		/// <summary>
		/// Only drops the reference; handlers still subscribed on the old interface stay attached
		/// to it.
		/// </summary>
		public void RemoveWSEvents()
		{
			try
			{
				objActiveResponse_WSInt = null;
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
			}
		}

		#endregion Service Initialization

		#region Data Initialization
        /// <summary>
        /// Set when a login request goes out and cleared by LoginNotificationend or
        /// ProcessLoginCompleted; ProcessLoginCompleted treats it as the sign that an attempt is
        /// still pending.
        /// </summary>
        private bool _isUserLoginInProgress;
        public bool IsUserLoginInProgress
        {
            get
            { return _isUserLoginInProgress; }
            private set
            {
                _isUserLoginInProgress = value;
                RaisePropertyChanged(() => IsUserLoginInProgress);
            }
        }

        private string _userName;
        public string UserName
        {
            get
            { return _userName; }
            set
            {
                _userName = value;
                RaisePropertyChanged(() => UserName);
            }
        }
        private string _password;
        public string Password
        {
            get
            { return _password; }
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }
        private string _terminalName;
        public string TerminalName
        {
            get
            { return _terminalName; }
            set
            {
                _terminalName = value;
                RaisePropertyChanged(() => TerminalName);
            }
        }
        private string _statusMsg;
        public string StatusMsg
        {
            get
            { return _statusMsg; }
            set
            {
                _statusMsg = value;
                RaisePropertyChanged(() => StatusMsg);
            }
        }

        private string _DispatchSound;
        public string DispatchSound
        {
            get
            { return _DispatchSound; }
            set
            {
                _DispatchSound = value;
                RaisePropertyChanged(() => DispatchSound);
            }
        }

        private string _ClearSound;
        public string ClearSound
        {
            get
            { return _ClearSound; }
            set
            {
                _ClearSound = value;
                RaisePropertyChanged(() => ClearSound);
            }
        }

        /// <summary>
        /// Passed unchanged as ClientInfo.ReceiveNotification when logging in.
        /// </summary>
        private short _IsReciveNotification;
        public short IsReciveNotification
        {
            get
            { return _IsReciveNotification; }
            set
            {
                _IsReciveNotification = value;
                RaisePropertyChanged(() => IsReciveNotification);
            }
        }
        #endregion Data Initialization

		#region Commands

		#region cmdLoginClicked
		/// <summary>
		/// Each read builds a new MvxCommand around the handler.
		/// </summary>
		public IMvxCommand cmdLoginClicked
		{
			get { return new MvxCommand(DoLogin); }
		}
		#endregion cmdLoginClicked

        #region cmdResetClicked
        public IMvxCommand cmdResetClicked
        {
            get { return new MvxCommand(DoReset); }
        }
 		#endregion cmdResetClicked

        #region cmdSettingsClicked
        public IMvxCommand cmdSettingsClicked
        {
            get { return new MvxCommand(DoSettings); }
        }
        #endregion cmdSettingsClicked


		#region cmdLogOffClicked
		public IMvxCommand cmdLogOffClicked
		{
			get { return new MvxCommand(DoLogOff); }
		}
		#endregion cmdLogOffClicked

		#region cmdDoShowCallLogClicked
		public IMvxCommand cmdDoShowCallLogClicked
		{
			get { return new MvxCommand(DoShowCallNotificationLog); }
		}
		#endregion cmdDoShowCallLogClicked

		#endregion Commands

		#region Command Handlers

		#region DoLogin
        public void DoLogin()
        {
            try
            {
                // Check for Network status
                if (AppGlobal.IsNetworkReachable)
                {
                    // CTS Start URL
                    if (AppGlobal.BelriniaFireWSBaseURL != "1.0.0.0")
                    {
                        // Both values must be non-empty; whitespace-only values pass this check
                        // and go to the server.
                        if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password))
                        {
                            // The busy flag is raised before the asynchronous logon so that
                            // ProcessLoginCompleted later proceeds instead of returning early.
                            IsUserLoginInProgress = true;
                            LoginNotificationStart();

                            try
                            {
                                // Check if device db exists
								var dbPath = DALUtil.DeviceDBName;
								// GetFileData returns an empty array on any failure, so a missing,
								// unreadable or empty database file all count as not downloaded.
								var data = GetFileData(dbPath);
								if (data != null && data.Length > 0)
                                {
                                    AppGlobal._isDBExists = true;
                                }
                                else
								{ 
									AppGlobal._isDBExists = false;
								}

                                if (AppGlobal._isDBExists)
                                {
                                    // Set the default client info first
                                    this.TerminalName = AppGlobal.TerminalName;
                                    ClientInfo objClientInfo = new ClientInfo();
                                    objClientInfo.sTerminalName = this.TerminalName;
                                    objClientInfo.sUserName = this.UserName;
                                    objClientInfo.sPwd = this.Password;
                                    objClientInfo.DeviceID = AppGlobal.DeviceID;
                                    objClientInfo.objLoggedInTerm = new ZENDATRO.Framework.Object.Setup.Terminal();
                                    objClientInfo.objLoggedInTerm.DeviceType = AppGlobal.DeviceType;
                                    objClientInfo.sRemoteClientURI = AppGlobal.DeviceID;
                                    objClientInfo.IsActiveResponse = true;
                                    objClientInfo.IsMobileClient = true;
                                    objClientInfo.ReceiveNotification = IsReciveNotification; 
                                    objClientInfo.DispatchSound = DispatchSound;
                                    objClientInfo.ClearSound = ClearSound;
                                    objClientInfo.CADDBName = AppGlobal.InstanceDBName;

                                    // Subscribed before LogOn so the completion cannot be missed.
                                    // The handler unsubscribes itself, and removal with a new
                                    // delegate works because delegates compare by target and
                                    // method.
                                    objActiveResponse_WSInt.arsLoginCompleted += new arsAsyncCompleteDelegate(HandleswsLoginCompleted);
                                    objActiveResponse_WSInt.LogOn(objClientInfo);
                                }
                                else
                                {
                                    // Same text as AppAlertMessage.ERROR_DBNOTSYNC, written out
                                    // here.
                                    StatusMsg = " Static data not downloaded yet.Please download static data from settings";
                                    LoginNotificationend();
                                }
                            }
                            catch (Exception Ex)
                            {
                                StatusMsg = Ex.Message;
                                LoginNotificationend();
                            }
                        }
                        else
                        {
                            //Required value not there. Show error.
                            StatusMsg = AppAlertMessage.REQUIRED_ENTRY_MISSING;
                        }
                    }
                    else
                    {
                        // CTS Start URL not available
                        StatusMsg = AppAlertMessage.PHOENIX_URL_MISSING;
                    }
                }
                else
                {
                    StatusMsg = AppAlertMessage.NETWORK_ERROR;
                }
            }
            catch (Exception ex)
            {
                StatusMsg = ex.Message;
                LoginNotificationend();
            }
        }
		#endregion DoLogin

		#region DoLogOff
		/// <summary>
		/// Sends AppGlobal.objDeviceClientInfo, which only the login handler fills, so it is null
		/// unless a login has completed.
		/// </summary>
		private void DoLogOff()
		{
			try
			{
				if (AppGlobal.IsNetworkReachable)
				{
					LoginNotificationStart();

					// Logoff the User/Phone
					objActiveResponse_WSInt.arsLogOffCompleted += new arsAsyncCompleteDelegate(HandleswsLogOffPhoneCompleted);
					objActiveResponse_WSInt.LogOffPhone(AppGlobal.objDeviceClientInfo);
				}
				else
				{
					StatusMsg = AppAlertMessage.NETWORK_ERROR;
				}
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
				LoginNotificationend();
			}
		}
		#endregion DoLogOff

		#region DoShowCallNotificationLog
		private void DoShowCallNotificationLog()
		{
			try
			{
                ShowViewModel<CallNotificationLogViewModel>();
 			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
				LoginNotificationend();
			}
		}
		#endregion DoShowCallNotificationLog
		#endregion Command Handlers

		#region Service Call Result Handlers

		#region LogIn Completd Handler
		/// <summary>
		/// First step after the logon reply. On success it builds the device client info and phone
		/// info in AppGlobal and chains a notification-address update, leaving the final step to
		/// that update's handler. On failure it goes straight to ProcessLoginCompleted through
		/// ProcessLoginError.
		/// </summary>
		private void HandleswsLoginCompleted(Tuple<bool, Exception, object> args)
		{
			try
			{
				objActiveResponse_WSInt.arsLoginCompleted -= new arsAsyncCompleteDelegate(HandleswsLoginCompleted);

				// Success needs both a true flag and no exception. A false flag with a null
				// exception still reaches ProcessLoginError, and the message then reads just
				// "Error during login. ".
				if ((args.Item1) && (args.Item2 == null))
				{
					// Process login result
					AppGlobal.objCurLogOn = ((ZENDATRO.Phoenix.Object.CAD.LogOnResponse)args.Item3);
					// Item3 is cast directly, so a reply of another type throws and ends in the
					// catch below, with the exception message as status.
					if (AppGlobal.objCurLogOn != null)
					{
						AppGlobal.objDeviceClientInfo = new ZENDATRO.Global.ClientContext.DeviceClientInfo();
						AppGlobal.objCurPhoneInfo = new ZENDATRO.Phoenix.Object.CAD.CADUserLoginPhone();
						AppGlobal.objDeviceClientInfo.SessionID = AppGlobal.objCurLogOn.sSessionID;


						// Convert.ToInt64 turns a null terminal ID into 0 and throws on
						// non-numeric text: "1234" gives 1234, while "T1" throws and ends the
						// login in the catch.
						long iTerminalID = System.Convert.ToInt64(AppGlobal.objCurLogOn.sTerminalID);
						AppGlobal.objDeviceClientInfo.TerminalID = iTerminalID;
						AppGlobal.objDeviceClientInfo.CADDBName = AppGlobal.InstanceDBName;
						AppGlobal.objDeviceClientInfo.NotificationAddress = AppGlobal.DeviceID;
						AppGlobal.objDeviceClientInfo.ActiveResponse = true;
						AppGlobal.objDeviceClientInfo.IsWDAApp = false;
						AppGlobal.objDeviceClientInfo.JurisID = AppGlobal.objCurLogOn.iJurisID;
						// Department names are loaded here and again after the address update;
						// GetDeptName leaves an empty array on failure.
						GetDeptName();
						
						// Example: sPFCode " E12 " and TerminalName "T1" give "E12/T1"; an empty
						// or null sPFCode gives just "T1".
						AppGlobal.objCurPhoneInfo.PFFullName = (!string.IsNullOrEmpty(AppGlobal.objCurLogOn.sPFCode)) ? AppGlobal.objCurLogOn.sPFCode.Trim() + "/" + AppGlobal.TerminalName : AppGlobal.TerminalName;

						// Update notification address
						objActiveResponse_WSInt.swsRetrieveUpdateaddressCompleted += new arsAsyncCompleteDelegate(HandleswsRetrieveUpdateaddressCompleted);
						// Login finishes only when this request completes, in
						// HandleswsRetrieveUpdateaddressCompleted.
						objActiveResponse_WSInt.UpdateNotificationAddr(AppGlobal.objDeviceClientInfo);
					}
					else
					{
						StatusMsg = "Error during login. ";
						LoginNotificationend();
					}
				}
				else
				{
					ProcessLoginError(args.Item2);
				}
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
				LoginNotificationend();
			}
		}
		#endregion LogIn Completd Handler

		#region Update Address Handler
		/// <summary>
		/// Both outcomes of the address update mark the login successful, so a failed update does
		/// not fail the login; only an exception thrown here ends it with an error message.
		/// </summary>
		private void HandleswsRetrieveUpdateaddressCompleted(Tuple<bool, Exception, object> args)
		{
			try
			{
				objActiveResponse_WSInt.swsRetrieveUpdateaddressCompleted -= new arsAsyncCompleteDelegate(HandleswsRetrieveUpdateaddressCompleted);

				if ((args.Item1) && (args.Item2 == null))
				{
					// Process remote address update result
					bool bStatus = ((bool)args.Item3);
					// The finish step is queued through MvxAsyncDispatcher; ProcessLoginCompleted
					// moves its screen work to the main thread itself.
					MvxAsyncDispatcher.BeginAsync(() =>
					{
							GetDeptName();
							loginSuccessful = true;
							ProcessLoginCompleted();
					});
				}
				else
				{
					// Error in updating addess. But login is successful so proceed
					MvxAsyncDispatcher.BeginAsync(() =>
					{
						GetDeptName();
						loginSuccessful = true;
						ProcessLoginCompleted();
					});
				}
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
				LoginNotificationend();
			}
		}
		#endregion Retrieve And Update Address Handler

		#region Logoff Handler
		/// <summary>
		/// On success, the shared logon objects and credentials are cleared and the view is told to
		/// refresh; the failure text matches AppAlertMessage.ERROR_LOGOUT.
		/// </summary>
		private void HandleswsLogOffPhoneCompleted(Tuple<bool, Exception, object> e)
		{
			try
			{
				objActiveResponse_WSInt.arsLogOffCompleted -= new arsAsyncCompleteDelegate(HandleswsLogOffPhoneCompleted);

				if (e.Item1)
				{
					// Completed Successfully
					AppGlobal.objCurLogOn = null;
					AppGlobal.objCurPhoneInfo = null;
					AppGlobal.objCurUnitInfo = null;
					AppGlobal.objDeviceClientInfo = null;
                    UserName = null;
                    Password = null;
                    NotifyUIToRefresh();
                    LoginNotificationend();
				}
				else
				{
					StatusMsg = "Error during logout. ";
					LoginNotificationend();
				}
			}
			catch (Exception ex)
			{
				StatusMsg = ex.Message;
				LoginNotificationend();
			}
		}

		/// <summary>
		/// Records the error for ProcessLoginCompleted, which builds the status text from it.
		/// </summary>
		private void ProcessLoginError(Exception objWSErr)
		{
			objCurError = objWSErr;
			loginSuccessful = false;
			ProcessLoginCompleted();
		}
		#endregion Logoff Handler
		#endregion Service Call Result Handlers

		#region Process Methods

		#region Login Process
		static bool blnEventsCreated = false;
		/// <summary>
		/// Outcome of the current attempt, written by the handlers and read by
		/// ProcessLoginCompleted. objCurError is replaced on each failure, possibly with null, and
		/// is not read after a success.
		/// </summary>
		bool loginSuccessful = false;
		Exception objCurError;
		void ProcessLoginCompleted()
		{
			// Runs once per attempt: if the busy flag is already cleared, for example by
			// LoginNotificationend after an error, it returns without notifying anything.
			if (IsUserLoginInProgress)
				IsUserLoginInProgress = false;
			else
				return;

			if (loginSuccessful)
			{
                // The service event is raised before navigating to the call notification log.
                NotifyEvtJobService();  // notify service to start now

				InvokeOnMainThread(() => ShowViewModel<CallNotificationLogViewModel>());
			}
			else
			{
                InvokeOnMainThread(() =>
                {
                    // Example: an exception with message M gives "Error during login. M", followed
                    // by a newline and the exception's full ToString text; with no exception, only
                    // the prefix remains.
                    StatusMsg = "Error during login. " + ((objCurError != null) ? objCurError.Message + "\n " + objCurError.ToString() : "");
                    NotifyUIOnError();
                });
			}
			// Also runs on success, clearing the busy state and raising the stop event.
			LoginNotificationend();
		}
		/// <summary>
		/// Reads the file through WebClient.DownloadData. Any exception is swallowed and an empty
		/// array returned, so callers cannot tell a missing file from an empty one.
		/// </summary>
		public byte[] GetFileData(string filePath)
		{
			try
			{
				using (WebClient webClient = new WebClient())
				{
					return webClient.DownloadData(filePath);
				}
			}
			catch(Exception )
			{
			}
			return new byte[] { };
		}
		#endregion Login Process

        #region Other methods

        #region DoReset Methos
        /// <summary>
        /// Clears the entries but does not touch the busy flag or any request already sent.
        /// </summary>
        private void DoReset()
        {
            UserName = "";
            Password = "";
            StatusMsg = "";
        }
        #endregion DoReset Method

		#region GetDeptName
		/// <summary>
		/// On any error, a null objCurLogOn included, DeptName is left empty rather than keeping the
		/// previous user's value.
		/// </summary>
		public void GetDeptName()
		{
			try
			{
				CADStackBL objStackBL = new CADStackBL();
				AppGlobal.DeptName = objStackBL.SelectDeptName(AppGlobal.objCurLogOn.iJurisID);
			}
			catch (Exception)
			{
				AppGlobal.DeptName = new string[2];
			}
		}
		#endregion GetDeptName

        #region DoSettings
        /// <summary>
        /// The busy flag is raised, then cleared on the main thread from a queued task just before
        /// the password is cleared and the settings screen is shown.
        /// </summary>
        private void DoSettings()
        {
            try
            {
                //Show busy indicator stop hourglass
                IsUserLoginInProgress = true;

                Cirrious.CrossCore.Core.MvxAsyncDispatcher.BeginAsync(
                    () =>
                    {
                        InvokeOnMainThread(
                            () =>
                            {
                                // stops the busy indicator animation
                                IsUserLoginInProgress = false;
                                Password = "";
                                ShowViewModel<SettingsViewModel>();
                            });
                    });
            }
            catch (Exception ex)
            {
                StatusMsg = ex.Message;
            }
        }
        #endregion DoSettings

		#region Notifications to UI
		public void NotifyUIToRefresh() {
			InvokeOnMainThread(() => { if (evtNotifyUIToRefresh != null) { evtNotifyUIToRefresh(); } });
		}

		/// <summary>
		/// Raises the event on the calling thread; ProcessLoginCompleted calls it from inside
		/// InvokeOnMainThread.
		/// </summary>
		public void NotifyUIOnError() {
			if (evtNotifyUIOnError != null) { evtNotifyUIOnError(); }
		}

		public void LoginNotificationStart()
		{
			InvokeOnMainThread(() => { if (evtLoginNotificationstart != null) { evtLoginNotificationstart(); } });
		}

		public void LoginNotificationend()
		{
			// The busy state ends with the notification, on failures as well as on success.
			IsUserLoginInProgress = false;
			InvokeOnMainThread(() => { if (evtLoginNotificationstop != null) { evtLoginNotificationstop(); } });
		}

        // to call service
        void NotifyEvtJobService()
        {
            // Moved to the main thread like the other notifications; nothing is raised when no one
            // is subscribed.
            InvokeOnMainThread(() => { if (EvtEnableService != null) { EvtEnableService(); } });
        }
		#endregion Notifications to UI
        #endregion Other methods
		#endregion Process Methods

	}
}
