/*
 * Serializable alert state: not applicable, created, or finished.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD 
{
    [Serializable]
	public enum AlertStatus
	{
		NotApplicable = 0,
        AlertCreated = 1,
        AlertFinished = 2
	}
}
