/*
 * Groups the records of one CAD incident into a single container whose public fields callers read
 * and replace directly. Every member starts as a new, empty object, so none is null right after
 * construction.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
	public class CADIncInfoList
	{
		public CADCall objCADCall;
		public CADInc objCADInc;
		public CADNameList objCADNames;
		public CADAddrList objCADAddrList;
		public CADCmtList objCADCmtList;
        public CADUnitHistList objCADUnitHistList;
        /// <summary>
        /// Field initializers create these two lists before the constructor body runs, so they
        /// exist even though the constructor never assigns them.
        /// </summary>
        public CADFireStationList objCADFireStationList = new CADFireStationList();
        public CADUnitList objCADUnitList = new CADUnitList();
		

		public CADIncInfoList()
		{
			this.objCADCall = new CADCall();
			this.objCADInc = new CADInc();
			this.objCADNames = new CADNameList();
			this.objCADAddrList = new CADAddrList();
			this.objCADCmtList = new CADCmtList();
            this.objCADUnitHistList = new CADUnitHistList();
        }
	}
}
