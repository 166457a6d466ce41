/*
 * Keeps fire stations in a private list that is reached only through Count, Add and a read-only
 * indexer. Unlike CADAddrList, it has no index setter, no Remove and no array export.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.Global
{
    //
    // Summary description for FireStationList
    //
    public class FireStationList
    {
        /// <summary>
        /// Created in the constructor, so Count and the indexer use it without a null check.
        /// </summary>
        private List<FireStation> objFireStationList;

        public FireStationList()
        {
            objFireStationList = new List<FireStation>();
        }

        
        public int Count
        {
            get
            {
                return objFireStationList.Count;                
            }
        }

        
        public void Add(FireStation objFireStation)
        {
            try
            {
                if (objFireStationList != null)
                {
                    objFireStationList.Add(objFireStation);
                }
            }
            catch (Exception)
            {
            }
        }       


        public FireStation this[int index]
        {            
            get
            {
                // An out-of-range index, including a negative one or any index on an empty list,
                // returns null instead of throwing.
                if (Count == -1 || index < 0||index >= objFireStationList.Count)
                {
                    return null;
                }

                return objFireStationList[index];
            }            
        }        
    }
}
