/*
 * Wraps a list of CCUnit with filtered adds, a bounds-checked indexer and a scan for a prime unit
 * on an incident. Both Add overloads drop null units and units whose UnitID and FireStationID are
 * both unset.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CCUnitList
	{
		#region Class Variables
		public bool IsPartialRecommendation;
        private List<CCUnit> objCCUnitList;

		#endregion Class Variables

		public CCUnitList()
		{
            objCCUnitList = new List<CCUnit>();
        }
		public int Count
		{
			get 
			{
				return objCCUnitList.Count;
			}
		}
		public void Add(CCUnit objCCUnit)
		{
			try
			{
                if (objCCUnit != null)
                {
                    if (!objCCUnit.UnitIDIsNull || !objCCUnit.FireStationIDIsNull)
                    {
                        objCCUnitList.Add(objCCUnit);
                    }
                }
			}
			catch(Exception)
			{}
		}
        public void Add(CCUnit objCCUnit, int iCtrlPosition)
        {
            try
            {
                if (objCCUnit != null)
                {
                    if (!objCCUnit.UnitIDIsNull || !objCCUnit.FireStationIDIsNull)
                    {
                        // Writes iCtrlPosition onto the caller's own unit before storing it, so
                        // that object sees the new UnitPosition outside the list too.
                        objCCUnit.UnitPosition = iCtrlPosition;
                        objCCUnitList.Add(objCCUnit);
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Linear scan that returns true at the first unit matching the IncidentID with IsPrime
        /// set, and false on an empty list.
        /// </summary>
        public bool IsAnyPrimeUnit(long IncidentID)
        {
            for (int i = 0; i < objCCUnitList.Count; i++)
            {
                if (this[i].IncidentID == IncidentID && this[i].IsPrime == true)
                {
                    return true;
                }
            }
            return false;
        }
        public CCUnit this[int index]
		{
			get
			{
				// An out-of-range index returns null instead of throwing; for example, index 3 on
				// a 3-item list gives null.
				if(Count == -1 || index < 0 || index >= objCCUnitList.Count)
				{
					return null;
				}
				else
				{
					return objCCUnitList[index];
				}
			}

		}
	}
}
