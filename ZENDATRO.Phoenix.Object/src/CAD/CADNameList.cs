/*
 * Keeps CADName records in a generic List, skipping nulls on Add, returning null for out-of-range
 * reads, removing the first record with a given CADNameID and exporting the contents as an array.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADNameList
    {
        private System.Collections.Generic.List<CADName> objCADNameList;
        public CADNameList()
        {
            objCADNameList = new System.Collections.Generic.List<CADName>();
        }

        public int Count
        {
            get
            {
                return objCADNameList.Count; ;
            }
        }

        public void Add(CADName objCADName)
        {
            try
            {
                if (objCADName != null)
                {
                    objCADNameList.Add(objCADName);
                }
            }
            catch (Exception)
            { }
        }

        public CADName this[int index]
        {
            get
            {
                // A read at index Count, for example 2 on a two-item list, returns null instead of
                // throwing.
                if ((Count == -1) || (index < 0) || (index >= objCADNameList.Count))
                {
                    return null;
                }
                return objCADNameList[index];
            }
            set
            {
                objCADNameList[index] = value;
            }
        }

        public void Remove(long CADNameID)
        {
            for (int i = 0; i < objCADNameList.Count; i++)
            {
                // Returning after the first RemoveAt means later records with the same ID stay in
                // the list.
                if (this[i].CADNameID == CADNameID)
                {
                    objCADNameList.RemoveAt(i);
                    return;
                }
            }
            return;
        }

        public CADName[] GetDS()
        {
            // Callers get null, not an empty array, when nothing was added.
            if ((objCADNameList != null) && (objCADNameList.Count > 0))
            {
                return objCADNameList.ToArray();
            }
            return null;
        }

    }
}
