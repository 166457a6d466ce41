using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Incident comment. Each numeric or date field holds its type's MinValue to mean not set, and
    /// each one has a matching IsNull property.
    /// </summary>
    public class CADCmt
    {
        /// <summary>
        /// Public flag, set to false by default; the class itself never reads it.
        /// </summary>
        public bool IsWDA = false;
        /// <summary>
        /// Starts as 'C'; the class itself never reads or changes it.
        /// </summary>
        public char cMode = 'C';

        #region "Private Instance Fields"

        private Int64 _CmtID;
        private Int64 _IncidentID;
        private Int32 _JurisID;
        private DateTime _Dttm;
        private Int64 _PFID;
        private Int64 _UnitID;
        private string _Cmt;
        private Int16 _IsSystem;
        private Int16 _IsCritical;
        private Int64 _CriticalViewPFID;
        private DateTime _CriticalViewDttm;
        private string _Custom1;
        private string _Custom2;
        private Int64 _CtUpdID;

        #endregion

        #region "Default ( Empty ) Class Constructor"

        /// <summary>
        /// default constructor
        /// </summary>
        public CADCmt()
        {
            _CmtID = Int64.MinValue;
            _IncidentID = Int64.MinValue;
            _JurisID = Int32.MinValue;
            _Dttm = DateTime.MinValue;
            _PFID = Int64.MinValue;
            _UnitID = Int64.MinValue;
            _Cmt = null;
            _IsSystem = Int16.MinValue;
            _IsCritical = Int16.MinValue;
            _CriticalViewPFID = Int64.MinValue;
            _CriticalViewDttm = DateTime.MinValue;
            _Custom1 = null;
            _Custom2 = null;
            _CtUpdID = Int64.MinValue;
        }

        #endregion

        #region "Public Instance Properties"

        /// <summary>
        /// Gets or sets the CmtID value.
        /// </summary>
        public Int64 CmtID
        {
            get { return _CmtID; }
            set
            {
                _CmtID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CmtID value is null.
        /// </summary>
        public bool CmtIDIsNull
        {
            // A real CmtID equal to long.MinValue would be indistinguishable from not set.
            get { return (_CmtID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the IncidentID value.
        /// </summary>
        public Int64 IncidentID
        {
            get { return _IncidentID; }
            set
            {
                _IncidentID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the IncidentID value is null.
        /// </summary>
        public bool IncidentIDIsNull
        {
            get { return (_IncidentID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the JurisID value.
        /// </summary>
        public Int32 JurisID
        {
            get { return _JurisID; }
            set
            {
                _JurisID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the JurisID value is null.
        /// </summary>
        public bool JurisIDIsNull
        {
            get { return (_JurisID == int.MinValue); }
        }
        /// <summary>
        /// Gets or sets the Dttm value.
        /// </summary>
        public DateTime Dttm
        {
            get { return _Dttm; }
            set
            {
                _Dttm = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Dttm value is null.
        /// </summary>
        public bool DttmIsNull
        {
            // DateTime.MinValue is the not-set marker, so a real date at that value would read as
            // null.
            get { return (_Dttm == DateTime.MinValue); }
        }
        /// <summary>
        /// Gets or sets the PFID value.
        /// </summary>
        public Int64 PFID
        {
            get { return _PFID; }
            set
            {
                _PFID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the PFID value is null.
        /// </summary>
        public bool PFIDIsNull
        {
            get { return (_PFID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the UnitID value.
        /// </summary>
        public Int64 UnitID
        {
            get { return _UnitID; }
            set
            {
                _UnitID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the UnitID value is null.
        /// </summary>
        public bool UnitIDIsNull
        {
            get { return (_UnitID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the Cmt value.
        /// </summary>
        public string Cmt
        {
            get { return _Cmt; }
            set
            {
                _Cmt = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Cmt value is null.
        /// </summary>
        public bool CmtIsNull
        {
            // A null or empty string both count as not set.
            get { return ((_Cmt == null) || (_Cmt == null) || (!(_Cmt.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the IsSystem value.
        /// </summary>
        public Int16 IsSystem
        {
            get { return _IsSystem; }
            set
            {
                _IsSystem = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the IsSystem value is null.
        /// </summary>
        public bool IsSystemIsNull
        {
            // IsSystem and IsCritical are Int16 flags; Int16.MinValue means not set, so 0 is a
            // real value.
            get { return (_IsSystem == Int16.MinValue); }
        }
        /// <summary>
        /// Gets or sets the IsCritical value.
        /// </summary>
        public Int16 IsCritical
        {
            get { return _IsCritical; }
            set
            {
                _IsCritical = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the IsCritical value is null.
        /// </summary>
        public bool IsCriticalIsNull
        {
            get { return (_IsCritical == Int16.MinValue); }
        }
        /// <summary>
        /// Gets or sets the CriticalViewPFID value.
        /// </summary>
        public Int64 CriticalViewPFID
        {
            get { return _CriticalViewPFID; }
            set
            {
                _CriticalViewPFID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CriticalViewPFID value is null.
        /// </summary>
        public bool CriticalViewPFIDIsNull
        {
            get { return (_CriticalViewPFID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the CriticalViewDttm value.
        /// </summary>
        public DateTime CriticalViewDttm
        {
            get { return _CriticalViewDttm; }
            set
            {
                _CriticalViewDttm = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CriticalViewDttm value is null.
        /// </summary>
        public bool CriticalViewDttmIsNull
        {
            // DateTime.MinValue means not set here as well.
            get { return (_CriticalViewDttm == DateTime.MinValue); }
        }
        /// <summary>
        /// Gets or sets the Custom1 value.
        /// </summary>
        public string Custom1
        {
            get { return _Custom1; }
            set
            {
                _Custom1 = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Custom1 value is null.
        /// </summary>
        public bool Custom1IsNull
        {
            // Empty counts as not set, the same as null.
            get { return ((_Custom1 == null) || (_Custom1 == null) || (!(_Custom1.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the Custom2 value.
        /// </summary>
        public string Custom2
        {
            get { return _Custom2; }
            set
            {
                _Custom2 = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Custom2 value is null.
        /// </summary>
        public bool Custom2IsNull
        {
            get { return ((_Custom2 == null) || (_Custom2 == null) || (!(_Custom2.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the CtUpdID value.
        /// </summary>
        public Int64 CtUpdID
        {
            get { return _CtUpdID; }
            set
            {
                _CtUpdID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CtUpdID value is null.
        /// </summary>
        public bool CtUpdIDIsNull
        {
            get { return (_CtUpdID == long.MinValue); }
        }

        #endregion
    }
}
