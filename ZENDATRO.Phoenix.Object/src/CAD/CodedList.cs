/*
 * Follows the same pattern as CFSCodeList for Coded items: Add stores any item, null included, and
 * the indexer returns null when the index is negative or past the end.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CodedList
	{
        private List<Coded> objCodedList;
		public CodedList()
		{
            objCodedList = new List<Coded>();
		}
		public int Count
		{
			get 
			{
				return objCodedList.Count;
			}
		}

		public void Add(Coded objCoded)
		{
			try
			{
                if(objCodedList != null)
                {
                    objCodedList.Add(objCoded);
                }
			}
			catch(Exception)
			{}
		}

		public Coded this[int index]
		{
			get
			{
				if(Count == -1 || index<0 || index>=objCodedList.Count)
				{
					return null;
				}
				else
				{
					return objCodedList[index];
				}
			}

		}
	}
}
