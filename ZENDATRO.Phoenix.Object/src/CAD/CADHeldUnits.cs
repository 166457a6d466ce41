using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Holds a unit on an incident. Both IDs start at Int64.MinValue, meaning not set.
    /// </summary>
    public class CADHeldUnits
    {
        #region "Private Instance Fields"

        private Int64 _UnitID;
        private Int64 _IncidentID;

        #endregion

        #region "Default ( Empty ) Class Constructor"

        /// <summary>
        /// default constructor
        /// </summary>
        public CADHeldUnits()
        {
            // Both IDs start as not set until the caller assigns them.
            _UnitID = Int64.MinValue;
            _IncidentID = Int64.MinValue;
        }

        #endregion

        #region "Public Instance Properties"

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
            // An IncidentID equal to long.MinValue reads as not set.
            get { return (_IncidentID == long.MinValue); }
        }

        #endregion
    }
}
