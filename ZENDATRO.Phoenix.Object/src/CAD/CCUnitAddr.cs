/*
 * Holds a location used with unit actions: geocode type, jurisdiction, location text, street and
 * intersection IDs, premise, apartment and coordinates. Unset values use sentinels, MinValue for
 * numbers and null for text, and each IsNull property tests its sentinel. Clone builds a new
 * instance with the same address values, so an address can be copied to another holder without
 * sharing the object. The copy flag is not carried over.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CCUnitAddr
    {
        #region Class Variables

        /// <summary>
        /// A public flag outside the sentinel scheme. It starts false and Clone does not copy it,
        /// so every clone starts with it false.
        /// </summary>
        public bool blnCopyToCall;
        private string _GcType;
        private int _JurisID;
        private string _Location;
        private long _StreetID;
        private long _IntStreetID;
        private short _IntSeqNo;
        private string _Premise;
        private string _AptNo;
        private decimal _Latitude;
        private decimal _Longitude;

        #endregion Class Variables

        public CCUnitAddr()
		{
            _JurisID = int.MinValue;
            // Unlike the other text fields, GcType starts as the text "0" rather than null, so
            // GcTypeIsNull is false on a new address.
            _GcType = "0";
            _IntSeqNo = short.MinValue;
            _Location = null;
            _StreetID = long.MinValue;
            _IntStreetID = long.MinValue;
            _Premise = null;
            _AptNo = null;
            // decimal.MinValue marks unset coordinates, so a latitude or longitude of 0 reads as a
            // real position.
            _Latitude = decimal.MinValue;
			_Longitude = decimal.MinValue;		}

        #region Get / Set Values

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
                return _JurisID == int.MinValue;
            }
        }
        public string GcType
        {
            get
            {
                return _GcType;
            }
            set
            {
                _GcType = value;
            }
        }
        public bool GcTypeIsNull
        {
            get
            {
                // Null or empty counts as unset. Because the constructor stores "0", this is false
                // until GcType is set to null or "".
                return (_GcType == null ? true : (_GcType == null ? true : (_GcType.Length > 0 ? false : true)));
            }
        }
        public string Location
        {
            get
            {
                return _Location;
            }
            set
            {
                _Location = value;
            }
        }
        public bool LocationIsNull
        {
            get
            {
                return (_Location == null ? true : (_Location == null ? true : (_Location.Length > 0 ? false : true)));
            }
        }
        public long StreetID
        {
            get
            {
                return _StreetID;
            }
            set
            {
                _StreetID = value;
            }
        }
        public bool StreetIDIsNull
        {
            get
            {
                return _StreetID == long.MinValue;
            }
        }
        public long IntStreetID
        {
            get
            {
                return _IntStreetID;
            }
            set
            {
                _IntStreetID = value;
            }
        }
        public bool IntStreetIDIsNull
        {
            get
            {
                return _IntStreetID == long.MinValue;
            }
        }
        public short IntSeqNo
        {
            get
            {
                return _IntSeqNo;
            }
            set
            {
                _IntSeqNo = value;
            }
        }
        public bool IntSeqNoIsNull
        {
            get
            {
                // short.MinValue marks no intersection sequence; 0 reads as set.
                return _IntSeqNo == short.MinValue;
            }
        }
        public string Premise
        {
            get
            {
                return _Premise;
            }
            set
            {
                _Premise = value;
            }
        }
        public bool PremiseIsNull
        {
            get
            {
                return (_Premise == null ? true : (_Premise == null ? true : (_Premise.Length > 0 ? false : true)));
            }
        }
        public string AptNo
        {
            get
            {
                return _AptNo;
            }
            set
            {
                _AptNo = value;
            }
        }
        public bool AptNoIsNull
        {
            get
            {
                return (_AptNo == null ? true : (_AptNo == null ? true : (_AptNo.Length > 0 ? false : true)));
            }
        }

        public decimal Latitude
        {
            get
            {
                return _Latitude;
            }

            set
            {
                _Latitude = value;
            }
        }
        public bool LatitudeIsNull
        {
            get
            {
                // Only decimal.MinValue counts as unset, so a point at 0, 0 is reported as set.
                return _Latitude == decimal.MinValue;
            }
        }
        public decimal Longitude
        {
            get
            {
                return _Longitude;
            }

            set
            {
                _Longitude = value;
            }
        }
        public bool LongitudeIsNull
        {
            get
            {
                return _Longitude == decimal.MinValue;
            }
        }
        #endregion Get / Set Values

        #region Methods
        /// <summary>
        /// Copies each addressing value into a fresh instance through the public setters. Strings
        /// are immutable, so sharing their references still leaves the clone independent: later
        /// changes to either object do not reach the other. Sentinels copy as they are, so an unset
        /// StreetID stays unset in the clone.
        /// </summary>
        public CCUnitAddr Clone()
        {
            // The result starts from the constructor defaults, so its blnCopyToCall is false
            // whatever the source holds.
            CCUnitAddr objCCUnitAddr = new CCUnitAddr();
            objCCUnitAddr.JurisID = this.JurisID;
            objCCUnitAddr.GcType = this.GcType;
            objCCUnitAddr.Location = this.Location;
            objCCUnitAddr.StreetID = this.StreetID;
            objCCUnitAddr.IntStreetID = this.IntStreetID;
            objCCUnitAddr.IntSeqNo = this.IntSeqNo;
            objCCUnitAddr.Premise = this.Premise;
            objCCUnitAddr.AptNo = this.AptNo;
            objCCUnitAddr.Latitude = this.Latitude;
            objCCUnitAddr.Longitude = this.Longitude;

            return objCCUnitAddr;
        }
        #endregion
    }
}
