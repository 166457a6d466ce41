/*
 * Wraps a list of CADAddr records for XML serialization and indexed access. The constructor
 * creates the list, and Add skips null records. The indexer's getter returns null for an
 * out-of-range position, and GetDS copies the records into an array.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Summary description for CADAddrList
    /// </summary>
    public class CADAddrList
    {
        private object objLock;

        /// <summary>
        /// XmlSerializer writes public fields, and this attribute names each array element CADAddr.
        /// </summary>
        [XmlArrayItem(ElementName = "CADAddr", Type = typeof(ZENDATRO.Phoenix.Object.CAD.CADAddr))]
        public List<CADAddr> objCADAddrList;

        public CADAddrList()
        {
            objCADAddrList = new List<CADAddr>();
        }
       
        public int Count
        {
            get
            {
                return objCADAddrList.Count;
            }
        }

       
        public void Add(CADAddr objCADAddr)
        {
            try
            {
                if (objCADAddr != null)
                {
                    objCADAddrList.Add(objCADAddr);
                }
            }
            catch (Exception)
            {
            }
        }       


        public CADAddr this[int index]
        {
            get
            {
                if (Count == -1 || index < 0 || index >= objCADAddrList.Count)
                {
                    return null;
                }

                return objCADAddrList[index];
            }
            set
            {
                // The setter has no range check, so an out-of-range index throws
                // ArgumentOutOfRangeException from List.
                objCADAddrList[index] = value;
            }
        }       
       
        public void Remove(int Index)
        {
            objCADAddrList.RemoveAt(Index);
        }
       
        public CADAddr[] GetDS()
        {
            // An empty list gives null rather than an empty array, so callers must check for null.
            if( (objCADAddrList != null) && (objCADAddrList.Count >0))
            {
                return objCADAddrList.ToArray();
            }
            return null;
        }
    }
}
