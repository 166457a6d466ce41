/*
 * Holds one fire station record as settable properties, each with a read-only IsNull flag that
 * reports whether it has a value. Numeric, decimal and date fields start at their type's MinValue,
 * and their flags compare against that sentinel. String fields start null, and their flags count
 * null or empty as missing. Nothing validates input or links fields together, so IsActive and
 * InActiveDttm can be set independently and the caller keeps them consistent. The sentinel rules
 * are the same as in CADAddr.
 */
using System;

namespace ZENDATRO.Phoenix.Object.Global
{
    /// <summary>
    /// Summary description for FireStation
    /// </summary>
    public class FireStation
    {
        /// <summary>
        /// Every field starts at a sentinel, so a new instance reports every IsNull flag as true
        /// until each property is assigned.
        /// </summary>
        private Int64 _FireStationID = Int64.MinValue;
        private string _FireStationRef = null;
        private int _JurisID = int.MinValue;
        private string _FireDistrict = null;
        private string _PrmPrinter = null;
        private string _PrmDial = null;
        private string _SecPrinter = null;
        private string _SecDial = null;
        private string _PageGroup = null;
        private Int64 _CreatedPFID = Int64.MinValue;
        private DateTime _CreatedDttm = DateTime.MinValue;
        private Int64 _ModifiedPFID = Int64.MinValue;
        private DateTime _ModifiedDttm = DateTime.MinValue;
        /// <summary>
        /// Custom1 and Custom2 are free strings with the same null-or-empty rule as the other text
        /// fields; nothing here gives them a format.
        /// </summary>
        private string _Custom1 = null;
        private string _Custom2 = null;
        private string _StationName = null;
        /// <summary>
        /// MinLevel uses int.MinValue as its sentinel, so a real level of int.MinValue would read
        /// as missing.
        /// </summary>
        private int _MinLevel = int.MinValue;
        private string _Address = null;
        private string _City = null;
        private string _State = null;
        private string _Zip = null;
        private string _PhoneType = null;
        private string _PhoneNbr = null;
        private string _FaxNbr = null;
        private string _email = null;
        private Decimal _Latitude = Decimal.MinValue;
        private Decimal _Longitude = Decimal.MinValue;
        /// <summary>
        /// IsActive is an Int16 rather than a bool, which lets it hold a third, unset state
        /// (Int16.MinValue) beside the values callers store.
        /// </summary>
        private Int16 _IsActive = Int16.MinValue;
        private DateTime _InActiveDttm = DateTime.MinValue;

        public FireStation()
        {
        }

        public DateTime InActiveDttm
        {
            get { return _InActiveDttm; }
            set { _InActiveDttm = value; }
        }

        public bool InActiveDttmIsNull
        {
            // InActiveDttm is not derived from IsActive; this flag only shows whether a date was
            // assigned.
            get { return (_InActiveDttm == DateTime.MinValue); }
        }

        public Int16 IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public bool IsActiveIsNull
        {
            // True only while IsActive holds -32768; setting it to 0 makes this false, because 0
            // is an ordinary stored value.
            get { return (_IsActive == Int16.MinValue); }
        }

        public Int64 FireStationID
        {
            get { return _FireStationID; }
            set { _FireStationID = value; }
        }

        public bool FireStationIDIsNull
        {
            // FireStationID = 0 counts as present; only Int64.MinValue reads as missing.
            get { return (_FireStationID == Int64.MinValue); }
        }

        public string FireStationRef
        {
            get { return _FireStationRef; }
            set { _FireStationRef = value; }
        }

        public bool FireStationRefIsNull
        {
            // FireStationRef = "" returns true, the same as null, while " " returns false because
            // its Length is 1.
            get { return (_FireStationRef == null || (_FireStationRef != null && _FireStationRef.Length <= 0)); }
        }

        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }

        public bool JurisIDIsNull
        {
            // Compares with int.MinValue. JurisID is a plain int here while FireStationID is an
            // Int64, so the two sentinels differ.
            get { return (_JurisID == int.MinValue); }
        }

        public string FireDistrict
        {
            get { return _FireDistrict; }
            set { _FireDistrict = value; }
        }

        public bool FireDistrictIsNull
        {
            get { return (_FireDistrict == null || (_FireDistrict != null && _FireDistrict.Length <= 0)); }
        }

        public string PrmPrinter
        {
            get { return _PrmPrinter; }
            set { _PrmPrinter = value; }
        }

        public bool PrmPrinterIsNull
        {
            // The printer and dial fields come in pairs but are checked separately, so a printer
            // may be present while its matching dial string is missing.
            get { return (_PrmPrinter == null || (_PrmPrinter != null && _PrmPrinter.Length <= 0)); }
        }

        public string PrmDial
        {
            get { return _PrmDial; }
            set { _PrmDial = value; }
        }

        public bool PrmDialIsNull
        {
            get { return (_PrmDial == null || (_PrmDial != null && _PrmDial.Length <= 0)); }
        }

        public string SecPrinter
        {
            get { return _SecPrinter; }
            set { _SecPrinter = value; }
        }

        public bool SecPrinterIsNull
        {
            get { return (_SecPrinter == null || (_SecPrinter != null && _SecPrinter.Length <= 0)); }
        }

        public string SecDial
        {
            get { return _SecDial; }
            set { _SecDial = value; }
        }

        public bool SecDialIsNull
        {
            get { return (_SecDial == null || (_SecDial != null && _SecDial.Length <= 0)); }
        }

        public string PageGroup
        {
            get { return _PageGroup; }
            set { _PageGroup = value; }
        }

        public bool PageGroupIsNull
        {
            // PageGroup follows the same rule, so null and empty both count as missing.
            get { return (_PageGroup == null || (_PageGroup != null && _PageGroup.Length <= 0)); }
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
            // DateTime.MinValue equals default(DateTime), so an unassigned DateTime copied in here
            // also reads as missing.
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
            // ModifiedDttm is not updated when other properties change, so callers must set it
            // along with ModifiedPFID.
            get { return (_ModifiedDttm == DateTime.MinValue); }
        }

        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }

        public bool Custom1IsNull
        {
            get { return (_Custom1 == null || (_Custom1 != null && _Custom1.Length <= 0)); }
        }

        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }

        public bool Custom2IsNull
        {
            get { return (_Custom2 == null || (_Custom2 != null && _Custom2.Length <= 0)); }
        }

        public string StationName
        {
            get { return _StationName; }
            set { _StationName = value; }
        }

        public bool StationNameIsNull
        {
            get { return (_StationName == null || (_StationName != null && _StationName.Length <= 0)); }
        }

        public int MinLevel
        {
            get { return _MinLevel; }
            set { _MinLevel = value; }
        }

        public bool MinLevelIsNull
        {
            get { return (_MinLevel == int.MinValue); }
        }

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        public bool AddressIsNull
        {
            // Address, City, State and Zip are separate strings with separate flags; nothing here
            // requires them to be filled together.
            get { return (_Address == null || (_Address != null && _Address.Length <= 0)); }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        public bool CityIsNull
        {
            get { return (_City == null || (_City != null && _City.Length <= 0)); }
        }

        public string State
        {
            get { return _State; }
            set { _State = value; }
        }

        public bool StateIsNull
        {
            get { return (_State == null || (_State != null && _State.Length <= 0)); }
        }

        public string Zip
        {
            get { return _Zip; }
            set { _Zip = value; }
        }

        public bool ZipIsNull
        {
            get { return (_Zip == null || (_Zip != null && _Zip.Length <= 0)); }
        }

        public string PhoneType
        {
            get { return _PhoneType; }
            set { _PhoneType = value; }
        }

        public bool PhoneTypeIsNull
        {
            get { return (_PhoneType == null || (_PhoneType != null && _PhoneType.Length <= 0)); }
        }

        public string PhoneNbr
        {
            get { return _PhoneNbr; }
            set { _PhoneNbr = value; }
        }

        public bool PhoneNbrIsNull
        {
            // Phone and fax numbers are kept as text, so leading zeros and punctuation are kept;
            // only null or empty reads as missing.
            get { return (_PhoneNbr == null || (_PhoneNbr != null && _PhoneNbr.Length <= 0)); }
        }

        public string FaxNbr
        {
            get { return _FaxNbr; }
            set { _FaxNbr = value; }
        }

        public bool FaxNbrIsNull
        {
            get { return (_FaxNbr == null || (_FaxNbr != null && _FaxNbr.Length <= 0)); }
        }

        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        public bool emailIsNull
        {
            // The lowercase email property follows the same null-or-empty rule, and its format is
            // not checked.
            get { return (_email == null || (_email != null && _email.Length <= 0)); }
        }

        public Decimal Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        public bool LatitudeIsNull
        {
            // Latitude and Longitude are flagged separately, so one can be set while the other
            // reads as missing.
            get { return (_Latitude == Decimal.MinValue); }
        }

        public Decimal Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }

        public bool LongitudeIsNull
        {
            // Decimal.MinValue is the sentinel, so 0 is a valid coordinate and reads as present.
            get { return (_Longitude == Decimal.MinValue); }
        }
    }

}
