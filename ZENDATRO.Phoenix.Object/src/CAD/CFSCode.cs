/*
 * Holds one code record for a jurisdiction: the code text, an active marker, short and long
 * descriptions, and a priority. Each private value starts at a sentinel, MinValue for numbers and
 * null for text. Its IsNull property tests that sentinel, so an unset value can be told from a
 * real one.
 */
namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CFSCode
    {
        #region Class Variables

        private int _JurisID;
        private string _CFSCoded;
        /// <summary>
        /// A short, not a bool, so besides real values it can hold short.MinValue, the unset marker
        /// that IsActiveIsNull tests.
        /// </summary>
        private short _IsActive;
        private string _ShortDesc;
        private string _Description;
        /// <summary>
        /// Held as a long, while CCUnit.CFSDPPri is a short, so copying a value from here into
        /// CCUnit needs an explicit narrowing cast.
        /// </summary>
        private long _DpPri;

        #endregion Class Variables

		public CFSCode()
		{
            _JurisID = int.MinValue;
            _CFSCoded = null;
            _IsActive = short.MinValue;
            _ShortDesc = null;
            _Description = null;
            _DpPri = long.MinValue;
		}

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
        public short IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                _IsActive = value;
            }
        }
        public bool IsActiveIsNull
        {
            get
            {
                // A new record gives true; 0 reads as set.
                return _IsActive == short.MinValue;
            }
        }
        public string CFSCoded
        {
            get
            {
                return _CFSCoded;
            }
            set
            {
                _CFSCoded = value;
            }
        }
        public bool CFSCodedIsNull
        {
            get
            {
                // Null or empty code text reads as unset, so "" gives true.
                return (_CFSCoded == null ? true : (_CFSCoded == null ? true : (_CFSCoded.Length > 0 ? false : true)));
            }
        }
        public string ShortDesc
        {
            get
            {
                return _ShortDesc;
            }
            set
            {
                _ShortDesc = value;
            }
        }
        public bool ShortDescIsNull
        {
            get
            {
                return (_ShortDesc == null ? true : (_ShortDesc == null ? true : (_ShortDesc.Length > 0 ? false : true)));
            }
        }
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        public bool DescriptionIsNull
        {
            get
            {
                return (_Description == null ? true : (_Description == null ? true : (_Description.Length > 0 ? false : true)));
            }
        }
        public long DpPri
        {
            get
            {
                return _DpPri;
            }
            set
            {
                _DpPri = value;
            }
        }
        public bool DpPriIsNull
        {
            get
            {
                // Only long.MinValue is unset; a priority of 0 reads as set.
                return _DpPri == long.MinValue;
            }
        }
        #endregion Get / Set Values
	}
}
