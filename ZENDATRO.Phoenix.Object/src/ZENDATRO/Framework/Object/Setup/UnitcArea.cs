/*
 * Holds one unit's patrol-area row: a unit id, a sequence number, a record type and the area text.
 * Each field has an IsNull property that is true while it still holds the MinValue or null marker
 * the constructor sets.
 */
using System;

namespace ZENDATRO.Framework.Object.Setup
{
    public class UnitcArea
    {
        #region class data members
        private long _UnitID;
        private short _SeqNo;
        private short _RecType;
        private string _PatrolArea;
        #endregion

        /// <summary>
        /// A public char outside the marker scheme. It starts as '\0', and nothing in this class
        /// reads or sets it.
        /// </summary>
        public char cMode;

        #region class constructors

        /// <summary>
        /// Sets each numeric field to its type's MinValue and the text to null, so all four IsNull
        /// properties start true.
        /// </summary>
        public UnitcArea()
        {
            _UnitID = long.MinValue;
            _SeqNo = short.MinValue;
            _RecType = short.MinValue;
            _PatrolArea = null;
        }
        #endregion

        #region properties
        public long UnitID
        {
            get { return _UnitID; }
            set { _UnitID = value; }
        }
        public bool UnitIDIsNull
        {
            get { return _UnitID == long.MinValue; }
        }

        public short SeqNo
        {
            get { return _SeqNo; }
            set { _SeqNo = value; }
        }
        public bool SeqNoIsNull
        {
            get { return _SeqNo == short.MinValue; }
        }

        public short RecType
        {
            get { return _RecType; }
            set { _RecType = value; }
        }
        public bool RecTypeIsNull
        {
            get { return _RecType == short.MinValue; }
        }

        public string PatrolArea
        {
            get { return _PatrolArea; }
            set { _PatrolArea = value; }
        }
        /// <summary>
        /// True for null or empty text; a value of only spaces reads as set.
        /// </summary>
        public bool PatrolAreaIsNull
        {
            get
            {
                return ((_PatrolArea == null) || (_PatrolArea == null || !(_PatrolArea.Length > 0)));
            }
        }
        #endregion
    }
}
