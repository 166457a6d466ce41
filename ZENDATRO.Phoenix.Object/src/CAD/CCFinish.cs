/*
 * Carries the inputs of a finish action on units: the unit list, vehicle profile lists, an
 * address, change flags, a comment, a user value and a finish time. The constructor only resets
 * the three private values to their sentinels, null for text and DateTime.MinValue for the time.
 * The public fields start at null or false.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CCFinish
    {
        #region Class Variables

        public CCUnitList objFinishUnits;
        public CADVehProfileList objCADVehProfileList;
        private string _UserCC;
        private string _Comment;
        private DateTime _FinDttm;
        public bool blnOldTime;
        public bool IsPrimeChanged;
        public bool IsCFSChanged;
        public CCUnitAddr objCCUnitAddr;
        public CADVehProfileILList objCADVehProfileILList;

        #endregion Class Variables
        public CCFinish()
        {
            _Comment = null;
            _FinDttm = DateTime.MinValue;
            _UserCC = null;
        }

        #region Get / Set Values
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
                // Returns true for null or empty text, so a comment of "" is treated the same as
                // no comment.
                return (_Comment == null ? true : (_Comment == null ? true : (_Comment.Length > 0 ? false : true)));
            }
        }
        public DateTime FinDttm
        {
            get
            {
                return _FinDttm;
            }
            set
            {
                _FinDttm = value;
            }
        }
        public bool FinDttmIsNull
        {
            get
            {
                // A new instance reports true here until FinDttm is set to any other time.
                return (_FinDttm == DateTime.MinValue);
            }
        }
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
                return (_UserCC == null ? true : (_UserCC == null ? true : (_UserCC.Length > 0 ? false : true)));
            }
        }
        #endregion Get / Set Values
    }
}
