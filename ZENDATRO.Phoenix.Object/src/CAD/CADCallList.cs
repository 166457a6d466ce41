/*
 * Stores CADCall objects in insertion order and finds them by a linear scan on CtID. Add skips
 * null and ignores exceptions, and Remove deletes only the first match. GetDS hands back an array
 * copy, so callers can iterate over it while the list itself changes.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Keeps a list of calls keyed by CtID; Add, lookups and removal take the lock, but Count and
    /// the indexer do not.
    /// </summary>
    public class CADCallList
    {
        /// <summary>
        /// Private monitor object, so no code outside this class can lock on it.
        /// </summary>
        private object objLock;
        private List<CADCall> objCADCallList;
        
        public CADCallList()
        {
            objLock = new object();
            objCADCallList = new List<CADCall>();
        }

        public int Count
        {
            get
            {
                return objCADCallList.Count;
            }
        }

        public void Add(CADCall objCADCall)
        {
            try
            {
                if (objCADCall != null)
                {
                    lock (objLock) objCADCallList.Add(objCADCall);
                }
            }
            catch (Exception)
            {
            }
        }

        public CADCall this[int index]
        {
            get
            {
                // Out-of-range indexes return null. The setter passes the index straight to List
                // and takes no lock.
                if (this.Count == -1 || index < 0 || index >= objCADCallList.Count)
                {
                    return null;
                }
                return objCADCallList[index];
            }

            set
            {
                objCADCallList[index] = value;
            }
        }

        /// <summary>
        /// Stops after the first call with a matching CtID, so any later duplicates stay in the
        /// list.
        /// </summary>
        public void Remove(long CtID) 
        {
            lock (objLock) 
            {
                for (int i = 0; i < objCADCallList.Count; i++)
                {
                    // The loop bound keeps i in range, so this[i] never takes the indexer's
                    // out-of-range branch.
                    if (this[i].CtID == CtID)
                    {
                        objCADCallList.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        public bool IsPresent(long CtID) 
        {
            lock (objLock) 
            {
                for (int i = 0; i < objCADCallList.Count; i++)
                {
                    if (this[i].CtID == CtID)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public CADCall Get(long CtID) 
        {
            lock (objLock)
            {
                for (int i = 0; i < objCADCallList.Count; i++)
                {
                    if (this[i].CtID == CtID)
                    {
                        return this[i];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null, not an empty array, when there are no calls, so callers need a null check
        /// before iterating.
        /// </summary>
        public CADCall[] GetDS()
        {
            if (objCADCallList != null && objCADCallList.Count > 0)
            {
                lock (objLock)
                {
                    // ToArray copies the references into a new array. Later Add or Remove calls do
                    // not change the result, but the CADCall objects themselves are shared.
                    return objCADCallList.ToArray();
                }
            }

            return null;
        }
    }
}
