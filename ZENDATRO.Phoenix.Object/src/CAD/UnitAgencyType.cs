/*
 * Serializable agency kind of a unit: police 0, fire 1, EMS 2.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD 
{
    [Serializable]
    public enum UnitAgencyType
	{
		Police = 0,    	
		Fire = 1,
		EMS = 2
	}
}
