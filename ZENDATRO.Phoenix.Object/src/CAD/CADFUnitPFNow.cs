using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// The current crew on a unit, the counterpart of CADFUnitPF, using the same MinValue and null
    /// markers for not set.
    /// </summary>
    public class CADFUnitPFNow
    {
        #region "Private Instance Fields"

        private Int64 _CADFUnitPFNowID;
        private Int32 _JurisID;
        private Int64 _UnitID;
        private Int64 _PFID;
        private string _Position;
        private string _ActionTaken;
        private string _UnitActionTaken;
        private Int64 _VehID;
        private Int64 _StationID;
        private DateTime _LoggedInDttm;
        private string _Activity;
        private Int64 _OldPFID;
        private bool _blnPf = false;

        private string _Persons;
        /// <summary>
        /// A public field, not a property, so it has no IsNull check; Int64.MinValue means not set.
        /// </summary>
        public Int64 IncidentID = Int64.MinValue;
        private string _Pfcode;

        #endregion

        #region "Default ( Empty ) Class Constructor"

        /// <summary>
        /// default constructor
        /// </summary>
        public CADFUnitPFNow()
        {
            _CADFUnitPFNowID = Int64.MinValue;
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
            _OldPFID = Int64.MinValue;
            _blnPf = false;
            _Persons = null;
            _Pfcode = null;
        }

        #endregion
        #region "Public Instance Properties"

        /// <summary>
        /// A null or empty Pfcode means not set; GetCADFUnitPF does not carry it over.
        /// </summary>
        public string Pfcode
        {
            get { return _Pfcode; }
            set
            {
                _Pfcode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Pfcode value is null.
        /// </summary>
        public bool PfcodeIsNull
        {
            get { return ((_Pfcode == null) || (_Pfcode == null) || (!(_Pfcode.Length > 0))); }
        }

        public string Persons
        {
            get { return _Persons; }
            set
            {
                _Persons = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the Persons value is null.
        /// </summary>
        public bool PersonsIsNull
        {
            // A null or empty Persons string both count as not set.
            get { return ((_Persons == null) || (!(_Persons.Length > 0))); }
        }

        /// <summary>
        /// Gets or sets the CADFUnitPFNowID value.
        /// </summary>
        public Int64 CADFUnitPFNowID
        {
            get { return _CADFUnitPFNowID; }
            set
            {
                _CADFUnitPFNowID = value;
            }
        }
        /// <summary>
        /// Gets a value indicating whether the CADFUnitPFNowID value is null.
        /// </summary>
        public bool CADFUnitPFNowIDIsNull
        {
            get { return (_CADFUnitPFNowID == long.MinValue); }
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
            // DateTime.MinValue means not set.
            get { return (_LoggedInDttm == DateTime.MinValue); }
        }

        public Int64 OldPFID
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

        /// <summary>
        /// A plain bool that defaults to false and has no not-set state.
        /// </summary>
        public bool blnPf
        {
            get { return _blnPf; }
            set
            {
                _blnPf = value;
            }
        }

        #endregion

        #region "Public Instance Methods"
        
        /// <summary>
        /// Builds a CADFUnitPF from this crew row. The ID is left not set and IsCopied is set to 0.
        /// </summary>
        public CADFUnitPF GetCADFUnitPF()
        {
            // OldPFID, blnPf and Pfcode are not copied, so the result has blnofficer false and
            // OldPFID not set.
            return new CADFUnitPF
                    {
                        CADFUnitPFID = Int64.MinValue,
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
                        IsCopied = 0,
                        Persons = Persons
                    };

        }

        #endregion
    }
}
