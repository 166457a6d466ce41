/*
 * Wraps a list of CADCmt comments that can be added to, indexed, removed by CmtID and copied out
 * as an array. No lock is taken anywhere in the class.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADCmtList
    {
        private object objLock;

        /// <summary>
        /// A public field, so XmlSerializer reads and writes it, naming each element CADCmt.
        /// </summary>
        [XmlArrayItem("CADCmt", typeof(CADCmt))]
        public List<CADCmt> objCADCmtList;

        public CADCmtList()
        {
            objCADCmtList = new List<CADCmt>();
        }

        public int Count
        {
            get
            {
                return objCADCmtList.Count;
            }
        }

        public void Add(CADCmt objCADCmt)
        {
            try
            {
                if (objCADCmt != null)
                {
                    objCADCmtList.Add(objCADCmt);
                }
            }
            catch (Exception)
            {
            }
        }

        public CADCmt this[int index]
        {
            get
            {
                // Out-of-range reads give null, while the setter throws on a bad index.
                if (this.Count == -1 || index < 0 || index >= objCADCmtList.Count)
                {
                    return null;
                }
                return objCADCmtList[index];
            }

            set
            {
                objCADCmtList[index] = value;
            }
        }

        /// <summary>
        /// Removes only the first comment with that CmtID and then returns.
        /// </summary>
        public void Remove(long CmtID)
        {
            for (int i = 0; i < objCADCmtList.Count; i++)
            {
                if (this[i].CmtID == CmtID)
                {
                    objCADCmtList.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns null rather than an empty array when there are no comments; otherwise a new
        /// array over the same objects.
        /// </summary>
        public CADCmt[] GetDS()
        {
            if (objCADCmtList != null && objCADCmtList.Count > 0)
            {
                return objCADCmtList.ToArray();
            }

            return null;
        }
    }
}
