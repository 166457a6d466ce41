/*
 * Keeps CADFUnitPFNow rows in insertion order, with a null-skipping Add, a bounds-checked indexer
 * and removal by CADFUnitPFNowID. Nothing is locked.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADFUnitPFNowList
    {
        private List<CADFUnitPFNow> objCADFUnitPFNowList;
        
        public CADFUnitPFNowList()
        {
            objCADFUnitPFNowList = new List<CADFUnitPFNow>();
        }

        public int Count
        {
            get
            {
                return objCADFUnitPFNowList.Count;
            }
        }

        /// <summary>
        /// Any exception during Add is swallowed, leaving the list unchanged.
        /// </summary>
        public void Add(CADFUnitPFNow objCADFUnitPFNow)
        {
            try
            {
                if (objCADFUnitPFNow != null)
                {
                    objCADFUnitPFNowList.Add(objCADFUnitPFNow);
                }
            }
            catch (Exception)
            {
            }
        }

        public CADFUnitPFNow this[int index]
        {
            get
            {
                // Out-of-range reads give null; writes through the setter are unchecked and throw
                // on a bad index.
                if (this.Count == -1 || index < 0 || index >= objCADFUnitPFNowList.Count)
                {
                    return null;
                }
                return objCADFUnitPFNowList[index];
            }

            set
            {
                objCADFUnitPFNowList[index] = value;
            }
        }

        /// <summary>
        /// Removes the first row whose CADFUnitPFNowID matches, then returns. A row still at the
        /// constructor default of Int64.MinValue matches an argument of long.MinValue.
        /// </summary>
        public void Remove(long CADFUnitPFNowID)
        {
            for (int i = 0; i < objCADFUnitPFNowList.Count; i++)
            {
                if (this[i].CADFUnitPFNowID == CADFUnitPFNowID)
                {
                    objCADFUnitPFNowList.RemoveAt(i);
                    return;
                }
            }
        }
    }
}
