/*
 * Carries the fields of a single notification message. Every field is a string, including
 * BoloCount, so counts travel as text. The class is marked serializable, and its constructor sets
 * every field to an empty string.
 */
using System;

namespace ZENDATRO.Phoenix.Object.FCM
{
    /// <summary>
    /// Summary description for NotificationInfo
    /// </summary>
    [Serializable()]
    public class NotificationInfo
    {
        private string _Msg;
        private string _NotificationType;
        private string _ID;
        private string _UnitID;
        private string _ProductID;
        private string _BoloCount;
        private string _MsgType;
        
        public string Msg
        {
            get { return _Msg; }
            set { _Msg = value; }
        }

        /// <summary>
        /// BoloCount holds text, not a number, so any arithmetic needs the caller to parse it
        /// first.
        /// </summary>
        public string BoloCount
        {
            get { return _BoloCount; }
            set { _BoloCount = value; }
        }

        public string MsgType
        {
            get { return _MsgType; }
            set { _MsgType = value; }
        }

        public string NotificationType
        {
            get { return _NotificationType; }
            set { _NotificationType = value; }
        }

        public string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public string UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }

        public string ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        
        /// <summary>
        /// Because every field starts as an empty string, a reader gets "" for any field never
        /// assigned, unless a caller later sets it to null; no property checks its input.
        /// </summary>
        public NotificationInfo()
        {
            _Msg = string.Empty;
            _NotificationType = string.Empty;
            _ID = string.Empty;
            _UnitID = string.Empty;
            _ProductID = string.Empty;
            _BoloCount = string.Empty;
            _MsgType = string.Empty;
        }
    }
}
