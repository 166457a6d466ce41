/*
 * Stack entry states numbered 0 to 5, from stacked through finished, cancelled or held.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD 
{
    public enum CADStackStatus
	{
        Stacked=0,
		Dispatched = 1,
        Arrived = 2,
        Finished = 3,
        cancelled = 4,
        Hold =5
	}
}
