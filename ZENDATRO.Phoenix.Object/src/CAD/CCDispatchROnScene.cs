/*
 * Carries the inputs of a dispatch action: recommended and dispatched unit lists, an address,
 * incident and stack numbers, and other-agency details. Private values start at sentinels, null
 * for text and DateTime.MinValue for the time. Paired IsNull properties test those sentinels so
 * callers can tell unset from set. The constructor leaves the public fields alone, so they keep
 * the language defaults: null references, false flags and zero numbers.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CCDispatchROnScene
    {
        #region Class Variables

        public CCUnitList objRecommendedDispatchUnits;
        public CCUnitList objDispatchUnits;
        public bool IsSysCmt;
        public bool IsOtherAgencyUnitDispatch;
        public CCUnitAddr objCCUnitAddr;
        /// <summary>
        /// This field defaults to 0, not long.MinValue, and no IsNull check covers it, so a zero
        /// here cannot be told apart from a value that was never assigned.
        /// </summary>
        public long IncidentID;
        public int iStackNumber;
        public int ProductID;
        public int iCallJurisID;
        public bool IsOutWith;
        private string _UserCC;
        private string _Comment;
        private string _OtherAgencyCFS;
        private string _OtherAgencyPriority;
        private string _OtherAgencyCmt;
        private DateTime _DpDttm;
        public bool blnOldTime;

        #endregion Class Variables

        /// <summary>
        /// Sets each of the six private backing fields to its unset sentinel and leaves the public
        /// fields at their defaults.
        /// </summary>
        public CCDispatchROnScene()
        {
            _UserCC = null;
            _Comment = null;
            _DpDttm = DateTime.MinValue;
            _OtherAgencyCFS = null;
            _OtherAgencyPriority = null;
            _OtherAgencyCmt = null;
        }
        #region Get / Set Values
        public string UserCC
        {
            get
            {
                return _UserCC;
            }
            set
            {
                _UserCC = value;
            }
        }
        public bool UserCCIsNull
        {
            get
            {
                // Null and empty text both count as unset: "" yields true and "abc" yields false.
                return (_UserCC == null ? true : (_UserCC == null ? true : (_UserCC.Length > 0 ? false : true)));
            }
        }
        public string Comment
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
            }
        }
        public bool CommentIsNull
        {
            get
            {
                return (_Comment == null ? true : (_Comment == null ? true : (_Comment.Length > 0 ? false : true)));
            }
        }
        public DateTime DpDttm
        {
            get
            {
                return _DpDttm;
            }
            set
            {
                _DpDttm = value;
            }
        }
        public bool DpDttmIsNull
        {
            get
            {
                // DateTime.MinValue is the unset marker, so a freshly built instance gives true,
                // and so would a real time equal to that value.
                return (_DpDttm == DateTime.MinValue);
            }
        }
        public string OtherAgencyCFS
        {
            get
            {
                return _OtherAgencyCFS;
            }
            set
            {
                _OtherAgencyCFS = value;
            }
        }
        public bool OtherAgencyCFSIsNull
        {
            get
            {
                // As with the other text checks, an empty string reads as unset, so setting
                // OtherAgencyCFS to "" leaves OtherAgencyCFSIsNull true.
                return (_OtherAgencyCFS == null ? true : (_OtherAgencyCFS == null ? true : (_OtherAgencyCFS.Length > 0 ? false : true)));
            }
        }
        public string OtherAgencyCmt
        {
            get
            {
                return _OtherAgencyCmt;
            }
            set
            {
                _OtherAgencyCmt = value;
            }
        }
        public bool OtherAgencyCmtIsNull
        {
            get
            {
                return (_OtherAgencyCmt == null ? true : (_OtherAgencyCmt == null ? true : (_OtherAgencyCmt.Length > 0 ? false : true)));
            }
        }
        public string OtherAgencyPriority
        {
            get
            {
                return _OtherAgencyPriority;
            }
            set
            {
                _OtherAgencyPriority = value;
            }
        }
        public bool OtherAgencyPriorityIsNull
        {
            get
            {
                return (_OtherAgencyPriority == null ? true : (_OtherAgencyPriority == null ? true : (_OtherAgencyPriority.Length > 0 ? false : true)));
            }
        }
        #endregion Get / Set Values
    }
}
