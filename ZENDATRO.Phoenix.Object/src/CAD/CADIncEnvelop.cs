/*
 * Bundles one call, its incident and the name, address, comment, unit-history and attachment lists
 * into one object. Every reference starts null.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADIncEnvelop
    {
        public CADCall objCADCall;
        public CADInc objCADInc;
        public CADNameList objCADNames;
        public CADAddrList objCADAddrList;
        public CADCmtList objCADCmtList;
        public CADUnitHistList objCADUnitHistList;
        public CADTxtAttachList objCADTxtAttachList;
        public bool IsCaseCreation = false;
    }
}
