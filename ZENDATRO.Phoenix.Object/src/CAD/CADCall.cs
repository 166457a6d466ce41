using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Flat holder for one dispatch call. Each nullable column is kept as a plain value type, and
    /// the type's minimum value stands in for "no value". Strings use null, and their IsNull checks
    /// also accept an empty string. Code that reads a numeric or DateTime property must test the
    /// matching IsNull property first. Otherwise a sentinel such as -32768 for a short leaks into
    /// calculations or display.
    /// </summary>
    public class CADCall
    {
        /// <summary>
        /// Starts at long.MinValue, the same "no value" sentinel the private long fields use, but
        /// it has no IsNull property. Callers must compare against long.MinValue themselves.
        /// </summary>
        public long UnitID = long.MinValue;
        /// <summary>
        /// Starts as an empty string, not null, unlike the string fields set in the constructor.
        /// </summary>
        public string UserCC = "";

        /// <summary>
        /// These public fields are not set by the constructor and start as null. Check them before
        /// dereferencing.
        /// </summary>
        public CADIncVeh objCADIncVeh;
        public CADName objCADName;
        public CADNameList objCADNameList;
        public CADIncVehList objCADIncVehList;
        /// <summary>
        /// Both flags start as false because the constructor never assigns them.
        /// </summary>
        public bool blnCreateCase;
        public bool blnIsOldCall;
        /// <summary>
        /// Starts as null, like the other reference fields the constructor never assigns.
        /// </summary>
        public CADCallJurisList arrIncJuris;

        private int _LocJurisID;
        private long _NearLocRangeID;
        private int _NearLocJurisID;
        private long _CtID;
        private int _CtJurisID;
        private long _CtPFID;
        private short _HoldNbr;
        private DateTime _RptDttm;
        private DateTime _StkDttm;
        private DateTime _DpDttm;
        private DateTime _ArDttm;
        private DateTime _FinDttm;
        /// <summary>
        /// All three codes start as null and take part in Compare.
        /// </summary>
        private string _CFSCode, _FireCFSCode, _EmsCFSCode;	//Char(6) NULL
        private string _Cmt;	//Char(80) NULL
        private string _ReceiveSource;	//Char(6) NULL
        /// <summary>
        /// All three priorities use -32768 as "no value". A priority of zero is therefore a real
        /// value.
        /// </summary>
        private short _DPPri, _FireDPPri, _EMSDPPri;	//SmallInt NULL
        private string _Location;	//Char(50) NULL
        private long _StreetID;	//Int NULL
        private long _IntStreetID;	//Int NULL
        private short _IntSeqNo;	//SmallInt NULL
        private string _Premise;	//Char(11) NULL
        private string _AptNo;	//Char(11) NULL
        private string _GcType;	//Char(7) NULL
        private string _GeoX;	//Char(8) NULL
        private string _GeoY;	//Char(8) NULL
        private string _PatrolArea;	//Char(10) NULL
        private string _SubZone;	//Char(10) NULL
        private short _IsFinished;	//SmallInt NULL
        /// <summary>
        /// Coordinates are decimal rather than double so they carry the column's six fractional
        /// digits exactly, for example 41.123456.
        /// </summary>
        private decimal _Latitude;	//Decimal(10,6) NULL
        private decimal _Longitude;	//Decimal(10,6) NULL
        private string _FirstName;	//Char(20) NULL
        private string _MiddleName;	//Char(20) NULL
        private string _LastName;	//Char(25) NULL
        private string _FullName;	//Char(40) NULL
        private string _PhoneType;	//Char(8) NULL
        private string _PhoneNbr;	//Char(14) NULL
        private string _PhoneType2;	//Char(8) NULL
        private string _PhoneNbr2;	//Char(14) NULL
        private DateTime _DOBDttm;	//DateTime NULL
        private string _Activity1;	//Char(40) NULL
        private string _Activity2;	//Char(40) NULL
        private string _NameLocation;	//Char(50) NULL
        private long _NameStreetID;	//Int NULL
        private string _NameAptNo;	//Char(11) NULL
        private string _NamePremise;	//Char(11) NULL
        private string _NameCity;	//Char(25) NULL
        private string _NameState;	//Char(2) NULL
        private string _NameZip;	//Char(11) NULL
        private int _NearJurisID;	//Int NULL
        private string _NearGcType;	//Char(7) NULL
        private string _NearLocation;	//Char(50) NULL
        private long _NearStreetID;	//Int NULL
        private long _NearIntStreetID;	//Int NULL
        private short _NearIntSeqNo;	//SmallInt NULL
        private string _NearPremise;	//Char(11) NULL
        private string _NearAptNo;	//Char(11) NULL
        private short _IsCTHandled;	//SmallInt NULL
        private string _CADDisposition;	//Char(4) NULL
        private string _CloseCmt;	//Char(80) NULL
        private long _CreatedPFID;	//Int NULL
        private DateTime _CreatedDttm;	//DateTime NULL
        private long _ModifiedPFID;	//Int NULL
        private DateTime _ModifiedDttm;	//DateTime NULL
        private string _Custom1;	//Char(35) NULL
        private string _Custom2;	//Char(35) NULL
        private string _RealAddrANDcmnName;	//Char(50) NULL
        private string _UserDefCode;	//Char(6) NULL
        private string _PlateNbr;	//Char(20) NULL
        private string _State;	//Char(2) NULL
        private string _VinNbr;	//Char(20) NULL
        private string _Color1;	//Char(10) NULL
        private string _Color2;	//Char(10) NULL
        private string _Make;	//Char(20) NULL
        private string _Model;	//Char(20) NULL
        private string _Style;	//Char(20) NULL
        private short _VehYear;	//SmallInt NULL
        private short _ExpYear;	//SmallInt NULL
        private short _ExpMonth;	//SmallInt NULL
        private string _PlateType;	//Char(6) NULL
        private string _Summary;	//Char(80) NULL
        private long _VehID;	//Int NULL
        private long _NameID;	//Int NULL
        private string _NameSex;
        private string _NameRace;
        private string _NameEthnic;
        private int _NameHeight;	//Int NULL
        private int _NameWeight;	//Int NULL
        private string _NameEyeColor;
        private string _NameHairColor;
        private string _NameSkin;
        private string _NameBuild;
        private string _NameCondition;
        private string _NameSSNo;
        private string _NameDLNo;
        private string _NameDLType;
        private DateTime _NameDLExpDttm;	//DateTime NULL
        /// <summary>
        /// Raw image bytes. The array reference is returned and stored as-is by the property, so
        /// changes made through it are seen by every holder of that reference.
        /// </summary>
        private Byte[] _NameImageData;	//Image NULL
        private long _NameImageID;	//Int NULL
        private string _NameType;
        private string _OCFSCode;	//Char(6) NULL
        private short _OCFSDPPri;	//SmallInt NULL
        private long _CADNo;	//Int NULL
        private long _CaseNo;	//Int NULL
        private string _OriginalCFS;	//Char(6) NULL
        private DateTime _AckDttm;	//DateTime NULL
        private DateTime _EnrouteDttm;	//DateTime NULL
        private DateTime _ContDttm;	//DateTime NULL
        private DateTime _ClearedDttm;	//DateTime NULL
        private long _RunAssignID;	//Int NULL
        private long _PrimeUnitID;	//Int NULL
        private short _Intalarm;	//SmallInt NULL
        private short _Intsubalarm;	//SmallInt NULL
        private short _Finalalarm;	//SmallInt NULL
        private short _Finalsubalarm;	//SmallInt NULL
        private long _DpPFID;	//Int NULL
        private long _ArPFID;	//Int NULL
        private long _FinPFID;	//Int NULL
        private long _ConPFID;	//Int NULL
        private long _ClearPFID;	//Int NULL
        private short _IsCritical;
        private string _Caller911Loc;
        private string _LocationAlt;

        /// <summary>
        /// Every sentinel set here is the exact value its IsNull property tests for. If a sentinel
        /// changes in one place, it must change in the other, or new calls will report real values.
        /// Fields not listed here keep the language default: 0 for numbers, null for references.
        /// </summary>
        public CADCall()
        {
            _NearLocRangeID = long.MinValue;
            _NearLocJurisID = int.MinValue;
            _LocJurisID = int.MinValue;
            _CtID = long.MinValue;
            _CtJurisID = int.MinValue;
            _CtPFID = long.MinValue;
            _HoldNbr = short.MinValue;
            _RptDttm = DateTime.MinValue;
            _StkDttm = DateTime.MinValue;
            _DpDttm = DateTime.MinValue;
            _ArDttm = DateTime.MinValue;
            _FinDttm = DateTime.MinValue;
            this._CFSCode = null;	//Char(6) NULL
            this._FireCFSCode = null;	//Char(6) NULL
            this._EmsCFSCode = null;	//Char(6) NULL
            this._Cmt = null;	//Char(80) NULL
            // Int16.MinValue is -32768. Any real priority must differ from it, or DPPriIsNull
            // reports the priority as absent.
            this._DPPri = Int16.MinValue;	//SmallInt NULL
            this._FireDPPri = Int16.MinValue;	//SmallInt NULL
            this._EMSDPPri = Int16.MinValue;	//SmallInt NULL
            this._ReceiveSource = null;	//Char(6) NULL
            this._Location = null;	//Char(50) NULL
            this._StreetID = long.MinValue;	//Int NULL
            this._IntStreetID = long.MinValue;	//Int NULL
            this._IntSeqNo = Int16.MinValue;	//SmallInt NULL
            this._Premise = null;	//Char(11) NULL
            this._AptNo = null;	//Char(11) NULL
            this._GcType = null;	//Char(7) NULL
            this._GeoX = null;	//Char(8) NULL
            this._GeoY = null;	//Char(8) NULL
            this._PatrolArea = null;	//Char(10) NULL
            this._SubZone = null;	//Char(10) NULL
            this._IsFinished = Int16.MinValue;	//SmallInt NULL
            // decimal.MinValue is about -7.9e28. That is far outside the Decimal(10,6) column
            // range of plus or minus 9999.999999, so a stored coordinate can never be mistaken for
            // "no value".
            this._Latitude = decimal.MinValue;	//Decimal(10,6) NULL
            this._Longitude = decimal.MinValue;	//Decimal(10,6) NULL
            this._FirstName = null;	//Char(20) NULL
            this._MiddleName = null;	//Char(20) NULL
            this._LastName = null;	//Char(25) NULL
            this._FullName = null;	//Char(40) NULL
            this._PhoneType = null;	//Char(8) NULL
            this._PhoneNbr = null;	//Char(14) NULL
            this._PhoneType2 = null;	//Char(8) NULL
            this._PhoneNbr2 = null;	//Char(14) NULL
            // DateTime.MinValue is the sentinel for every timestamp in this class. A real value
            // equal to it would read as absent.
            this._DOBDttm = DateTime.MinValue;	//DateTime NULL
            this._Activity1 = null;	//Char(40) NULL
            this._Activity2 = null;	//Char(40) NULL
            this._NameLocation = null;	//Char(50) NULL
            this._NameStreetID = long.MinValue;	//Int NULL
            this._NameAptNo = null;	//Char(11) NULL
            this._NamePremise = null;	//Char(11) NULL
            this._NameCity = null;	//Char(25) NULL
            this._NameState = null;	//Char(2) NULL
            this._NameZip = null;	//Char(11) NULL
            this._NearJurisID = int.MinValue;	//Int NULL
            this._NearGcType = null;	//Char(7) NULL
            this._NearLocation = null;	//Char(50) NULL
            this._NearStreetID = long.MinValue;	//Int NULL
            this._NearIntStreetID = long.MinValue;	//Int NULL
            this._NearIntSeqNo = Int16.MinValue;	//SmallInt NULL
            this._NearPremise = null;	//Char(11) NULL
            this._NearAptNo = null;	//Char(11) NULL
            this._IsCTHandled = Int16.MinValue;	//SmallInt NULL
            this._CADDisposition = null;	//Char(4) NULL
            this._CloseCmt = null;	//Char(80) NULL
            this._CreatedPFID = long.MinValue;	//Int NULL
            this._CreatedDttm = DateTime.MinValue;	//DateTime NULL
            this._ModifiedPFID = long.MinValue;	//Int NULL
            this._ModifiedDttm = DateTime.MinValue;	//DateTime NULL
            this._Custom1 = null;	//Char(35) NULL
            this._Custom2 = null;	//Char(35) NULL
            this._RealAddrANDcmnName = null;	//Char(50) NULL
            this._UserDefCode = null;	//Char(6) NULL
            _Summary = null;
            _PlateNbr = null;	//Char(20) NULL
            _State = null;	//Char(2) NULL
            _VinNbr = null;	//Char(20) NULL
            _Color1 = null;	//Char(10) NULL
            _Color2 = null;	//Char(10) NULL
            _Make = null;	//Char(20) NULL
            _Model = null;	//Char(20) NULL
            _Style = null;	//Char(20) NULL
            _VehYear = Int16.MinValue;	//SmallInt NULL
            _ExpYear = Int16.MinValue;	//SmallInt NULL
            _ExpMonth = Int16.MinValue;	//SmallInt NULL
            _PlateType = null;	//Char(6) NULL
            _CFSCode = null;	//Char(6) NULL
            _VehID = long.MinValue;	//Int NULL
            _NameID = long.MinValue;	//Int NULL
            _NameSex = null;	//Char(6) NULL
            _NameRace = null;	//Char(6) NULL
            _NameHeight = int.MinValue;	//Int NULL
            _NameWeight = int.MinValue;	//Int NULL
            _NameEyeColor = null;	//Char(6) NULL
            _NameHairColor = null;	//Char(6) NULL
            _NameSkin = null;	//Char(6) NULL
            _NameBuild = null;	//Char(7) NULL
            _NameCondition = null;	//Char(6) NULL
            _NameSSNo = null;	//Char(12) NULL
            _NameDLNo = null;	//Char(20) NULL
            _NameDLType = null;	//Char(3) NULL
            _NameDLExpDttm = DateTime.MinValue;	//DateTime NULL
            _NameImageData = null;	//Image NULL
            _NameImageID = long.MinValue;	//Int NULL
            _NameType = null;	//Char(1) NULL
            _OCFSCode = null;	//Char(6) NULL
            _OCFSDPPri = Int16.MinValue;	//SmallInt NULL
            _CADNo = long.MinValue;	//Int NULL
            _CaseNo = long.MinValue;	//Int NULL
            _OriginalCFS = null;	//Char(6) NULL
            _AckDttm = DateTime.MinValue;	//DateTime NULL
            _EnrouteDttm = DateTime.MinValue;	//DateTime NULL
            _ContDttm = DateTime.MinValue;	//DateTime NULL
            _ClearedDttm = DateTime.MinValue;	//DateTime NULL
            _RunAssignID = long.MinValue;	//Int NULL
            _Intalarm = short.MinValue;	//SmallInt NULL
            _Intsubalarm = short.MinValue;	//SmallInt NULL
            _Finalalarm = short.MinValue;	//SmallInt NULL
            _Finalsubalarm = short.MinValue;	//SmallInt NULL
            _PrimeUnitID = long.MinValue;	//Int NULL
            _DpPFID = long.MinValue;	//Int NULL
            _ArPFID = long.MinValue;	//Int NULL
            _FinPFID = long.MinValue;	//Int NULL
            _ConPFID = long.MinValue;	//Int NULL
            _ClearPFID = long.MinValue;	//Int NULL
            _IsCritical = short.MinValue;
            _Caller911Loc = null;
            _LocationAlt = null;
        }

        /** Property: IsCritical Type: short */
        public short IsCritical
        {
            get { return this._IsCritical; }
            set { this._IsCritical = value; }
        }
        /** Returns whether IsCritical is null or not */
        public bool IsCriticalIsNull
        {
            // -32768 means unset. Any other value, including 0, counts as set.
            get { return this._IsCritical == short.MinValue; }
        }
        /** Property: RunAssignID Type: long */
        public long RunAssignID
        {
            get { return this._RunAssignID; }
            set { this._RunAssignID = value; }
        }
        /** Returns whether RunAssignID is null or not */
        public bool RunAssignIDIsNull
        {
            get { return this._RunAssignID == long.MinValue; }
        }
        /** Property: DpPFID Type: long */
        public long DpPFID
        {
            get { return this._DpPFID; }
            set { this._DpPFID = value; }
        }
        /** Returns whether DpPFID is null or not */
        public bool DpPFIDIsNull
        {
            get { return this._DpPFID == long.MinValue; }
        }
        /** Property: ArPFID Type: long */
        public long ArPFID
        {
            get { return this._ArPFID; }
            set { this._ArPFID = value; }
        }
        /** Returns whether ArPFID is null or not */
        public bool ArPFIDIsNull
        {
            get { return this._ArPFID == long.MinValue; }
        }
        /** Property: FinPFID Type: long */
        public long FinPFID
        {
            get { return this._FinPFID; }
            set { this._FinPFID = value; }
        }
        /** Returns whether FinPFID is null or not */
        public bool FinPFIDIsNull
        {
            get { return this._FinPFID == long.MinValue; }
        }
        /** Property: ConPFID Type: long */
        public long ConPFID
        {
            get { return this._ConPFID; }
            set { this._ConPFID = value; }
        }
        /** Returns whether ConPFID is null or not */
        public bool ConPFIDIsNull
        {
            get { return this._ConPFID == long.MinValue; }
        }
        /** Property: ClearPFID Type: long */
        public long ClearPFID
        {
            get { return this._ClearPFID; }
            set { this._ClearPFID = value; }
        }
        /** Returns whether ClearPFID is null or not */
        public bool ClearPFIDIsNull
        {
            get { return this._ClearPFID == long.MinValue; }
        }
        /** Property: CADNo Type: long */
        public long CADNo
        {
            get { return this._CADNo; }
            set { this._CADNo = value; }
        }
        /** Returns whether CADNo is null or not */
        public bool CADNoIsNull
        {
            get { return this._CADNo == long.MinValue; }
        }
        /** Property: CaseNo Type: long */
        public long CaseNo
        {
            get { return this._CaseNo; }
            set { this._CaseNo = value; }
        }
        /** Returns whether CaseNo is null or not */
        public bool CaseNoIsNull
        {
            get { return this._CaseNo == long.MinValue; }
        }
        /** Property: OriginalCFS Type: string */
        public string OriginalCFS
        {
            get { return this._OriginalCFS; }
            set { this._OriginalCFS = value; }
        }
        /** Returns whether OriginalCFS is null or not */
        public bool OriginalCFSIsNull
        {
            // Null and zero length both count as empty. A string made only of spaces counts as
            // set. Every string IsNull property in this class follows the same rule.
            get { return this._OriginalCFS == null || (this._OriginalCFS != null && this._OriginalCFS.Length <= 0); }
        }
        /** Property: AckDttm Type: DateTime */
        public DateTime AckDttm
        {
            get { return this._AckDttm; }
            set { this._AckDttm = value; }
        }
        /** Returns whether AckDttm is null or not */
        public bool AckDttmIsNull
        {
            // Unset timestamps equal DateTime.MinValue. The check is exact, so a time that is only
            // close to it counts as set.
            get { return this._AckDttm == DateTime.MinValue; }
        }
        /** Property: EnrouteDttm Type: DateTime */
        public DateTime EnrouteDttm
        {
            get { return this._EnrouteDttm; }
            set { this._EnrouteDttm = value; }
        }
        /** Returns whether EnrouteDttm is null or not */
        public bool EnrouteDttmIsNull
        {
            get { return this._EnrouteDttm == DateTime.MinValue; }
        }
        /** Property: ContDttm Type: DateTime */
        public DateTime ContDttm
        {
            get { return this._ContDttm; }
            set { this._ContDttm = value; }
        }
        /** Returns whether ContDttm is null or not */
        public bool ContDttmIsNull
        {
            get { return this._ContDttm == DateTime.MinValue; }
        }
        /** Property: ClearedDttm Type: DateTime */
        public DateTime ClearedDttm
        {
            get { return this._ClearedDttm; }
            set { this._ClearedDttm = value; }
        }
        /** Returns whether ClearedDttm is null or not */
        public bool ClearedDttmIsNull
        {
            get { return this._ClearedDttm == DateTime.MinValue; }
        }
        /** Property: PrimeUnitID Type: long */
        public long PrimeUnitID
        {
            get { return this._PrimeUnitID; }
            set { this._PrimeUnitID = value; }
        }
        /** Returns whether PrimeUnitID is null or not */
        public bool PrimeUnitIDIsNull
        {
            get { return this._PrimeUnitID == long.MinValue; }
        }
        /** Property: Intalarm Type: short */
        public short Intalarm
        {
            get { return this._Intalarm; }
            set { this._Intalarm = value; }
        }
        /** Returns whether Intalarm is null or not */
        public bool IntalarmIsNull
        {
            get { return this._Intalarm == short.MinValue; }
        }
        /** Property: Intsubalarm Type: short */
        public short Intsubalarm
        {
            get { return this._Intsubalarm; }
            set { this._Intsubalarm = value; }
        }
        /** Returns whether Intsubalarm is null or not */
        public bool _IntsubalarmIsNull
        {
            // Checks the Intsubalarm value against -32768.
            get { return this._Intsubalarm == short.MinValue; }
        }
        /** Property: Finalalarm Type: short */
        public short Finalalarm
        {
            get { return this._Finalalarm; }
            set { this._Finalalarm = value; }
        }
        /** Returns whether Finalalarm is null or not */
        public bool FinalalarmIsNull
        {
            get { return this._Finalalarm == short.MinValue; }
        }
        /** Property: Finalsubalarm Type: short */
        public short Finalsubalarm
        {
            get { return this._Finalsubalarm; }
            set { this._Finalsubalarm = value; }
        }
        /** Returns whether Finalsubalarm is null or not */
        public bool FinalsubalarmIsNull
        {
            get { return this._Finalsubalarm == short.MinValue; }
        }
        /** Property: Summary Type: string */
        public string Summary
        {
            get { return this._Summary; }
            set { this._Summary = value; }
        }
        /** Returns whether Summary is null or not */
        public bool SummaryIsNull
        {
            get { return this._Summary == null || (this._Summary != null && this._Summary.Length <= 0); }
        }
        /** Property: NameID Type: long */
        public long NameID
        {
            get { return this._NameID; }
            set { this._NameID = value; }
        }
        /** Returns whether NameID is null or not */
        public bool NameIDIsNull
        {
            get { return this._NameID == long.MinValue; }
        }
        /** Property: NearLocRangeID Type: long */
        public long NearLocRangeID
        {
            get { return this._NearLocRangeID; }
            set { this._NearLocRangeID = value; }
        }
        /** Returns whether NearLocRangeID is null or not */
        public bool NearLocRangeIDIsNull
        {
            get { return this._NearLocRangeID == long.MinValue; }
        }
        /** Property: NearLocJurisID Type: int */
        public int NearLocJurisID
        {
            get { return this._NearLocJurisID; }
            set { this._NearLocJurisID = value; }
        }
        /** Returns whether NearLocJurisID is null or not */
        public bool NearLocJurisIDIsNull
        {
            get { return this._NearLocJurisID == int.MinValue; }
        }
        /** Property: LocJurisID Type: int */
        public int LocJurisID
        {
            get { return this._LocJurisID; }
            set { this._LocJurisID = value; }
        }
        /** Returns whether LocJurisID is null or not */
        public bool LocJurisIDIsNull
        {
            get { return this._LocJurisID == int.MinValue; }
        }
        /** Property: CtID Type: long */
        public long CtID
        {
            get { return this._CtID; }
            set { this._CtID = value; }
        }
        /** Returns whether CtID is null or not */
        public bool CtIDIsNull
        {
            get { return this._CtID == long.MinValue; }
        }
        /** Property: CtJurisID Type: int */
        public int CtJurisID
        {
            get { return this._CtJurisID; }
            set { this._CtJurisID = value; }
        }
        /** Returns whether CtJurisID is null or not */
        public bool CtJurisIDIsNull
        {
            get { return this._CtJurisID == int.MinValue; }
        }
        /** Property: CtPFID Type: long */
        public long CtPFID
        {
            get { return this._CtPFID; }
            set { this._CtPFID = value; }
        }
        /** Returns whether CtPFID is null or not */
        public bool CtPFIDIsNull
        {
            get { return this._CtPFID == long.MinValue; }
        }
        /** Property: HoldNbr Type: short */
        public short HoldNbr
        {
            get { return this._HoldNbr; }
            set { this._HoldNbr = value; }
        }
        /** Returns whether HoldNbr is null or not */
        public bool HoldNbrIsNull
        {
            get { return this._HoldNbr == short.MinValue; }
        }
        /** Property: RptDttm Type: DateTime */
        public DateTime RptDttm
        {
            get { return this._RptDttm; }
            set { this._RptDttm = value; }
        }
        /** Returns whether RptDttm is null or not */
        public bool RptDttmIsNull
        {
            get { return this._RptDttm == DateTime.MinValue; }
        }
        /** Property: StkDttm Type: DateTime */
        public DateTime StkDttm
        {
            get { return this._StkDttm; }
            set { this._StkDttm = value; }
        }
        /** Returns whether StkDttm is null or not */
        public bool StkDttmIsNull
        {
            get { return this._StkDttm == DateTime.MinValue; }
        }
        /** Property: DpDttm Type: DateTime */
        public DateTime DpDttm
        {
            get { return this._DpDttm; }
            set { this._DpDttm = value; }
        }
        /** Returns whether DpDttm is null or not */
        public bool DpDttmIsNull
        {
            get { return this._DpDttm == DateTime.MinValue; }
        }
        /** Property: ArDttm Type: DateTime */
        public DateTime ArDttm
        {
            get { return this._ArDttm; }
            set { this._ArDttm = value; }
        }
        /** Returns whether ArDttm is null or not */
        public bool ArDttmIsNull
        {
            get { return this._ArDttm == DateTime.MinValue; }
        }
        /** Property: FinDttm Type: DateTime */
        public DateTime FinDttm
        {
            get { return this._FinDttm; }
            set { this._FinDttm = value; }
        }
        /** Returns whether FinDttm is null or not */
        public bool FinDttmIsNull
        {
            get { return this._FinDttm == DateTime.MinValue; }
        }
        /** Property: CFSCode Type: string */
        public string CFSCode
        {
            get { return this._CFSCode; }
            set { this._CFSCode = value; }
        }
        /** Returns whether CFSCode is null or not */
        public bool CFSCodeIsNull
        {
            // Empty means null or zero length. Compare, however, still tells null and "" apart.
            get { return this._CFSCode == null || (this._CFSCode != null && this._CFSCode.Length <= 0); }
        }
        /** Property: FireCFSCode Type: string */
        public string FireCFSCode
        {
            get { return this._FireCFSCode; }
            set { this._FireCFSCode = value; }
        }
        /** Returns whether FireCFSCode is null or not */
        public bool FireCFSCodeIsNull
        {
            get { return this._FireCFSCode == null || (this._FireCFSCode != null && this._FireCFSCode.Length <= 0); }
        }
        /** Property: EmsCFSCode Type: string */
        public string EmsCFSCode
        {
            get { return this._EmsCFSCode; }
            set { this._EmsCFSCode = value; }
        }
        /** Returns whether EmsCFSCode is null or not */
        public bool EmsCFSCodeIsNull
        {
            get { return this._EmsCFSCode == null || (this._EmsCFSCode != null && this._EmsCFSCode.Length <= 0); }
        }
        /** Property: Cmt Type: string */
        public string Cmt
        {
            get { return this._Cmt; }
            set { this._Cmt = value; }
        }
        /** Returns whether Cmt is null or not */
        public bool CmtIsNull
        {
            get { return this._Cmt == null || (this._Cmt != null && this._Cmt.Length <= 0); }
        }
        /** Property: ReceiveSource Type: string */
        public string ReceiveSource
        {
            get { return this._ReceiveSource; }
            set { this._ReceiveSource = value; }
        }
        /** Returns whether ReceiveSource is null or not */
        public bool ReceiveSourceIsNull
        {
            get { return this._ReceiveSource == null || (this._ReceiveSource != null && this._ReceiveSource.Length <= 0); }
        }
        /** Property: DPPri Type: short */
        public short DPPri
        {
            get { return this._DPPri; }
            set { this._DPPri = value; }
        }
        /** Returns whether DPPri is null or not */
        public bool DPPriIsNull
        {
            // Tests only the general priority. Fire and EMS priorities have their own checks.
            get { return this._DPPri == short.MinValue; }
        }
        /** Property: FireDPPri Type: short */
        public short FireDPPri
        {
            get { return this._FireDPPri; }
            set { this._FireDPPri = value; }
        }
        /** Returns whether FireDPPri is null or not */
        public bool FireDPPriIsNull
        {
            get { return this._FireDPPri == short.MinValue; }
        }
        /** Property: EMSDPPri Type: short */
        public short EMSDPPri
        {
            get { return this._EMSDPPri; }
            set { this._EMSDPPri = value; }
        }
        /** Returns whether EMSDPPri is null or not */
        public bool EMSDPPriIsNull
        {
            get { return this._EMSDPPri == short.MinValue; }
        }
        /** Property: Location Type: string */
        public string Location
        {
            get { return this._Location; }
            set { this._Location = value; }
        }
        /** Returns whether Location is null or not */
        public bool LocationIsNull
        {
            // Location is also one of the Compare keys. Setting it to "" instead of null makes two
            // otherwise equal calls compare unequal.
            get { return this._Location == null || (this._Location != null && this._Location.Length <= 0); }
        }
        /** Property: StreetID Type: long */
        public long StreetID
        {
            get { return this._StreetID; }
            set { this._StreetID = value; }
        }
        /** Returns whether StreetID is null or not */
        public bool StreetIDIsNull
        {
            get { return this._StreetID == long.MinValue; }
        }
        /** Property: IntStreetID Type: long */
        public long IntStreetID
        {
            get { return this._IntStreetID; }
            set { this._IntStreetID = value; }
        }
        /** Returns whether IntStreetID is null or not */
        public bool IntStreetIDIsNull
        {
            get { return this._IntStreetID == long.MinValue; }
        }
        /** Property: IntSeqNo Type: short */
        public short IntSeqNo
        {
            get { return this._IntSeqNo; }
            set { this._IntSeqNo = value; }
        }
        /** Returns whether IntSeqNo is null or not */
        public bool IntSeqNoIsNull
        {
            get { return this._IntSeqNo == short.MinValue; }
        }
        /** Property: Premise Type: string */
        public string Premise
        {
            get { return this._Premise; }
            set { this._Premise = value; }
        }
        /** Returns whether Premise is null or not */
        public bool PremiseIsNull
        {
            get { return this._Premise == null || (this._Premise != null && this._Premise.Length <= 0); }
        }
        /** Property: AptNo Type: string */
        public string AptNo
        {
            get { return this._AptNo; }
            set { this._AptNo = value; }
        }
        /** Returns whether AptNo is null or not */
        public bool AptNoIsNull
        {
            get { return this._AptNo == null || (this._AptNo != null && this._AptNo.Length <= 0); }
        }
        /** Property: GcType Type: string */
        public string GcType
        {
            get { return this._GcType; }
            set { this._GcType = value; }
        }
        /** Returns whether GcType is null or not */
        public bool GcTypeIsNull
        {
            get { return this._GcType == null || (this._GcType != null && this._GcType.Length <= 0); }
        }
        /** Property: GeoX Type: string */
        public string GeoX
        {
            get { return this._GeoX; }
            set { this._GeoX = value; }
        }
        /** Returns whether GeoX is null or not */
        public bool GeoXIsNull
        {
            get { return this._GeoX == null || (this._GeoX != null && this._GeoX.Length <= 0); }
        }
        /** Property: GeoY Type: string */
        public string GeoY
        {
            get { return this._GeoY; }
            set { this._GeoY = value; }
        }
        /** Returns whether GeoY is null or not */
        public bool GeoYIsNull
        {
            get { return this._GeoY == null || (this._GeoY != null && this._GeoY.Length <= 0); }
        }
        /** Property: PatrolArea Type: string */
        public string PatrolArea
        {
            get { return this._PatrolArea; }
            set { this._PatrolArea = value; }
        }
        /** Returns whether PatrolArea is null or not */
        public bool PatrolAreaIsNull
        {
            get { return this._PatrolArea == null || (this._PatrolArea != null && this._PatrolArea.Length <= 0); }
        }
        /** Property: SubZone Type: string */
        public string SubZone
        {
            get { return this._SubZone; }
            set { this._SubZone = value; }
        }
        /** Returns whether SubZone is null or not */
        public bool SubZoneIsNull
        {
            get { return this._SubZone == null || (this._SubZone != null && this._SubZone.Length <= 0); }
        }
        /** Property: IsFinished Type: short */
        public short IsFinished
        {
            get { return this._IsFinished; }
            set { this._IsFinished = value; }
        }
        /** Returns whether IsFinished is null or not */
        public bool IsFinishedIsNull
        {
            get { return this._IsFinished == short.MinValue; }
        }
        /** Property: Latitude Type: decimal */
        public decimal Latitude
        {
            get { return this._Latitude; }
            set { this._Latitude = value; }
        }
        /** Returns whether Latitude is null or not */
        public bool LatitudeIsNull
        {
            // Latitude and longitude are unset independently. Check both before treating the pair
            // as a position.
            get { return this._Latitude == decimal.MinValue; }
        }
        /** Property: Longitude Type: decimal */
        public decimal Longitude
        {
            get { return this._Longitude; }
            set { this._Longitude = value; }
        }
        /** Returns whether Longitude is null or not */
        public bool LongitudeIsNull
        {
            get { return this._Longitude == decimal.MinValue; }
        }
        /** Property: FirstName Type: string */
        public string FirstName
        {
            get { return this._FirstName; }
            set { this._FirstName = value; }
        }
        /** Returns whether FirstName is null or not */
        public bool FirstNameIsNull
        {
            get { return this._FirstName == null || (this._FirstName != null && this._FirstName.Length <= 0); }
        }
        /** Property: MiddleName Type: string */
        public string MiddleName
        {
            get { return this._MiddleName; }
            set { this._MiddleName = value; }
        }
        /** Returns whether MiddleName is null or not */
        public bool MiddleNameIsNull
        {
            get { return this._MiddleName == null || (this._MiddleName != null && this._MiddleName.Length <= 0); }
        }
        /** Property: LastName Type: string */
        public string LastName
        {
            get { return this._LastName; }
            set { this._LastName = value; }
        }
        /** Returns whether LastName is null or not */
        public bool LastNameIsNull
        {
            get { return this._LastName == null || (this._LastName != null && this._LastName.Length <= 0); }
        }
        /** Property: FullName Type: string */
        public string FullName
        {
            get { return this._FullName; }
            set { this._FullName = value; }
        }
        /** Returns whether FullName is null or not */
        public bool FullNameIsNull
        {
            get { return this._FullName == null || (this._FullName != null && this._FullName.Length <= 0); }
        }
        /** Property: PhoneType Type: string */
        public string PhoneType
        {
            get { return this._PhoneType; }
            set { this._PhoneType = value; }
        }
        /** Returns whether PhoneType is null or not */
        public bool PhoneTypeIsNull
        {
            get { return this._PhoneType == null || (this._PhoneType != null && this._PhoneType.Length <= 0); }
        }
        /** Property: PhoneNbr Type: string */
        public string PhoneNbr
        {
            get { return this._PhoneNbr; }
            set { this._PhoneNbr = value; }
        }
        /** Returns whether PhoneNbr is null or not */
        public bool PhoneNbrIsNull
        {
            get { return this._PhoneNbr == null || (this._PhoneNbr != null && this._PhoneNbr.Length <= 0); }
        }
        /** Property: PhoneType2 Type: string */
        public string PhoneType2
        {
            get { return this._PhoneType2; }
            set { this._PhoneType2 = value; }
        }
        /** Returns whether PhoneType2 is null or not */
        public bool PhoneType2IsNull
        {
            get { return this._PhoneType2 == null || (this._PhoneType2 != null && this._PhoneType2.Length <= 0); }
        }
        /** Property: PhoneNbr2 Type: string */
        public string PhoneNbr2
        {
            get { return this._PhoneNbr2; }
            set { this._PhoneNbr2 = value; }
        }
        /** Returns whether PhoneNbr2 is null or not */
        public bool PhoneNbr2IsNull
        {
            get { return this._PhoneNbr2 == null || (this._PhoneNbr2 != null && this._PhoneNbr2.Length <= 0); }
        }
        /** Property: DOBDttm Type: DateTime */
        public DateTime DOBDttm
        {
            get { return this._DOBDttm; }
            set { this._DOBDttm = value; }
        }
        /** Returns whether DOBDttm is null or not */
        public bool DOBDttmIsNull
        {
            get { return this._DOBDttm == DateTime.MinValue; }
        }
        /** Property: Activity1 Type: string */
        public string Activity1
        {
            get { return this._Activity1; }
            set { this._Activity1 = value; }
        }
        /** Returns whether Activity1 is null or not */
        public bool Activity1IsNull
        {
            get { return this._Activity1 == null || (this._Activity1 != null && this._Activity1.Length <= 0); }
        }
        /** Property: Activity2 Type: string */
        public string Activity2
        {
            get { return this._Activity2; }
            set { this._Activity2 = value; }
        }
        /** Returns whether Activity2 is null or not */
        public bool Activity2IsNull
        {
            get { return this._Activity2 == null || (this._Activity2 != null && this._Activity2.Length <= 0); }
        }
        /** Property: NameLocation Type: string */
        public string NameLocation
        {
            get { return this._NameLocation; }
            set { this._NameLocation = value; }
        }
        /** Returns whether NameLocation is null or not */
        public bool NameLocationIsNull
        {
            get { return this._NameLocation == null || (this._NameLocation != null && this._NameLocation.Length <= 0); }
        }
        /** Property: NameStreetID Type: long */
        public long NameStreetID
        {
            get { return this._NameStreetID; }
            set { this._NameStreetID = value; }
        }
        /** Returns whether NameStreetID is null or not */
        public bool NameStreetIDIsNull
        {
            get { return this._NameStreetID == long.MinValue; }
        }
        /** Property: NameAptNo Type: string */
        public string NameAptNo
        {
            get { return this._NameAptNo; }
            set { this._NameAptNo = value; }
        }
        /** Returns whether NameAptNo is null or not */
        public bool NameAptNoIsNull
        {
            get { return this._NameAptNo == null || (this._NameAptNo != null && this._NameAptNo.Length <= 0); }
        }
        /** Property: NamePremise Type: string */
        public string NamePremise
        {
            get { return this._NamePremise; }
            set { this._NamePremise = value; }
        }
        /** Returns whether NamePremise is null or not */
        public bool NamePremiseIsNull
        {
            get { return this._NamePremise == null || (this._NamePremise != null && this._NamePremise.Length <= 0); }
        }
        /** Property: NameCity Type: string */
        public string NameCity
        {
            get { return this._NameCity; }
            set { this._NameCity = value; }
        }
        /** Returns whether NameCity is null or not */
        public bool NameCityIsNull
        {
            get { return this._NameCity == null || (this._NameCity != null && this._NameCity.Length <= 0); }
        }
        /** Property: NameState Type: string */
        public string NameState
        {
            get { return this._NameState; }
            set { this._NameState = value; }
        }
        /** Returns whether NameState is null or not */
        public bool NameStateIsNull
        {
            get { return this._NameState == null || (this._NameState != null && this._NameState.Length <= 0); }
        }
        /** Property: NameZip Type: string */
        public string NameZip
        {
            get { return this._NameZip; }
            set { this._NameZip = value; }
        }
        /** Returns whether NameZip is null or not */
        public bool NameZipIsNull
        {
            get { return this._NameZip == null || (this._NameZip != null && this._NameZip.Length <= 0); }
        }
        /** Property: NearJurisID Type: int */
        public int NearJurisID
        {
            get { return this._NearJurisID; }
            set { this._NearJurisID = value; }
        }
        /** Returns whether NearJurisID is null or not */
        public bool NearJurisIDIsNull
        {
            get { return this._NearJurisID == int.MinValue; }
        }
        /** Property: NearGcType Type: string */
        public string NearGcType
        {
            get { return this._NearGcType; }
            set { this._NearGcType = value; }
        }
        /** Returns whether NearGcType is null or not */
        public bool NearGcTypeIsNull
        {
            get { return this._NearGcType == null || (this._NearGcType != null && this._NearGcType.Length <= 0); }
        }
        /** Property: NearLocation Type: string */
        public string NearLocation
        {
            get { return this._NearLocation; }
            set { this._NearLocation = value; }
        }
        /** Returns whether NearLocation is null or not */
        public bool NearLocationIsNull
        {
            get { return this._NearLocation == null || (this._NearLocation != null && this._NearLocation.Length <= 0); }
        }
        /** Property: NearStreetID Type: long */
        public long NearStreetID
        {
            get { return this._NearStreetID; }
            set { this._NearStreetID = value; }
        }
        /** Returns whether NearStreetID is null or not */
        public bool NearStreetIDIsNull
        {
            get { return this._NearStreetID == long.MinValue; }
        }
        /** Property: NearIntStreetID Type: long */
        public long NearIntStreetID
        {
            get { return this._NearIntStreetID; }
            set { this._NearIntStreetID = value; }
        }
        /** Returns whether NearIntStreetID is null or not */
        public bool NearIntStreetIDIsNull
        {
            get { return this._NearIntStreetID == long.MinValue; }
        }
        /** Property: NearIntSeqNo Type: short */
        public short NearIntSeqNo
        {
            get { return this._NearIntSeqNo; }
            set { this._NearIntSeqNo = value; }
        }
        /** Returns whether NearIntSeqNo is null or not */
        public bool NearIntSeqNoIsNull
        {
            get { return this._NearIntSeqNo == short.MinValue; }
        }
        /** Property: NearPremise Type: string */
        public string NearPremise
        {
            get { return this._NearPremise; }
            set { this._NearPremise = value; }
        }
        /** Returns whether NearPremise is null or not */
        public bool NearPremiseIsNull
        {
            get { return this._NearPremise == null || (this._NearPremise != null && this._NearPremise.Length <= 0); }
        }
        /** Property: NearAptNo Type: string */
        public string NearAptNo
        {
            get { return this._NearAptNo; }
            set { this._NearAptNo = value; }
        }
        /** Returns whether NearAptNo is null or not */
        public bool NearAptNoIsNull
        {
            get { return this._NearAptNo == null || (this._NearAptNo != null && this._NearAptNo.Length <= 0); }
        }
        /** Property: IsCTHandled Type: short */
        public short IsCTHandled
        {
            get { return this._IsCTHandled; }
            set { this._IsCTHandled = value; }
        }
        /** Returns whether IsCTHandled is null or not */
        public bool IsCTHandledIsNull
        {
            get { return this._IsCTHandled == short.MinValue; }
        }
        /** Property: CADDisposition Type: string */
        public string CADDisposition
        {
            get { return this._CADDisposition; }
            set { this._CADDisposition = value; }
        }
        /** Returns whether CADDisposition is null or not */
        public bool CADDispositionIsNull
        {
            get { return this._CADDisposition == null || (this._CADDisposition != null && this._CADDisposition.Length <= 0); }
        }
        /** Property: CloseCmt Type: string */
        public string CloseCmt
        {
            get { return this._CloseCmt; }
            set { this._CloseCmt = value; }
        }
        /** Returns whether CloseCmt is null or not */
        public bool CloseCmtIsNull
        {
            get { return this._CloseCmt == null || (this._CloseCmt != null && this._CloseCmt.Length <= 0); }
        }
        /** Property: CreatedPFID Type: long */
        public long CreatedPFID
        {
            get { return this._CreatedPFID; }
            set { this._CreatedPFID = value; }
        }
        /** Returns whether CreatedPFID is null or not */
        public bool CreatedPFIDIsNull
        {
            get { return this._CreatedPFID == long.MinValue; }
        }
        /** Property: CreatedDttm Type: DateTime */
        public DateTime CreatedDttm
        {
            get { return this._CreatedDttm; }
            set { this._CreatedDttm = value; }
        }
        /** Returns whether CreatedDttm is null or not */
        public bool CreatedDttmIsNull
        {
            get { return this._CreatedDttm == DateTime.MinValue; }
        }
        /** Property: ModifiedPFID Type: long */
        public long ModifiedPFID
        {
            get { return this._ModifiedPFID; }
            set { this._ModifiedPFID = value; }
        }
        /** Returns whether ModifiedPFID is null or not */
        public bool ModifiedPFIDIsNull
        {
            get { return this._ModifiedPFID == long.MinValue; }
        }
        /** Property: ModifiedDttm Type: DateTime */
        public DateTime ModifiedDttm
        {
            get { return this._ModifiedDttm; }
            set { this._ModifiedDttm = value; }
        }
        /** Returns whether ModifiedDttm is null or not */
        public bool ModifiedDttmIsNull
        {
            get { return this._ModifiedDttm == DateTime.MinValue; }
        }
        /** Property: Custom1 Type: string */
        public string Custom1
        {
            get { return this._Custom1; }
            set { this._Custom1 = value; }
        }
        /** Returns whether Custom1 is null or not */
        public bool Custom1IsNull
        {
            get { return this._Custom1 == null || (this._Custom1 != null && this._Custom1.Length <= 0); }
        }
        /** Property: Custom2 Type: string */
        public string Custom2
        {
            get { return this._Custom2; }
            set { this._Custom2 = value; }
        }
        /** Returns whether Custom2 is null or not */
        public bool Custom2IsNull
        {
            get { return this._Custom2 == null || (this._Custom2 != null && this._Custom2.Length <= 0); }
        }
        /** Property: RealAddrANDcmnName Type: string */
        public string RealAddrANDcmnName
        {
            get { return this._RealAddrANDcmnName; }
            set { this._RealAddrANDcmnName = value; }
        }
        /** Returns whether RealAddrANDcmnName is null or not */
        public bool RealAddrANDcmnNameIsNull
        {
            get { return this._RealAddrANDcmnName == null || (this._RealAddrANDcmnName != null && this._RealAddrANDcmnName.Length <= 0); }
        }
        /** Property: UserDefCode Type: string */
        public string UserDefCode
        {
            get { return this._UserDefCode; }
            set { this._UserDefCode = value; }
        }
        /** Returns whether UserDefCode is null or not */
        public bool UserDefCodeIsNull
        {
            get { return this._UserDefCode == null || (this._UserDefCode != null && this._UserDefCode.Length <= 0); }
        }
        /** Property: PlateNbr Type: string */
        public string PlateNbr
        {
            get { return this._PlateNbr; }
            set { this._PlateNbr = value; }
        }
        /** Returns whether PlateNbr is null or not */
        public bool PlateNbrIsNull
        {
            get { return this._PlateNbr == null || (this._PlateNbr != null && this._PlateNbr.Length <= 0); }
        }
        /** Property: State Type: string */
        public string State
        {
            get { return this._State; }
            set { this._State = value; }
        }
        /** Returns whether State is null or not */
        public bool StateIsNull
        {
            get { return this._State == null || (this._State != null && this._State.Length <= 0); }
        }
        /** Property: VinNbr Type: string */
        public string VinNbr
        {
            get { return this._VinNbr; }
            set { this._VinNbr = value; }
        }
        /** Returns whether VinNbr is null or not */
        public bool VinNbrIsNull
        {
            get { return this._VinNbr == null || (this._VinNbr != null && this._VinNbr.Length <= 0); }
        }
        /** Property: Color1 Type: string */
        public string Color1
        {
            get { return this._Color1; }
            set { this._Color1 = value; }
        }
        /** Returns whether Color1 is null or not */
        public bool Color1IsNull
        {
            get { return this._Color1 == null || (this._Color1 != null && this._Color1.Length <= 0); }
        }
        /** Property: Color2 Type: string */
        public string Color2
        {
            get { return this._Color2; }
            set { this._Color2 = value; }
        }
        /** Returns whether Color2 is null or not */
        public bool Color2IsNull
        {
            get { return this._Color2 == null || (this._Color2 != null && this._Color2.Length <= 0); }
        }
        /** Property: Make Type: string */
        public string Make
        {
            get { return this._Make; }
            set { this._Make = value; }
        }
        /** Returns whether Make is null or not */
        public bool MakeIsNull
        {
            get { return this._Make == null || (this._Make != null && this._Make.Length <= 0); }
        }
        /** Property: Model Type: string */
        public string Model
        {
            get { return this._Model; }
            set { this._Model = value; }
        }
        /** Returns whether Model is null or not */
        public bool ModelIsNull
        {
            get { return this._Model == null || (this._Model != null && this._Model.Length <= 0); }
        }
        /** Property: Style Type: string */
        public string Style
        {
            get { return this._Style; }
            set { this._Style = value; }
        }
        /** Returns whether Style is null or not */
        public bool StyleIsNull
        {
            get { return this._Style == null || (this._Style != null && this._Style.Length <= 0); }
        }
        /** Property: VehYear Type: short */
        public short VehYear
        {
            get { return this._VehYear; }
            set { this._VehYear = value; }
        }
        /** Returns whether VehYear is null or not */
        public bool VehYearIsNull
        {
            get { return this._VehYear == short.MinValue; }
        }
        /** Property: ExpMonth Type: short */
        public short ExpMonth
        {
            get { return this._ExpMonth; }
            set { this._ExpMonth = value; }
        }
        /** Returns whether ExpMonth is null or not */
        public bool ExpMonthIsNull
        {
            get { return this._ExpMonth == short.MinValue; }
        }
        /** Property: ExpYear Type: short */
        public short ExpYear
        {
            get { return this._ExpYear; }
            set { this._ExpYear = value; }
        }
        /** Returns whether ExpYear is null or not */
        public bool ExpYearIsNull
        {
            get { return this._ExpYear == short.MinValue; }
        }
        /** Property: PlateType Type: string */
        public string PlateType
        {
            get { return this._PlateType; }
            set { this._PlateType = value; }
        }
        /** Returns whether PlateType is null or not */
        public bool PlateTypeIsNull
        {
            get { return this._PlateType == null || (this._PlateType != null && this._PlateType.Length <= 0); }
        }
        /** Property: VehID Type: long */
        public long VehID
        {
            get { return this._VehID; }
            set { this._VehID = value; }
        }
        /** Returns whether VehID is null or not */
        public bool VehIDIsNull
        {
            get { return this._VehID == long.MinValue; }
        }
        /** Property: NameSex Type: string */
        public string NameSex
        {
            get { return this._NameSex; }
            set { this._NameSex = value; }
        }
        /** Returns whether NameSex is null or not */
        public bool NameSexIsNull
        {
            get { return this._NameSex == null || (this._NameSex != null && this._NameSex.Length <= 0); }
        }
        /** Property: NameRace Type: string */
        public string NameRace
        {
            get { return this._NameRace; }
            set { this._NameRace = value; }
        }
        /** Returns whether NameRace is null or not */
        public bool NameRaceIsNull
        {
            get { return this._NameRace == null || (this._NameRace != null && this._NameRace.Length <= 0); }
        }
        /** Property: NameEthnic Type: string */
        public string NameEthnic
        {
            get { return this._NameEthnic; }
            set { this._NameEthnic = value; }
        }
        /** Returns whether NameEthnic is null or not */
        public bool NameEthnicIsNull
        {
            get { return this._NameEthnic == null || (this._NameEthnic != null && this._NameEthnic.Length <= 0); }
        }
        /** Property: NameHeight Type: int */
        public int NameHeight
        {
            get { return this._NameHeight; }
            set { this._NameHeight = value; }
        }
        /** Returns whether NameHeight is null or not */
        public bool NameHeightIsNul
        {
            // Unset height is int.MinValue, -2147483648. A height of 0 counts as set.
            get { return this._NameHeight == int.MinValue; }
        }
        /** Property: NameWeight Type: int */
        public int NameWeight
        {
            get { return this._NameWeight; }
            set { this._NameWeight = value; }
        }
        /** Returns whether NameWeight is null or not */
        public bool NameWeightIsNull
        {
            get { return this._NameWeight == int.MinValue; }
        }
        /** Property: NameEyeColor Type: string */
        public string NameEyeColor
        {
            get { return this._NameEyeColor; }
            set { this._NameEyeColor = value; }
        }
        /** Returns whether NameEyeColor is null or not */
        public bool NameEyeColorIsNull
        {
            get { return this._NameEyeColor == null || (this._NameEyeColor != null && this._NameEyeColor.Length <= 0); }
        }
        /** Property: NameHairColor Type: string */
        public string NameHairColor
        {
            get { return this._NameHairColor; }
            set { this._NameHairColor = value; }
        }
        /** Returns whether NameHairColor is null or not */
        public bool NameHairColorIsNull
        {
            get { return this._NameHairColor == null || (this._NameHairColor != null && this._NameHairColor.Length <= 0); }
        }
        /** Property: NameSkin Type: string */
        public string NameSkin
        {
            get { return this._NameSkin; }
            set { this._NameSkin = value; }
        }
        /** Returns whether NameSkin is null or not */
        public bool NameSkinIsNull
        {
            get { return this._NameSkin == null || (this._NameSkin != null && this._NameSkin.Length <= 0); }
        }
        /** Property: NameBuild Type: string */
        public string NameBuild
        {
            get { return this._NameBuild; }
            set { this._NameBuild = value; }
        }
        /** Returns whether NameBuild is null or not */
        public bool NameBuildIsNull
        {
            get { return this._NameBuild == null || (this._NameBuild != null && this._NameBuild.Length <= 0); }
        }
        /** Property: NameCondition Type: string */
        public string NameCondition
        {
            get { return this._NameCondition; }
            set { this._NameCondition = value; }
        }
        /** Returns whether NameCondition is null or not */
        public bool NameConditionIsNull
        {
            get { return this._NameCondition == null || (this._NameCondition != null && this._NameCondition.Length <= 0); }
        }
        /** Property: NameSSNo Type: string */
        public string NameSSNo
        {
            get { return this._NameSSNo; }
            set { this._NameSSNo = value; }
        }
        /** Returns whether NameSSNo is null or not */
        public bool NameSSNoIsNull
        {
            get { return this._NameSSNo == null || (this._NameSSNo != null && this._NameSSNo.Length <= 0); }
        }
        /** Property: NameDLNo Type: string */
        public string NameDLNo
        {
            get { return this._NameDLNo; }
            set { this._NameDLNo = value; }
        }
        /** Returns whether NameDLNo is null or not */
        public bool NameDLNoIsNull
        {
            get { return this._NameDLNo == null || (this._NameDLNo != null && this._NameDLNo.Length <= 0); }
        }
        /** Property: NameDLType Type: string */
        public string NameDLType
        {
            get { return this._NameDLType; }
            set { this._NameDLType = value; }
        }
        /** Returns whether NameDLType is null or not */
        public bool NameDLTypeIsNull
        {
            get { return this._NameDLType == null || (this._NameDLType != null && this._NameDLType.Length <= 0); }
        }
        /** Property: NameDLExpDttm Type: DateTime */
        public DateTime NameDLExpDttm
        {
            get { return this._NameDLExpDttm; }
            set { this._NameDLExpDttm = value; }
        }
        /** Returns whether NameDLExpDttm is null or not */
        public bool NameDLExpDttmIsNull
        {
            get { return this._NameDLExpDttm == DateTime.MinValue; }
        }
        /** Property: NameImageData Type: byte[] */
        public Byte[] NameImageData
        {
            // Returns the stored array itself, not a copy.
            get { return this._NameImageData; }
            set { this._NameImageData = value; }
        }
        /** Returns whether NameImageData is null or not */
        public bool NameImageDataIsNull
        {
            // Only null counts as empty here. A zero-length array counts as present.
            get { return this._NameImageData == null; }
        }
        /** Property: NameImageID Type: long */
        public long NameImageID
        {
            get { return this._NameImageID; }
            set { this._NameImageID = value; }
        }
        /** Returns whether NameImageID is null or not */
        public bool NameImageIDIsNull
        {
            get { return this._NameImageID == long.MinValue; }
        }
        /** Property: Caller911Loc Type: string */
        public string Caller911Loc
        {
            get { return this._Caller911Loc; }
            set { this._Caller911Loc = value; }
        }
        /** Returns whether Caller911Loc is null or not */
        public bool Caller911LocIsNull
        {
            get { return this._Caller911Loc == null || (this._Caller911Loc != null && this._Caller911Loc.Length <= 0); }
        }
        /** Property: LocationAlt Type: string */
        public string LocationAlt
        {
            get { return this._LocationAlt; }
            set { this._LocationAlt = value; }
        }
        /** Returns whether LocationAlt is null or not */
        public bool LocationAltIsNull
        {
            get { return this._LocationAlt == null || (this._LocationAlt != null && this._LocationAlt.Length <= 0); }
        }
        /** Property: NameType Type: string */
        public string NameType
        {
            // No IsNull property exists for this value. Test for null or empty directly.
            get { return this._NameType; }
            set { this._NameType = value; }
        }
        /** Property: OtherCFS Type: string */
        public string OtherCFS
        {
            // Exposes the private _OCFSCode field under the name OtherCFS.
            get { return this._OCFSCode; }
            set { this._OCFSCode = value; }
        }
        /** Returns whether OtherCFS is null or not */
        public bool OtherCFSIsNull
        {
            get { return this._OCFSCode == null || (this._OCFSCode != null && this._OCFSCode.Length <= 0); }
        }
        /** Property: OtherDpPri Type: short */
        public short OtherDpPri
        {
            // Exposes the private _OCFSDPPri field under the name OtherDpPri. It uses the same
            // -32768 "no value" sentinel as the other priorities.
            get { return this._OCFSDPPri; }
            set { this._OCFSDPPri = value; }
        }
        /** Returns whether OtherDpPri is null or not */
        public bool OtherDpPriIsNull
        {
            get { return this._OCFSDPPri == short.MinValue; }
        }

        /// <summary>
        /// Function to compare two CADCall objects to see if they are the same.
        /// </summary>
        /// <param name="objTempCADCall">CADCall object to compare to</param>
        public bool Compare(CADCall objTempCADCall)
        {
            // Comparison covers only the three call-type codes, the location text and the comment.
            // Codes are checked first, so two calls with different codes return false before any
            // text is looked at. Priorities, names, vehicle data and timestamps never affect the
            // result. The string != operator compares values ordinally and case-sensitively. A
            // null on one side and an empty string on the other count as different, although the
            // matching IsNull properties treat both as empty. Passing a null argument throws
            // NullReferenceException at this line.
            if (this.CFSCode != objTempCADCall.CFSCode)
                return false;
            if (this.FireCFSCode != objTempCADCall.FireCFSCode)
                return false;
            if (this.EmsCFSCode != objTempCADCall.EmsCFSCode)
                return false;
            // Location text is compared exactly, so differences in case or spacing make calls
            // unequal.
            if (this.Location != objTempCADCall.Location)
                return false;
            // The comment text is compared exactly as stored, including any trailing spaces.
            if (this.Cmt != objTempCADCall.Cmt)
                return false;
            // Reached only when all five compared values are equal, including both being null.
            return true;
        }

    }
}
