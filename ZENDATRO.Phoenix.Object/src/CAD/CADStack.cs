/*
 * Holds one call stack entry as plain fields. These cover its stack number and status, the
 * incident and CAD numbers, report time, priority, call code and description, and alarm levels.
 * They also cover a location with patrol area, sub zone, coordinates and route, alert and reminder
 * settings, cancellation and held-unit flags, related ids, and a separate "near" address set. Each
 * value-type field starts at its type's MinValue and each string at null, and a read-only IsNull
 * property tests for that marker. Compare checks four fields against another instance, and
 * CADStackList keys its lookups on StkNbr and IncidentID.
 */
using System;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
        /// <summary>
        /// Unlike CADRespondingFF and CADTxtAttach, this class has no [Serializable] attribute, so
        /// runtime serialization that requires it rejects the type. XmlSerializer, used through
        /// CADStackList's XmlArrayItem, needs only the public parameterless constructor and public
        /// read/write members.
        /// </summary>
        public class CADStack
    {
        /// <summary>
        /// Int32 and Int64 below are the same types as int and long, so the int.MinValue and
        /// long.MinValue markers in the constructor fit them.
        /// </summary>
        private int _StkNbr;
        private short _StackStatus;
        private Int32 _ProductID;
        private Int32 _SbJurisID;
        private Int64 _IncidentID;
        private long _CADNo;
        private short _IsNewInfo;
        private DateTime _RptDttm;
        private short _DPPri;
        private string _CFSCode;
        private short _Alarm;
        private short _SubAlarm;
        private string _Location;
        private string _Cmt;
        private string _PatrolArea;
        private string _SubZone;
        private decimal _Latitude;
        private decimal _Longitude;
        private string _Route;

        private short _AlertTm;
        private short _AlertOK;
        private DateTime _ReminderDttm;
        private short _IsCancelled;
        private long _CtPFID;
        private long _StationID;
        private short _CallCnt;
        private int _NearJurisID;
        private string _NearLocation;
        private string _NearGcType;
        private long _NearStreetID;
        private long _NearIntStreetID;
        private short _NearIntSeqNo;
        private string _NearPremise;
        private string _NearAptNo;
        private string _DpRoute;
        private short _IsUnitHeld;
        private string _HeldUnits;
        private long _RvdPFID;
        private long _CtID;
        private string _CFSDescr;

        /// <summary>
        /// Public field outside the marker scheme. It starts null through default initialization,
        /// has no IsNull partner, is not set by the constructor and is not part of Compare.
        /// </summary>
        public  string LastRespondedStatus;

        #region CADStack
        /// <summary>
        /// Sets every field to its "not set" marker, so a fresh object reports true from each
        /// IsNull property. A marker value stored later, for example StkNbr = int.MinValue, reads
        /// back as unset.
        /// </summary>
        public CADStack()
        {
            _StkNbr = int.MinValue;
            _StackStatus = short.MinValue;
            _ProductID = int.MinValue;
            _SbJurisID = int.MinValue;
            _IncidentID = long.MinValue;
            _CADNo = long.MinValue;
            _IsNewInfo = short.MinValue;
            _RptDttm = DateTime.MinValue;
            _DPPri = short.MinValue;
            _CFSCode = null;
            _Alarm = short.MinValue;
            _SubAlarm = short.MinValue;
            _Location = null;
            _Cmt = null;
            _PatrolArea = null;
            _SubZone = null;
            _Latitude = decimal.MinValue;
            _Longitude = decimal.MinValue;
            _Route = null;
            _AlertTm = short.MinValue;
            _AlertOK = short.MinValue;
            _ReminderDttm = DateTime.MinValue;
            _IsCancelled = short.MinValue;
            _CtPFID = long.MinValue;
            _StationID = long.MinValue;
            _CallCnt = short.MinValue;
            _NearJurisID = int.MinValue;
            _NearLocation = null;
            _NearGcType = null;
            _NearStreetID = long.MinValue;
           _NearIntStreetID = long.MinValue;
            _NearIntSeqNo = short.MinValue;
            _NearPremise = null;
            _NearAptNo = null;
            _DpRoute = null;               
            _IsUnitHeld = short.MinValue;
            _HeldUnits = null;
            _RvdPFID = long.MinValue;
            _CtID = long.MinValue;
            _CFSDescr = null;
        }
        #endregion

        #region StkNbr

        /// <summary>
        /// Gets or sets StkNbr
        /// </summary>
        public int StkNbr
        {
            get
            {
                return this._StkNbr;
            }
            set
            {
                this._StkNbr = value;
            }
        }
        /// <summary>
        /// Gets StkNbrIsNull
        /// </summary>
        public bool StkNbrIsNull
        {
            get
            {
                // Exact match against int.MinValue (-2147483648), so a StkNbr of 0 counts as set.
                // CADStackList's Remove, GetByStkNbr and IsPresent compare this value, so an entry
                // whose StkNbr was never set matches a search for int.MinValue.
                return (this._StkNbr == int.MinValue);
            }
        }

        #endregion

        #region StackStatus
        /// <summary>
        /// Gets or sets StackStatus
        /// </summary>
        public short StackStatus
        {
            get
            {
                return this._StackStatus;
            }
            set
            {
                this._StackStatus = value;
            }
        }
        /// <summary>
        /// Gets StackStatusIsNull
        /// </summary>
        public bool StackStatusIsNull
        {
            get
            {
                // short.MinValue is -32768, which leaves every other short value usable as a
                // status. StackStatus is the first field Compare checks.
                return (this._StackStatus == short.MinValue);
            }
        }

        #endregion

        public int ProductID
        {
            get
            {
                return this._ProductID;
            }
            set
            {
                this._ProductID = value;
            }
        }
        public bool ProductIDIsNull
        {
            get
            {
                // This ProductID is an int with the int.MinValue marker. CADTxtAttach holds its
                // ProductID as an Int16, so a value here outside -32768..32767 has no Int16
                // equivalent.
                return (this._ProductID  == int.MinValue);
            }
        }

        public int SbJurisID
        {
            get
            {
                return this._SbJurisID;
            }
            set
            {
                this._SbJurisID = value;
            }
        }
        public bool SbJurisIDIsNull
        {
            get
            {
                // SbJurisID and NearJurisID are separate ints with separate markers; setting one
                // does not fill the other.
                return (this._SbJurisID == int.MinValue);
            }
        }

        public long IncidentID
        {
            get
            {
                return this._IncidentID;
            }
            set
            {
                this._IncidentID = value;
            }
        }
        public bool IncidentIDIsNull
        {
            get
            {
                // IncidentID is the second key CADStackList uses, through RemoveByInc,
                // GetByIncident and IsPresentByInc, and Compare also checks it. Two entries whose
                // id was never set both hold Int64.MinValue and therefore match each other.
                return (this._IncidentID  == Int64.MinValue);
            }
        }

        public long CADNo
        {
            get
            {
                return this._CADNo;
            }
            set
            {
                this._CADNo = value;
            }
        }
        public bool CADNoIsNull
        {
            get
            {
                // CADNo is independent of IncidentID, and neither is used to derive the other.
                return (this._CADNo == long.MinValue);
            }
        }


        public short IsNewInfo
        {
            get
            {
                return this._IsNewInfo;
            }
            set
            {
                this._IsNewInfo = value;
            }
        }
        public bool IsNewInfoIsNull
        {
            get
            {
                // IsNewInfo is a short rather than a bool, so besides whatever values callers
                // assign it can hold the -32768 marker as a separate unset state. Compare checks
                // it.
                return (this._IsNewInfo == short.MinValue);
            }
        }

        public DateTime RptDttm
        {
            get
            {
                return this._RptDttm;
            }
            set
            {
                this._RptDttm = value;
            }
        }
        public bool RptDttmIsNull
        {
            get
            {
                // Only DateTime.MinValue means unset, and equality ignores Kind, so a MinValue of
                // any Kind reads as unset.
                return (this._RptDttm == DateTime.MinValue);
            }
        }


        public short DPPri
        {
            get
            {
                return this._DPPri;
            }
            set
            {
                this._DPPri = value;
            }
        }
        public bool DPPriIsNull
        {
            get
            {
                // The setter accepts any short, so no priority range is enforced; only -32768
                // reads as unset.
                return (this._DPPri == short.MinValue);
            }
        }

        #region CFSCode
        /// <summary>
        /// Gets or sets CFSCode
        /// </summary>
        public string CFSCode
        {
            get
            {
                return this._CFSCode;
            }
            set
            {
                this._CFSCode = value;
            }
        }
        /// <summary>
        /// Gets CFSCodeIsNull
        /// </summary>
        public bool CFSCodeIsNull
        {
            get
            {
                // Null and "" both count as unset here, but Compare uses the string != operator,
                // which compares contents ordinally. A CFSCode of null on one side and "" on the
                // other therefore counts as a change, although both sides report CFSCodeIsNull
                // true.
                return (((this._CFSCode == null) || ((this._CFSCode != null) && (this._CFSCode.Length == 0))));
            }
        }

        #endregion

        public short Alarm
        {
            get
            {
                return this._Alarm;
            }
            set
            {
                this._Alarm = value;
            }
        }
        public bool AlarmIsNull
        {
            get
            {
                // Alarm and SubAlarm are independent shorts. Setting one leaves the other at its
                // marker, and each reads as unset only at -32768.
                return (this._Alarm == short.MinValue);
            }
        }

        public short SubAlarm
        {
            get
            {
                return this._SubAlarm;
            }
            set
            {
                this._SubAlarm = value;
            }
        }
        public bool SubAlarmIsNull
        {
            get
            {
                return (this._SubAlarm == short.MinValue);
            }
        }


        #region Location
        /// <summary>
        /// Gets or sets Location
        /// </summary>
        public string Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                this._Location = value;
            }
        }
        /// <summary>
        /// Gets LocationIsNull
        /// </summary>
        public bool LocationIsNull
        {
            get
            {
                // Location, Cmt, PatrolArea, SubZone and Route all follow this string rule: null
                // or Length 0 is unset, and whitespace is set. Compare checks none of them, so an
                // edit to only these fields leaves Compare returning true.
                return (((this._Location == null) || ((this._Location != null) && (this._Location.Length == 0))));
            }
        }
        #endregion


        #region Cmt
        /// <summary>
        /// Gets or sets Cmt
        /// </summary>
        public string Cmt
        {
            get
            {
                return this._Cmt;
            }
            set
            {
                this._Cmt = value;
            }
        }
        /// <summary>
        /// Gets CmtIsNull
        /// </summary>
        public bool CmtIsNull
        {
            get
            {
                return (((this._Cmt == null) || ((this._Cmt != null) && (this._Cmt.Length == 0))));
            }
        }

        #endregion

        #region PatrolArea
        /// <summary>
        /// Gets or sets PatrolArea
        /// </summary>
        public string PatrolArea
        {
            get
            {
                return this._PatrolArea;
            }
            set
            {
                this._PatrolArea = value;
            }
        }
        /// <summary>
        /// Gets PatrolAreaIsNull
        /// </summary>
        public bool PatrolAreaIsNull
        {
            get
            {
                return (((this._PatrolArea == null) || ((this._PatrolArea != null) && (this._PatrolArea.Length == 0))));
            }
        }

        #endregion

        #region SubZone
        /// <summary>
        /// Gets or sets SubZone
        /// </summary>
        public string SubZone
        {
            get
            {
                return this._SubZone;
            }
            set
            {
                this._SubZone = value;
            }
        }
        /// <summary>
        /// Gets SubZoneIsNull
        /// </summary>
        public bool SubZoneIsNull
        {
            get
            {
                return (((this._SubZone == null) || ((this._SubZone != null) && (this._SubZone.Length == 0))));
            }
        }

        #endregion

        #region Latitude
        /// <summary>
        /// Gets or sets Latitude
        /// </summary>
        public decimal Latitude
        {
            get
            {
                return this._Latitude;
            }
            set
            {
                this._Latitude = value;
            }
        }
        /// <summary>
        /// Gets LatitudeIsNull
        /// </summary>
        public bool LatitudeIsNull
        {
            get
            {
                // Decimal comparison is by numeric value, so a Latitude of 0 or 0.000 counts as
                // set. Latitude and Longitude are tested separately, so one can be set while the
                // other is still unset.
                return (this._Latitude == decimal.MinValue);
            }
        }

        #endregion

        #region Longitude
        /// <summary>
        /// Gets or sets Longitude
        /// </summary>
        public decimal Longitude
        {
            get
            {
                return this._Longitude;
            }
            set
            {
                this._Longitude = value;
            }
        }
        /// <summary>
        /// Gets LongitudeIsNull
        /// </summary>
        public bool LongitudeIsNull
        {
            get
            {
                return (this._Longitude == decimal.MinValue);
            }
        }

        #endregion

        #region Route
        /// <summary>
        /// Gets or sets Route
        /// </summary>
        public string Route
        {
            get
            {
                return this._Route;
            }
            set
            {
                this._Route = value;
            }
        }
        /// <summary>
        /// Gets RouteIsNull
        /// </summary>
        public bool RouteIsNull
        {
            get
            {
                // Route and DpRoute are separate strings; setting one does not change the other or
                // its IsNull result.
                return (((this._Route == null) || ((this._Route != null) && (this._Route.Length == 0))));
            }
        }

        #endregion

        public short AlertTm
        {
            get
            {
                return this._AlertTm;
            }
            set
            {
                this._AlertTm = value;
            }
        }
        /// <summary>
        /// Gets AlertTmIsNull
        /// </summary>
        public bool AlertTmIsNull
        {
            get
            {
                // AlertTm and AlertOK are shorts with the -32768 marker, and their setters accept
                // any short value.
                return (this._AlertTm == short.MinValue);
            }
        }
        public short AlertOK
        {
            get
            {
                return this._AlertOK;
            }
            set
            {
                this._AlertOK = value;
            }
        }
        public bool AlertOKIsNull
        {
            get
            {
                return (this._AlertOK == short.MinValue);
            }
        }

        public DateTime ReminderDttm
        {
            get
            {
                return this._ReminderDttm;
            }
            set
            {
                this._ReminderDttm = value;
            }
        }
        public bool ReminderDttmIsNull
        {
            get
            {
                // Reads as unset only at DateTime.MinValue; no other past or future time is
                // rejected by the setter.
                return (this._ReminderDttm == DateTime.MinValue);
            }
        }


        public short IsCancelled
        {
            get
            {
                return this._IsCancelled;
            }
            set
            {
                this._IsCancelled = value;
            }
        }
        public bool IsCancelledIsNull
        {
            get
            {
                // IsCancelled is a short flag like IsNewInfo and IsUnitHeld, so it has three
                // distinguishable states: the marker and any values callers store. Compare does
                // not check it, so cancelling an entry alone leaves Compare true.
                return (this._IsCancelled == short.MinValue);
            }
        }

        public long CtPFID
        {
            get
            {
                return this._CtPFID;
            }
            set
            {
                this._CtPFID = value;
            }
        }
        public bool CtPFIDIsNull
        {
            get
            {
                // CtPFID, StationID, RvdPFID and CtID each use Int64.MinValue as their own marker,
                // tested independently.
                return (this._CtPFID  == Int64.MinValue);
            }
        }


        public long StationID
        {
            get
            {
                return this._StationID;
            }
            set
            {
                this._StationID = value;
            }
        }
        public bool StationIDIsNull
        {
            get
            {
                return (this._StationID  == Int64.MinValue);
            }
        }


        public short CallCnt
        {
            get
            {
                return this._CallCnt;
            }
            set
            {
                this._CallCnt = value;
            }
        }
        public bool CallCntIsNull
        {
            get
            {
                // CallCnt is held in a short, so counts above 32767 do not fit, and -32768 means
                // unset. Nothing in this class changes it.
                return (this._CallCnt == short.MinValue);
            }
        }

        public int NearJurisID
        {
            get
            {
                return this._NearJurisID;
            }
            set
            {
                this._NearJurisID = value;
            }
        }
        public bool NearJurisIDIsNull
        {
            get
            {
                // The Near* fields form a second address set beside Location: jurisdiction,
                // location text, geocode type, street and intersecting street ids, intersection
                // sequence number, premise and apartment number. Each keeps its own marker, so
                // some can be set while others stay unset.
                return (this._NearJurisID  == int.MinValue);
            }
        }


        #region NearLocation
        /// <summary>
        /// Gets or sets NearLocation
        /// </summary>
        public string NearLocation
        {
            get
            {
                return this._NearLocation;
            }
            set
            {
                this._NearLocation = value;
            }
        }
        /// <summary>
        /// Gets NearLocationIsNull
        /// </summary>
        public bool NearLocationIsNull
        {
            get
            {
                return (((this._NearLocation == null) || ((this._NearLocation != null) && (this._NearLocation.Length == 0))));
            }
        }

        #endregion

        #region NearGcType
        /// <summary>
        /// Gets or sets NearGcType
        /// </summary>
        public string NearGcType
        {
            get
            {
                return this._NearGcType;
            }
            set
            {
                this._NearGcType = value;
            }
        }
        /// <summary>
        /// Gets NearGcTypeIsNull
        /// </summary>
        public bool NearGcTypeIsNull
        {
            get
            {
                // NearGcType is stored as free text with the usual null-or-empty rule; no allowed
                // values are checked.
                return (((this._NearGcType == null) || ((this._NearGcType != null) && (this._NearGcType.Length == 0))));
            }
        }

        #endregion

        public long NearStreetID
        {
            get
            {
                return this._NearStreetID;
            }
            set
            {
                this._NearStreetID = value;
            }
        }
        public bool NearStreetIDIsNull
        {
            get
            {
                return (this._NearStreetID  == Int64.MinValue);
            }
        }


        public long NearIntStreetID
        {
            get
            {
                return this._NearIntStreetID;
            }
            set
            {
                this._NearIntStreetID = value;
            }
        }
        public bool NearIntStreetIDIsNull
        {
            get
            {
                // NearIntStreetID and NearIntSeqNo are stored separately, and nothing here
                // requires them to be set together with NearStreetID.
                return (this._NearIntStreetID  == Int64.MinValue);
            }
        }


        public short NearIntSeqNo
        {
            get
            {
                return this._NearIntSeqNo;
            }
            set
            {
                this._NearIntSeqNo = value;
            }
        }
        public bool NearIntSeqNoIsNull
        {
            get
            {
                return (this._NearIntSeqNo == short.MinValue);
            }
        }

        #region NearPremise
        /// <summary>
        /// Gets or sets NearPremise
        /// </summary>
        public string NearPremise
        {
            get
            {
                return this._NearPremise;
            }
            set
            {
                this._NearPremise = value;
            }
        }
        /// <summary>
        /// Gets NearPremiseIsNull
        /// </summary>
        public bool NearPremiseIsNull
        {
            get
            {
                return (((this._NearPremise == null) || ((this._NearPremise != null) && (this._NearPremise.Length == 0))));
            }
        }

        #endregion

        #region NearAptNo
        /// <summary>
        /// Gets or sets NearAptNo
        /// </summary>
        public string NearAptNo
        {
            get
            {
                return this._NearAptNo;
            }
            set
            {
                this._NearAptNo = value;
            }
        }
        /// <summary>
        /// Gets NearAptNoIsNull
        /// </summary>
        public bool NearAptNoIsNull
        {
            get
            {
                return (((this._NearAptNo == null) || ((this._NearAptNo != null) && (this._NearAptNo.Length == 0))));
            }
        }

        #endregion

        #region DpRoute
        /// <summary>
        /// Gets or sets DpRoute
        /// </summary>
        public string DpRoute
        {
            get
            {
                return this._DpRoute;
            }
            set
            {
                this._DpRoute = value;
            }
        }
        /// <summary>
        /// Gets DpRouteIsNull
        /// </summary>
        public bool DpRouteIsNull
        {
            get
            {
                return (((this._DpRoute == null) || ((this._DpRoute != null) && (this._DpRoute.Length == 0))));
            }
        }

        #endregion


        public short IsUnitHeld
        {
            get
            {
                return this._IsUnitHeld;
            }
            set
            {
                this._IsUnitHeld = value;
            }
        }
        public bool IsUnitHeldIsNull
        {
            get
            {
                // IsUnitHeld and HeldUnits are separate fields; setting HeldUnits does not change
                // IsUnitHeld, nor the reverse.
                return (this._IsUnitHeld == short.MinValue);
            }
        }

        #region HeldUnits
        /// <summary>
        /// Gets or sets HeldUnits
        /// </summary>
        public string HeldUnits
        {
            get
            {
                return this._HeldUnits;
            }
            set
            {
                this._HeldUnits = value;
            }
        }
        /// <summary>
        /// Gets HeldUnitsIsNull
        /// </summary>
        public bool HeldUnitsIsNull
        {
            get
            {
                // HeldUnits is a single string, so any list of units must be packed into it by
                // callers; empty text counts as unset.
                return (((this._HeldUnits == null) || ((this._HeldUnits != null) && (this._HeldUnits.Length == 0))));
            }
        }

        #endregion


        public long RvdPFID
        {
            get
            {
                return this._RvdPFID;
            }
            set
            {
                this._RvdPFID = value;
            }
        }
        public bool RvdPFIDIsNull
        {
            get
            {
                return (this._RvdPFID  == Int64.MinValue);
            }
        }


        public long CtID
        {
            get
            {
                return this._CtID;
            }
            set
            {
                // CtID's IsNull partner comes later, after CFSDescr, at the end of the property
                // list.
                this._CtID = value;
            }
        }


        #region CFSDescr
        /// <summary>
        /// Gets or sets CFSDescr
        /// </summary>
        public string CFSDescr
        {
            get
            {
                return this._CFSDescr;
            }
            set
            {
                this._CFSDescr = value;
            }
        }
        /// <summary>
        /// Gets CFSDescrIsNull
        /// </summary>
        public bool CFSDescrIsNull
        {
            get
            {
                // Compare does not check CFSDescr. A differing description alone leaves Compare
                // true, while a differing CFSCode makes it false.
                return (((this._CFSDescr == null) || ((this._CFSDescr != null) && (this._CFSDescr.Length == 0))));
            }
        }

        #endregion


        public bool CtIDIsNull
        {
            get
            {
                // Same Int64.MinValue test as the other ids; it sits after CFSDescr only by
                // placement.
                return (this._CtID  == Int64.MinValue);
            }
        }

        #region "Custom Methods"
        
        /// <summary>
        /// Compare with temporary CADStack to find difference
        /// </summary>
        /// <param name="objTempCADStack">Temporary CADStack</param>
        /// <returns>True or False</returns>
        public bool Compare(CADStack objTempCADStack)
        {
            //Compare StackStatus here
            if (this.StackStatus != objTempCADStack.StackStatus)
            {
                // Returns false at the first of the four checks that differs, in the order
                // StackStatus, IsNewInfo, CFSCode, IncidentID. A null argument throws
                // NullReferenceException on this first read.
                return false;
            }
            //Compare IsNewInfo here
            if (this.IsNewInfo != objTempCADStack.IsNewInfo)
            {
                return false;
            }
            //Compare CFSCode here
            if (this.CFSCode != objTempCADStack.CFSCode)
            {
                // Ordinal content comparison, so "ab" and "AB" count as different, and so do null
                // and "".
                return false;
            }
            // Unset ids on both sides hold Int64.MinValue and compare equal, so two entries
            // without incidents pass this check.
            if (this.IncidentID != objTempCADStack.IncidentID)
            {
                return false;
            }
            // True means only that these four fields match. For example, two entries with
            // StackStatus 2, IsNewInfo 0, CFSCode "X" and IncidentID 15 still compare as equal
            // when their Location, Cmt or StkNbr differ.
            return true;
        }




        #endregion
    }
}
