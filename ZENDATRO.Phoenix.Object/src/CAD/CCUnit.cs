/*
 * Describes one unit as it moves through call actions, covering identity, officer, station,
 * prime-unit, status, alert and address values. Each private value starts at a sentinel, MinValue
 * for numbers and dates and null for text, and its IsNull property compares against that sentinel.
 * Because of this, zero is a real value and MinValue means unset. CCUnitList uses UnitIDIsNull and
 * FireStationIDIsNull to decide whether to keep a unit, and its IsAnyPrimeUnit reads IncidentID
 * and IsPrime. Public fields such as UserCC, _ActDttm and the bool flags sit outside this scheme
 * and start at language defaults.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CCUnit
	{
		#region Class Variables
		public string UserCC;
		private long _UnitID;
		private long _VehID;
		private string _UnitRef;
		private int _JurisID;
		private long _Off1PFID;
		private long _Off2PFID;
		private int _UnitPosition;
		private string _CFSCode;
		private string _Disposition;
		private int _Mileage;
		private string _Reason;
		private long _IncidentID;
		private string _Comment;
		/// <summary>
		/// Public, with no property or IsNull pair. The constructor does not set it, so it starts
		/// at default(DateTime), which equals DateTime.MinValue, the sentinel the other date checks
		/// use.
		/// </summary>
		public  DateTime _ActDttm;
		public bool blnOldTime;
		public CCUnitAddr objCCUnitAddr;

		/// <summary>
		/// Plain public flags outside the sentinel scheme: each is false on a new unit, and false
		/// cannot be told apart from never set.
		/// </summary>
		public bool IsPrime;
		public bool IsOnDuty;
		public bool IsOnCall;
		public bool IsStationType;
		public bool IsMPC;
		private long _FireStationID;
		private string _FireStationRef;
		private long _PrimeUnitID;
		private string _PrimeUnitDisp;
        /// <summary>
        /// Initialized inline to int.MinValue, the same unset sentinel used elsewhere, though no
        /// IsNull property tests it.
        /// </summary>
        public int ProductID = int.MinValue;
        private short _CFSDPPri;
        private short _UnitStatus;
		public bool blnMakeAvailable;
        public bool blnRestack;
        public bool IsOnRadio;
        public bool IsAssignment;

        private short _AlertTm;
        private short _AlertOK;
        private DateTime _ReminderDttm;
        private string _UnitType;
        private long _ActionUnitID;
        private short _Recommend;


        #endregion Class Variables

        /// <summary>
        /// Sets most private fields to their sentinels. _Reason and _Comment are not listed but
        /// still start as null, so ReasonIsNull and CommentIsNull are true on a new unit. Each bool
        /// flag is set to false here or left at its false default.
        /// </summary>
        public CCUnit()
		{
			_UnitID = long.MinValue;
			_VehID = long.MinValue;
			_UnitRef = null;
			_JurisID = int.MinValue;
			_Off1PFID = long.MinValue;
			_Off2PFID = long.MinValue;
			_UnitPosition = int.MinValue;
			_CFSCode = null;
			_Disposition = null;
			_Mileage = int.MinValue;
			_IncidentID = long.MinValue;
			IsPrime = false;
			IsOnDuty = false;
			IsOnCall = false;
			IsStationType = false;
			IsMPC = false;	
			_FireStationID = long.MinValue;
			_FireStationRef = null;
			_PrimeUnitID = long.MinValue;
            _PrimeUnitDisp = null;
			_CFSDPPri = short.MinValue;
			_UnitStatus = short.MinValue;
            _AlertTm = short.MinValue;
            _AlertOK = short.MinValue;
            _ReminderDttm = DateTime.MinValue;
            _UnitType = null;
            _ActionUnitID = long.MinValue;
            _Recommend = short.MinValue;
		}
		#region Get/Set Values
        public long ActionUnitID
        {
            get
            {
                return _ActionUnitID;
            }
            set
            {
                _ActionUnitID = value;
            }
        }
        public bool ActionUnitIDIsNull
        {
            get
            {
                // Only exactly long.MinValue counts as unset; 0 or a negative ID such as -1 reads
                // as set.
                return (_ActionUnitID == long.MinValue);
            }
        }
        public short UnitStatus
        {
            get
            {
                return _UnitStatus;
            }
            set
            {
                _UnitStatus = value;
            }
        }
        public bool UnitStatusIsNull
        {
            get
            {
                // short.MinValue (-32768) marks an unset status, so every other short, including
                // 0, reads as a real status.
                return _UnitStatus == short.MinValue;
            }
        }
        public short CFSDPPri
        {
            get
            {
                return _CFSDPPri;
            }
            set
            {
                _CFSDPPri = value;
            }
        }
        public bool CFSDPPriIsNull
        {
            get
            {
                return _CFSDPPri == short.MinValue;
            }
        }
		public int JurisID 
		{
			get 
			{
				return _JurisID;
			}
			set 
			{
				_JurisID = value;
			}
		}
		public bool JurisIDIsNull 
		{
			get 
			{
					// Only int.MinValue counts as unset; 0 reads as set by this test.
					return (_JurisID == int.MinValue );
			}
		}
        public long UnitID
		{
			get 
			{
				return _UnitID;
			}
			set 
			{
				_UnitID = value;
			}
		}
		public bool UnitIDIsNull 
		{
			get 
			{
				// CCUnitList.Add uses this check: a unit whose UnitID and FireStationID are both
				// long.MinValue is not stored.
				return (_UnitID == long.MinValue);
			}
		}
        public long PrimeUnitID
		{
			get 
			{
				return _PrimeUnitID;
			}
			set 
			{
				_PrimeUnitID = value;
			}
		}
		public bool PrimeUnitIDIsNull 
		{
			get 
			{
				return (_PrimeUnitID == long.MinValue);
			}
		}
        public string PrimeUnitDisp
		{
			get 
			{
				return _PrimeUnitDisp;
			}
			set 
			{
				_PrimeUnitDisp = value;
			}
		}
		public bool PrimeUnitDispIsNull 
		{
			get 
			{
				// Null and empty both read as unset: "" gives true and "E1" gives false.
				return (_PrimeUnitDisp == null ? true : (_PrimeUnitDisp == null ? true : (_PrimeUnitDisp.Length>0 ?  false : true)));
			}
		}
        public long VehID
		{
			get 
			{
				return _VehID;
			}
			set 
			{
				_VehID = value;
			}
		}
		public bool VehIDIsNull 
		{
			get 
			{
				return (_VehID == long.MinValue);
			}
		}
		public string UnitRef 
		{
			get 
			{
				return _UnitRef;
			}
			set 
			{
				_UnitRef = value;
			}
		}
		public bool UnitRefIsNull 
		{
			get 
			{
				// Empty text counts as unset, so UnitRefIsNull is true both before assignment and
				// after UnitRef is set to "".
				return (_UnitRef == null ? true : (_UnitRef == null ? true : (_UnitRef.Length>0 ?  false : true)));
			}
		}
        public long Off1PFID
		{
			get 
			{
				return _Off1PFID;
			}
			set 
			{
				_Off1PFID = value;
			}
		}
		public bool Off1PFIDIsNull 
		{
			get 
			{
				return (_Off1PFID == long.MinValue);
			}
		}
        public long Off2PFID
		{
			get 
			{
				return _Off2PFID;
			}
			set 
			{
				_Off2PFID = value;
			}
		}
		public bool Off2PFIDIsNull 
		{
			get 
			{
				// Each officer ID is tested on its own, so a unit may have Off1PFID set while
				// Off2PFID stays unset.
				return (_Off2PFID == long.MinValue);
			}
		}
		public int UnitPosition 
		{
			get 
			{
				return _UnitPosition;
			}
			set 
			{
				_UnitPosition = value;
			}
		}
		public bool UnitPositionIsNull 
		{
			get 
			{
					// The positional CCUnitList.Add overwrites this value, so any position set
					// before the add is replaced.
					return (_UnitPosition == int.MinValue );
			}
		}
		public string CFSCode 
		{
			get 
			{
				return _CFSCode;
			}
			set 
			{
				_CFSCode = value;
			}
		}
		public bool CFSCodeIsNull 
		{
			get 
			{
				return (_CFSCode == null ? true : (_CFSCode == null ? true : (_CFSCode.Length>0 ?  false : true)));
			}
		}
		public string Disposition 
		{
			get 
			{
				return _Disposition;
			}
			set 
			{
				_Disposition = value;
			}
		}
		public bool DispositionIsNull 
		{
			get 
			{
				return (_Disposition == null ? true : (_Disposition == null ? true : (_Disposition.Length>0 ?  false : true)));
			}
		}
		public int Mileage 
		{
			get 
			{
				return _Mileage;
			}
			set 
			{
				_Mileage = value;
			}
		}
		public bool MileageIsNull 
		{
			get 
			{
					return (_Mileage == int.MinValue );
			}
		}
		public string Reason 
		{
			get 
			{
				return _Reason;
			}
			set 
			{
				_Reason = value;
			}
		}
		public bool ReasonIsNull 
		{
			get 
			{
				return (_Reason == null ? true : (_Reason == null ? true : (_Reason.Length>0 ?  false : true)));
			}
		}
        public long IncidentID
		{
			get 
			{
				return _IncidentID;
			}
			set 
			{
				_IncidentID = value;
			}
		}
		public bool IncidentIDIsNull 
		{
			get 
			{
				// IsAnyPrimeUnit compares IncidentID by raw value, so a search for long.MinValue
				// matches units whose incident was never set.
				return (_IncidentID == long.MinValue);
			}
		}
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
				return (_Comment == null ? true : (_Comment == null ? true : (_Comment.Length>0 ?  false : true)));
			}
		}
        public long FireStationID
		{
			get 
			{
				return _FireStationID;
			}
			set 
			{
				_FireStationID = value;
			}
		}
		public bool FireStationIDIsNull 
		{
			get 
			{
				// This is the second identity CCUnitList.Add accepts: a station-only entry with
				// FireStationID set and UnitID unset is still stored.
				return (_FireStationID == long.MinValue);
			}
		}
		public string FireStationRef
		{
			get 
			{
				return _FireStationRef;
			}
			set 
			{
				_FireStationRef = value;
			}
		}
		public bool FireStationRefIsNull 
		{
			get 
			{
				return (_FireStationRef == null ? true : (_FireStationRef == null ? true : (_FireStationRef.Length>0 ?  false : true)));
			}
		}
        public short AlertTm
        {
            get
            {
                return _AlertTm;
            }
            set
            {
                _AlertTm = value;
            }
        }
        public bool AlertTmIsNull
        {
            get
            {
                return _AlertTm == short.MinValue;
            }
        }
        public short AlertOK
        {
            get
            {
                return _AlertOK;
            }
            set
            {
                _AlertOK = value;
            }
        }
        public bool AlertOKIsNull
        {
            get
            {
                // As with AlertTm, only short.MinValue counts as unset.
                return _AlertOK == short.MinValue;
            }
        }
        public DateTime ReminderDttm
        {
            get
            {
                return _ReminderDttm;
            }
            set
            {
                _ReminderDttm = value;
            }
        }
        public bool ReminderDttmIsNull
        {
            get
            {
                // A new unit has no reminder; any time other than DateTime.MinValue counts as set.
                return (_ReminderDttm == DateTime.MinValue);
            }
        }
        public string UnitType
        {
            get
            {
                return _UnitType;
            }
            set
            {
                _UnitType = value;
            }
        }
        public bool UnitTypeIsNull
        {
            get
            {
                return (_UnitType == null ? true : (_UnitType == null ? true : (_UnitType.Length > 0 ? false : true)));
            }
        }
        public short Recommend
        {
            get
            {
                return _Recommend;
            }
            set
            {
                _Recommend = value;
            }
        }
        public bool RecommendIsNull
        {
            get
            {
                // short.MinValue marks no recommendation value, so 0 and 1 both read as set.
                return _Recommend == short.MinValue;
            }
        }
        #endregion Get / Set Values
    }
}
