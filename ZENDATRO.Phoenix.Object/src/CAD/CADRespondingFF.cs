/*
 * Holds one response record as plain fields. It covers who responded, to which incident, the
 * jurisdiction, station and terminal, when and from where, the destination, the estimated arrival
 * time, a display name and code, and a status text. Value-type fields use their type's MinValue,
 * and strings use null, to mean "not set". Every value has a paired read-only IsNull property that
 * tests for that marker. Nothing is validated or computed; callers fill the properties and check
 * the IsNull flags before trusting a value.
 */
using System;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Marked [Serializable] so runtime serialization copies the private backing fields.
    /// CADRespondingFFList stores these objects and names them as CADRespondingFF elements for
    /// XmlSerializer.
    /// </summary>
    [Serializable]
    public class CADRespondingFF
    {
        private long _RespondID;
        private int _JurisID;
        private long _PFID;
        private DateTime _RespondDttm;
        private decimal _RespondLat;
        private decimal _RespondLong;
        private long _StationID;
        private long _IncidentID;
        private string _Location;
        private decimal _DestinationLat;
        private decimal _DestinationLong;
        private DateTime _EstArivalDttm;
        private string _PFFullName;
        private string _PFCode;
        private string _RespondStatus;
        private long _TerminalID;

        #region Constructor
        /// <summary>
        /// Puts every field into its "not set" state, so a new object reports true from every
        /// IsNull property. The marker is an ordinary value, so a real RespondID of long.MinValue
        /// or a time of DateTime.MinValue cannot be told apart from unset once stored.
        /// </summary>
        public CADRespondingFF()
        {
            _RespondID = long.MinValue;
            _JurisID = int.MinValue;
            _PFID = long.MinValue;
            _RespondDttm = DateTime.MinValue;
            _RespondLat = decimal.MinValue;
            _RespondLong = decimal.MinValue;
            _StationID = long.MinValue;
            _IncidentID = long.MinValue;
            _Location = null;
            _DestinationLat = decimal.MinValue;
            _DestinationLong = decimal.MinValue;
            _EstArivalDttm = DateTime.MinValue;
            _PFFullName = null;
            _PFCode = null;
            _RespondStatus = null;
            _TerminalID = long.MinValue;
        }
        #endregion
        #region RespondID
        public long RespondID
        {
            get
            {
                return this._RespondID;
            }
            set
            {
                this._RespondID = value;
            }
        }
        /// <summary>
        /// Tests only for the exact marker, so 0 and negative ids count as set. A new object gives
        /// true; after RespondID = 0 it gives false. CADRespondingFFList matches entries by this
        /// id.
        /// </summary>
        public bool RespondIDIsNull
        {
            get
            {
                return (this._RespondID == long.MinValue);
            }
        }
        #endregion
        #region JurisID
        public int JurisID
        {
            get
            {
                return this._JurisID;
            }
            set
            {
                this._JurisID = value;
            }
        }
        public bool JurisIDIsNull
        {
            get
            {
                return (this._JurisID == int.MinValue);
            }
        }
        #endregion
        #region PFID
        public long PFID
        {
            get
            {
                return this._PFID;
            }
            set
            {
                this._PFID = value;
            }
        }
        public bool PFIDIsNull
        {
            get
            {
                return (this._PFID == long.MinValue);
            }
        }
        #endregion
        #region RespondDttm
        public DateTime RespondDttm
        {
            get
            {
                return this._RespondDttm;
            }
            set
            {
                this._RespondDttm = value;
            }
        }
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so DateTime.MinValue of any Kind
        /// reads as unset.
        /// </summary>
        public bool RespondDttmIsNull
        {
            get
            {
                return (this._RespondDttm == DateTime.MinValue);
            }
        }
        #endregion
        #region RespondLat
        public decimal RespondLat
        {
            get
            {
                return this._RespondLat;
            }
            set
            {
                this._RespondLat = value;
            }
        }
        /// <summary>
        /// Decimal equality compares numeric value regardless of scale, so 0 and 0.000 are both set
        /// coordinates and only decimal.MinValue reads as unset. RespondLong and the destination
        /// pair follow the same rule, each on its own.
        /// </summary>
        public bool RespondLatIsNull
        {
            get
            {
                return (this._RespondLat == decimal.MinValue);
            }
        }
        #endregion
        #region RespondLong
        public decimal RespondLong
        {
            get
            {
                return this._RespondLong;
            }
            set
            {
                this._RespondLong = value;
            }
        }
        public bool RespondLongIsNull
        {
            get
            {
                return (this._RespondLong == decimal.MinValue);
            }
        }
        #endregion
        #region StationID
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
                return (this._StationID == long.MinValue);
            }
        }
        #endregion
        #region IncidentID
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
                return (this._IncidentID == long.MinValue);
            }
        }
        #endregion
        #region Location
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
        public bool LocationIsNull
        {
            get
            {
                // Treats null and "" alike as unset. A string of spaces has a Length above zero
                // and reports false. PFFullName, PFCode and RespondStatus use the same test.
                return (((this._Location == null) || ((this._Location != null) && (this._Location.Length == 0))));
            }
        }
        #endregion
        #region DestinationLat
        public decimal DestinationLat
        {
            get
            {
                return this._DestinationLat;
            }
            set
            {
                this._DestinationLat = value;
            }
        }
        public bool DestinationLatIsNull
        {
            get
            {
                return (this._DestinationLat == decimal.MinValue);
            }
        }
        #endregion
        #region DestinationLong
        public decimal DestinationLong
        {
            get
            {
                return this._DestinationLong;
            }
            set
            {
                this._DestinationLong = value;
            }
        }
        public bool DestinationLongIsNull
        {
            get
            {
                return (this._DestinationLong == decimal.MinValue);
            }
        }
        #endregion
        #region EstArvialDttm
        /// <summary>
        /// The property name is spelled differently from its field _EstArivalDttm. XmlSerializer
        /// writes the element as EstArvialDttm, while field-based serialization uses the field
        /// name, so renaming either one changes the stored form.
        /// </summary>
        public DateTime EstArvialDttm
        {
            get
            {
                return this._EstArivalDttm;
            }
            set
            {
                this._EstArivalDttm = value;
            }
        }
        /// <summary>
        /// The IsNull properties have no setter, so XmlSerializer leaves them out of its output.
        /// They are always recomputed from the backing field.
        /// </summary>
        public bool EstArvialDttmIsNull
        {
            get
            {
                return (this._EstArivalDttm == DateTime.MinValue);
            }
        }
        #endregion
        #region PFFullName
        public string PFFullName
        {
            get
            {
                return this._PFFullName;
            }
            set
            {
                this._PFFullName = value;
            }
        }
        public bool PFFullNameIsNull
        {
            get
            {
                return (((this._PFFullName == null) || ((this._PFFullName != null) && (this._PFFullName.Length == 0))));
            }
        }
        #endregion
        #region PFCode
        public string PFCode
        {
            get
            {
                return this._PFCode;
            }
            set
            {
                this._PFCode = value;
            }
        }
        public bool PFCodeIsNull
        {
            get
            {
                return (((this._PFCode == null) || ((this._PFCode != null) && (this._PFCode.Length == 0))));
            }
        }
        #endregion
        #region RespondStatus
        public string RespondStatus
        {
            get
            {
                return this._RespondStatus;
            }
            set
            {
                this._RespondStatus = value;
            }
        }
        public bool RespondStatusIsNull
        {
            get
            {
                // No set of allowed status values is checked here; any text is stored as given,
                // and an empty status counts as unset.
                return (((this._RespondStatus == null) || ((this._RespondStatus != null) && (this._RespondStatus.Length == 0))));
            }
        }
        #endregion
        #region TerminalID
        public long TerminalID
        {
            get
            {
                return this._TerminalID;
            }
            set
            {
                this._TerminalID = value;
            }
        }
        public bool TerminalIDIsNull
        {
            get
            {
                // TerminalID uses the same long.MinValue marker as the other ids.
                return (this._TerminalID == long.MinValue);
            }
        }
        #endregion

    }
}
