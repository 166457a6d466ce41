/*
 * Event data that pairs a unit ID with a UnitStatus value.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    [Serializable]
	public class UnitEventArgs: EventArgs 
	{
        public UnitStatus objUnitStatus;
		public long UnitID;
        /// <summary>
        /// Defaults UnitID to long.MinValue, the unset marker, and the status to
        /// UnitStatus.OffDuty.
        /// </summary>
        public UnitEventArgs()
		{
            UnitID = long.MinValue;
            objUnitStatus = UnitStatus.OffDuty;
		}
        public UnitEventArgs(long UnitID,UnitStatus objUnitStatus)
		{
			this.UnitID = UnitID;
            this.objUnitStatus = objUnitStatus;
    	}
	}
}
