using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// A crew member logged onto a unit. The not-set markers are MinValue for numbers and dates and
    /// null for strings, with IsNull checks that read those markers.
    /// </summary>
    public class CADFUnitPF
    {
        #region "Private Instance Fields"

        private Int64 _CADFUnitPFID;
        private Int32 _JurisID;
        private Int64 _UnitID;
        private Int64 _PFID;
        private string _Activity;
        private string _Position;
        private string _ActionTaken;
        private string _UnitActionTaken;
        private Int64 _VehID;
        private Int64 _StationID;
        private DateTime _LoggedInDttm;
        private Int64 _IncidentID;
        private Int16 _IsCopied;
        /// <summary>
        /// A plain bool with no not-set state; it defaults to false.
        /// </summary>
        private bool _blnofficer = false;

        private long _OldPFID;
        private string _Persons;
        private string _PFRFIDTag;
        private DateTime _LogOffDttm;

        #endregion

        #region "Default ( Empty ) Class Constructor"

        /// <summary>
        /// default constructor
        /// </summary>
        public CADFUnitPF()
        {
            _CADFUnitPFID = Int64.MinValue;
            _JurisID = Int32.MinValue;
            _UnitID = Int64.MinValue;
            _PFID = Int64.MinValue;
            _Activity = null;
            _Position = null;
            _ActionTaken = null;
            _UnitActionTaken = null;
            _VehID = Int64.MinValue;
            _StationID = Int64.MinValue;
            _LoggedInDttm = DateTime.MinValue;
            _IncidentID = Int64.MinValue;
            _IsCopied = Int16.MinValue;
            _blnofficer = false;
            _OldPFID = Int64.MinValue;
            _Persons = null;
            _PFRFIDTag = null;
            _LogOffDttm = DateTime.MinValue;
        }

        #endregion

        #region "Public Instance Properties"

        /// <summary>
        /// This property has no summary comment; its null check is named _PFRFIDTagIsNull, with a
        /// leading underscore.
        /// </summary>
        public string PFRFIDTag
        {
            get { return _PFRFIDTag; }
            set
            {
                _PFRFIDTag = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the PFRFIDTag value is null.
        /// </summary>
        public bool _PFRFIDTagIsNull
        {
            // A null or empty tag both count as not set.
            get { return ((_PFRFIDTag == null) || (!(_PFRFIDTag.Length > 0))); }
        }

        /// <summary>
        /// Gets or sets the CADFUnitPFID value.
        /// </summary>
        public Int64 CADFUnitPFID
        {
            get { return _CADFUnitPFID; }
            set
            {
                _CADFUnitPFID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CADFUnitPFID value is null.
        /// </summary>
        public bool CADFUnitPFIDIsNull
        {
            get { return (_CADFUnitPFID == long.MinValue); }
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
        /// Gets or sets the Activity value.
        /// </summary>
        public string Activity
        {
            get { return _Activity; }
            set
            {
                _Activity = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Activity value is null.
        /// </summary>
        public bool ActivityIsNull
        {
            // The repeated null test is redundant; the rule is simply that null or empty means not
            // set.
            get { return ((_Activity == null) || (_Activity == null) || (!(_Activity.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the Position value.
        /// </summary>
        public string Position
        {
            get { return _Position; }
            set
            {
                _Position = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the Position value is null.
        /// </summary>
        public bool PositionIsNull
        {
            get { return ((_Position == null) || (_Position == null) || (!(_Position.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the ActionTaken value.
        /// </summary>
        public string ActionTaken
        {
            get { return _ActionTaken; }
            set
            {
                _ActionTaken = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the ActionTaken value is null.
        /// </summary>
        public bool ActionTakenIsNull
        {
            get { return ((_ActionTaken == null) || (_ActionTaken == null) || (!(_ActionTaken.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the UnitActionTaken value.
        /// </summary>
        public string UnitActionTaken
        {
            get { return _UnitActionTaken; }
            set
            {
                _UnitActionTaken = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the UnitActionTaken value is null.
        /// </summary>
        public bool UnitActionTakenIsNull
        {
            get { return ((_UnitActionTaken == null) || (_UnitActionTaken == null) || (!(_UnitActionTaken.Length > 0))); }
        }
        /// <summary>
        /// Gets or sets the VehID value.
        /// </summary>
        public Int64 VehID
        {
            get { return _VehID; }
            set
            {
                _VehID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the VehID value is null.
        /// </summary>
        public bool VehIDIsNull
        {
            get { return (_VehID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the StationID value.
        /// </summary>
        public Int64 StationID
        {
            get { return _StationID; }
            set
            {
                _StationID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the StationID value is null.
        /// </summary>
        public bool StationIDIsNull
        {
            get { return (_StationID == long.MinValue); }
        }
        /// <summary>
        /// Gets or sets the LoggedInDttm value.
        /// </summary>
        public DateTime LoggedInDttm
        {
            get { return _LoggedInDttm; }
            set
            {
                _LoggedInDttm = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the LoggedInDttm value is null.
        /// </summary>
        public bool LoggedInDttmIsNull
        {
            // LoggedInDttm and LogOffDttm use DateTime.MinValue to mean not set, so an open login
            // has LogOffDttm still at MinValue.
            get { return (_LoggedInDttm == DateTime.MinValue); }
        }
        /// <summary>
        /// Gets or sets the LogOffDttm value.
        /// </summary>
        public DateTime LogOffDttm
        {
            get { return _LogOffDttm; }
            set
            {
                _LogOffDttm = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the LogOffDttm value is null.
        /// </summary>
        public bool LogOffDttmIsNull
        {
            get { return (_LogOffDttm == DateTime.MinValue); }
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
        /// Gets or sets the IsCopied value.
        /// </summary>
        public Int16 IsCopied
        {
            // Int16.MinValue means not set; GetCADFUnitPF on the Now class sets this to 0.
            get { return _IsCopied; }
            set
            {
                _IsCopied = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the IsCopied value is null.
        /// </summary>
        public bool IsCopiedIsNull
        {
            get { return (_IsCopied == Int16.MinValue); }
        }

        public bool blnofficer
        {
            get { return _blnofficer; }
            set
            {
                _blnofficer = value;
            }
        }

        /// <summary>
        /// OldPFID has no summary comment; long.MinValue means not set.
        /// </summary>
        public long OldPFID
        {
            get { return _OldPFID; }
            set
            {
                _OldPFID = value;
            }
        }

        public bool OldPFIDIsNull
        {
            get { return (_OldPFID == long.MinValue); }
        }

        public string Persons
        {
            get { return _Persons; }
            set
            {
                _Persons = value;
            }
        }

        public bool PersonsIsNull
        {
            // A null or empty Persons string both count as not set.
            get { return ((_Persons == null) || (!(_Persons.Length > 0))); }
        }
        
        #endregion

        #region "Public Instance Methods"

        /// <summary>
        /// Copies the current fields into a new CADFUnitPFNow. The new ID is left not set, so a
        /// later store can assign it.
        /// </summary>
        public CADFUnitPFNow GetCADFUnitPFNow()
        {
            // CADFUnitPFID, IsCopied, blnofficer, OldPFID, PFRFIDTag and LogOffDttm are not
            // carried over; OldPFID in the copy stays at its not-set value.
            return new CADFUnitPFNow
                    {
                        CADFUnitPFNowID = Int64.MinValue,
                        JurisID = JurisID,
                        UnitID = UnitID,
                        PFID = PFID,
                        Activity = Activity,
                        Position = Position,
                        ActionTaken = ActionTaken,
                        UnitActionTaken = UnitActionTaken,
                        VehID = VehID,
                        StationID = StationID,
                        LoggedInDttm = LoggedInDttm,
                        IncidentID = IncidentID,
                        Persons = Persons
                    };

        }

        #endregion
    }
}
