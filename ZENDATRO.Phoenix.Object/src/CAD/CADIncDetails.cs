/*
 * Pairs a CADInc with nineteen boolean flags that all start false, letting a caller mark named
 * parts of the incident detail. objCADInc starts null until it is assigned.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADIncDetails
    {
        public CADInc objCADInc;
        public bool IsName = false;
        public bool IsVehicle = false;
        public bool IsUnitHist = false;
        public bool IsReport = false;
        public bool IsAttachment = false;
        public bool IsPremiseHist = false;
        public bool IsAddrDetails = false;
        public bool IsOtherAgency = false;
        public bool IsCitizenLinks = false;
        public bool IsCitizenFlags = false;
        public bool IsRACurrent = false;
        public bool IsRANext = false;
        public bool IsComments = false;
        public bool IsNCIC = false;
        public bool IsCFSSOP = false;
        public bool IsAddrFlags = false;
        public bool IsHazmatFlags = false;
        public bool IsKOName = false;
        public bool IsFRT = false;
    }
}
