/*
 * Serializable response states for a station, numbered 0 through 5, from not available to removed.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD 
{
    [Serializable]
    public enum CADRespondStatus
	{
		NotAvailable = 0,
        Available= 1,
        RespondingNow=2,
        RespondingDelayed =3,
        AtStation =4,
        RemoveStation = 5

	}
}
