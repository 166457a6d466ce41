/*
 * Call events use values 0 to 4 and stack events use 10 to 13, so the two groups can be told apart
 * by number.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    [Serializable]
	public enum CallStatus{
            NotApplicable = 0,
			CallCreated = 1,		
			CallCancelled = 2,		
			CallFinished =3,
			CallUpdated =4,
			StkCreated  =10,
            StkCancelled =11,
            StkFinished = 12,
            StkUpdated =13
	}
}
