/*
 * Holds one unit's state as a flat record. Every value-typed field uses its type's MinValue to
 * mean "no value", and every string field uses null. A matching ...IsNull property tests for that
 * marker, and the string versions also treat an empty string as missing. The constructor sets
 * every marker, so a new instance reads as entirely unset until callers assign its properties.
 * Clone builds an independent copy, including fresh patrol-area and held-unit lists. GetCCUnit
 * projects a subset of fields into a CCUnit, turning short flags into booleans, and Compare checks
 * seven fields to decide whether two snapshots of a unit differ.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Represents All Unit that are used to View Incident Details.
    /// </summary>
    public class CADUnit
    {
        /// <summary>
        /// Backing fields for the properties below. Each value-typed field holds its type's
        /// MinValue when unset and each string holds null, as the constructor assigns. A real value
        /// equal to that marker cannot be told apart from "unset".
        /// </summary>
        private long _UnitID;
        private string _UnitRef;
        private string _UnitType;
        private int _ProductID;
        private int _SbJurisID;
        private int _JurisID;
        private long _Off1PFID;
        private string _PFCode1;
        private long _Off2PFID;
        private string _PFCode2;
        /// <summary>
        /// Status and flag values are stored as short rather than bool, so short.MinValue can mark
        /// them as unset. GetCCUnit treats exactly 1 as true and every other value, including the
        /// marker, as false.
        /// </summary>
        private short _MpcStatus;
        private short _UnitStatus;
        private string _Cmt;
        private string _CurrentLoc;
        private short _IsOnCall;
        private short _IsAvailable;
        private short _IsAcknowledged;
        private short _IsPrimeUnit;
        private short _IsOnsite;
        private short _IsTrackable;
        private short _IsAssignment;
        private string _Disposition;
        private short _LastSysCC;
        private string _LastUserCC;
        private DateTime _LastTrnDttm;
        private short _AlertTm;
        private short _AlertOK;
        private DateTime _ReminderDttm;
        private long _IncidentID;
        private long _CADNo;
        private int _DPJurisID;
        private DateTime _DPDttm;
        private string _CFSCode;
        private short _DPPri;
        private short _ShowOnStatus;
        private short _IsNewInfo;
        private short _IsDispInfo;
        private string _CurrentFreq;
        private string _CurrentRoute;
        /// <summary>
        /// Position is kept in two forms: Latitude and Longitude as strings, and CurLatitude and
        /// CurLongitude as decimals. Their IsNull checks differ: null or empty for the strings, and
        /// only decimal.MinValue for the decimals. Clone copies all four separately, and nothing in
        /// this class keeps the two forms in step.
        /// </summary>
        private string _Latitude;
        private string _Longitude;
        private decimal _CurLatitude;
        private decimal _CurLongitude;
        private string _VPD;
        private string _FireDistrict;
        private long _FireStationID;
        private string _FireStationRef;
        private string _Battalion;
        private string _NfirsRptType;
        private long _FillForUnitID;
        private long _FillByUnitID;
        private short _DispSortOrder;
        private string _FillInRespose;
        private string _CrossMan;
        private string _CrossManFlag;
        private long _CrossManUnitID;
        private long _ModifiedPFID;
        private DateTime _ModifiedDttm;
        private string _Custom1;
        private string _Custom2;
        private long _VehID;
        private string _FleetNbr;
        private string _TalkieNbr;
        private string _CFSDesc;
        private short _IsOnRadio;
        private long _HeldIncidentID;
        private short _IsUnitHeld;
        private short _IsSupervisor;
        private string _WDAGroup;
        private short _IsTrigger;
        private string _TrigVal;
        private long _RvdPFID;
        private decimal _CurSpeed;
        private short _Recommend;

        /// <summary>
        /// Set when the instance is created and not touched by the constructor body. Clone does not
        /// copy it, so a clone carries its own creation time rather than the source's.
        /// </summary>
        public DateTime dttmGPSLog = DateTime.Now;

        /// <summary>
        /// Starts null. Clone always gives the copy a non-null list, which is empty when this one
        /// is null and otherwise holds new entries with only PatrolArea copied.
        /// </summary>
        public ZENDATRO.Framework.Object.Setup.UnitcAreaList objPatrolAreas;

        /// <summary>
        /// Starts null. Clone builds a list for the copy only when IsUnitHeld is exactly 1;
        /// otherwise the copy's list stays null, whatever this one holds.
        /// </summary>
        public CADHeldUnitsList objCADHeldUnitsList;

        /// <summary>
        /// Uses int.MinValue as its unset marker like the private fields, but has no IsNull
        /// property, so callers compare against int.MinValue directly. Clone copies it unchanged.
        /// </summary>
        public int PrimeResponseAgency = int.MinValue;

        /// <summary>
        /// These three start as string.Empty rather than null, unlike the other string fields.
        /// Reading them yields null only if a caller assigns null.
        /// </summary>
        private string _PF1FullName = string.Empty;
        private string _PF2FullName = string.Empty;
        private string _UnitTypeDesc = string.Empty;
        #region Default ( Empty ) Class Constructor

        /// <summary>
        /// default constructor
        /// </summary>
        public CADUnit()
        {
            // Every value-typed field gets its type's MinValue and every string gets null, so each
            // ...IsNull property returns true on a fresh instance. For example, UnitIDIsNull is
            // true until UnitID is assigned, and stays true if long.MinValue itself is assigned.
            _UnitID = long.MinValue;
            _UnitRef = null;
            _UnitType = null;
            _ProductID = int.MinValue;
            _SbJurisID = int.MinValue;
            _JurisID = int.MinValue;
            _Off1PFID = long.MinValue;
            _PFCode1 = null;
            _Off2PFID = long.MinValue;
            _PFCode2 = null;
            _MpcStatus = short.MinValue;
            _UnitStatus = short.MinValue;
            _Cmt = null;
            _CurrentLoc = null;
            _IsTrackable = short.MinValue;
            _IsOnCall = short.MinValue;
            _IsAvailable = short.MinValue;
            _IsAcknowledged = short.MinValue;
            _IsPrimeUnit = short.MinValue;
            _IsOnsite = short.MinValue;
            _IsAssignment = short.MinValue;
            _Disposition = null;
            _LastSysCC = short.MinValue;
            _LastUserCC = null;
            _LastTrnDttm = DateTime.MinValue;
            _AlertTm = short.MinValue;
            _AlertOK = short.MinValue;
            _ReminderDttm = DateTime.MinValue;
            _IncidentID = long.MinValue;
            _CADNo = long.MinValue;
            _DPJurisID = int.MinValue;
            _DPDttm = DateTime.MinValue;
            _CFSDesc = null;
            _CFSCode = null;
            _DPPri = short.MinValue;
            _ShowOnStatus = short.MinValue;
            _IsNewInfo = short.MinValue;
            _IsDispInfo = short.MinValue;
            _CurrentFreq = null;
            _CurrentRoute = null;
            _Latitude = null;
            _Longitude = null;
            _CurLatitude = decimal.MinValue;
            _CurLongitude = decimal.MinValue;
            _VPD = null;
            _FireDistrict = null;
            _FireStationID = long.MinValue;
            _FireStationRef = null;
            _Battalion = null;
            _NfirsRptType = null;
            _FillForUnitID = long.MinValue;
            _FillByUnitID = long.MinValue;
            _DispSortOrder = short.MinValue;
            _FillInRespose = null;
            _CrossMan = null;
            _CrossManFlag = null;
            _CrossManUnitID = long.MinValue;
            _ModifiedPFID = long.MinValue;
            _ModifiedDttm = DateTime.MinValue;
            _Custom1 = null;
            _Custom2 = null;
            _VehID = long.MinValue;
            _FleetNbr = null;
            _TalkieNbr = null;
            _IsOnRadio = short.MinValue;
            _HeldIncidentID = long.MinValue;
            _IsUnitHeld = short.MinValue;
            _IsSupervisor = short.MinValue;
            _WDAGroup = null;
            _IsTrigger = short.MinValue;
            _TrigVal = null;
            _RvdPFID = long.MinValue;
            _CurSpeed = decimal.MinValue;
            _Recommend = short.MinValue;
            // These repeat the field initializers, leaving the three name strings empty rather
            // than null. UnitTypeDescIsNull still reports true for an empty value because it
            // treats empty as missing.
            _PF1FullName = string.Empty;
            _PF2FullName = string.Empty;
            _UnitTypeDesc = string.Empty;
        }
        #endregion
        public string WDAGroup
        {
            get { return _WDAGroup; }
            set { _WDAGroup = value; }
        }
        public bool WDAGroupIsNull
        {
            // True for both null and an empty string, so assigning string.Empty makes the value
            // read as absent. Every string ...IsNull property in this class follows the same rule.
            get { return _WDAGroup == null || _WDAGroup == null || _WDAGroup.Length == 0; }
        }
        public short IsSupervisor
        {
            get { return _IsSupervisor; }
            set { _IsSupervisor = value; }
        }
        public bool IsSupervisorIsNull
        {
            // Compares only against short.MinValue, the constructor's marker. A flag explicitly
            // set to 0 is therefore a present value, not null.
            get { return _IsSupervisor == short.MinValue; }
        }
        public short IsOnRadio
        {
            get { return _IsOnRadio; }
            set { _IsOnRadio = value; }
        }
        public bool IsOnRadioIsNull
        {
            get { return _IsOnRadio == short.MinValue; }
        }
        /// <summary>
        /// Clone and GetCCUnit both carry this across. Compare does not check it, so records for
        /// two different units can compare equal if the seven checked fields match.
        /// </summary>
        public long UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public bool UnitIDIsNull
        {
            // For example, after new CADUnit() this is true; after UnitID = 0 it is false, because
            // 0 is an ordinary value.
            get { return _UnitID == long.MinValue; }
        }
        public string UnitRef
        {
            get { return _UnitRef; }
            set { _UnitRef = value; }
        }
        public bool UnitRefIsNull
        {
            // Whitespace is not trimmed: null gives true, "" gives true, and " " gives false.
            get { return _UnitRef == null || _UnitRef == null || _UnitRef.Length == 0; }
        }
        public string UnitType
        {
            get { return _UnitType; }
            set { _UnitType = value; }
        }
        public bool UnitTypeIsNull
        {
            get { return _UnitType == null || _UnitType == null || _UnitType.Length == 0; }
        }
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        public bool ProductIDIsNull
        {
            get { return _ProductID == int.MinValue; }
        }
        public int SbJurisID
        {
            get { return _SbJurisID; }
            set { _SbJurisID = value; }
        }
        public bool SbJurisIDIsNull
        {
            get { return _SbJurisID == int.MinValue; }
        }
        public int JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }
        public bool JurisIDIsNull
        {
            get { return _JurisID == int.MinValue; }
        }
        /// <summary>
        /// Compare treats a change in either Off1PFID or Off2PFID as a difference, and GetCCUnit
        /// copies both into the CCUnit.
        /// </summary>
        public long Off1PFID
        {
            get { return _Off1PFID; }
            set { _Off1PFID = value; }
        }
        public bool Off1PFIDIsNull
        {
            get { return _Off1PFID == long.MinValue; }
        }
        public string PFCode1
        {
            get { return _PFCode1; }
            set { _PFCode1 = value; }
        }
        public bool PFCode1IsNull
        {
            get { return _PFCode1 == null || _PFCode1 == null || _PFCode1.Length == 0; }
        }
        public long Off2PFID
        {
            get { return _Off2PFID; }
            set { _Off2PFID = value; }
        }
        public bool Off2PFIDIsNull
        {
            get { return _Off2PFID == long.MinValue; }
        }
        public string PFCode2
        {
            get { return _PFCode2; }
            set { _PFCode2 = value; }
        }
        public bool PFCode2IsNull
        {
            get { return _PFCode2 == null || _PFCode2 == null || _PFCode2.Length == 0; }
        }
        /// <summary>
        /// GetCCUnit sets IsMPC true only when this is exactly 1; 0, 2 or short.MinValue all give
        /// false.
        /// </summary>
        public short MpcStatus
        {
            get { return _MpcStatus; }
            set { _MpcStatus = value; }
        }
        public bool MpcStatusIsNull
        {
            get { return _MpcStatus == short.MinValue; }
        }
        /// <summary>
        /// This is the first field Compare checks. GetCCUnit copies the short value unchanged, so
        /// an unset marker reaches the CCUnit as short.MinValue.
        /// </summary>
        public short UnitStatus
        {
            get { return _UnitStatus; }
            set { _UnitStatus = value; }
        }
        public bool UnitStatusIsNull
        {
            get { return _UnitStatus == short.MinValue; }
        }
        public string Cmt
        {
            get { return _Cmt; }
            set { _Cmt = value; }
        }
        public bool CmtIsNull
        {
            get { return _Cmt == null || _Cmt == null || _Cmt.Length == 0; }
        }
        /// <summary>
        /// Checked by Compare but not copied by GetCCUnit.
        /// </summary>
        public string CurrentLoc
        {
            get { return _CurrentLoc; }
            set { _CurrentLoc = value; }
        }
        public bool CurrentLocIsNull
        {
            get { return _CurrentLoc == null || _CurrentLoc == null || _CurrentLoc.Length == 0; }
        }
        /// <summary>
        /// Compare checks IsTrackable and IsAvailable, but GetCCUnit passes neither to the CCUnit.
        /// </summary>
        public short IsTrackable
        {
            get { return _IsTrackable; }
            set { _IsTrackable = value; }
        }
        public bool IsTrackableIsNull
        {
            get { return _IsTrackable == short.MinValue; }
        }
        /// <summary>
        /// GetCCUnit maps this to CCUnit.IsOnCall, giving true for exactly 1 and false for anything
        /// else.
        /// </summary>
        public short IsOnCall
        {
            get { return _IsOnCall; }
            set { _IsOnCall = value; }
        }
        public bool IsOnCallIsNull
        {
            get { return _IsOnCall == short.MinValue; }
        }
        public short IsAvailable
        {
            get { return _IsAvailable; }
            set { _IsAvailable = value; }
        }
        public bool IsAvailableIsNull
        {
            get { return _IsAvailable == short.MinValue; }
        }
        public short IsAcknowledged
        {
            get { return _IsAcknowledged; }
            set { _IsAcknowledged = value; }
        }
        public bool IsAcknowledgedIsNull
        {
            get { return _IsAcknowledged == short.MinValue; }
        }
        /// <summary>
        /// GetCCUnit maps this to CCUnit.IsPrime by the same exactly-1 rule.
        /// </summary>
        public short IsPrimeUnit
        {
            get { return _IsPrimeUnit; }
            set { _IsPrimeUnit = value; }
        }
        public bool IsPrimeUnitIsNull
        {
            get { return _IsPrimeUnit == short.MinValue; }
        }
        public short IsOnsite
        {
            get { return _IsOnsite; }
            set { _IsOnsite = value; }
        }
        public bool IsOnsiteIsNull
        {
            get { return _IsOnsite == short.MinValue; }
        }
        public short IsAssignment
        {
            get { return _IsAssignment; }
            set { _IsAssignment = value; }
        }
        public bool IsAssignmentIsNull
        {
            get { return _IsAssignment == short.MinValue; }
        }
        public string Disposition
        {
            get { return _Disposition; }
            set { _Disposition = value; }
        }
        public bool DispositionIsNull
        {
            get { return _Disposition == null || _Disposition == null || _Disposition.Length == 0; }
        }
        public short LastSysCC
        {
            get { return _LastSysCC; }
            set { _LastSysCC = value; }
        }
        public bool LastSysCCIsNull
        {
            get { return _LastSysCC == short.MinValue; }
        }
        public string LastUserCC
        {
            get { return _LastUserCC; }
            set { _LastUserCC = value; }
        }
        public bool LastUserCCIsNull
        {
            get { return _LastUserCC == null || _LastUserCC == null || _LastUserCC.Length == 0; }
        }
        /// <summary>
        /// DateTime.MinValue marks this as unset, so a timestamp genuinely at that instant would
        /// read as null.
        /// </summary>
        public DateTime LastTrnDttm
        {
            get { return _LastTrnDttm; }
            set { _LastTrnDttm = value; }
        }
        public bool LastTrnDttmIsNull
        {
            get { return _LastTrnDttm == DateTime.MinValue; }
        }
        /// <summary>
        /// GetCCUnit copies AlertTm, AlertOK and ReminderDttm without conversion, so their unset
        /// markers pass straight into the CCUnit.
        /// </summary>
        public short AlertTm
        {
            get { return _AlertTm; }
            set { _AlertTm = value; }
        }
        public bool AlertTmIsNull
        {
            get { return _AlertTm == short.MinValue; }
        }
        public short AlertOK
        {
            get { return _AlertOK; }
            set { _AlertOK = value; }
        }
        public bool AlertOKIsNull
        {
            get { return _AlertOK == short.MinValue; }
        }
        public DateTime ReminderDttm
        {
            get { return _ReminderDttm; }
            set { _ReminderDttm = value; }
        }
        public bool ReminderDttmIsNull
        {
            get { return _ReminderDttm == DateTime.MinValue; }
        }
        /// <summary>
        /// Copied by Clone and GetCCUnit and checked by Compare, so moving a unit to another
        /// incident makes Compare return false.
        /// </summary>
        public long IncidentID
        {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }
        public bool IncidentIDIsNull
        {
            get { return _IncidentID == long.MinValue; }
        }
        public long CADNo
        {
            get { return _CADNo; }
            set { _CADNo = value; }
        }
        public bool CADNoIsNull
        {
            get { return _CADNo == long.MinValue; }
        }
        public int DPJurisID
        {
            get { return _DPJurisID; }
            set { _DPJurisID = value; }
        }
        public bool DPJurisIDIsNull
        {
            get { return _DPJurisID == int.MinValue; }
        }
        public DateTime DPDttm
        {
            get { return _DPDttm; }
            set { _DPDttm = value; }
        }
        public bool DPDttmIsNull
        {
            get { return _DPDttm == DateTime.MinValue; }
        }
        public string CFSCode
        {
            get { return _CFSCode; }
            set { _CFSCode = value; }
        }
        public bool CFSCodeIsNull
        {
            get { return _CFSCode == null || _CFSCode == null || _CFSCode.Length == 0; }
        }
        public string CFSDesc
        {
            get { return _CFSDesc; }
            set { _CFSDesc = value; }
        }
        public bool CFSDescIsNull
        {
            get { return _CFSDesc == null || _CFSDesc == null || _CFSDesc.Length == 0; }
        }
        public short DPPri
        {
            get { return _DPPri; }
            set { _DPPri = value; }
        }
        public bool DPPriIsNull
        {
            get { return _DPPri == short.MinValue; }
        }
        public short ShowOnStatus
        {
            get { return _ShowOnStatus; }
            set { _ShowOnStatus = value; }
        }
        public bool ShowOnStatusIsNull
        {
            get { return _ShowOnStatus == short.MinValue; }
        }
        public short IsNewInfo
        {
            get { return _IsNewInfo; }
            set { _IsNewInfo = value; }
        }
        public bool IsNewInfoIsNull
        {
            get { return _IsNewInfo == short.MinValue; }
        }
        public short IsDispInfo
        {
            get { return _IsDispInfo; }
            set { _IsDispInfo = value; }
        }
        public bool IsDispInfoIsNull
        {
            get { return _IsDispInfo == short.MinValue; }
        }
        public string CurrentFreq
        {
            get { return _CurrentFreq; }
            set { _CurrentFreq = value; }
        }
        public bool CurrentFreqIsNull
        {
            get { return _CurrentFreq == null || _CurrentFreq == null || _CurrentFreq.Length == 0; }
        }
        public string CurrentRoute
        {
            get { return _CurrentRoute; }
            set { _CurrentRoute = value; }
        }
        public bool CurrentRouteIsNull
        {
            get { return _CurrentRoute == null || _CurrentRoute == null || _CurrentRoute.Length == 0; }
        }
        public string Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }
        public bool LatitudeIsNull
        {
            get { return _Latitude == null || _Latitude == null || _Latitude.Length == 0; }
        }
        public string Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
        public bool LongitudeIsNull
        {
            get { return _Longitude == null || _Longitude == null || _Longitude.Length == 0; }
        }
        public decimal CurLatitude
        {
            get { return _CurLatitude; }
            set { _CurLatitude = value; }
        }
        public bool CurLatitudeIsNull
        {
            // Only decimal.MinValue counts as unset, so a coordinate of 0 is treated as present.
            get { return _CurLatitude == decimal.MinValue; }
        }
        public decimal CurLongitude
        {
            get { return _CurLongitude; }
            set { _CurLongitude = value; }
        }
        public bool CurLongitudeIsNull
        {
            get { return _CurLongitude == decimal.MinValue; }
        }
        public string VPD
        {
            get { return _VPD; }
            set { _VPD = value; }
        }
        public bool VPDIsNull
        {
            get { return _VPD == null || _VPD == null || _VPD.Length == 0; }
        }
        public string FireDistrict
        {
            get { return _FireDistrict; }
            set { _FireDistrict = value; }
        }
        public bool FireDistrictIsNull
        {
            get { return _FireDistrict == null || _FireDistrict == null || _FireDistrict.Length == 0; }
        }
        public long FireStationID
        {
            get { return _FireStationID; }
            set { _FireStationID = value; }
        }
        public bool FireStationIDIsNull
        {
            get { return _FireStationID == long.MinValue; }
        }
        public string FireStationRef
        {
            get { return _FireStationRef; }
            set { _FireStationRef = value; }
        }
        public bool FireStationRefIsNull
        {
            get { return _FireStationRef == null || _FireStationRef == null || _FireStationRef.Length == 0; }
        }
        public string Battalion
        {
            get { return _Battalion; }
            set { _Battalion = value; }
        }
        public bool BattalionIsNull
        {
            get { return _Battalion == null || _Battalion == null || _Battalion.Length == 0; }
        }
        public string NfirsRptType
        {
            get { return _NfirsRptType; }
            set { _NfirsRptType = value; }
        }
        public bool NfirsRptTypeIsNull
        {
            get { return _NfirsRptType == null || _NfirsRptType == null || _NfirsRptType.Length == 0; }
        }
        public long FillForUnitID
        {
            get { return _FillForUnitID; }
            set { _FillForUnitID = value; }
        }
        public bool FillForUnitIDIsNull
        {
            get { return _FillForUnitID == long.MinValue; }
        }
        public long FillByUnitID
        {
            get { return _FillByUnitID; }
            set { _FillByUnitID = value; }
        }
        public bool FillByUnitIDIsNull
        {
            get { return _FillByUnitID == long.MinValue; }
        }
        public short DispSortOrder
        {
            get { return _DispSortOrder; }
            set { _DispSortOrder = value; }
        }
        public bool DispSortOrderIsNull
        {
            get { return _DispSortOrder == short.MinValue; }
        }
        public string FillInRespose
        {
            get { return _FillInRespose; }
            set { _FillInRespose = value; }
        }
        public bool FillInResposeIsNull
        {
            get { return _FillInRespose == null || _FillInRespose == null || _FillInRespose.Length == 0; }
        }
        public string CrossMan
        {
            get { return _CrossMan; }
            set { _CrossMan = value; }
        }
        public bool CrossManIsNull
        {
            get { return _CrossMan == null || _CrossMan == null || _CrossMan.Length == 0; }
        }
        public string CrossManFlag
        {
            get { return _CrossManFlag; }
            set { _CrossManFlag = value; }
        }
        public bool CrossManFlagIsNull
        {
            get { return _CrossManFlag == null || _CrossManFlag == null || _CrossManFlag.Length == 0; }
        }
        public long CrossManUnitID
        {
            get { return _CrossManUnitID; }
            set { _CrossManUnitID = value; }
        }
        public bool CrossManUnitIDIsNull
        {
            get { return _CrossManUnitID == long.MinValue; }
        }
        public long ModifiedPFID
        {
            get { return _ModifiedPFID; }
            set { _ModifiedPFID = value; }
        }
        public bool ModifiedPFIDIsNull
        {
            get { return _ModifiedPFID == long.MinValue; }
        }
        public DateTime ModifiedDttm
        {
            get { return _ModifiedDttm; }
            set { _ModifiedDttm = value; }
        }
        public bool ModifiedDttmIsNull
        {
            get { return _ModifiedDttm == DateTime.MinValue; }
        }
        public string Custom1
        {
            get { return _Custom1; }
            set { _Custom1 = value; }
        }
        public bool Custom1IsNull
        {
            get { return _Custom1 == null || _Custom1 == null || _Custom1.Length == 0; }
        }
        public string Custom2
        {
            get { return _Custom2; }
            set { _Custom2 = value; }
        }
        public bool Custom2IsNull
        {
            get { return _Custom2 == null || _Custom2 == null || _Custom2.Length == 0; }
        }
        public long VehID
        {
            get { return _VehID; }
            set { _VehID = value; }
        }
        public bool VehIDIsNull
        {
            get { return _VehID == long.MinValue; }
        }
        public string FleetNbr
        {
            get { return _FleetNbr; }
            set { _FleetNbr = value; }
        }
        public bool FleetNbrIsNull
        {
            get { return _FleetNbr == null || _FleetNbr == null || _FleetNbr.Length == 0; }
        }
        public string TalkieNbr
        {
            get { return _TalkieNbr; }
            set { _TalkieNbr = value; }
        }
        public bool TalkieNbrIsNull
        {
            get { return _TalkieNbr == null || _TalkieNbr == null || _TalkieNbr.Length == 0; }
        }
        /// <summary>
        /// Clone copies this scalar and separately rebuilds objCADHeldUnitsList; the two are never
        /// checked against each other.
        /// </summary>
        public long HeldIncidentID
        {
            get { return _HeldIncidentID; }
            set { _HeldIncidentID = value; }
        }
        public bool HeldIncidentIDIsNull
        {
            get { return _HeldIncidentID == long.MinValue; }
        }
        /// <summary>
        /// Clone builds a held-units list on the copy only when this is exactly 1.
        /// </summary>
        public short IsUnitHeld
        {
            get { return _IsUnitHeld; }
            set { _IsUnitHeld = value; }
        }
        public bool IsUnitHeldIsNull
        {
            get { return _IsUnitHeld == short.MinValue; }
        }
        /// <summary>
        /// Clone writes IsTrigger, TrigVal and RvdPFID through their backing fields rather than
        /// their properties. The result is the same because these setters only assign.
        /// </summary>
        public short IsTrigger
        {
            get { return _IsTrigger; }
            set { _IsTrigger = value; }
        }
        public bool IsTriggerIsNull
        {
            get { return _IsTrigger == short.MinValue; }
        }
        public string TrigVal
        {
            get { return _TrigVal; }
            set { _TrigVal = value; }
        }
        public bool TrigValIsNull
        {
            get { return _TrigVal == null || _TrigVal == null || _TrigVal.Length == 0; }
        }
        public long RvdPFID
        {
            get { return _RvdPFID; }
            set { _RvdPFID = value; }
        }
        public bool RvdPFIDIsNull
        {
            get { return _RvdPFID == long.MinValue; }
        }
        public decimal CurSpeed
        {
            get { return _CurSpeed; }
            set { _CurSpeed = value; }
        }
        public bool CurSpeedIsNull
        {
            get { return _CurSpeed == decimal.MinValue; }
        }

        /// <summary>
        /// Copied by Clone and passed unchanged to the CCUnit by GetCCUnit.
        /// </summary>
        public short Recommend
        {
            get { return _Recommend; }
            set { _Recommend = value; }
        }
        public bool RecommendIsNull
        {
            get { return _Recommend == short.MinValue; }
        }

        /// <summary>
        /// Neither PF1FullName nor PF2FullName has an IsNull property. Since both start as
        /// string.Empty, callers test them for empty directly.
        /// </summary>
        public string PF1FullName
        {
            get { return _PF1FullName; }
            set { _PF1FullName = value; }
        }

        public string PF2FullName
        {
            get { return _PF2FullName; }
            set { _PF2FullName = value; }
        }

        public string UnitTypeDesc
        {
            get { return _UnitTypeDesc; }
            set { _UnitTypeDesc = value; }
        }
        /// <summary>
        /// Unlike PF1FullName and PF2FullName, UnitTypeDesc gets the usual null-or-empty check even
        /// though it also starts as string.Empty.
        /// </summary>
        public bool UnitTypeDescIsNull
        {
            get { return _UnitTypeDesc == null || _UnitTypeDesc == null || _UnitTypeDesc.Length == 0; }
        }


        #region Clone

        /// <summary>
        /// Clone this instance
        /// </summary>
        /// <returns></returns>
        public CADUnit Clone()
        {
            // Starting from a new instance gives every field its unset marker first, and each
            // field is then overwritten below. The exceptions are dttmGPSLog, which keeps the
            // copy's own creation time, and objCADHeldUnitsList, which keeps null when the unit is
            // not held. Strings are copied by reference, which is harmless because strings cannot
            // be changed in place.
            CADUnit o = new CADUnit();
            o.UnitID = this.UnitID;
            o.UnitRef = this.UnitRef;
            o.UnitType = this.UnitType;
            o.ProductID = this.ProductID;
            o.SbJurisID = this.SbJurisID;
            o.JurisID = this.JurisID;
            o.Off1PFID = this.Off1PFID;
            o.PFCode1 = this.PFCode1;
            o.Off2PFID = this.Off2PFID;
            o.PFCode2 = this.PFCode2;
            o.MpcStatus = this.MpcStatus;
            o.UnitStatus = this.UnitStatus;
            o.Cmt = this.Cmt;
            o.CurrentLoc = this.CurrentLoc;
            o.IsTrackable = this.IsTrackable;
            o.IsAssignment = this.IsAssignment;
            o.IsOnCall = this.IsOnCall;
            o.IsAvailable = this.IsAvailable;
            o.IsAcknowledged = this.IsAcknowledged;
            o.IsPrimeUnit = this.IsPrimeUnit;
            o.IsOnsite = this.IsOnsite;
            o.Disposition = this.Disposition;
            o.LastSysCC = this.LastSysCC;
            o.LastUserCC = this.LastUserCC;
            o.LastTrnDttm = this.LastTrnDttm;
            o.AlertTm = this.AlertTm;
            o.AlertOK = this.AlertOK;
            o.ReminderDttm = this.ReminderDttm;
            o.IncidentID = this.IncidentID;
            o.DPJurisID = this.DPJurisID;
            o.DPDttm = this.DPDttm;
            o.CFSCode = this.CFSCode;
            o.DPPri = this.DPPri;
            o.ShowOnStatus = this.ShowOnStatus;
            o.IsNewInfo = this.IsNewInfo;
            o.IsDispInfo = this.IsDispInfo;
            o.CurrentFreq = this.CurrentFreq;
            o.CurrentRoute = this.CurrentRoute;
            o.Latitude = this.Latitude;
            o.Longitude = this.Longitude;
            o.CurLatitude = this.CurLatitude;
            o.CurLongitude = this.CurLongitude;
            o.VPD = this.VPD;
            o.FireDistrict = this.FireDistrict;
            o.FireStationID = this.FireStationID;
            o.FireStationRef = this.FireStationRef;
            o.Battalion = this.Battalion;
            o.NfirsRptType = this.NfirsRptType;
            o.FillForUnitID = this.FillForUnitID;
            o.FillByUnitID = this.FillByUnitID;
            o.DispSortOrder = this.DispSortOrder;
            o.FillInRespose = this.FillInRespose;
            o.CrossMan = this.CrossMan;
            o.CrossManFlag = this.CrossManFlag;
            o.CrossManUnitID = this.CrossManUnitID;
            o.ModifiedPFID = this.ModifiedPFID;
            o.ModifiedDttm = this.ModifiedDttm;
            o.Custom1 = this.Custom1;
            o.Custom2 = this.Custom2;
            o.CADNo = this.CADNo;
            o.VehID = this.VehID;
            o.FleetNbr = this.FleetNbr;
            o.TalkieNbr = this.TalkieNbr;
            o.IsOnRadio = this.IsOnRadio;
            o.HeldIncidentID = this.HeldIncidentID;
            o.IsUnitHeld = this.IsUnitHeld;
            o.CurSpeed = this.CurSpeed;
            o.Recommend = this.Recommend;
            o.CFSDesc = this.CFSDesc;
            o.IsSupervisor = this.IsSupervisor;
            o.WDAGroup = this.WDAGroup;

            // The held-units list is rebuilt only when IsUnitHeld is exactly 1. For 0 or
            // short.MinValue the copy's list stays null even if this instance has entries. When
            // the unit is held but this list is null, the copy gets an empty list.
            if (o.IsUnitHeld == 1)
            {
                o.objCADHeldUnitsList = new CADHeldUnitsList();
                if (this.objCADHeldUnitsList != null)
                {
                    for (int i = 0; i < this.objCADHeldUnitsList.Count; i++)
                    {
                        // Each entry is a new CADHeldUnits with only IncidentID and UnitID copied.
                        // Changing the copy's entries therefore leaves this instance's list
                        // untouched.
                        CADHeldUnits objCADHeldUnits = new CADHeldUnits();
                        objCADHeldUnits.IncidentID = this.objCADHeldUnitsList[i].IncidentID;
                        objCADHeldUnits.UnitID = this.objCADHeldUnitsList[i].UnitID;
                        o.objCADHeldUnitsList.Add(objCADHeldUnits);
                    }
                }
            }

            // Always created, so a clone's objPatrolAreas is never null even when this one is.
            o.objPatrolAreas = new ZENDATRO.Framework.Object.Setup.UnitcAreaList();
            if (this.objPatrolAreas != null)
            {
                for (int i = 0; i < this.objPatrolAreas.Count; i++)
                {
                    // Each entry is a new UnitcArea carrying only PatrolArea, so the copy shares
                    // no entry objects with the source.
                    ZENDATRO.Framework.Object.Setup.UnitcArea objUnitcArea = new ZENDATRO.Framework.Object.Setup.UnitcArea();
                    objUnitcArea.PatrolArea = this.objPatrolAreas[i].PatrolArea;
                    o.objPatrolAreas.Add(objUnitcArea);
                }
            }

            o._IsTrigger = this.IsTrigger;
            o._TrigVal = this.TrigVal;
            o._RvdPFID = this.RvdPFID;

            o.PrimeResponseAgency = this.PrimeResponseAgency;

            // These assignments replace the constructor's string.Empty defaults, so a null name on
            // this instance becomes null on the copy.
            o._PF1FullName = this.PF1FullName;
            o._PF2FullName = this.PF2FullName;
            o._UnitTypeDesc = this.UnitTypeDesc;

            return o;
        }
        #endregion

        public CCUnit GetCCUnit()
        {
            // Builds a new CCUnit from a subset of this unit's fields. Fields of CCUnit not
            // assigned here are left as CCUnit creates them.
            CCUnit objCCUnit = new CCUnit();
            objCCUnit.UnitID = this.UnitID;
            objCCUnit.UnitRef = this.UnitRef;
            objCCUnit.JurisID = this.JurisID;
            objCCUnit.Off1PFID = this.Off1PFID;
            objCCUnit.Off2PFID = this.Off2PFID;
            objCCUnit.IncidentID = this.IncidentID;
            // IsOnDuty is set to true regardless of this unit's status or availability values.
            objCCUnit.IsOnDuty = true;
            // Only exactly 1 gives true. For example, IsOnCall of 0, 2 or short.MinValue gives
            // false, so an unset flag reads as off.
            objCCUnit.IsOnCall = this.IsOnCall == 1 ? true : false;
            objCCUnit.IsPrime = this.IsPrimeUnit == 1 ? true : false;
            objCCUnit.UnitStatus = this.UnitStatus;

            // IsOnRadio follows the same exactly-1 rule.
            objCCUnit.IsOnRadio = this.IsOnRadio == 1 ? true : false;

            objCCUnit.CFSCode = this.CFSCode;
            objCCUnit.ProductID = this.ProductID;
            // Copied without conversion, so short.MinValue and DateTime.MinValue markers reach the
            // CCUnit unchanged.
            objCCUnit.AlertTm = this.AlertTm;
            objCCUnit.AlertOK = this.AlertOK;
            objCCUnit.ReminderDttm = this.ReminderDttm;
            objCCUnit.Recommend = this.Recommend;
            // IsMPC follows the same rule as the other flags: true for exactly 1, and false for
            // every other value, including the unset marker.
            if (this.MpcStatus == 1)
            {
                objCCUnit.IsMPC = true;
            }
            else
            {
                objCCUnit.IsMPC = false;
            }
            return objCCUnit;
        }

        /// <summary>
        /// Returns false at the first of seven mismatching fields and true when all seven match;
        /// every other field, including UnitID, is ignored. The argument must not be null, because
        /// the first check reads its UnitStatus. For example, two snapshots that differ only in Cmt
        /// compare equal, while an IncidentID change from 5 to 6 returns false.
        /// </summary>
        public bool Compare(CADUnit objTempCADUnit)
        {
            if (this.UnitStatus != objTempCADUnit.UnitStatus)
                return false;

            if (this.IncidentID != objTempCADUnit.IncidentID)
                return false;

            if (this.Off1PFID != objTempCADUnit.Off1PFID)
                return false;

            if (this.Off2PFID != objTempCADUnit.Off2PFID)
                return false;
            // String != compares contents, not references, but a null and an empty CurrentLoc
            // still count as different here, even though CurrentLocIsNull is true for both.
            if (this.CurrentLoc != objTempCADUnit.CurrentLoc)
                return false;
            // IsAvailable and IsTrackable are compared as raw shorts. A change from short.MinValue
            // to 0 therefore counts as a difference, even though GetCCUnit-style conversion would
            // read both as false.
            if (this.IsAvailable != objTempCADUnit.IsAvailable)
                return false;

            if (this.IsTrackable != objTempCADUnit.IsTrackable)
                return false;
            return true;

        }
    }
}
