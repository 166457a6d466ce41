/*
 * Keeps CADStack entries in a List<CADStack> exposed as a public field, which XmlSerializer writes
 * as CADStack elements, with a public IsResponding flag beside it. Add, the lookups, the removals
 * and GetDS take the private lock. Each lookup scans from index 0 and stops at the first entry
 * whose StkNbr or IncidentID matches, so with duplicate keys only the earliest one is found or
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADStackList
    {
        /// <summary>
        /// Taken by Add, the loop-based lookups, removals and the snapshot. The indexer does not
        /// take it, and the inner List&lt;T&gt; is not synchronized.
        /// </summary>
        private System.Object objLock;
        /// <summary>
        /// Names each serialized list element CADStack; the generic List already fixes the item
        /// type, so the Type argument only restates it.
        /// </summary>
        [XmlArrayItem(ElementName = "CADStack", Type = typeof(ZENDATRO.Phoenix.Object.CAD.CADStack))]
        public List<CADStack> objCADStackList;
        public bool IsResponding;
        #region Constructor
        public CADStackList()
        {
            this.objLock = new object();
            this.objCADStackList = new List<CADStack>();
        }
        #endregion
        #region GetSetProperies
        /// <summary>
        /// Gets Count
        /// </summary>
        public int Count
        {
            get
            {
                return this.objCADStackList.Count;
            }
        }
        #endregion

        #region Add
        /// <summary>
        /// Adds Value in the Collection (CADStackList)
        /// </summary>
        /// <param name="objCADStack">CADStack Object</param>
        public void Add(CADStack objCADStack)
        {
            try
            {
                if (objCADStack != null)
                {
                    // Null entries are skipped, so the scans below do not meet a null item unless
                    // one is stored through the indexer setter. Exceptions from Add are swallowed.
                    lock (objLock) this.objCADStackList.Add(objCADStack);
                }
            }
            
            catch (Exception)
            {
            }
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Gets or sets Index
        /// </summary>
        public CADStack this[int index]
        {
            get
            {
                // An index outside 0..Count-1 returns null. The setter has no such check, so
                // List<T> throws ArgumentOutOfRangeException there, and neither accessor takes
                // objLock.
                if (Count != -1 && index >= 0 && index < objCADStackList.Count)
                {
                    return objCADStackList[index];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.objCADStackList[index] = value;
            }
        }
        #endregion

        #region Remove
        /// <summary>
        /// Removes Value
        /// </summary>
        /// <param name="StkNbr">StkNbr</param>
        public void Remove(int StkNbr)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].StkNbr == StkNbr)
                    {
                        this.objCADStackList.RemoveAt(count);
                        // Only the first entry with the given StkNbr is removed. The break also
                        // ends the loop before it reads an index shifted by RemoveAt.
                        break;
                    }
                }
            }

        }
        #endregion

        #region RemoveByInc
        /// <summary>
        /// Removes BY INC
        /// </summary>
        /// <param name="IncidentID">IncidentID</param>
        public void RemoveByInc(Int64 IncidentID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].IncidentID == IncidentID)
                    {
                        this.objCADStackList.RemoveAt(count);
                        // Removes one entry per call. If two entries share IncidentID 15, the
                        // first call removes the earlier one, and a second call is needed for the
                        // other.
                        break;
                    }
                }
            }

        }
        #endregion

        #region "GetByStkNbr"
        /// <summary>
        /// Gets by StkNbr
        /// </summary>
        /// <param name="StkNbr">StkNbr</param>
        /// <returns>CADStack Object</returns>
        public CADStack GetByStkNbr(int StkNbr)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].StkNbr == StkNbr)
                    {
                        // Returns the stored object itself, so changes the caller makes to it show
                        // in the list without any further call.
                        return objCADStackList[count];
                    }
                }
            }
            return null;
        }
        #endregion

        #region GetByInc
        /// <summary>
        /// Gets BY Inc
        /// </summary>
        /// <param name="IncidentID">IncidentID</param>
        /// <returns>CADStack</returns>
        public CADStack GetByIncident(Int64 IncidentID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].IncidentID == IncidentID)
                    {
                        return objCADStackList[count];
                    }
                }
            }
            return null;
        }
        #endregion

        #region GetDS
        /// <summary>
        /// Gets DataSource
        /// </summary>
        /// <returns>DataSource</returns>
        public CADStack[] GetDS()
        {
            if (this.objCADStackList != null)
            {
                // Count is read before the lock is taken, and an empty list gives null rather than
                // an empty array. ToArray copies references into a new array, so later Add or
                // Remove calls do not change the array, but changes to the CADStack objects
                // themselves do show in it.
                if (this.objCADStackList.Count > 0)
                {
                    lock (objLock)
                    {
                        return this.objCADStackList.ToArray();  
                    }
                }
                else
                    return null;
            }
            else
                return null;
            
        }
        #endregion

        #region IsPresent
        /// <summary>
        /// Is Present
        /// </summary>
        /// <param name="StkNbr">StkNbr</param>
        /// <returns>bool value</returns>
        public bool IsPresent(int StkNbr)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].StkNbr == StkNbr)
                    {
                        // Same scan as GetByStkNbr, but it reports only whether a match exists.
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region IsPresentByInc
        /// <summary>
        /// Check by Incident 
        /// </summary>
        /// <param name="IncidentID">IncidentID</param>
        /// <returns>bool value</returns>
        public bool IsPresentByInc(Int64 IncidentID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADStackList.Count; count++)
                {
                    if (this[count].IncidentID == IncidentID)
                    {
                        // Same scan as GetByIncident; true on the first entry with that
                        // IncidentID.
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
