/*
 * Holds a device client's session id, database name, notification address, terminal id, app flags,
 * jurisdiction and device type, marked serializable. The three backed strings start empty, and
 * their IsNull properties treat null and empty alike. TerminalID uses long.MinValue as its unset
 * marker, while JurisID uses a nullable int instead.
 */
using System; 


namespace ZENDATRO.Global.ClientContext
{
    [Serializable]
    public class DeviceClientInfo
    {
        /// <summary>
        /// Repeats the empty-string initializers. Field initializers run first, so each string is
        /// string.Empty either way.
        /// </summary>
        public DeviceClientInfo()
        {
            _SessionID = string.Empty;
            _CADDBName = string.Empty;
            _NotificationAddress = string.Empty;
        }

        #region properties
        private string _SessionID = "";
        public string SessionID
        {
            get { return _SessionID; }
            set { _SessionID = value; }
        }
        public bool SessionIDIsNull
        {
            get
            {
                return ((_SessionID == null) || (_SessionID == null || !(_SessionID.Length > 0)));
            }
        }

        private string _CADDBName = string.Empty;
        public string CADDBName
        {
            get { return _CADDBName; }
            set { _CADDBName = value; }
        }
        public bool CADDBNameIsNull
        {
            get
            {
                return ((_CADDBName == null) || (_CADDBName == null || !(_CADDBName.Length > 0)));
            }
        }

        private string _NotificationAddress = string.Empty;
        public string NotificationAddress
        {
            get { return _NotificationAddress; }
            set { _NotificationAddress = value; }
        }
        public bool NotificationAddressIsNull
        {
            get
            {
                return ((_NotificationAddress == null) || (_NotificationAddress == null || !(_NotificationAddress.Length > 0)));
            }
        }

        /// <summary>
        /// Starts at long.MinValue with no IsNull companion, so callers compare with long.MinValue
        /// themselves.
        /// </summary>
        private long _TerminalID = long.MinValue;
        public long TerminalID
        {
            get { return _TerminalID; }
            set { _TerminalID = value; }
        }

        private bool _IsWDAApp;
        public bool IsWDAApp
        {
            get { return _IsWDAApp; }
            set { _IsWDAApp = value; }
        }

        private bool _IsActiveResponse;
        /// <summary>
        /// Backed by _IsActiveResponse; the public name drops the Is prefix that the field and
        /// ClientInfo.IsActiveResponse use.
        /// </summary>
        public bool ActiveResponse
        {
            get { return _IsActiveResponse; }
            set { _IsActiveResponse = value; }
        }

        /// <summary>
        /// Nullable, so an unset jurisdiction is null here, rather than int.MinValue as in
        /// ClientInfo.JurisID.
        /// </summary>
        public int? JurisID { get; set; }

        /// <summary>
        /// An auto-property that starts null, unlike the three backed strings above, which start
        /// empty.
        /// </summary>
        public string DeviceType { get; set; } 
        #endregion
    }
}
