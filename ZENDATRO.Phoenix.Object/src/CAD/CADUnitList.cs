using System;
using System.Collections.Generic;
using System.Linq;
using ZENDATRO.Phoenix.Object.Global;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Holds CADUnit entries with lookups by UnitID or UnitRef, hold and incident checks, and
    /// filtered copies. Add and most reads and removals take objLock, but Count and the indexer
    /// do not.
    /// </summary>
    public class CADUnitList
    {
        private object objLock;

        /// <summary>
        /// Serialized as a list of "CADUnit" elements. The field is public so XmlSerializer can
        /// read and write it directly.
        /// </summary>
        [XmlArrayItem(ElementName = "CADUnit", Type = typeof(CADUnit))]
        public List<CADUnit> objCADUnitList = null;
        public CADUnitList()
        {
            objLock = new object();
            objCADUnitList = new List<CADUnit>();
        }
        public int Count
        {
            get
            {
                return objCADUnitList.Count;
            }
        }
        /// <summary>
        /// Add specified CADUnit object to the collection
        /// </summary>
        /// <param name="objCADUnit">CADUnit type</param>
        public void Add(CADUnit objCADUnit)
        {
            try
            {
                // A null unit is dropped without notice, so Count only grows for non-null entries.
                if (objCADUnit != null)
                {
                    lock (objLock) objCADUnitList.Add(objCADUnit);
                }
            }
            catch (Exception Ex)
            {
                //Handled Silently
            }
        }
        public CADUnit this[int index]
        {
            get
            {
                // Count is never negative, so the -1 test never decides anything. An out-of-range
                // index returns null instead of throwing.
                if (Count == -1 || index < 0 || index >= objCADUnitList.Count)
                {
                    return null;
                }

                return objCADUnitList[index];
            }
            set
            {
                // The setter has no range check, so an index outside 0..Count-1 throws from
                // List<T>.
                objCADUnitList[index] = value;
            }
        }
        /// <summary>
        /// Fetch the array of this database object
        /// </summary>
        /// <returns> an array of CADUnit object</returns>
        public CADUnit[] GetDS()
        {
            CADUnit[] TempDSarray;
            // An empty list returns null rather than an empty array, so callers must check for
            // null.
            if (null != objCADUnitList && objCADUnitList.Count > 0)
            {
                lock (objLock)
                {
                    // ToArray copies the references, so later adds and removals on the list do not
                    // change the returned array.
                    TempDSarray = objCADUnitList.ToArray();
                }
            }
            else
                return null;

            return TempDSarray;
        }

        /// <summary>
        /// This method deletes a CADUnit object with matching UnitID
        /// from the collection.
        /// </summary>
        /// <param name="UnitID">UnitID for the Job</param>
        /// <returns>None</returns>
        public void Remove(long UnitID)
        {
            lock (objLock)
            {
                // Only the first unit with a matching UnitID is removed. Duplicates after it stay
                // in the list.
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    if (this[i].UnitID == UnitID)
                    {
                        objCADUnitList.RemoveAt(i);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// This method returns a CADUnit object with matching UnitID
        /// from the collection.
        /// </summary>
        /// <param name="UnitID">UnitID for the unit</param>
        /// <returns>CADUnit Object</returns>
        public CADUnit Get(long UnitID)
        {
            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    if (this[i].UnitID == UnitID)
                    {
                        return this[i];
                    }
                }
            }
            return null;

        }

        /// <summary>
        /// This method returns a CADUnit object with matching UnitRef
        /// from the collection.
        /// </summary>
        /// <param name="UnitRef">UnitRef for the unit</param>
        /// <returns>A CADUnit Object</returns>
        public CADUnit Get(string UnitRef)
        {
            lock (objLock)
            {
                // UnitRef is trimmed once before the loop. A null argument throws here, inside the
                // lock.
                UnitRef = UnitRef.Trim();
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    // The match ignores case and surrounding spaces on both sides. For example, "
                    // e12 " matches "E12". A stored null UnitRef throws.
                    if (this[i].UnitRef.Trim().ToUpper() == UnitRef.ToUpper())
                    {
                        return this[i];
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Does a unit with this ID exist in the list
        /// </summary>
        /// <param name="UnitID">unitd to find</param>
        /// <returns>true or false</returns>
        public bool IsPresent(long UnitID)
        {
            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    if (this[i].UnitID == UnitID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// This returns true if the unit is held for the specified incident
        /// </summary>
        /// <param name="HeldIncidentID">IncidentID to match</param>
        /// <returns>true or false</returns>
        public bool IsUnitHeldForInc(long HeldIncidentID)
        {
            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    // if the unit is held
                    if (this[i].IsUnitHeld == 1)
                    {
                        // if there are details for held units and the incident id matches
                        if (this[i].objCADHeldUnitsList != null)
                        {
                            CADHeldUnitsList objCADHeldUnitsList = this[i].objCADHeldUnitsList;

                            for (int j = 0; j < objCADHeldUnitsList.Count; j++)
                            {
                                if (objCADHeldUnitsList[j].IncidentID == HeldIncidentID)
                                    return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Test to see if any of the passed incidents match the incident assigned to the unit
        /// This is used to check if a unit is working the incident sent in as the first in the list
        /// </summary>
        /// <param name="AllIncs">incidentids to chceck</param>
        /// <returns>true or false</returns>
        public bool IsUnitWorkingOnInc(List<long> AllIncs)
        {
            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    // An unset IncidentID (long.MinValue) is skipped, so a null-marker value in
                    // AllIncs can never match. A null AllIncs throws here once the list holds a
                    // unit with an incident.
                    if (!this[i].IncidentIDIsNull && AllIncs.Contains(this[i].IncidentID))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Creates a copy of a unit list with trackable units only
        /// </summary>
        /// <returns>the unitlist</returns>
        public CADUnitList Filter()
        {
            CADUnitList objUnitList = new CADUnitList();

            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    if (this[i].IsTrackable == 1 || this[i].IncidentID > 0)
                    {
                        objUnitList.Add(this[i].Clone());
                    }
                }
            }

            return objUnitList;
        }

        /// <summary>
        /// Creates a copy of a unit list with trackable units only
        /// based on joristidlist
        /// </summary>
        /// <param name="JurisIDs">array of juris ids used as filter</param>
        /// <param name="IsPolice">is this police</param>
        /// <param name="IsFire">is this fire</param>
        /// <returns>the filtered unit list</returns>
        public CADUnitList Filter(int[] JurisIDs, bool IsPolice, bool IsFire)
        {
            CADUnitList objUnitList = new CADUnitList();

            lock (objLock)
            {
                for (int i = 0; i < objCADUnitList.Count; i++)
                {
                    if ((IsPolice && this[i].ProductID == 1) || (IsFire && this[i].ProductID == 2))
                    {
                        for (int j = 0; j < JurisIDs.Length; j++)
                        {
                            // A unit must match one of JurisIDs. ProductID 1 units pass on
                            // jurisdiction alone, while ProductID 2 units also need IsTrackable ==
                            // 1 or a positive IncidentID. An empty JurisIDs array yields an empty
                            // list.
                            if (JurisIDs[j] == this[i].JurisID &&
                                (this[i].ProductID == 1 || this[i].IsTrackable == 1 || this[i].IncidentID > 0))
                            {
                                objUnitList.Add(this[i].Clone());
                                // The break stops a unit from being added twice when JurisIDs
                                // holds its jurisdiction more than once.
                                break;
                            }
                        }
                    }
                }
            }

            return objUnitList;
        }
    }
}
