/*
 * Holds one login record that ties PFID, UnitID and VehID to PFNo, PFFullName and AppRegID. Each
 * value sits behind a settable property and an IsNull check against a sentinel set in the
 * constructor: long.MinValue for the three IDs, null or empty for the strings.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Object for CADUserLoginPhone
    /// </summary>
    [Serializable()]
    public class CADUserLoginPhone
    {
        public CADUserLoginPhone()
        {
            _PFID = long.MinValue;
            _UnitID = long.MinValue;
            // VehID uses the same long.MinValue sentinel, so VehIDIsNull stays true until a
            // vehicle ID is assigned.
            _VehID = long.MinValue;
            _PFNo = null;
            _PFFullName = null;
            // AppRegID starts as string.Empty rather than null, yet AppRegIDIsNull still reports
            // true because empty text counts as null.
            _AppRegID = string.Empty;
        }
        #region " Indexed Properties"

        private long _PFID;
        private long _UnitID;
        private long _VehID;
        private string _PFNo;
        private string _PFFullName;
        private string _AppRegID;
        /// <summary>
        /// PFID
        /// </summary>
        public long PFID
        {
            get { return _PFID; }
            set { _PFID = value; }
        }
        public bool PFIDIsNull
        {
            get
            {
                // Only long.MinValue counts as null. Zero is treated as a set ID.
                return (_PFID == long.MinValue);
            }
        }
        /// <summary>
        /// UnitID
        /// </summary>
        public long UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public bool UnitIDIsNull
        {
            get
            {
                return (_UnitID == long.MinValue);
            }
        }
        /// <summary>
        /// VehID
        /// </summary>
        public long VehID
        {
            get { return _VehID; }
            set { _VehID = value; }
        }
        public bool VehIDIsNull
        {
            get
            {
                return (_VehID == long.MinValue);
            }
        }
        /// <summary>
        /// PFNo
        /// </summary>
        public string PFNo
        {
            get { return _PFNo; }
            set { _PFNo = value; }
        }
        public bool PFNoIsNull
        {
            get
            {
                // Both null and zero-length text count as null. The value is not trimmed, so text
                // made only of spaces counts as present.
                return (_PFNo == null || _PFNo.Length > 0 == false);
            }
        }
        /// <summary>
        /// PFFullName
        /// </summary>
        public string PFFullName
        {
            get { return _PFFullName; }
            set { _PFFullName = value; }
        }
        public bool PFFullNameIsNull
        {
            get
            {
                return (_PFFullName == null || _PFFullName.Length > 0 == false);
            }
        }
        /// <summary>
        /// DeviceRegID
        /// </summary>
        public string AppRegID
        {
            get { return _AppRegID; }
            set { _AppRegID = value; }
        }
        public bool AppRegIDIsNull
        {
            get
            {
                return (_AppRegID == null || _AppRegID.Length > 0 == false);
            }
        }
        #endregion
    }
}
