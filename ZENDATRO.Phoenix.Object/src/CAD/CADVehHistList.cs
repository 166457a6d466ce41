using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Holds CADVehHistory entries. Unlike CADUnitList, it has no lock, so concurrent use needs
    /// outside locking.
    /// </summary>
    public class CADVehHistList
    {
         #region " Indexed Properties"

        private List<CADVehHistory> objCADVehHistList = null;
    
        /// <summary>
        /// Return the count
        /// </summary>
        public int Count
        {
            get
            {
                return objCADVehHistList.Count;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CADVehHistList()
        {
            objCADVehHistList = new List<CADVehHistory>();
        }
        #endregion

        #region " Methods"
        /// <summary>
        /// Add specified CADVehHist object to the collection
        /// </summary>
        /// <param name="objCADVehHist">CADVehHist type</param>
        public void Add(CADVehHistory objCADVehHist)
        {
            try
            {
                // A null entry is dropped without notice.
                if (objCADVehHist != null)
                {
                    objCADVehHistList.Add(objCADVehHist);
                }
            }
            catch (Exception Ex)
            {
                //Handled Silently
            }
        }

        /// <summary>
        /// This method is indexed property to make CADVehList a
        ///collection object.
        /// </summary>
        /// <param name="index"></param>
        /// <returns> CADVehHist</returns>
        public CADVehHistory this[int index]
        {
            get
            {
                // Count is never negative, so the -1 test never decides anything. An out-of-range
                // index returns null.
                if (Count == -1 || index < 0 || index >= objCADVehHistList.Count)
                {
                    return null;
                }

                return objCADVehHistList[index];
            }
            set
            {
                // An index outside 0..Count-1 throws from List<T>.
                objCADVehHistList[index] = value;
            }
        }

        /// <summary>
        /// This method deletes a CADVehHist object with matching VehID
        /// from the collection.
        /// </summary>
        /// <param name="CADVehID">VehID of the entry to remove</param>
        /// <returns>None</returns>
        public void Remove(long CADVehID)
        {
            // Matches on VehID rather than VehHistID, and removes only the first record for that
            // vehicle. Any other records for the same vehicle stay.
            for (int i = 0; i < objCADVehHistList.Count; i++)
            {
                if (this[i].VehID == CADVehID)
                {
                    objCADVehHistList.RemoveAt(i);
                    return;
                }
            }
        }
        #endregion
    }
}
