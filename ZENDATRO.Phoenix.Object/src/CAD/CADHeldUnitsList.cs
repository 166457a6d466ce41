/*
 * Tracks CADHeldUnits pairs of unit and incident in insertion order. Units are looked up, fetched
 * and removed by UnitID through linear scans, while IsPresentInc searches by incident instead.
 * GetDS copies the rows out as an array. No lock guards the list.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADHeldUnitsList
    {
        private List<CADHeldUnits> objCADHeldUnitsList;
        
        public CADHeldUnitsList()
        {
            objCADHeldUnitsList = new List<CADHeldUnits>();
        }

        public int Count
        {
            get
            {
                return objCADHeldUnitsList.Count;
            }
        }

        /// <summary>
        /// Any exception during Add is swallowed, and null is not stored.
        /// </summary>
        public void Add(CADHeldUnits objCADHeldUnits)
        {
            try
            {
                if (objCADHeldUnits != null)
                {
                    objCADHeldUnitsList.Add(objCADHeldUnits);
                }
            }
            catch (Exception)
            {
            }
        }

        public CADHeldUnits this[int index]
        {
            get
            {
                // Out-of-range reads return null instead of throwing.
                if (this.Count == -1 || index < 0 || index >= objCADHeldUnitsList.Count)
                {
                    return null;
                }
                return objCADHeldUnitsList[index];
            }

            set
            {
                objCADHeldUnitsList[index] = value;
            }
        }

        /// <summary>
        /// Returns null instead of an empty array when nothing is held.
        /// </summary>
        public CADHeldUnits[] GetDS()
        {
            if (objCADHeldUnitsList != null && objCADHeldUnitsList.Count > 0)
            {
                return objCADHeldUnitsList.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Removes only the first entry for the unit. If the same UnitID was added twice, IsPresent
        /// still returns true afterwards.
        /// </summary>
        public void Remove(long UnitID)
        {
            for (int i = 0; i < objCADHeldUnitsList.Count; i++)
            {
                if (this[i].UnitID == UnitID)
                {
                    objCADHeldUnitsList.RemoveAt(i);
                    return;
                }
            }
        }


        /// <summary>
        /// Returns the stored instance, so changing it, for example setting a new IncidentID,
        /// changes the list entry too.
        /// </summary>
        public CADHeldUnits Get(long UnitID)
        {
            for (int i = 0; i < objCADHeldUnitsList.Count; i++)
            {
                if (this[i].UnitID == UnitID)
                {
                    return this[i];
                }
            }

            return null;
        }

        public bool IsPresent(long UnitID)
        {
            for (int i = 0; i < objCADHeldUnitsList.Count; i++)
            {
                if (this[i].UnitID == UnitID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Matches on IncidentID, so it returns true when any held unit points at that incident.
        /// </summary>
        public bool IsPresentInc(long IncidentID)
        {
            for (int i = 0; i < objCADHeldUnitsList.Count; i++)
            {
                if (this[i].IncidentID == IncidentID)
                {
                    return true;
                }
            }

            return false;
        }

    }
}
