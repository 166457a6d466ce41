using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
	/// <summary>
	/// Plain data holder for one incident. Value-type fields have no null, so each one uses its
	/// type's MinValue to mean "not set", and a matching ...IsNull property tests for it. String
	/// fields count both null and the empty string as not set. Code that reads or writes this
	/// object must keep to that rule, or unset values will pass as real ones.
	/// </summary>
	public class CADInc
	{

        /// <summary>
        /// Public flag with no IsNull partner. It starts false and is not read anywhere in this
        /// class, so its meaning comes from the callers that set it.
        /// </summary>
        public bool blnForceCreateCase = false;
        /// <summary>
        /// Not created by the constructor, so it stays null until a caller assigns it. Check for
        /// null before use. The bundle class keeps its own separate address list.
        /// </summary>
        public CADAddrList objCADAddrList;
        /// <summary>
        /// Starts false. Like the other public fields, it has no unset state apart from its
        /// default.
        /// </summary>
        public bool IsRMSCall = false;
		private long    _IncidentID;
		private int     _JurisID;
		private long    _CADNo;
		private long    _CaseNo;
		private string  _OriginalCFS;
		private string  _ReceiveSource;
		private string  _CFSCode;
		private string  _CFSClass;
		private string  _UCRCode;
		private DateTime _RptDttm;
		private DateTime _StkDttm;
		private DateTime _DpDttm;
		private DateTime _ArDttm;
		private DateTime _FinDttm;
		private long    _PrimeUnitID;
		private string  _ReportCode;
		private short   _DPPri;
		private string  _CADDisposition;
		private string  _CaseDisposition;
		private string  _UcrDisposition;
		private DateTime _UcrClearDttm;
		private DateTime _NibrsDttm;
		private string  _GeoX;
		private string  _GeoY;
		private string  _PatrolArea;
		private string  _SubZone;
		private string  _PremiseType;
		private short   _IsTraffic;
		private long    _CtPFID;
		private long    _CtStationID;
		private long    _DpPFID;
		private long    _DpStationID;
		private long    _ArPFID;
		private long    _ArStationID;
		private long    _FinPFID;
		private long    _FinStationID;
		private short   _SolvFactor;
		private short   _CallCount;
		private long    _CreatedPFID;
		private DateTime _CreatedDttm;
		private long    _ModifiedPFID;
		private DateTime _ModifiedDttm;
		private int     _ProductID;
		private DateTime _ConDttm;
		private long    _ConPFID;
		private long    _ConStationID;
		private DateTime _InServDttm;
		private long    _InServPFID;
		private long    _InServStationID;
		private short   _Alarm;
		private short   _SubAlarm;
		private short   _FinalAlarm;
		private short   _FinalSubAlarm;
		private string  _PrimeShift;
		private long    _CaptainPFID;
		private string  _FixPropUse;
		private string  _Frc;
		private string  _GcModifier;
		private string  _District; 
		private short   _TotalUnits;
		private string  _Officer1;
		private string  _Officer2;       
		private string  _PrimeUnit;       
        private long    _RunAssignID;
        private string _IncType;
        private string _UserDefCode;
        private short _IsCopied;
        private long _ClearPFID;
        private DateTime _AckDttm;
        private DateTime _EnrouteDttm;
        private DateTime _ClearedDttm;
        private string _CFSDescr;


        /// <summary>
        /// These display names sit beside the matching PFID fields but are set on their own.
        /// Nothing here keeps a name in step with its id. They start null and have no IsNull check.
        /// </summary>
        public string CtPFName = null;
        public string DpPFName = null;
        public string ArPFName = null;
        public string FinPFName = null;
        
        /// <summary>
        /// Decimal.MinValue marks an unset coordinate. A real latitude or longitude can never reach
        /// that value, so the sentinel cannot be confused with a real position.
        /// </summary>
        private Decimal _Latitude;
        /// <summary>
        /// GPS coordinates for the location in this incident
        /// </summary>
        private Decimal _Longitude;
        /// <summary>
        /// Location and NearLocation follow the string rule: null and "" both read as unset.
        /// </summary>
        private string _Location;
        private string _NearLocation;

		// ============================================================================================================
		public CADInc()
		{
			// Every id and count starts at its type's MinValue, not 0. Zero can be a real value
			// for these fields, and the IsNull properties compare against MinValue only. If this
			// default changes, the matching IsNull check must change with it.
			_IncidentID         = Int64.MinValue;
			_JurisID            = Int32.MinValue;
			_CADNo              = Int64.MinValue;
			_CaseNo             = Int64.MinValue;
			// Strings start null. Their IsNull checks also treat "" as unset, so a caller that
			// stores an empty string gets the same result as one that never set the field.
			_OriginalCFS        = null;
			_ReceiveSource      = null;
			_CFSCode            = null;
			_CFSClass           = null;
			_UCRCode            = null;
			// DateTime.MinValue marks a timestamp as never recorded. A real stamp equal to
			// DateTime.MinValue would read as unset, and DateTime's default value is that same
			// sentinel.
			_RptDttm            = DateTime.MinValue;
			_StkDttm            = DateTime.MinValue;
			_DpDttm             = DateTime.MinValue;
			_ArDttm             = DateTime.MinValue;
			_FinDttm            = DateTime.MinValue;
			_PrimeUnitID        = Int64.MinValue;
			_ReportCode         = null;
			_DPPri              = Int16.MinValue;
			_CADDisposition     = null;
			_CaseDisposition    = null;
			_UcrDisposition     = null;
			_UcrClearDttm       = DateTime.MinValue;
			_NibrsDttm          = DateTime.MinValue;
			_GeoX               = null;
			_GeoY               = null;
			_PatrolArea         = null;
			_SubZone            = null;
			_PremiseType        = null;
			_IsTraffic          = Int16.MinValue;
			_CtPFID             = Int64.MinValue;
			_CtStationID        = Int64.MinValue;
			_DpPFID             = Int64.MinValue;
			_DpStationID        = Int64.MinValue;
			_ArPFID             = Int64.MinValue;
			_ArStationID        = Int64.MinValue;
			_FinPFID            = Int64.MinValue;
			_FinStationID       = Int64.MinValue;
			_SolvFactor         = Int16.MinValue;
			_CallCount          = Int16.MinValue;
			_CreatedPFID        = Int64.MinValue;
			_CreatedDttm        = DateTime.MinValue;
			_ModifiedPFID       = Int64.MinValue;
			_ModifiedDttm       = DateTime.MinValue;
			_ProductID          = Int32.MinValue;
			_ConDttm            = DateTime.MinValue;
			_ConPFID            = Int64.MinValue;
			_ConStationID       = Int64.MinValue;
			_InServDttm         = DateTime.MinValue;
			_InServPFID         = Int64.MinValue;
			_InServStationID    = Int64.MinValue;
			_Alarm              = Int16.MinValue;
			_SubAlarm           = Int16.MinValue;
			_FinalAlarm         = Int16.MinValue;
			_FinalSubAlarm      = Int16.MinValue;
			_PrimeShift         = null;
			_CaptainPFID        = Int64.MinValue;
			_FixPropUse         = null;
			_Frc                = null;
			_GcModifier         = null;
			_District           = null;
			_TotalUnits         = Int16.MinValue;
			_Officer1           = null;
			_Officer2           = null;
			_PrimeUnit          = null;
            // Same sentinel as the other long ids, written as long.MinValue, which is the same
            // value as Int64.MinValue.
            _RunAssignID        = long.MinValue;
            _IncType            = null;
            _UserDefCode        = null;
            _IsCopied           = Int16.MinValue;
            _ClearPFID          = Int64.MinValue;
            _AckDttm            = DateTime.MinValue;
            _EnrouteDttm        = DateTime.MinValue;
            _ClearedDttm        = DateTime.MinValue;
            // Both coordinates start unset. LatitudeIsNull and LongitudeIsNull test each one on
            // its own, so a caller can set one coordinate and not the other.
            _Latitude           = Decimal.MinValue;
            _Longitude          = Decimal.MinValue;
            _Location           = null;
            _NearLocation       = null;

            // Unlike the other strings, this one starts as "" rather than null. Both still count
            // as unset under CFSDescriptionIsNull, so that check is true on a new object.
            _CFSDescr           = String.Empty;

            

		}

        /// <summary>
        /// The Near Location Vehicle Combination
        /// </summary>
        public string NearLocation
        {
            get { return this._NearLocation; }
            set { this._NearLocation = value; }
        }

        /// <summary>
        /// Returns true if the _NearLocation field is null
        /// </summary>
        public bool NearLocationIsNull
        {
            // True for null and for "". A string of spaces only has a length above zero, so it
            // counts as set.
            get { return ((null == this._NearLocation)|| (null == this._NearLocation || !(0 < this._NearLocation.Length))); }
        }
        /// <summary>
        /// Near this street address
        /// </summary>
        public string Location
        {
            get { return this._Location; }
            set { this._Location = value; }
        }

        /// <summary>
        /// Returns true if the _Location field is null
        /// </summary>
        public bool LocationIsNull
        {
            // Same rule as NearLocationIsNull: null or zero length counts as unset, and whitespace
            // counts as set.
            get { return ((null == this._Location)||  (null == this._Location || !(0 < this._Location.Length))); }
        }
        /// <summary>
        /// The time this Incident was acknowledged
        /// </summary>
        public DateTime AckDttm
        {
            get{return this._AckDttm;}
            set{this._AckDttm = value;}
        }
        /// <summary>
        /// Returns true if the _AckDttm field is null
        /// </summary>
        public bool AckDttmIsNull
        {
            // Compares with DateTime.MinValue exactly. Any other time, even one only a tick later,
            // counts as set.
            get{return ((DateTime.MinValue == this._AckDttm));}
        }
        /// <summary>
        /// The Time this Incident went en route
        /// </summary>
        public DateTime EnrouteDttm
        {
            get{return this._EnrouteDttm;}
            set{this._EnrouteDttm = value;}
        }
        /// <summary>
        /// Returns true if the _EnrouteDttm field is null
        /// </summary>
        public bool EnrouteDttmIsNull
        {
            get{return ((DateTime.MinValue == this._EnrouteDttm));}
        }
        /// <summary>
        /// The Time this Incident cleared
        /// </summary>
        public DateTime ClearedDttm
        {
            get{return this._ClearedDttm;}
            set{this._ClearedDttm = value;}
        }
        /// <summary>
        /// Returns true if the _ClearedDttm field is null
        /// </summary>
        public bool ClearedDttmIsNull
        {
            get{return ((DateTime.MinValue == this._ClearedDttm));}
        }
        /// <summary>
        /// The PFID of the person that cleared this Incident
        /// </summary>
        public long ClearPFID
        {
            get{return this._ClearPFID;}
            set{this._ClearPFID = value;}
        }
        /// <summary>
        /// Returns true if the _ClearPFID field is null
        /// </summary>
        public bool ClearPFIDIsNull
        {
            // Uses long.MinValue, the value the constructor assigns. A ClearPFID of 0 counts as
            // set.
            get{return ((long.MinValue == this._ClearPFID));}
        }
        /// <summary>
        /// Was this incident copied
        /// </summary>
        public short IsCopied
        {
            get{return this._IsCopied;}
            set{this._IsCopied = value;}
        }
        /// <summary>
        /// Returns true if the _IsCopied field is null
        /// </summary>
        public bool _IsCopiedIsNull
        {
            // This check's public name starts with an underscore, unlike the other IsNull
            // properties. Callers must use that exact name. It tests short.MinValue, so 0 counts
            // as set.
            get{return ((short.MinValue == this._IsCopied));}
        }
        /// <summary>
        /// A user definied description of what occured
        /// </summary>
        public string UserDefCode
        {
            get{return this._UserDefCode;}
            set{this._UserDefCode = value;}
        }
        /// <summary>
        /// Returns true if the _UserDefCode field is null
        /// </summary>
        public bool UserDefCodeIsNull
        {
            // Treats null and "" alike, matching the other string fields.
            get{return ((null == this._UserDefCode)||  (null == this._UserDefCode || !(0 < this._UserDefCode.Length)));}
        }
        /// <summary>
        /// The incident/call type description
        /// </summary>
        public string IncType
        {
            get{return this._IncType;}
            set{this._IncType = value;}
        }
        /// <summary>
        /// Returns true if the _IncType field is null
        /// </summary>
        public bool IncTypeIsNull
        {
            get{return ((null == this._IncType)|| (null == this._IncType || !(0 < this._IncType.Length)));}
        }
        /// <summary>
        /// This value has no summary. Unset is long.MinValue, as checked by RunAssignIDIsNull.
        /// </summary>
        public long RunAssignID
        {
            get{return this._RunAssignID;}
            set{this._RunAssignID = value;}
        }
        /// <summary>
        /// Returns true if the _RunAssignID field is null
        /// </summary>
        public bool RunAssignIDIsNull
        {
            get{return ((long.MinValue == this._RunAssignID));}
        }
    
		public long IncidentID
		{
			get { return this._IncidentID; }
			set { this._IncidentID = value; }
		}
			/// <summary>
			/// Returns true if the _IncidentID field is null
			/// </summary>
			public bool IncidentIDIsNull
			{
				// Only long.MinValue counts as unset. Zero or negative ids count as set.
				get { return (((long.MinValue == this._IncidentID))); }
			}
		public int JurisID
		{
			get { return this._JurisID; }
			set { this._JurisID = value; }
		}
			/// <summary>
			/// Returns true if the _JurisID field is null
			/// </summary>
			public bool JurisIDIsNull
			{
				// JurisID is an int, so its sentinel is int.MinValue, not long.MinValue. The same
				// goes for ProductID.
				get { return (((int.MinValue == this._JurisID))); }
			}
		public long CADNo
		{
			get { return this._CADNo; }
			set { this._CADNo = value; }
		}
			/// <summary>
			/// Returns true if the _CADNo field is null
			/// </summary>
			public bool CADNoIsNull
			{
				get { return (((long.MinValue == this._CADNo))); }
			}
		public long CaseNo
		{
			get { return this._CaseNo; }
			set { this._CaseNo = value; }
		}
			/// <summary>
			/// Returns true if the _CaseNo field is null
			/// </summary>
			public bool CaseNoIsNull
			{
				// Tested the same way as CADNo. The two numbers are stored independently, and
				// nothing here links them.
				get { return (((long.MinValue == this._CaseNo))); }
			}
		public string OriginalCFS
		{
			get { return this._OriginalCFS; }
			set { this._OriginalCFS = value; }
		}
			/// <summary>
			/// Returns true if the _OriginalCFS field is null
			/// </summary>
			public bool OriginalCFSIsNull
			{
				// OriginalCFS and CFSCode are separate fields. Setting one never changes the
				// other, and each has its own empty check.
				get { return ((null == this._OriginalCFS)|| (null == this._OriginalCFS || !(0 < this._OriginalCFS.Length))); }
			}
		public string ReceiveSource
		{
			get { return this._ReceiveSource; }
			set { this._ReceiveSource = value; }
		}
			/// <summary>
			/// Returns true if the _ReceiveSource field is null
			/// </summary>
			public bool ReceiveSourceIsNull
			{
				get { return ((null == this._ReceiveSource)||  (null == this._ReceiveSource || !(0 < this._ReceiveSource.Length))); }
			}
		public string CFSCode
		{
			get { return this._CFSCode; }
			set { this._CFSCode = value; }
		}
			/// <summary>
			/// Returns true if the _CFSCode field is null
			/// </summary>
			public bool CFSCodeIsNull
			{
				get { return ((null == this._CFSCode)||  (null == this._CFSCode || !(0 < this._CFSCode.Length))); }
			}
		public string CFSClass
		{
			get { return this._CFSClass; }
			set { this._CFSClass = value; }
		}
			/// <summary>
			/// Returns true if the _CFSClass field is null
			/// </summary>
			public bool CFSClassIsNull
			{
				get { return ((null == this._CFSClass)|| (null == this._CFSClass || !(0 < this._CFSClass.Length))); }
			}
		public string UCRCode
		{
			get { return this._UCRCode; }
			set { this._UCRCode = value; }
		}
			/// <summary>
			/// Returns true if the _UCRCode field is null
			/// </summary>
			public bool UCRCodeIsNull
			{
				get { return ((null == this._UCRCode)|| (null == this._UCRCode || !(0 < this._UCRCode.Length))); }
			}
		public DateTime RptDttm
		{
			get { return this._RptDttm; }
			set { this._RptDttm = value; }
		}
			/// <summary>
			/// Returns true if the _RptDttm field is null
			/// </summary>
			public bool RptDttmIsNull
			{
				// Each of the five timestamps RptDttm, StkDttm, DpDttm, ArDttm and FinDttm can be
				// unset on its own. Nothing here enforces an order among them.
				get { return (((DateTime.MinValue == this._RptDttm))); }
			}
		public DateTime StkDttm
		{
			get { return this._StkDttm; }
			set { this._StkDttm = value; }
		}
			/// <summary>
			/// Returns true if the _StkDttm field is null
			/// </summary>
			public bool StkDttmIsNull
			{
				get { return (((DateTime.MinValue == this._StkDttm))); }
			}
		public DateTime DpDttm
		{
			get { return this._DpDttm; }
			set { this._DpDttm = value; }
		}
			/// <summary>
			/// Returns true if the _DpDttm field is null
			/// </summary>
			public bool DpDttmIsNull
			{
				get { return (((DateTime.MinValue == this._DpDttm))); }
			}
		public DateTime ArDttm
		{
			get { return this._ArDttm; }
			set { this._ArDttm = value; }
		}
			/// <summary>
			/// Returns true if the _ArDttm field is null
			/// </summary>
			public bool ArDttmIsNull
			{
				get { return (((DateTime.MinValue == this._ArDttm))); }
			}
		public DateTime FinDttm
		{
			get { return this._FinDttm; }
			set { this._FinDttm = value; }
		}
			/// <summary>
			/// Returns true if the _FinDttm field is null
			/// </summary>
			public bool FinDttmIsNull
			{
				get { return (((DateTime.MinValue == this._FinDttm))); }
			}
		/// <summary>
		/// PrimeUnitID is a long id and PrimeUnit is a separate string. They are set and checked
		/// separately.
		/// </summary>
		public long PrimeUnitID
		{
			get { return this._PrimeUnitID; }
			set { this._PrimeUnitID = value; }
		}
			/// <summary>
			/// Returns true if the _PrimeUnitID field is null
			/// </summary>
			public bool PrimeUnitIDIsNull
			{
				get { return (((long.MinValue == this._PrimeUnitID))); }
			}
		public string ReportCode
		{
			get { return this._ReportCode; }
			set { this._ReportCode = value; }
		}
			/// <summary>
			/// Returns true if the _ReportCode field is null
			/// </summary>
			public bool ReportCodeIsNull
			{
				get { return ((null == this._ReportCode)||  (null == this._ReportCode || !(0 < this._ReportCode.Length))); }
			}
		public short DPPri
		{
			get { return this._DPPri; }
			set { this._DPPri = value; }
		}
			/// <summary>
			/// Returns true if the _DPPri field is null
			/// </summary>
			public bool DPPriIsNull
			{
				// The short fields use short.MinValue (-32768) as the sentinel, so 0 and negative
				// values above that count as set.
				get { return (((short.MinValue == this._DPPri))); }
			}
		public string CADDisposition
		{
			get { return this._CADDisposition; }
			set { this._CADDisposition = value; }
		}
			/// <summary>
			/// Returns true if the _CADDisposition field is null
			/// </summary>
			public bool CADDispositionIsNull
			{
				get { return ((null == this._CADDisposition)||  (null == this._CADDisposition || !(0 < this._CADDisposition.Length))); }
			}
		public string CaseDisposition
		{
			get { return this._CaseDisposition; }
			set { this._CaseDisposition = value; }
		}
			/// <summary>
			/// Returns true if the _CaseDisposition field is null
			/// </summary>
			public bool CaseDispositionIsNull
			{
				get { return ((null == this._CaseDisposition)||  (null == this._CaseDisposition || !(0 < this._CaseDisposition.Length))); }
			}
		public string UcrDisposition
		{
			get { return this._UcrDisposition; }
			set { this._UcrDisposition = value; }
		}
			/// <summary>
			/// Returns true if the _UcrDisposition field is null
			/// </summary>
			public bool UcrDispositionIsNull
			{
				get { return ((null == this._UcrDisposition)||  (null == this._UcrDisposition || !(0 < this._UcrDisposition.Length))); }
			}
		public DateTime UcrClearDttm
		{
			get { return this._UcrClearDttm; }
			set { this._UcrClearDttm = value; }
		}
			/// <summary>
			/// Returns true if the _UcrClearDttm field is null
			/// </summary>
			public bool UcrClearDttmIsNull
			{
				get { return (((DateTime.MinValue == this._UcrClearDttm))); }
			}
		public DateTime NibrsDttm
		{
			get { return this._NibrsDttm; }
			set { this._NibrsDttm = value; }
		}
			/// <summary>
			/// Returns true if the _NibrsDttm field is null
			/// </summary>
			public bool NibrsDttmIsNull
			{
				get { return (((DateTime.MinValue == this._NibrsDttm))); }
			}
		/// <summary>
		/// GeoX and GeoY are kept as strings and tested by length. They are not linked to the
		/// decimal Latitude and Longitude fields.
		/// </summary>
		public string GeoX
		{
			get { return this._GeoX; }
			set { this._GeoX = value; }
		}
			/// <summary>
			/// Returns true if the _GeoX field is null
			/// </summary>
			public bool GeoXIsNull
			{
				get { return ((null == this._GeoX)||  (null == this._GeoX || !(0 < this._GeoX.Length))); }
			}
		public string GeoY
		{
			get { return this._GeoY; }
			set { this._GeoY = value; }
		}
			/// <summary>
			/// Returns true if the _GeoY field is null
			/// </summary>
			public bool GeoYIsNull
			{
				get { return ((null == this._GeoY)||  (null == this._GeoY || !(0 < this._GeoY.Length))); }
			}
		public string PatrolArea
		{
			get { return this._PatrolArea; }
			set { this._PatrolArea = value; }
		}
			/// <summary>
			/// Returns true if the _PatrolArea field is null
			/// </summary>
			public bool PatrolAreaIsNull
			{
				get { return ((null == this._PatrolArea)|| (null == this._PatrolArea || !(0 < this._PatrolArea.Length))); }
			}
		public string SubZone
		{
			get { return this._SubZone; }
			set { this._SubZone = value; }
		}
			/// <summary>
			/// Returns true if the _SubZone field is null
			/// </summary>
			public bool SubZoneIsNull
			{
				get { return ((null == this._SubZone)||  (null == this._SubZone || !(0 < this._SubZone.Length))); }
			}
		public string PremiseType
		{
			get { return this._PremiseType; }
			set { this._PremiseType = value; }
		}
			/// <summary>
			/// Returns true if the _PremiseType field is null
			/// </summary>
			public bool PremiseTypeIsNull
			{
				get { return ((null == this._PremiseType)|| (null == this._PremiseType || !(0 < this._PremiseType.Length))); }
			}
		public short IsTraffic
		{
			get { return this._IsTraffic; }
			set { this._IsTraffic = value; }
		}
			/// <summary>
			/// Returns true if the _IsTraffic field is null
			/// </summary>
			public bool IsTrafficIsNull
			{
				// IsTraffic is a short, not a bool. It has three states: unset (short.MinValue)
				// and any value the caller stores.
				get { return (((short.MinValue == this._IsTraffic))); }
			}
		/// <summary>
		/// Each PFID and StationID pair below is stored and checked on its own. Setting one field
		/// of a pair does not set the other.
		/// </summary>
		public long CtPFID
		{
			get { return this._CtPFID; }
			set { this._CtPFID = value; }
		}
			/// <summary>
			/// Returns true if the _CtPFID field is null
			/// </summary>
			public bool CtPFIDIsNull
			{
				get { return (((long.MinValue == this._CtPFID))); }
			}
		public long CtStationID
		{
			get { return this._CtStationID; }
			set { this._CtStationID = value; }
		}
			/// <summary>
			/// Returns true if the _CtStationID field is null
			/// </summary>
			public bool CtStationIDIsNull
			{
				get { return (((long.MinValue == this._CtStationID))); }
			}
		public long DpPFID
		{
			get { return this._DpPFID; }
			set { this._DpPFID = value; }
		}
			/// <summary>
			/// Returns true if the _DpPFID field is null
			/// </summary>
			public bool DpPFIDIsNull
			{
				get { return (((long.MinValue == this._DpPFID))); }
			}
		public long DpStationID
		{
			get { return this._DpStationID; }
			set { this._DpStationID = value; }
		}
			/// <summary>
			/// Returns true if the _DpStationID field is null
			/// </summary>
			public bool DpStationIDIsNull
			{
				get { return (((long.MinValue == this._DpStationID))); }
			}
		public long ArPFID
		{
			get { return this._ArPFID; }
			set { this._ArPFID = value; }
		}
			/// <summary>
			/// Returns true if the _ArPFID field is null
			/// </summary>
			public bool ArPFIDIsNull
			{
				get { return (((long.MinValue == this._ArPFID))); }
			}
		public long ArStationID
		{
			get { return this._ArStationID; }
			set { this._ArStationID = value; }
		}
			/// <summary>
			/// Returns true if the _ArStationID field is null
			/// </summary>
			public bool ArStationIDIsNull
			{
				get { return (((long.MinValue == this._ArStationID))); }
			}
		public long FinPFID
		{
			get { return this._FinPFID; }
			set { this._FinPFID = value; }
		}
			/// <summary>
			/// Returns true if the _FinPFID field is null
			/// </summary>
			public bool FinPFIDIsNull
			{
				get { return (((long.MinValue == this._FinPFID))); }
			}
		public long FinStationID
		{
			get { return this._FinStationID; }
			set { this._FinStationID = value; }
		}
			/// <summary>
			/// Returns true if the _FinStationID field is null
			/// </summary>
			public bool FinStationIDIsNull
			{
				get { return (((long.MinValue == this._FinStationID))); }
			}
		public short SolvFactor
		{
			get { return this._SolvFactor; }
			set { this._SolvFactor = value; }
		}
			/// <summary>
			/// Returns true if the _SolvFactor field is null
			/// </summary>
			public bool SolvFactorIsNull
			{
				get { return (((short.MinValue == this._SolvFactor))); }
			}
		public short CallCount
		{
			get { return this._CallCount; }
			set { this._CallCount = value; }
		}
			/// <summary>
			/// Returns true if the _CallCount field is null
			/// </summary>
			public bool CallCountIsNull
			{
				// CallCount starts at short.MinValue, not 0. Add to it only after checking
				// CallCountIsNull, or the sum will be a large negative number.
				get { return (((short.MinValue == this._CallCount))); }
			}
		public long CreatedPFID
		{
			get { return this._CreatedPFID; }
			set { this._CreatedPFID = value; }
		}
			/// <summary>
			/// Returns true if the _CreatedPFID field is null
			/// </summary>
			public bool CreatedPFIDIsNull
			{
				get { return (((long.MinValue == this._CreatedPFID))); }
			}
		/// <summary>
		/// Created and Modified values are never set automatically by this class. Callers must fill
		/// them in.
		/// </summary>
		public DateTime CreatedDttm
		{
			get { return this._CreatedDttm; }
			set { this._CreatedDttm = value; }
		}
			/// <summary>
			/// Returns true if the _CreatedDttm field is null
			/// </summary>
			public bool CreatedDttmIsNull
			{
				get { return (((DateTime.MinValue == this._CreatedDttm))); }
			}
		public long ModifiedPFID
		{
			get { return this._ModifiedPFID; }
			set { this._ModifiedPFID = value; }
		}
			/// <summary>
			/// Returns true if the _ModifiedPFID field is null
			/// </summary>
			public bool ModifiedPFIDIsNull
			{
				get { return (((long.MinValue == this._ModifiedPFID))); }
			}
		public DateTime ModifiedDttm
		{
			get { return this._ModifiedDttm; }
			set { this._ModifiedDttm = value; }
		}
			/// <summary>
			/// Returns true if the _ModifiedDttm field is null
			/// </summary>
			public bool ModifiedDttmIsNull
			{
				get { return (((DateTime.MinValue == this._ModifiedDttm))); }
			}
		public int ProductID
		{
			get { return this._ProductID; }
			set { this._ProductID = value; }
		}
			/// <summary>
			/// Returns true if the _ProductID field is null
			/// </summary>
			public bool ProductIDIsNull
			{
				get { return (((int.MinValue == this._ProductID))); }
			}
		public DateTime ConDttm
		{
			get { return this._ConDttm; }
			set { this._ConDttm = value; }
		}
			/// <summary>
			/// Returns true if the _ConDttm field is null
			/// </summary>
			public bool ConDttmIsNull
			{
				get { return (((DateTime.MinValue == this._ConDttm))); }
			}
		public long ConPFID
		{
			get { return this._ConPFID; }
			set { this._ConPFID = value; }
		}
			/// <summary>
			/// Returns true if the _ConPFID field is null
			/// </summary>
			public bool ConPFIDIsNull
			{
				get { return (((long.MinValue == this._ConPFID))); }
			}
		public long ConStationID
		{
			get { return this._ConStationID; }
			set { this._ConStationID = value; }
		}
			/// <summary>
			/// Returns true if the _ConStationID field is null
			/// </summary>
			public bool ConStationIDIsNull
			{
				get { return (((long.MinValue == this._ConStationID))); }
			}
		public DateTime InServDttm
		{
			get { return this._InServDttm; }
			set { this._InServDttm = value; }
		}
			/// <summary>
			/// Returns true if the _InServDttm field is null
			/// </summary>
			public bool InServDttmIsNull
			{
				get { return (((DateTime.MinValue == this._InServDttm))); }
			}
		public long InServPFID
		{
			get { return this._InServPFID; }
			set { this._InServPFID = value; }
		}
			/// <summary>
			/// Returns true if the _InServPFID field is null
			/// </summary>
			public bool InServPFIDIsNull
			{
				get { return (((long.MinValue == this._InServPFID))); }
			}
		public long InServStationID
		{
			get { return this._InServStationID; }
			set { this._InServStationID = value; }
		}
			/// <summary>
			/// Returns true if the _InServStationID field is null
			/// </summary>
			public bool InServStationIDIsNull
			{
				get { return (((long.MinValue == this._InServStationID))); }
			}
		/// <summary>
		/// All four alarm levels use the short sentinel and are checked separately.
		/// </summary>
		public short Alarm
		{
			get { return this._Alarm; }
			set { this._Alarm = value; }
		}
			/// <summary>
			/// Returns true if the _Alarm field is null
			/// </summary>
			public bool AlarmIsNull
			{
				get { return (((short.MinValue == this._Alarm))); }
			}
		public short SubAlarm
		{
			get { return this._SubAlarm; }
			set { this._SubAlarm = value; }
		}
			/// <summary>
			/// Returns true if the _SubAlarm field is null
			/// </summary>
			public bool SubAlarmIsNull
			{
				get { return (((short.MinValue == this._SubAlarm))); }
			}
		public short FinalAlarm
		{
			get { return this._FinalAlarm; }
			set { this._FinalAlarm = value; }
		}
			/// <summary>
			/// Returns true if the _FinalAlarm field is null
			/// </summary>
			public bool FinalAlarmIsNull
			{
				get { return (((short.MinValue == this._FinalAlarm))); }
			}
		public short FinalSubAlarm
		{
			get { return this._FinalSubAlarm; }
			set { this._FinalSubAlarm = value; }
		}
			/// <summary>
			/// Returns true if the _FinalSubAlarm field is null
			/// </summary>
			public bool FinalSubAlarmIsNull
			{
				get { return (((short.MinValue == this._FinalSubAlarm))); }
			}
		public string PrimeShift
		{
			get { return this._PrimeShift; }
			set { this._PrimeShift = value; }
		}
			/// <summary>
			/// Returns true if the _PrimeShift field is null
			/// </summary>
			public bool PrimeShiftIsNull
			{
				get { return ((null == this._PrimeShift)|| (null == this._PrimeShift || !(0 < this._PrimeShift.Length))); }
			}
		public long CaptainPFID
		{
			get { return this._CaptainPFID; }
			set { this._CaptainPFID = value; }
		}
			/// <summary>
			/// Returns true if the _CaptainPFID field is null
			/// </summary>
			public bool CaptainPFIDIsNull
			{
				get { return (((long.MinValue == this._CaptainPFID))); }
			}
		public string FixPropUse
		{
			get { return this._FixPropUse; }
			set { this._FixPropUse = value; }
		}
			/// <summary>
			/// Returns true if the _FixPropUse field is null
			/// </summary>
			public bool FixPropUseIsNull
			{
				get { return ((null == this._FixPropUse)|| (null == this._FixPropUse || !(0 < this._FixPropUse.Length))); }
			}
		public string Frc
		{
			get { return this._Frc; }
			set { this._Frc = value; }
		}
			/// <summary>
			/// Returns true if the _Frc field is null
			/// </summary>
			public bool FrcIsNull
			{
				get { return ((null == this._Frc)|| (null == this._Frc || !(0 < this._Frc.Length))); }
			}
		public string GcModifier
		{
			get { return this._GcModifier; }
			set { this._GcModifier = value; }
		}
			/// <summary>
			/// Returns true if the _GcModifier field is null
			/// </summary>
			public bool GcModifierIsNull
			{
				get { return ((null == this._GcModifier)||  (null == this._GcModifier || !(0 < this._GcModifier.Length))); }
			}
		public string District
		{
			get { return this._District; }
			set { this._District = value; }
		}
			/// <summary>
			/// Returns true if the _District field is null
			/// </summary>
			public bool DistrictIsNull
			{
				get { return ((null == this._District)|| (null == this._District || !(0 < this._District.Length))); }
			}
		public short TotalUnits
		{
			get { return this._TotalUnits; }
			set { this._TotalUnits = value; }
		}
			/// <summary>
			/// Returns true if the _TotalUnits field is null
			/// </summary>
			public bool TotalUnitsIsNull
			{
				// Like CallCount, TotalUnits starts at the sentinel, so a new object does not
				// report zero units.
				get { return (((short.MinValue == this._TotalUnits))); }
			}
		public string Officer1
		{
			get { return this._Officer1; }
			set { this._Officer1 = value; }
		}
			/// <summary>
			/// Returns true if the _Officer1 field is null
			/// </summary>
			public bool Officer1IsNull
			{
				get { return ((null == this._Officer1)|| (null == this._Officer1 || !(0 < this._Officer1.Length))); }
			}
		public string Officer2
		{
			get { return this._Officer2; }
			set { this._Officer2 = value; }
		}
			/// <summary>
			/// Returns true if the _Officer2 field is null
			/// </summary>
			public bool Officer2IsNull
			{
				get { return ((null == this._Officer2)|| (null == this._Officer2 || !(0 < this._Officer2.Length))); }
			}
		public string PrimeUnit
		{
			get { return this._PrimeUnit; }
			set { this._PrimeUnit = value; }
		}
			/// <summary>
			/// Returns true if the _PrimeUnit field is null
			/// </summary>
			public bool PrimeUnitIsNull
			{
				get { return ((null == this._PrimeUnit)|| (null == this._PrimeUnit || !(0 < this._PrimeUnit.Length))); }
			}

        /// <summary>
        /// GPS coordinates for the location in this incident
        /// </summary>
        public decimal Latitude
        {
            get { return this._Latitude; }
            set { this._Latitude = value; }
        }

        /// <summary>
        /// Returns true if the _Latitude field is null
        /// </summary>
        public bool LatitudeIsNull
        {
            // Exact comparison with Decimal.MinValue. 0 is a valid coordinate and counts as set.
            get { return ((Decimal.MinValue == this._Latitude)); }
        }
        /// <summary>
        /// GPS coordinates for the location in this incident
        /// </summary>
        public decimal Longitude
        {
            get { return this._Longitude; }
            set { this._Longitude = value; }
        }

        /// <summary>
        /// Returns true if the _Longitude field is null
        /// </summary>
        public bool LongitudeIsNull
        {
            // Checked on its own. A caller that needs a full position must test both
            // LatitudeIsNull and LongitudeIsNull.
            get { return ((Decimal.MinValue == this._Longitude)); }
        }



        /// <summary>
        /// Returns the incident description
        /// </summary>
        public string CFSDescription
        {
            // The setter accepts null. Because of the IsNull rule, storing null or "" gives the
            // same result.
            get { return this._CFSDescr; }
            set { this._CFSDescr = value; }
        }

        /// <summary>
        /// Private, unlike every other IsNull check, so callers cannot use it and must test the
        /// string themselves.
        /// </summary>
        private bool CFSDescriptionIsNull
        {
            get { return ((null == this._CFSDescr) || (null == this._CFSDescr || (0 >= this._CFSDescr.Length))); }
        }
	}
}
