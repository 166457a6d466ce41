/*
 * Holds application-wide state in static members: server address parts, the current logon, phone,
 * unit and incident data, location values and screen flags, next to a lazily created singleton
 * that owns a web service interface. BelriniaFireRMSWebService and BelriniaServerDBPath are
 * assembled from protocol and base URL on each read. Setting BelriniaFireWSBaseURL rebuilds the
 * singleton's interface once the singleton exists. Three small notifier classes wrap a bool and
 * call a parameterless delegate on every set, so subscribers can react to changes made anywhere.
 */
using ZENDATRO.Phoenix.Object.CAD;
using ZENDATRO.Global.ClientContext;
using ActiveResponse.WSInterface;

using System;
using System.Collections.Generic;
using ZENDATRO.Phoenix.Object.Global;
using static Belrinia.Global.Device.State;
using Belrinia.Global.Device.DAL;

namespace ActiveResponse.VM
{
    /// <summary>
    /// Reachable as an instance only through GetInstance, since the constructor is private; nearly
    /// all state lives in static members and is shared by every caller.
    /// </summary>
    public class AppGlobal
    {
        #region Data
        private static AppGlobal _appGlobal = null;

		public static bool IsRefresh = false;
        /// <summary>
        /// Shared notifier instances: views and view models subscribe to their events, and any code
        /// that sets the flag on them triggers those subscribers.
        /// </summary>
        public static BelriniaFlagStatus objBelriniaFlagStatus = new BelriniaFlagStatus();
		public static BelriniaClearCallNotificationReceived objBelriniaClearCallNotificationReceived = new BelriniaClearCallNotificationReceived();

		public static string ApplicationTitle = "Phoenix WDA {sd}";

        /// <summary>
        /// App combines this with LocalDBName to form the device database path, so it must be set
        /// before App is constructed.
        /// </summary>
        public static string BaseStorageFolderPath = "";
        public static string LocalDBName = "smartwda.db3";

        // Unit
        public static string[] DeptName = new string[2];
        public static int UnitStatus = 0;
        public static double Latitude = 0.0;
        public static double Longitude = 0.0;
        public static double GetLatitude = 0.0;
        public static double GetLongitude = 0.0;
        public static double GetUserLatitude = 0.0;
        public static double GetUserLongitude = 0.0;
        public static bool Called = false;
        public static bool IsLogOffNotifyReceived = false;
		private static bool _IsInCallNotificationLog = false;
		private static bool _IsFromNotification = false;
        private static bool _UpdateGPS = false;
        public static bool UpdateGPS { get { return _UpdateGPS; } set { _UpdateGPS = value; } }
		public static bool IsInCallNotificationLog
		{
			get { return _IsInCallNotificationLog; }
			set { _IsInCallNotificationLog = value; }
		}
		public static bool IsFromNotification
		{
			get { return _IsFromNotification; }
			set { _IsFromNotification = value; }
		}

        // Network Related
        public static bool IsWorkOffLine = false;
		public static string BelriniaCADWebService = "http://203.0.113.10/smartwdasvc/smartwdaservice.asmx";
        
		/// <summary>
		/// DoLogin sets this on each attempt from whether the device database file could be read
		/// and was non-empty.
		/// </summary>
		public static bool _isDBExists = false;
        
        public static string curUnitDisplayInfo = string.Empty;
        /// <summary>
        /// These identifiers start at long.MinValue rather than zero until they are assigned.
        /// </summary>
        public static long curUnitID = long.MinValue;
        public static long curSessionID = long.MinValue;
        public static string UnitLastUpdateDttm = string.Empty;
        public static long curIncidentID = long.MinValue;
        public static long viewIncidentID = long.MinValue;

        public static bool IsAppAvailable = false;

        public static string AlertTitle = "Fire Live Alert!";
        private static string _BelriniaFireWSProtocol = "https";
        /// <summary>
        /// Host and path only, with no protocol. BelriniaFireRMSWebService and BelriniaServerDBPath add the
        /// protocol.
        /// </summary>
        private static string _BelriniaFireWSBaseURL = "wdaserver.example/WDAApp";

        /// <summary>
        /// This should be set for every release seeing this value user will enable logs based on code injected before release 
        /// </summary>
        public static string ReleaseDate = "02/24/2014";

		public static string DeviceID;
		public static string DeviceType;
		public static LogOnResponse objCurLogOn;
		public static CADUserLoginPhone objCurPhoneInfo;
		public static CADUnitPhone objCurUnitInfo;
		public static CADInc objCADInc;
		public static DeviceClientInfo objDeviceClientInfo;
		public static CADStack curCADStack;
        
		public static short FromScreen;
		public static int AttachmentType;
        /// <summary>
        /// AppAlertMessage.NETWORK_ERROR reads this when that class first initializes, so it should
        /// be set before then.
        /// </summary>
        public static string NetworkType;
        public static string CurrentIncidentLocation;
        /// <summary>
        /// Sent as CADDBName in the logon and device info, and inserted into BelriniaServerDBPath.
        /// </summary>
        public static string InstanceDBName;
        /// <summary>
        /// Copied into the login view model at logon and used as PFFullName, either alone or after
        /// sPFCode.
        /// </summary>
        public static string TerminalName;
        

        private static bool _IsNetworkReachable = false;
        private static bool _IsFire = false;
        private static bool _IsFromsound = false;

        public static bool IsNetworkReachable
        {
            get { return _IsNetworkReachable; }
            set { _IsNetworkReachable = value; }
        }

        public static bool IsFire
        {
            get { return _IsFire; }
            set { _IsFire = value; }
        }

        public static bool IsFromsound
        {
            get { return _IsFromsound; }
            set { _IsFromsound = value; }
        }

        public static string BelriniaFireWSProtocol
        {
            get { return AppGlobal._BelriniaFireWSProtocol; }
            set
            {
                AppGlobal._BelriniaFireWSProtocol = value;
            }
        }

        public static string BelriniaFireWSBaseURL
        {
            get { return AppGlobal._BelriniaFireWSBaseURL; }
            set
            {
                // Null or empty values are ignored and the previous base URL is kept, but the
                // service interface below is still rebuilt.
                if ((value != null) && (value != ""))
                {
                    AppGlobal._BelriniaFireWSBaseURL = value;
                }

                // Only the singleton's own interface is rebuilt, and only once GetInstance has
                // run; AppLoginViewModel holds a separate interface that this setter leaves
                // unchanged.
                if ((_appGlobal != null) && (AppGlobal._BelriniaFireWSBaseURL != ""))
                {
                    _appGlobal.objActiveResponse_WSInt = new ActiveResponse_WSInt(BelriniaFireRMSWebService);
                }
            }
        }

        public static string BelriniaFireRMSWebService
        {
            get
            {
                return AppGlobal.BelriniaFireWSProtocol + "://" + AppGlobal.BelriniaFireWSBaseURL + "/ActiveResponse.asmx";
            }
        }

        public static string BelriniaServerDBPath
        {
            get
            {
                return AppGlobal.BelriniaFireWSProtocol + "://" + AppGlobal.BelriniaFireWSBaseURL + "/StaticData/"+InstanceDBName+ "/BelriniaFireLiveStaticData.s3db";
            }
        }

        public static List<String> LstNCICReqMsgID = new List<string>();
        public static List<String> LstNCICNewReqMsgID = new List<string>();

        public static string NCICHTMLString;
        public static long NCICMessageID;
		#endregion Data

		#region Constructors

		private AppGlobal()
		{ }

		/// <summary>
		/// Creates the instance on the first call, along with its service interface built from the
		/// URL current at that moment. If building the interface throws, the exception is swallowed
		/// and the instance is kept without an interface; later calls return it unchanged and do
		/// not retry.
		/// </summary>
		public static AppGlobal GetInstance()
		{
			try
			{
				if (_appGlobal == null)
				{
					_appGlobal = new AppGlobal();
					_appGlobal.objActiveResponse_WSInt = new ActiveResponse_WSInt(BelriniaFireRMSWebService);
				}
			}
			catch (Exception)
			{
			}

			return _appGlobal;
		}

		#endregion Constructors

		#region Events Fired Hanlders
		/// <summary>
		/// These are instance events, so subscribers must attach through the object returned by
		/// GetInstance.
		/// </summary>
		public event GotoLoginPageHandler evtGotoLoginPageHandler;
        public event ErrorAlert evtEnableFlag;

		#endregion Events Fired Hanlders

		#region Web Service Interfaces
		ActiveResponse_WSInt objActiveResponse_WSInt;
		#endregion Web Service Interfaces

		#region Methods

		#region Services
		public void LogoutPhoneAsync()
		{
		}

		void HandleswsLogOffPhoneCompleted(Tuple<bool, Exception, object> e)
		{
			if (e.Item1)
			{
				// Completed Successfully
				objCurLogOn = null;
				objCurPhoneInfo = null;
				objCurUnitInfo = null;

				if (_appGlobal.evtGotoLoginPageHandler != null)
				{
					_appGlobal.evtGotoLoginPageHandler(null);
				}
			}
		}
		#endregion Services

		#endregion Methods


    }

	/// <summary>
	/// Wraps a running flag and raises its delegate on every assignment, including one that repeats
	/// the current value.
	/// </summary>
	public class BelriniaProcessStatus
	{
		#region events
		public event BelriniaProcessStatusDelegate evtBelriniaProcessStatusDelegate;
		#endregion
		private bool _IsCurrentProcessRunning;
		public bool IsCurrentProcessRunning
		{
			get
			{
				return _IsCurrentProcessRunning;
			}
			set
			{
				_IsCurrentProcessRunning = value;

				if (evtBelriniaProcessStatusDelegate != null)
				{ evtBelriniaProcessStatusDelegate(); }
			}

		}
	}

    /// <summary>
    /// Follows the same pattern as BelriniaProcessStatus for an enable flag;
    /// AppGlobal.objBelriniaFlagStatus is the shared instance.
    /// </summary>
    public class BelriniaFlagStatus
    {
        #region events
		public event BelriniaProcessStatusDelegate evtEnableFlagDelegate;
        #endregion events
        private bool _EnableFlag;
        public bool EnableFlag
        {
            get
            {
                return _EnableFlag;
            }
            set
            {
                _EnableFlag = value;

				if (evtEnableFlagDelegate != null)
				{ evtEnableFlagDelegate(); }
            }

        }

    }

	/// <summary>
	/// Follows the same pattern again, shared as
	/// AppGlobal.objBelriniaClearCallNotificationReceived. Each assignment writes a console line,
	/// plus a second line when nobody is subscribed.
	/// </summary>
	public class BelriniaClearCallNotificationReceived
	{
		#region events
		public event BelriniaProcessStatusDelegate evtBelriniaClearCallNotificationReceived;
		#endregion events
		private bool _IsNotificationReceived;
		public bool IsNotificationReceived
		{
			get
			{
				return _IsNotificationReceived;
			}
			set
			{
				_IsNotificationReceived = value;
				//Debug Log
				System.Console.WriteLine("<================== Value Changed ==================>");
				if (evtBelriniaClearCallNotificationReceived != null)
				{ 
					evtBelriniaClearCallNotificationReceived();
				}
				else
				{
					//Debug Log
					System.Console.WriteLine("<================== Event is Null ==================>");
				}
			}
		}
	}
}
