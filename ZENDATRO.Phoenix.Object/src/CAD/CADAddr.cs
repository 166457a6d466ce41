/*
 * Holds one address record as plain settable properties, each paired with a read-only IsNull flag
 * that reports whether it has a value. Numeric, decimal and date fields start at their type's
 * MinValue, and their flags test for that sentinel. String fields start null, and their flags
 * count both null and empty as missing. No property validates or converts its input, so a caller
 * clears a value by assigning MinValue or null back.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Summary description for CADAddr
    /// </summary>
    public class CADAddr
    {
        /// <summary>
        /// Every numeric, decimal and date field starts at its type's MinValue, which the matching
        /// IsNull property treats as no value; a real value equal to MinValue therefore reads as
        /// missing.
        /// </summary>
        private Int64 _IncidentID = Int64.MinValue;
        private Int16 _AddrSeqNo = Int16.MinValue;
        private int _JurisID = int.MinValue;
        private Int64 _StreetID = Int64.MinValue;
        private Int64 _IntStreetID = Int64.MinValue;
        private Int16 _IntSeqNo = Int16.MinValue;
        /// <summary>
        /// String fields start null. Their IsNull checks also treat an empty string as missing, but
        /// a string of spaces has a length above zero and counts as present.
        /// </summary>
        private string _Premise = null;
        private string _AptNo = null;
        private int _LocJurisID = int.MinValue;
        private string _Location = null;
        private string _GcType = null;
        private Int64 _CreatedPFID = Int64.MinValue;
        private DateTime _CreatedDttm = DateTime.MinValue;
        private Int64 _ModifiedPFID = Int64.MinValue;
        private DateTime _ModifiedDttm = DateTime.MinValue;
        private Decimal _Latitude = Decimal.MinValue;
        private Decimal _Longitude = Decimal.MinValue;
        private string _LocationAlt = null;

        /// <summary>
        /// Leaves every field at its sentinel, so every IsNull property on a new instance returns
        /// true.
        /// </summary>
        public CADAddr()
        {
        }

        public Int64 IncidentID
        {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }

        public bool IncidentIDIsNull
        {
            // True only while the field still holds Int64.MinValue; after IncidentID = 0 this
            // returns false, because zero is an ordinary value.
            get { return (_IncidentID == Int64.MinValue); }
        }

        public Int16 AddrSeqNo
        {
            get { return _AddrSeqNo; }
            set { _AddrSeqNo = value; }
        }

        public bool AddrSeqNoIsNull
        {
            // Compares with Int16.MinValue (-32768), which is the one sequence number that cannot
            // be stored as a real value.
            get { return (_AddrSeqNo == Int16.MinValue); }
        }

        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }

        public bool JurisIDIsNull
        {
            get { return (_JurisID == int.MinValue); }
        }

        public Int64 StreetID
        {
            get { return _StreetID; }
            set { _StreetID = value; }
        }

        public bool StreetIDIsNull
        {
            get { return (_StreetID == Int64.MinValue); }
        }

        public Int64 IntStreetID
        {
            get { return _IntStreetID; }
            set { _IntStreetID = value; }
        }

        public bool IntStreetIDIsNull
        {
            get { return (_IntStreetID == Int64.MinValue); }
        }

        public Int16 IntSeqNo
        {
            get { return _IntSeqNo; }
            set { _IntSeqNo = value; }
        }

        public bool IntSeqNoIsNull
        {
            get { return (_IntSeqNo == Int16.MinValue); }
        }

        public string Premise
        {
            get { return _Premise; }
            set { _Premise = value; }
        }

        public bool PremiseIsNull
        {
            // The second clause re-checks for non-null only to guard the Length call; Premise = ""
            // gives true, while Premise = "A" gives false.
            get { return (_Premise == null || (_Premise != null && _Premise.Length <= 0)); }
        }

        public string AptNo
        {
            get { return _AptNo; }
            set { _AptNo = value; }
        }

        public bool AptNoIsNull
        {
            get { return (_AptNo == null || (_AptNo != null && _AptNo.Length <= 0)); }
        }

        public int LocJurisID
        {
            get { return _LocJurisID; }
            set { _LocJurisID = value; }
        }

        public bool LocJurisIDIsNull
        {
            get { return (_LocJurisID == int.MinValue); }
        }

        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public bool LocationIsNull
        {
            get { return (_Location == null || (_Location != null && _Location.Length <= 0)); }
        }

        public string GcType
        {
            get { return _GcType; }
            set { _GcType = value; }
        }

        public bool GcTypeIsNull
        {
            get { return ((_GcType == null) || ((_GcType != null) && (_GcType.Length <= 0))); }
        }

        /// <summary>
        /// Latitude and Longitude have separate flags, so one can be set while the other still
        /// reads as missing; a caller that needs a full coordinate must check both.
        /// </summary>
        public Decimal Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        public bool LatitudeIsNull
        {
            get { return (_Latitude == Decimal.MinValue); }
        }

        public Decimal Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }

        public bool LongitudeIsNull
        {
            get { return (_Longitude == Decimal.MinValue); }
        }

        public Int64 CreatedPFID
        {
            get { return _CreatedPFID; }
            set { _CreatedPFID = value; }
        }

        public bool CreatedPFIDIsNull
        {
            get { return (_CreatedPFID == Int64.MinValue); }
        }

        public DateTime CreatedDttm
        {
            get { return _CreatedDttm; }
            set { _CreatedDttm = value; }
        }

        public bool CreatedDttmIsNull
        {
            // DateTime.MinValue is also default(DateTime), so a date copied from an unassigned
            // DateTime reads as missing here.
            get { return (_CreatedDttm == DateTime.MinValue); }
        }

        public Int64 ModifiedPFID
        {
            get { return _ModifiedPFID; }
            set { _ModifiedPFID = value; }
        }

        public bool ModifiedPFIDIsNull
        {
            get { return (_ModifiedPFID == Int64.MinValue); }
        }

        public DateTime ModifiedDttm
        {
            get { return _ModifiedDttm; }
            set { _ModifiedDttm = value; }
        }

        public bool ModifiedDttmIsNull
        {
            get { return (_ModifiedDttm == DateTime.MinValue); }
        }

        public string LocationAlt
        {
            get { return _LocationAlt; }
            set { _LocationAlt = value; }
        }

        public bool LocationAltIsNull
        {
            // Uses the same null-or-empty test as the other string flags. LocationAlt is tracked
            // apart from Location, so either one may be missing on its own.
            get { return (_LocationAlt == null || (_LocationAlt != null && _LocationAlt.Length <= 0)); }
        }
    }
}
