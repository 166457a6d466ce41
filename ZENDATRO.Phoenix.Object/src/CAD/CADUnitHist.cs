/*
 * Holds one unit-history record as settable properties, plus four public fields set by
 * initializers. The constructor sets every property's private field to a sentinel: the type's
 * MinValue for numbers and dates, null for strings. Each property has a matching read-only IsNull
 * property that reports whether the sentinel is still there. Callers test XIsNull instead of
 * comparing against zero or null themselves. CADUnitHistList stores these records, names this type
 * as its XML array item, and removes them by HistoryID.
 */
using System;
using ZENDATRO.Phoenix.Object.Global;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Object for CADUnit
    /// </summary>
    [Serializable()]
    public class CADUnitHist
    {
        #region Manual
        /// <summary>
        /// The four fields in this region get their values from field initializers, not from the
        /// constructor. They use ordinary defaults instead of MinValue sentinels and have no IsNull
        /// companions. Because they are public fields, XmlSerializer writes them out alongside the
        /// properties.
        /// </summary>
        public int iPageNbr = 0;
        /// <summary>
        /// Defaults to 25. Nothing in this class checks the value, so zero or a negative number is
        /// stored unchanged.
        /// </summary>
        public int iPageSize = 25;
        public string DispatchByJuris = "";
        /// <summary>
        /// Starts as the character 'C'. The class places no limit on which character may be stored
        /// here.
        /// </summary>
        public char cMode = 'C';
        #endregion
        /// <summary>
        /// Puts every backing field into its null state, so all IsNull properties return true on a
        /// fresh object. XmlSerializer needs this public parameterless constructor to create
        /// instances while reading XML.
        /// </summary>
        public CADUnitHist()
        {
            // long.MinValue marks "no value". A real ID equal to long.MinValue cannot be told
            // apart from an unset one.
            _HistoryID = long.MinValue;
            _IncidentID = long.MinValue;
            _JurisID = int.MinValue;
            _UnitID = long.MinValue;
            _OffPFID = long.MinValue;
            // DateTime.MinValue is the date sentinel, so a stored date of 0001-01-01 00:00 reads
            // as null through ActDttmIsNull.
            _ActDttm = DateTime.MinValue;
            _SysCC = short.MinValue;
            // Strings start as null. Their IsNull checks also treat an empty string as null, so
            // assigning "" has the same effect as clearing the value.
            _UserCC = null;
            _Disposition = null;
            _OprPFID = long.MinValue;
            _StationID = long.MinValue;
            _KShift = null;
            _KShiftDttm = DateTime.MinValue;
            _UnitStatus = null;
            _CreatedPFID = long.MinValue;
            _CreatedDttm = DateTime.MinValue;
            _Custom2 = null;
            _Custom1 = null;
            _Cmt = null;
            _ActDttmFrom = DateTime.MinValue;
            _ActDttmTo = DateTime.MinValue;
            _UnitType = null;
            _UnitRef = null;
            // OffPF2ID is reset here along with the others, even though its field is declared
            // apart from the main field block.
            _OffPF2ID = long.MinValue;
        }
        #region " Indexed Properties"

        /// <summary>
        /// Only the constructor and the property setters write these fields. No setter checks or
        /// converts its input.
        /// </summary>
        private long _HistoryID;
        private long _IncidentID;
        private int _JurisID;
        private long _UnitID;
        private long _OffPFID;
        private DateTime _ActDttm;
        private short _SysCC;
        private string _UserCC;
        private string _Disposition;
        private long _OprPFID;
        private long _StationID;
        private string _KShift;
        private DateTime _KShiftDttm;
        private string _UnitStatus;
        private long _CreatedPFID;
        private DateTime _CreatedDttm;
        private string _Custom2;
        private string _Custom1;
        private string _Cmt;
        private DateTime _ActDttmFrom;
        private DateTime _ActDttmTo;
        private string _UnitType;
        private string _UnitRef;

        /// <summary>
        /// Declared next to its property instead of with the block above, but it follows the same
        /// long.MinValue null convention.
        /// </summary>
        private long _OffPF2ID;
        public long OffPF2ID
        {
            set { _OffPF2ID = value; }
            get { return _OffPF2ID; }
        }
        public bool OffPF2IDIsNull
        {
            get
            {
                // True only while the field holds long.MinValue. Zero or a negative ID counts as
                // present.
                return (_OffPF2ID == long.MinValue);
            }
        }
        /// <summary>
        /// HistoryID
        /// </summary>
        public long HistoryID
        {
            // CADUnitHistList.Remove deletes the first entry whose HistoryID equals the argument.
            // Entries that share a HistoryID, including unset ones left at long.MinValue, are
            // removed one per call in list order.
            get { return _HistoryID; }
            set { _HistoryID = value; }
        }
        public bool HistoryIDIsNull
        {
            get
            {
                return (_HistoryID == long.MinValue);
            }
        }
        /// <summary>
        /// IncidentID
        /// </summary>
        public long IncidentID
        {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }
        public bool IncidentIDIsNull
        {
            get
            {
                return (_IncidentID == long.MinValue);
            }
        }
        /// <summary>
        /// JurisID
        /// </summary>
        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }
        public bool JurisIDIsNull
        {
            get
            {
                // Uses int.MinValue because JurisID is an int, unlike the long IDs around it.
                return (_JurisID == int.MinValue);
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
        /// OffPFID
        /// </summary>
        public long OffPFID
        {
            get { return _OffPFID; }
            set { _OffPFID = value; }
        }
        public bool OffPFIDIsNull
        {
            get
            {
                return (_OffPFID == long.MinValue);
            }
        }
        /// <summary>
        /// ActDttm
        /// </summary>
        public DateTime ActDttm
        {
            get { return _ActDttm; }
            set { _ActDttm = value; }
        }
        public bool ActDttmIsNull
        {
            get
            {
                return (_ActDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// SysCC
        /// </summary>
        public short SysCC
        {
            get { return _SysCC; }
            set { _SysCC = value; }
        }
        public bool SysCCIsNull
        {
            get
            {
                // short.MinValue (-32768) is the sentinel for this 16-bit field. Zero is an
                // ordinary value and does not count as null.
                return (_SysCC == short.MinValue);
            }
        }
        /// <summary>
        /// UserCC
        /// </summary>
        public string UserCC
        {
            get { return _UserCC; }
            set { _UserCC = value; }
        }
        public bool UserCCIsNull
        {
            get
            {
                // Because > binds tighter than ==, the test reads as (Length > 0) == false. It is
                // true for null or zero-length text, but a string of spaces still counts as
                // present.
                return (_UserCC == null || _UserCC.Length > 0 == false);
            }
        }
        /// <summary>
        /// Disposition
        /// </summary>
        public string Disposition
        {
            get { return _Disposition; }
            set { _Disposition = value; }
        }
        public bool DispositionIsNull
        {
            get
            {
                return (_Disposition == null || _Disposition.Length > 0 == false);
            }
        }
        /// <summary>
        /// OprPFID
        /// </summary>
        public long OprPFID
        {
            get { return _OprPFID; }
            set { _OprPFID = value; }
        }
        public bool OprPFIDIsNull
        {
            get
            {
                return (_OprPFID == long.MinValue);
            }
        }
        /// <summary>
        /// StationID
        /// </summary>
        public long StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }
        public bool StationIDIsNull
        {
            get
            {
                return (_StationID == long.MinValue);
            }
        }
        /// <summary>
        /// KShift
        /// </summary>
        public string KShift
        {
            get { return _KShift; }
            set { _KShift = value; }
        }
        public bool KShiftIsNull
        {
            get
            {
                return (_KShift == null || _KShift.Length > 0 == false);
            }
        }
        /// <summary>
        /// KShiftDttm
        /// </summary>
        public DateTime KShiftDttm
        {
            get { return _KShiftDttm; }
            set { _KShiftDttm = value; }
        }
        public bool KShiftDttmIsNull
        {
            get
            {
                return (_KShiftDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// UnitStatus
        /// </summary>
        public string UnitStatus
        {
            get { return _UnitStatus; }
            set { _UnitStatus = value; }
        }
        public bool UnitStatusIsNull
        {
            get
            {
                return (_UnitStatus == null || _UnitStatus.Length > 0 == false);
            }
        }
        /// <summary>
        /// CreatedPFID
        /// </summary>
        public long CreatedPFID
        {
            get { return _CreatedPFID; }
            set { _CreatedPFID = value; }
        }
        public bool CreatedPFIDIsNull
        {
            get
            {
                return (_CreatedPFID == long.MinValue);
            }
        }
        /// <summary>
        /// CreatedDttm
        /// </summary>
        public DateTime CreatedDttm
        {
            get { return _CreatedDttm; }
            set { _CreatedDttm = value; }
        }
        public bool CreatedDttmIsNull
        {
            get
            {
                return (_CreatedDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// Custom2
        /// </summary>
        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }
        public bool Custom2IsNull
        {
            get
            {
                return (_Custom2 == null || _Custom2.Length > 0 == false);
            }
        }
        /// <summary>
        /// Custom1
        /// </summary>
        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }
        public bool Custom1IsNull
        {
            get
            {
                return (_Custom1 == null || _Custom1.Length > 0 == false);
            }
        }
        /// <summary>
        /// Cmt
        /// </summary>
        public string Cmt
        {
            get { return _Cmt; }
            set { _Cmt = value; }
        }
        public bool CmtIsNull
        {
            get
            {
                return (_Cmt == null || _Cmt.Length > 0 == false);
            }
        }

        /// <summary>
        /// ActDttmFrom
        /// </summary>
        public DateTime ActDttmFrom
        {
            // ActDttmFrom and ActDttmTo are independent fields. Nothing here requires From to fall
            // on or before To, and either one may stay at DateTime.MinValue while the other is
            // set.
            get { return _ActDttmFrom; }
            set { _ActDttmFrom = value; }
        }
        public bool ActDttmFromIsNull
        {
            get
            {
                return (_ActDttmFrom == DateTime.MinValue);
            }
        }

        /// <summary>
        /// ActDttmTo
        /// </summary>
        public DateTime ActDttmTo
        {
            get { return _ActDttmTo; }
            set { _ActDttmTo = value; }
        }
        public bool ActDttmToIsNull
        {
            get
            {
                return (_ActDttmTo == DateTime.MinValue);
            }
        }
        /// <summary>
        /// UnitType
        /// </summary>
        public string UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }
        public bool UnitTypeIsNull
        {
            get
            {
                return (_UnitType == null || _UnitType.Length > 0 == false);
            }
        }
        /// <summary>
        /// UnitRef
        /// </summary>
        public string UnitRef
        {
            get { return _UnitRef; }
            set { _UnitRef = value; }
        }
        public bool UnitRefIsNull
        {
            get
            {
                // Same null-or-empty rule as UserCCIsNull. UnitRef is not trimmed here, so text
                // made only of spaces counts as present.
                return (_UnitRef == null || _UnitRef.Length > 0 == false);
            }
        }
        #endregion
    }
}
