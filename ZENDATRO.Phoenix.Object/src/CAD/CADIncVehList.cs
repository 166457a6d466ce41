/*
 * Wraps a generic List of CADIncVeh records, adding non-null items, reading by index, removing by
 * CADVehID and exporting the contents as an array.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADIncVehList
    {
        private System.Collections.Generic.List<CADIncVeh> objCADIncVehList;
        public CADIncVehList()
        {
            objCADIncVehList = new System.Collections.Generic.List<CADIncVeh>();
        }

        public int Count
        {
            get
            {
                return objCADIncVehList.Count; ;
            }
        }

        public void Add(CADIncVeh objCADIncVeh)
        {
            try
            {
                // A null argument is skipped silently, and any exception from the add is caught
                // and discarded, so Add reports no error.
                if (objCADIncVeh != null)
                {
                    objCADIncVehList.Add(objCADIncVeh);
                }
            }
            catch (Exception)
            { }
        }

        public CADIncVeh this[int index]
        {
            get
            {
                // Out-of-range reads return null rather than throwing; for example, index 3 on a
                // two-item list gives null.
                if ((Count == -1) || (index < 0) || (index >= objCADIncVehList.Count))
                {
                    return null;
                }
                return objCADIncVehList[index];
            }
            set
            {
                // The setter does no check, so an out-of-range index throws, and null can be
                // stored.
                objCADIncVehList[index] = value;
            }
        }

        public void Remove(long CADVehID)
        {
            for (int i = 0; i < objCADIncVehList.Count; i++)
            {
                // Stops at the first match, so with two records sharing an ID only the earlier one
                // is removed.
                if (this[i].CADVehID == CADVehID)
                {
                    objCADIncVehList.RemoveAt(i);
                    return;
                }
            }
            return;
        }

        public CADIncVeh[] GetDS()
        {
            // An empty list yields null, not an empty array.
            if ((objCADIncVehList != null) && (objCADIncVehList.Count > 0))
            {
                return objCADIncVehList.ToArray();
            }
            return null;
        }

    }
}
