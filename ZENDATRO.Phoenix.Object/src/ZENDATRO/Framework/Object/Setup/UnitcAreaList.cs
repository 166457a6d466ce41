/*
 * Keeps UnitcArea rows in a List in insertion order and lets callers add, index, export, find or
 * remove rows by unit id. Lookups and removals scan from index 0 and act on the first row whose
 * UnitID matches.
 */
using System;
using System.Collections.Generic;


namespace ZENDATRO.Framework.Object.Setup
{
    public class UnitcAreaList
    {
        private List<UnitcArea> objUnitcAreaList;
        
        public UnitcAreaList()
        {
            objUnitcAreaList = new List<UnitcArea>();
        }

        #region properties

        public int Count
        {
            get { return objUnitcAreaList.Count; }
        }

        /// <summary>
        /// Null arguments are skipped, so no null row enters through Add.
        /// </summary>
        public void Add(UnitcArea objUnitcArea)
        {
            try
            {
                if (objUnitcArea != null)
                {
                    objUnitcAreaList.Add(objUnitcArea);
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// The getter returns null for an index outside 0..Count-1. The setter has no range check,
        /// so a bad index there throws ArgumentOutOfRangeException from List.
        /// </summary>
        public UnitcArea this[int index]
        {
            get
            {
                if (Count == -1 || index < 0 || index >= objUnitcAreaList.Count)
                    return null;
                else
                    return objUnitcAreaList[index];
            }
            set
            {
                objUnitcAreaList[index] = value;
            }
        }

        /// <summary>
        /// Returns a new array from ToArray, or null rather than an empty array when there are no
        /// rows. Callers must test for null.
        /// </summary>
        public ZENDATRO.Framework.Object.Setup.UnitcArea[] GetDS()
        {
            if (objUnitcAreaList != null && objUnitcAreaList.Count > 0)
                return objUnitcAreaList.ToArray();
            return null;
        }

        /// <summary>
        /// Removes at most one row. If two rows share UnitID 5, Remove(5) deletes the earlier one
        /// and keeps the later; with no match, nothing changes.
        /// </summary>
        public void Remove(long UnitID)
        {
            for (int i = 0; i < objUnitcAreaList.Count; i++)
            {
                if (this[i].UnitID == UnitID)
                {
                    objUnitcAreaList.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first row whose UnitID matches, or null when none does.
        /// </summary>
        public ZENDATRO.Framework.Object.Setup.UnitcArea Get(long UnitID)
        {
            for (int i = 0; i < objUnitcAreaList.Count; i++)
            {
                if (this[i].UnitID == UnitID)
                {
                    return (this[i]);
                }
            }

            return null;
        }
        #endregion


    }
}
