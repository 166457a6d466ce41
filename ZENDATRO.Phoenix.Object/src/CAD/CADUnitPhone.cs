/*
 * Carries a unit snapshot: product and jurisdiction numbers, incident and call numbers, location
 * text, coordinates, unit identity and status, plus two description strings. Each value is a
 * settable property over a private field that starts at a sentinel, and most have an IsNull
 * property that tests for it. The two description properties differ: they start as string.Empty
 * and have no IsNull check. Callers therefore get a non-null string unless null is assigned.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Object for CADUnit
    /// </summary>
    public class CADUnitPhone
    {
        /// <summary>
        /// Sets every field to its sentinel, so each IsNull property returns true on a fresh
        /// object. The description strings are the exception: they start empty and have no IsNull
        /// check.
        /// </summary>
        public CADUnitPhone()
        {

            _ProductID = int.MinValue;
            _SbJurisID = int.MinValue;
            _IncidentID = long.MinValue;
            _Location = null;
            // Coordinates use decimal.MinValue as the null mark, so a latitude or longitude of 0
            // is a real value, not a missing one.
            _CurLatitude = Decimal.MinValue;
            _CurLongitude = Decimal.MinValue;
            _UnitID = long.MinValue;
            _UnitRef = null;
            _IsActive = int.MinValue;
            // UnitStatus is an int here, while CADUnitHist stores UnitStatus as a string. Values
            // cannot be copied between the two without conversion.
            _UnitStatus = int.MinValue;
            _CallNo = long.MinValue;
            // These two start as string.Empty rather than null, so reading them on a fresh object
            // yields "".
            _CfsDescription = string.Empty;
            _UnitStatusDescription = string.Empty;
        }
        #region " Indexed Properties"

        private int _ProductID;
        private int _SbJurisID;
        private long _IncidentID;
        private string _Location;
        private decimal _CurLatitude;
        private decimal _CurLongitude;
        private long _UnitID;
        private string _UnitRef;
        private int _IsActive;
        private int _UnitStatus;
        private long _CallNo;
        private string _CfsDescription;
        private string _UnitStatusDescription;

        /// <summary>
        /// ProductID
        /// </summary>
        public int ProductID
        {
            get { return _ProductID; }
            set { _ProductID = value; }
        }
        public bool ProductIDIsNull
        {
            get
            {
                // ProductID and SbJurisID are ints, so their null mark is int.MinValue.
                return (_ProductID == int.MinValue);
            }
        }
        /// <summary>
        /// SbJurisID
        /// </summary>
        public int SbJurisID
        {
            get { return _SbJurisID; }
            set { _SbJurisID = value; }
        }
        public bool SbJurisIDIsNull
        {
            get
            {
                return (_SbJurisID == int.MinValue);
            }
        }
        /// <summary>
        /// IncidentID
        /// </summary>
        public long IncidentID
        {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }
        public bool IncidentIDIsNull
        {
            get
            {
                return (_IncidentID == long.MinValue);
            }
        }
        /// <summary>
        /// Location
        /// </summary>
        public string Location
        {
            get { return _Location; }
            set { _Location = value; }
        }
        public bool LocationIsNull
        {
            get
            {
                // True for null or zero-length text, because the expression evaluates as (Length >
                // 0) == false. Whitespace is not trimmed.
                return (_Location == null || _Location.Length > 0 == false);
            }
        }
        /// <summary>
        /// CurLatitude
        /// </summary>
        public decimal CurLatitude
        {
            get { return _CurLatitude; }
            set { _CurLatitude = value; }
        }
        public bool CurLatitudeIsNull
        {
            get
            {
                // Matches decimal.MinValue exactly. Any other value counts as present, even one
                // outside the range of a coordinate.
                return (_CurLatitude == Decimal.MinValue);
            }
        }
        /// <summary>
        /// CurLongitude
        /// </summary>
        public decimal CurLongitude
        {
            get { return _CurLongitude; }
            set { _CurLongitude = value; }
        }
        public bool CurLongitudeIsNull
        {
            get
            {
                return (_CurLongitude == Decimal.MinValue);
            }
        }
        /// <summary>
        /// UnitID
        /// </summary>
        public long UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public bool UnitIDIsNull
        {
            get
            {
                return (_UnitID == long.MinValue);
            }
        }
        /// <summary>
        /// UnitRef
        /// </summary>
        public string UnitRef
        {
            get { return _UnitRef; }
            set { _UnitRef = value; }
        }
        public bool UnitRefIsNull
        {
            get
            {
                return (_UnitRef == null || _UnitRef.Length > 0 == false);
            }
        }
        /// <summary>
        /// IsActive
        /// </summary>
        public int IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }
        public bool IsActiveIsNull
        {
            get
            {
                // IsActive is an int with int.MinValue as its null mark, so 0 is an ordinary
                // stored value.
                return (_IsActive == int.MinValue);
            }
        }
        /// <summary>
        /// UnitStatus
        /// </summary>
        public int UnitStatus
        {
            get { return _UnitStatus; }
            set { _UnitStatus = value; }
        }
        public bool UnitStatusIsNull
        {
            get
            {
                return (_UnitStatus == int.MinValue);
            }
        }
        /// <summary>
        /// CallNo
        /// </summary>
        public long CallNo
        {
            get { return _CallNo; }
            set { _CallNo = value; }
        }
        public bool CallNoIsNull
        {
            get
            {
                return (_CallNo == long.MinValue);
            }
        }
        /// <summary>
        /// CfsDescription
        /// </summary>
        public string CfsDescription
        {
            // Neither this property nor UnitStatusDescription has an IsNull companion. Callers
            // must check for null or empty text themselves.
            get { return _CfsDescription; }
            set { _CfsDescription = value; }
        }
        /// <summary>
        /// UnitStatusDescription
        /// </summary>
        public string UnitStatusDescription
        {
            get { return _UnitStatusDescription; }
            set { _UnitStatusDescription = value; }
        }


        #endregion
    }
}
