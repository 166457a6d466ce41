/*
 * Wraps a list of CFSCode. Add stores any item, null included, and the indexer returns null for an
 * out-of-range index instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CFSCodeList
	{
        private List<CFSCode> objCFSCodeList;
		public CFSCodeList()
		{
            objCFSCodeList = new List<CFSCode>();
		}
		public int Count
		{
			get 
			{
				return objCFSCodeList.Count;
			}
		}
		public void Add(CFSCode objCFSCode)
		{
			try
			{
                if(objCFSCodeList != null)
                {
                    objCFSCodeList.Add(objCFSCode);
                }
			}
			catch(Exception)
			{}
		}

		public CFSCode this[int index]
		{
			get
			{
				if(Count == -1 || index < 0 || index >= objCFSCodeList.Count)
				{
					return null;
				}
				else
				{
					return objCFSCodeList[index];
				}
			}

		}
	}
}
