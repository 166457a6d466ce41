/*
 * Describes one vehicle history entry: the vehicle and jurisdiction, an association by type, ID
 * and text, an incident and CFS code, creation and modification stamps, a main flag, and NICNbr
 * and Insurance text. Every property wraps a private field that the constructor sets to a
 * sentinel, and each has an IsNull property that tests for it. A fresh entry therefore reports
 * every value as null. CADVehHistList stores these entries and removes them by VehID, not by
 * VehHistID.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Unlike CADUnitHist and CADUserLoginPhone, this class carries no [Serializable] attribute.
    /// </summary>
    public class CADVehHistory
    {
        public CADVehHistory()
        {
            // Every field gets a sentinel: MinValue of long, int or short for numbers,
            // DateTime.MinValue for dates, null for strings. The setters do not reject these
            // values, so assigning a sentinel later makes the matching IsNull true again.
            _VehHistID = long.MinValue;
           _VehID = long.MinValue;
           _JurisID = int.MinValue;
           _AssocType = null;
           _AssocID = long.MinValue;
           _Association = null;
           _HistDttm = DateTime.MinValue;
           _IncidentID = long.MinValue;
           _CFSCode = null;
           _CreatedPFID = long.MinValue;
           _CreatedDttm = DateTime.MinValue;
           _ModifiedPFID = long.MinValue;
           _ModifiedDttm = DateTime.MinValue;
           _IsMain = short.MinValue;
           _NICNbr = null;
           _Insurance = null;
        }
        #region " Indexed Properties"

        private long _VehHistID;
        /// <summary>
        /// CADVehHistList.Remove matches on VehID and removes only the first entry with that VehID.
        /// Several history rows for the same vehicle need one call each.
        /// </summary>
        private long _VehID;
        private int _JurisID;
        /// <summary>
        /// AssocType, AssocID and Association are independent fields. Nothing ties them together,
        /// so any one may be null while the others are set.
        /// </summary>
        private string _AssocType;
        private long _AssocID;
        private string _Association;
        private DateTime _HistDttm;
        private long _IncidentID;
        private string _CFSCode;
        private long _CreatedPFID;
        private DateTime _CreatedDttm;
        /// <summary>
        /// ModifiedPFID and ModifiedDttm are separate fields, so one can be set while the other
        /// still reports null.
        /// </summary>
        private long _ModifiedPFID;
        private DateTime _ModifiedDttm;
        /// <summary>
        /// IsMain is a short with short.MinValue as its null mark, so 0 is a stored value, not a
        /// missing one.
        /// </summary>
        private short _IsMain;
        private string _NICNbr;
        private string _Insurance;
        /// <summary>
        /// VehHistID
        /// </summary>
        public long VehHistID
        {
            // Setters store the value exactly as given, with no validation or sentinel check.
            set { _VehHistID = value; }
            get { return _VehHistID; }
        }
        public bool VehHistIDIsNull
        {
            get
            {
                return (_VehHistID == long.MinValue);
            }
        }
        /// <summary>
        /// VehID
        /// </summary>
        public long VehID
        {
            set { _VehID = value; }
            get { return _VehID; }
        }
        public bool VehIDIsNull
        {
            get
            {
                return (_VehID == long.MinValue);
            }
        }
        /// <summary>
        /// JurisID
        /// </summary>
        public int JurisID
        {
            set { _JurisID = value; }
            get { return _JurisID; }
        }
        public bool JurisIDIsNull
        {
            get
            {
                return (_JurisID == int.MinValue);
            }
        }
        /// <summary>
        /// AssocType
        /// </summary>
        public string AssocType
        {
            set { _AssocType = value; }
            get { return _AssocType; }
        }
        public bool AssocTypeIsNull
        {
            get
            {
                // The expression evaluates as (Length > 0) == false, so zero-length text counts as
                // null along with null itself. Whitespace is not trimmed.
                return (_AssocType == null || _AssocType.Length > 0 == false);
            }
        }
        /// <summary>
        /// AssocID
        /// </summary>
        public long AssocID
        {
            set { _AssocID = value; }
            get { return _AssocID; }
        }
        public bool AssocIDIsNull
        {
            get
            {
                return (_AssocID == long.MinValue);
            }
        }
        /// <summary>
        /// Association
        /// </summary>
        public string Association
        {
            set { _Association = value; }
            get { return _Association; }
        }
        public bool AssociationIsNull
        {
            get
            {
                return (_Association == null || _Association.Length > 0 == false);
            }
        }
        /// <summary>
        /// HistDttm
        /// </summary>
        public DateTime HistDttm
        {
            set { _HistDttm = value; }
            get { return _HistDttm; }
        }
        public bool HistDttmIsNull
        {
            get
            {
                // True only for exactly DateTime.MinValue. Any other date, even one far in the
                // past, counts as set.
                return (_HistDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// IncidentID
        /// </summary>
        public long IncidentID
        {
            set { _IncidentID = value; }
            get { return _IncidentID; }
        }
        public bool IncidentIDIsNull
        {
            get
            {
                // Only long.MinValue is null. Zero or a negative IncidentID counts as set.
                return (_IncidentID == long.MinValue);
            }
        }
        /// <summary>
        /// CFSCode
        /// </summary>
        public string CFSCode
        {
            set { _CFSCode = value; }
            get { return _CFSCode; }
        }
        public bool CFSCodeIsNull
        {
            get
            {
                return (_CFSCode == null || _CFSCode.Length > 0 == false);
            }
        }
        /// <summary>
        /// CreatedPFID
        /// </summary>
        public long CreatedPFID
        {
            set { _CreatedPFID = value; }
            get { return _CreatedPFID; }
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
            set { _CreatedDttm = value; }
            get { return _CreatedDttm; }
        }
        public bool CreatedDttmIsNull
        {
            get
            {
                return (_CreatedDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// ModifiedPFID
        /// </summary>
        public long ModifiedPFID
        {
            set { _ModifiedPFID = value; }
            get { return _ModifiedPFID; }
        }
        public bool ModifiedPFIDIsNull
        {
            get
            {
                return (_ModifiedPFID == long.MinValue);
            }
        }
        /// <summary>
        /// ModifiedDttm
        /// </summary>
        public DateTime ModifiedDttm
        {
            set { _ModifiedDttm = value; }
            get { return _ModifiedDttm; }
        }
        public bool ModifiedDttmIsNull
        {
            get
            {
                return (_ModifiedDttm == DateTime.MinValue);
            }
        }
        /// <summary>
        /// IsMain
        /// </summary>
        public short IsMain
        {
            set { _IsMain = value; }
            get { return _IsMain; }
        }
        public bool IsMainIsNull
        {
            get
            {
                return (_IsMain == short.MinValue);
            }
        }
        /// <summary>
        /// NIC
        /// </summary>
        public string NICNbr
        {
            set { _NICNbr = value; }
            get { return _NICNbr; }
        }
        public bool NICNbrIsNull
        {
            get
            {
                return (_NICNbr == null || _NICNbr.Length > 0 == false);
            }
        }
        /// <summary>
        /// Insurance
        /// </summary>
        public string Insurance
        {
            set { _Insurance = value; }
            get { return _Insurance; }
        }
        public bool InsuranceIsNull
        {
            get
            {
                return (_Insurance == null || _Insurance.Length > 0 == false);
            }
        }
        #endregion
    }
}
