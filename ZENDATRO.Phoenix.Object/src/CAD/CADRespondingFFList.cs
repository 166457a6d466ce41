/*
 * Collects CADRespondingFF objects in an ArrayList wrapped by ArrayList.Synchronized and exposed
 * as a public field, so XmlSerializer writes each entry as a CADRespondingFF element. Lookups and
 * removals scan from index 0 under a private lock and act on the first entry whose RespondID
 * matches. Add and the indexer rely only on the wrapper's own per-call locking.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace ZENDATRO.Phoenix.Object.CAD
{
    [Serializable]
    public class CADRespondingFFList
    {
        private System.Object objLock;
        /// <summary>
        /// ArrayList holds untyped objects, so this attribute gives XmlSerializer the element name
        /// and item type to use when reading and writing the list.
        /// </summary>
        [XmlArrayItem(ElementName = "CADRespondingFF", Type = typeof(ZENDATRO.Phoenix.Object.CAD.CADRespondingFF))]
        public ArrayList objCADRespondingFFList;

        public CADRespondingFFList()
        {
            this.objLock = new object();
            this.objCADRespondingFFList = ArrayList.Synchronized(new ArrayList());
        }

        public int Count
        {
            get
            {
                return this.objCADRespondingFFList.Count;
            }
        }

        public void Add(CADRespondingFF objCADRespondingFF)
        {
            try
            {
                // Null items are dropped without notice, and any exception from Add is swallowed,
                // so the caller cannot learn that an item was not stored.
                if (objCADRespondingFF != null)
                {
                    this.objCADRespondingFFList.Add(objCADRespondingFF);
                }
            }
            
            catch (Exception)
            {
            }
        }

        public CADRespondingFF this[int index]
        {
            get
            {
                // Count is never negative, so the range check decides the result: an index outside
                // 0..Count-1 yields null instead of an exception. The setter passes the index
                // straight to ArrayList and throws ArgumentOutOfRangeException when it is out of
                // range.
                if (Count != -1 && index >= 0 && index < objCADRespondingFFList.Count)
                {
                    return (CADRespondingFF)objCADRespondingFFList[index];
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.objCADRespondingFFList[index] = value;
            }
        }

        public CADRespondingFF[] GetDS()
        {
            if (this.objCADRespondingFFList != null)
            {
                if (this.objCADRespondingFFList.Count > 0)
                {
                    lock (objLock)
                    {
                        // Returns null, not an empty array, when there are no items. ToArray with
                        // the element type builds a typed array holding the same object
                        // references.
                        return (CADRespondingFF[])objCADRespondingFFList.ToArray(Type.GetType("ZENDATRO.Phoenix.Object.CAD.CADRespondingFF"));
                    }
                }
                else
                    return null;
            }
            else
                return null;
            
        }

        public void Remove(long RespondID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADRespondingFFList.Count; count++)
                {
                    if (this[count].RespondID== RespondID)
                    {
                        this.objCADRespondingFFList.RemoveAt(count);
                        // The break stops after the first match, so a second entry with the same
                        // RespondID stays in the list.
                        break;
                    }
                }
            }

        }

        public void RemoveAll()
        {
            lock (objLock)
            {
                // Replaces the list with a new synchronized ArrayList instead of clearing it, so
                // code still holding the old objCADRespondingFFList reference keeps seeing the old
                // items.
                this.objCADRespondingFFList = ArrayList.Synchronized(new ArrayList());
            }
        }

        public CADRespondingFF Get(long RespondID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADRespondingFFList.Count; count++)
                {
                    if (this[count].RespondID== RespondID)
                    {
                        return this[count];
                    }
                }
            }
            // Returns null both when no entry matches and when the list is empty.
            return null;
        }

        public bool IsPresent(long RespondID)
        {
            lock (objLock)
            {
                for (int count = 0; count < this.objCADRespondingFFList.Count; count++)
                {
                    if (this[count].RespondID==RespondID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
