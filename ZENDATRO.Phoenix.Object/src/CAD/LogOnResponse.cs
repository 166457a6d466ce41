/*
 * Carries the session, terminal, client and server details returned from a logon.
 */
namespace ZENDATRO.Phoenix.Object.CAD
{
	/// <summary>
	/// Summary description for LogOnResponse.
	/// </summary>
	public class LogOnResponse
	{
		/// <summary>
		/// Unlike the CCUnit family, unset strings here start as "" and numbers as -1, except PFID,
		/// which uses long.MinValue. objTerminal starts null.
		/// </summary>
		public string sSessionID="";
        public string sSessionInfoID = "";
        public string sTerminalID = "";
        public string sClientIP = "";
        public int iClientPort = -1;
		public int iJurisID =-1;
		public long PFID=long.MinValue;
		public string sPFCode="";
        public string RMSBaseURL = "";
        public string FireRMSBaseURL = "";
		public string sPFDivision="";
		public string sPFSection="";
		public string sPFSquad="";
        public string sCADServer = "";
        public ZENDATRO.Framework.Object.Setup.Terminal objTerminal;
        public string sPFRank="";
        public bool gMultiJuris;
        public bool gIsDispatchInTakeCall;
		public LogOnResponse()
		{
		}
    }
}
