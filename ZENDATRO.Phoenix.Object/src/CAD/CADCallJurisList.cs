/*
 * Holds CADCallJuris rows in insertion order and answers every lookup by a linear scan. Rows
 * arrive through the Add overloads or AddEx, which skip null input and swallow any exception.
 * IsPresent, both IsPresentEx overloads, CountEx and Get then match on juris, product ID, service
 * type and CFS code, comparing strings by value. RemoveAgencyType deletes every row with a given
 * product ID. No lock guards the list, so callers that share an instance handle any threading
 * themselves.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADCallJuris
    {
        /// <summary>
        /// int.MinValue marks an unset number, the same sentinel the other CAD objects test in
        /// their IsNull properties.
        /// </summary>
        public int iJuris = int.MinValue;
        public int ProductID = int.MinValue;
        public string sServiceType = "";
        public string sCFSCode = "";
        public string sDpPri = "";
    }

    public class CADCallJurisList
    {
        private List<CADCallJuris> objCADCallJurisList;

        public CADCallJurisList()
        {
            objCADCallJurisList = new List<CADCallJuris>();
        }

        public int Count
        {
            get
            {
                return objCADCallJurisList.Count;
            }
        }

        /// <summary>
        /// Builds a row from the four values, and sDpPri keeps its empty-string default. If
        /// anything throws, the row is not added and the caller gets no error.
        /// </summary>
        public void Add(int iJuris, int ProductID, string sServiceType, string sCFSCode)
        {
            try 
            {
                CADCallJuris objCADCallJuris = new CADCallJuris();

                objCADCallJuris.iJuris = iJuris;
                objCADCallJuris.ProductID = ProductID;
                objCADCallJuris.sServiceType = sServiceType;
                objCADCallJuris.sCFSCode = sCFSCode;

                objCADCallJurisList.Add(objCADCallJuris);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Appends the given instance itself, not a copy, so later edits to that object show up in
        /// the list. Null is ignored.
        /// </summary>
        public void Add(CADCallJuris objCADCallJuris)
        {
            try
            {
                if (objCADCallJuris != null)
                {
                    objCADCallJurisList.Add(objCADCallJuris);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Behaves like Add(CADCallJuris): null is skipped and exceptions are swallowed.
        /// </summary>
        public void AddEx(CADCallJuris objCADCallJuris)
        {
            try
            {
                if (objCADCallJuris != null)
                {
                    objCADCallJurisList.Add(objCADCallJuris);
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        public CADCallJuris this[int index]
        {
            get
            {
                // An out-of-range index yields null rather than an exception. The setter below has
                // no such check and lets List throw ArgumentOutOfRangeException.
                if (this.Count == -1 || index < 0 || index >= objCADCallJurisList.Count)
                {
                    return null;
                }
                return objCADCallJurisList[index];
            }

            set
            {
                objCADCallJurisList[index] = value;
            }
        }

        /// <summary>
        /// True only when all four fields match exactly. String == is ordinal and case-sensitive,
        /// and sDpPri is not compared.
        /// </summary>
        public bool IsPresent(int iJuris, int ProductID, string sServiceType, string sCFSCode)
        {
            for (int i = 0; i < objCADCallJurisList.Count; i++)
            {
                if (objCADCallJurisList[i].iJuris == iJuris && objCADCallJurisList[i].ProductID == ProductID && objCADCallJurisList[i].sServiceType == sServiceType && objCADCallJurisList[i].sCFSCode == sCFSCode)
                {
                    return true;
                }
            }

            return false;
        }

        public bool IsPresentEx(int CFSProductID, string sServiceType)
        {
            for (int i = 0; i < objCADCallJurisList.Count; i++)
            {
                // A requested product ID of 0 also matches rows stored with ProductID 1, and a row
                // whose sServiceType is "X" matches any requested type. For example, a row
                // {ProductID 1, "X"} makes IsPresentEx(0, "F") return true.
                if ((objCADCallJurisList[i].ProductID == CFSProductID) || (CFSProductID == 0 && objCADCallJurisList[i].ProductID == 1))
                {
                    if (objCADCallJurisList[i].sServiceType == sServiceType || objCADCallJurisList[i].sServiceType == "X")
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// This overload ignores service type and CFS code and matches on juris and product ID
        /// only.
        /// </summary>
        public bool IsPresentEx(int iJuris, int ProductID)
        {
            for (int i = 0; i < objCADCallJurisList.Count; i++)
            {
                if (objCADCallJurisList[i].iJuris == iJuris && objCADCallJurisList[i].ProductID == ProductID)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Counts only exact product and service-type matches; unlike IsPresentEx, there is no
        /// 0-to-1 or "X" widening.
        /// </summary>
        public int CountEx(int ProductID, string sServiceType)
        {
            int iCount = 0;

            for (int i = 0; i < objCADCallJurisList.Count; i++)
            {
                if (objCADCallJurisList[i].ProductID == ProductID && objCADCallJurisList[i].sServiceType == sServiceType)
                {

                    iCount += 1;
                }
            }

            return iCount;
        }

        /// <summary>
        /// Returns the first matching row in insertion order, or null when none matches.
        /// </summary>
        public CADCallJuris Get(int ProductID, string sServiceType)
        {
            for (int i = 0; i < objCADCallJurisList.Count; i++)
            {
                if (objCADCallJurisList[i].ProductID == ProductID && objCADCallJurisList[i].sServiceType == sServiceType)
                {
                    return objCADCallJurisList[i];
                }
            }

            return null;
        }

        public void RemoveAgencyType(int ProductID)
        {
            // Walks backwards so that RemoveAt never shifts a row not yet visited. With ProductIDs
            // [2,2,3] and argument 2: i=2 keeps 3, i=1 removes, i=0 removes, leaving [3].
            for (int i = objCADCallJurisList.Count-1; i >= 0; i--)
            {
                if (objCADCallJurisList[i].ProductID == ProductID)
                {
                    objCADCallJurisList.RemoveAt(i);
                }
            }
        }
    }
}
