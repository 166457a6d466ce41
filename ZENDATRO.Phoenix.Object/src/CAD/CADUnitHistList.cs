using System;
using System.Collections;
using ZENDATRO.Phoenix.Object.Global;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// List of CADUnit
    /// </summary>
    [Serializable]
    public class CADUnitHistList
    {
        /// <summary>
        /// objLock is never assigned in this class, and no method here takes a lock.
        /// </summary>
        public CADUnitHistList()
        {
            objCADUnitHistList = new ArrayList();
        }
        #region " Indexed Properties"

        private object objLock;

        /// <summary>
        /// The untyped ArrayList is serialized as "CADUnitHist" elements because of the Type given
        /// on the attribute.
        /// </summary>
        [XmlArrayItem(ElementName = "CADUnitHist", Type = typeof(CADUnitHist))]
        public ArrayList objCADUnitHistList;

        /// <summary>
        /// Return the count
        /// </summary>
        public int Count
        {
            get
            {
                return objCADUnitHistList.Count;
            }
        }
        #endregion

        #region " Methods"
        /// <summary>
        /// Add specified CADUnitHist object to the collection
        /// </summary>
        /// <param name="objCADUnitHist">CADUnitHist type</param>
        public void Add(CADUnitHist objCADUnitHist)
        {
            try
            {
                if (objCADUnitHist != null)
                {
                    objCADUnitHistList.Add(objCADUnitHist);
                }
            }
            catch (Exception Ex)
            {
                //Handled Silently
            }
        }

        /// <summary>
        /// This method is indexed property to make CADUnitList a
        ///collection object.
        /// </summary>
        /// <param name="index"></param>
        /// <returns> CADUnitHist</returns>
        public CADUnitHist this[int index]
        {
            get
            {
                // Count is never negative, so the -1 test never decides anything. An out-of-range
                // index returns null.
                if (Count == -1 || index < 0 || index >= objCADUnitHistList.Count)
                {
                    return null;
                }

                return (CADUnitHist)objCADUnitHistList[index];
            }
            set
            {
                // An index outside 0..Count-1 throws from ArrayList. Entries of a type other than
                // CADUnitHist make the getter's cast throw.
                objCADUnitHistList[index] = value;
            }
        }

        /// <summary>
        /// This method deletes a CADUnitHist object with matching CADUnitHistID
        /// from the collection.
        /// </summary>
        /// <param name="CADUnitHistID">CADUnitHistID for the Job</param>
        /// <returns>None</returns>
        public void Remove(long CADUnitHistID)
        {
            // Matches on HistoryID and removes only the first hit.
            for (int i = 0; i < objCADUnitHistList.Count; i++)
            {
                if (this[i].HistoryID == CADUnitHistID)
                {
                    objCADUnitHistList.RemoveAt(i);
                    return;
                }
            }
        }
        /// <summary>
        /// Fetch the array of this database object
        /// </summary>
        /// <returns> an array of CADUnitHist object</returns>
        public CADUnitHist[] GetDS()
        {
            // An empty list returns null instead of an empty array.
            if (null != objCADUnitHistList && objCADUnitHistList.Count > 0)
            {
                // ToArray(typeof(CADUnitHist)) throws if any stored item is not a CADUnitHist.
                return (CADUnitHist[])objCADUnitHistList.ToArray(typeof(CADUnitHist));
            }
            return null;
        }

        #endregion
    }
}
