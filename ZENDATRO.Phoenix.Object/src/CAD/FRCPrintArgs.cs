/*
 * Carries incident and juris IDs plus printer, station, path and report names. MinValue and empty
 * strings mean unset.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class FRCPrintArgs
    {
        public Int64 IncidentID = Int64.MinValue;
        public int JurisID = int.MinValue;
        public string sPrinterName = "";
        public string StationRef = "";
        public string sPath = "";
        public string sReportName = "";
    }
}
