/*
 * Carries per-session client state as a serializable set of public fields and properties. It holds
 * header strings that start as "", connection flags and counters, the logged-in Terminal, and
 * numeric and date values with MinValue markers. The constructor sets those markers, and the
 * IsNull properties compare against them. DeviceID, CADDBName, JurisID, ReceiveNotification and
 * the two sound strings have no IsNull companion, so callers compare those with string.Empty or
 * MinValue themselves.
 */
using System;
using ZENDATRO.Framework.Object.Setup;

namespace ZENDATRO.Global.ClientContext
{
    /// <summary>
    /// Serialization copies every field, including objClientProxy and objLoggedInTerm. Any non-null
    /// object stored in them must itself be serializable, or serializing this object fails.
    /// </summary>
    [Serializable]
    public class ClientInfo
    {
        /* Header */
        public string            sVersion = "";
        public string            sDttm = "";
        public string            sSessionID = "";
        public string            sUserName = "";
        public string            sPwd = "";
        public string            sTempPassword = "";
        public string            protocol = "";
        public string            clientIP = "";
        public string            sTerminalName = "";
        /// <summary>
        /// These flags default to false, and the constructor does not set them.
        /// </summary>
        public bool              IsMobileClient;
        public bool              IsDeviceClient;
        public bool              IsWDAApp;
        public bool              IsActiveResponse;
        public string            sRemoteClientURI = "";
        /// <summary>
        /// These start at 0, not at a MinValue marker, so they have no unset state apart from zero.
        /// </summary>
        public int               port;
        public int               iNotificationErrCount;
        /// <summary>
        /// Typed as object, so callers must cast it; nothing here checks what type it holds.
        /// </summary>
        public object            objClientProxy;
        /// <summary>
        /// Starts null. It is kept separately from sTerminalName, so the two hold different values
        /// if set on their own.
        /// </summary>
        public Terminal          objLoggedInTerm;

        /// <summary>
        /// Sets the unset markers for the property-backed fields. The header strings already hold
        /// "" from their initializers, which run before this body.
        /// </summary>
        public ClientInfo()
        {
            _TerminalStkReviewID = int.MinValue;
            _LogDttm = DateTime.MinValue;
            _LastActionDttm = DateTime.MinValue;
            _MsgCount = int.MinValue;
            _NCICMsgCount = int.MinValue;
            _NCICHitCount = int.MinValue;
            _CallPriority = int.MinValue;
            _PFID = long.MinValue;
            _UnitID = long.MinValue;
            // _sDeviceID, _CADDBName, _DispatchSound and _ClearSound already start empty from
            // their initializers, so these lines assign the same value again.
            _sDeviceID = string.Empty;
            _CADDBName = string.Empty;
            // _iJurisID uses the int.MinValue marker, but JurisID has no IsNull property, so
            // callers test it against int.MinValue directly.
            _iJurisID = Int32.MinValue;
            _ReceiveNotification = short.MinValue;
            _DispatchSound = string.Empty;
            _ClearSound = string.Empty;
        }
        #region properties

        private int _TerminalStkReviewID;
        public int TerminalStkReviewID
        {
            get { return _TerminalStkReviewID; }
            set { _TerminalStkReviewID = value; }
        }
        public bool TerminalStkReviewIDIsNull
        {
            get { return _TerminalStkReviewID == int.MinValue; }
        }

        private DateTime _LogDttm;
        public DateTime LogDttm
        {
            get { return _LogDttm; }
            set { _LogDttm = value; }
        }
        public bool LogDttmIsNull
        {
            get { return _LogDttm == DateTime.MinValue; }
        }

        private DateTime _LastActionDttm;
        public DateTime LastActionDttm
        {
            get { return _LastActionDttm; }
            set { _LastActionDttm = value; }
        }
        public bool LastActionDttmIsNull
        {
            get { return _LastActionDttm == DateTime.MinValue; }
        }

        /// <summary>
        /// Starts at int.MinValue, not 0. An increment on a new object gives -2147483647 rather
        /// than 1, so assign 0 before counting.
        /// </summary>
        private int _MsgCount;
        public int MsgCount
        {
            get { return _MsgCount; }
            set { _MsgCount = value; }
        }
        public bool MsgCountIsNull
        {
            get { return _MsgCount == int.MinValue; }
        }

        /// <summary>
        /// Same marker rule as MsgCount: the value starts at int.MinValue, so it needs 0 assigned
        /// before any counting.
        /// </summary>
        private int _NCICMsgCount;
        public int NCICMsgCount
        {
            get { return _NCICMsgCount; }
            set { _NCICMsgCount = value; }
        }
        public bool NCICMsgCountIsNull
        {
            get { return _NCICMsgCount == int.MinValue; }
        }

        private int _NCICHitCount;
        public int NCICHitCount
        {
            get { return _NCICHitCount; }
            set { _NCICHitCount = value; }
        }
        public bool NCICHitCountIsNull
        {
            get { return _NCICHitCount == int.MinValue; }
        }

        private int _CallPriority;
        public int CallPriority
        {
            get { return _CallPriority; }
            set { _CallPriority = value; }
        }
        public bool CallPriorityIsNull
        {
            get { return _CallPriority == int.MinValue; }
        }

        /// <summary>
        /// The unset marker is long.MinValue, checked by PFIDIsNull; any other value, including 0,
        /// reads as set.
        /// </summary>
        private long _PFID;
        public long PFID
        {
            get { return _PFID; }
            set { _PFID = value; }
        }
        public bool PFIDIsNull
        {
            get { return _PFID == long.MinValue; }
        }

        private long _UnitID;
        public long UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public bool UnitIDIsNull
        {
            get { return _UnitID == long.MinValue; }
        }

        private string _sDeviceID = string.Empty;
        public string DeviceID
        {
            get { return _sDeviceID; }
            set { _sDeviceID = value; }
        }

        private string _CADDBName = string.Empty;
        public string CADDBName
        {
            get { return _CADDBName; }
            set { _CADDBName = value; }
        }

        private int _iJurisID;
        public int JurisID
        {
            get { return _iJurisID; }
            set { _iJurisID = value; }
        }

        /// <summary>
        /// A short with short.MinValue as the unset marker and no IsNull property. Compare with
        /// short.MinValue directly.
        /// </summary>
        private short _ReceiveNotification;
        public short ReceiveNotification
        {
            get { return _ReceiveNotification; }
            set { _ReceiveNotification = value; }
        }

        private string _DispatchSound = string.Empty;
        public string DispatchSound
        {
            get { return _DispatchSound; }
            set { _DispatchSound = value; }
        }

        private string _ClearSound = string.Empty;
        public string ClearSound
        {
            get { return _ClearSound; }
            set { _ClearSound = value; }
        }
        #endregion
    }
}
