/*
 * Keeps CADTxtAttach items in a private, unsynchronized ArrayList, with Add, an index accessor,
 * removal by TxtAttachID and a typed snapshot. No method takes a lock, so callers on several
 * threads must coordinate themselves. The private list travels with [Serializable]-based
 * serialization, but XmlSerializer sees only public members.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace ZENDATRO.Phoenix.Object.CAD
{
    [Serializable]
    public class CADTxtAttachList
    {
        private ArrayList objCADTxtAttachList;

        #region Constructor
        public CADTxtAttachList()
        {
            this.objCADTxtAttachList = new ArrayList();
        }
        #endregion


        #region GetSetProperies
        public int Count
        {
            get
            {
                return this.objCADTxtAttachList.Count;
            }
        }
        #endregion


        #region Add
        /// <summary>
        /// Adds Value in the Collection (CADTxtAttachList)
        /// </summary>
        /// <param name="objCADTxtAttach">CADTxtAttach Object</param>
        public void Add(CADTxtAttach objCADTxtAttach)
        {
            try
            {
                // Null items are dropped without notice, and exceptions from Add are swallowed.
                if (objCADTxtAttach != null)
                {
                    this.objCADTxtAttachList.Add(objCADTxtAttach);
                }
            }
           
            catch (Exception)
            {
            }
        }
        #endregion


        #region Indexer
        /// <summary>
        /// Gets or sets Index
        /// </summary>
        public CADTxtAttach this[int index]
        {
            get
            {
                // An index outside 0..Count-1 returns null, while the setter passes it to
                // ArrayList and throws ArgumentOutOfRangeException.
                if (Count != -1 && index >= 0 && index < objCADTxtAttachList.Count)
                {
                    return (CADTxtAttach)objCADTxtAttachList[index];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.objCADTxtAttachList[index] = value;
            }
        }
        #endregion


        #region Remove

        public void Remove(long TxtAttachID)
        {
            for (int count = 0; count < this.objCADTxtAttachList.Count; count++)
            {
                if (this[count].TxtAttachID == TxtAttachID)
                {
                    this.objCADTxtAttachList.RemoveAt(count);
                    // Removes only the first item with that TxtAttachID; later duplicates stay.
                    break;
                }
            }
        }
        #endregion

        #region GetDS

        public CADTxtAttach[] GetDS()
        {
            if (this.objCADTxtAttachList != null)
            {
                if (this.objCADTxtAttachList.Count > 0)
                {
                    // Returns null when the list is empty; otherwise it returns a new typed array
                    // that shares the same CADTxtAttach objects.
                    return (CADTxtAttach[])objCADTxtAttachList.ToArray(Type.GetType("ZENDATRO.Phoenix.Object.CAD.CADTxtAttach"));
                }
                else
                    return null;
            }
            else
                return null;
        }

        #endregion
    }
}
