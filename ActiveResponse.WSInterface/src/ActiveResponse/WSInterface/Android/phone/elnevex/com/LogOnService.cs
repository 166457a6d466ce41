#pragma warning disable 1591

namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class LogOnResponse {
        
        private Terminal objTerminalField;

        private string sSessionIDField;

        private string sSessionInfoIDField;

        private string sTerminalIDField;

        private string sClientIPField;

        private int iClientPortField;

        private int iJurisIDField;

        private bool gMultiJurisField;

        private bool gIsDispatchInTakeCallField;

        private long pFIDField;

        private string sPFCodeField;

        private string rMSBaseURLField;

        private string fireRMSBaseURLField;

        private string sPFDivisionField;

        private string sPFSectionField;

        private string sPFSquadField;

        private string sCADServerField;

        private string sPFRankField;

        private string sPFFullNameField;

        private bool bTempPasswordField;

        private string confiuredRMSBaseURLField;

        private string confiuredFireRMSBaseURLField;
        
        public Terminal objTerminal {
            get {
                return this.objTerminalField;
            }
            set {
                this.objTerminalField = value;
            }
        }
        
        public string sSessionID {
            get {
                return this.sSessionIDField;
            }
            set {
                this.sSessionIDField = value;
            }
        }

        public string sSessionInfoID {
            get {
                return this.sSessionInfoIDField;
            }
            set {
                this.sSessionInfoIDField = value;
            }
        }

        public string sTerminalID {
            get {
                return this.sTerminalIDField;
            }
            set {
                this.sTerminalIDField = value;
            }
        }

        public string sClientIP {
            get {
                return this.sClientIPField;
            }
            set {
                this.sClientIPField = value;
            }
        }

        public int iClientPort {
            get {
                return this.iClientPortField;
            }
            set {
                this.iClientPortField = value;
            }
        }

        public int iJurisID {
            get {
                return this.iJurisIDField;
            }
            set {
                this.iJurisIDField = value;
            }
        }

        public bool gMultiJuris {
            get {
                return this.gMultiJurisField;
            }
            set {
                this.gMultiJurisField = value;
            }
        }

        public bool gIsDispatchInTakeCall {
            get {
                return this.gIsDispatchInTakeCallField;
            }
            set {
                this.gIsDispatchInTakeCallField = value;
            }
        }

        public long PFID {
            get {
                return this.pFIDField;
            }
            set {
                this.pFIDField = value;
            }
        }

        public string sPFCode {
            get {
                return this.sPFCodeField;
            }
            set {
                this.sPFCodeField = value;
            }
        }

        public string RMSBaseURL {
            get {
                return this.rMSBaseURLField;
            }
            set {
                this.rMSBaseURLField = value;
            }
        }

        public string FireRMSBaseURL {
            get {
                return this.fireRMSBaseURLField;
            }
            set {
                this.fireRMSBaseURLField = value;
            }
        }

        public string sPFDivision {
            get {
                return this.sPFDivisionField;
            }
            set {
                this.sPFDivisionField = value;
            }
        }

        public string sPFSection {
            get {
                return this.sPFSectionField;
            }
            set {
                this.sPFSectionField = value;
            }
        }

        public string sPFSquad {
            get {
                return this.sPFSquadField;
            }
            set {
                this.sPFSquadField = value;
            }
        }

        public string sCADServer {
            get {
                return this.sCADServerField;
            }
            set {
                this.sCADServerField = value;
            }
        }

        public string sPFRank {
            get {
                return this.sPFRankField;
            }
            set {
                this.sPFRankField = value;
            }
        }

        public string sPFFullName {
            get {
                return this.sPFFullNameField;
            }
            set {
                this.sPFFullNameField = value;
            }
        }
        
        public bool bTempPassword {
            get {
                return this.bTempPasswordField;
            }
            set {
                this.bTempPasswordField = value;
            }
        }

        public string ConfiuredRMSBaseURL {
            get {
                return this.confiuredRMSBaseURLField;
            }
            set {
                this.confiuredRMSBaseURLField = value;
            }
        }

        public string ConfiuredFireRMSBaseURL {
            get {
                return this.confiuredFireRMSBaseURLField;
            }
            set {
                this.confiuredFireRMSBaseURLField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class Terminal {
        
        private bool blnTerminalDummyField;
        
        private bool blnInitializedField;
        
        private bool blnIsFireField;
        
        private bool isPoliceOnlyField;
        
        private string zetronDeviceField;
        
        private long terminalIDField;
        
        private int jurisIDField;
        
        private string terminalNameField;
        
        private string descriptionField;
        
        private string locationField;
        
        private string deviceNameField;
        
        private string iPAddrField;
        
        private int listenPortField;
        
        private short isActiveField;
        
        private System.DateTime inActiveDttmField;
        
        private short isCadField;
        
        private short isPrimaryField;
        
        private string e911PositionField;

        private string nCICOriField;

        private string nCICPSNField;

        private string nCICWksNameField;
        
        private short isRcvUnSolField;
        
        private short isRcvUndelField;
        
        private short isPolDispatchField;
        
        private short isPolRcvCallField;
        
        private short isFireDispatchField;
        
        private short isFireRcvCallField;
        
        private short isEMSDispatchField;
        
        private short isEMSRcvCallField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private string defaultPrinterField;
        
        private short isPolACDField;
        
        private short isFireACDField;
        
        private short isEMSACDField;

        private string barCodePrinterField;

        private string identixLocField;
        
        private string receiptPrtField;

        private string validPrtField;
        
        private int productIDField;
        
        private short isFingerprintField;

        private string pOSMaxCharField;

        private short isOtherRcvCallField;

        private string defBookmarkField;

        private string checkPrinterPrtField;

        private string terminalTypeField;

        private string deviceTypeField;

        private string deviceIDField;

        private string sWDANotifyAddrField;
        
        public bool blnTerminalDummy {
            get {
                return this.blnTerminalDummyField;
            }
            set {
                this.blnTerminalDummyField = value;
            }
        }
        
        public bool blnInitialized {
            get {
                return this.blnInitializedField;
            }
            set {
                this.blnInitializedField = value;
            }
        }
        
        public bool blnIsFire {
            get {
                return this.blnIsFireField;
            }
            set {
                this.blnIsFireField = value;
            }
        }
        
        public bool isPoliceOnly {
            get {
                return this.isPoliceOnlyField;
            }
            set {
                this.isPoliceOnlyField = value;
            }
        }
        
        public string ZetronDevice {
            get {
                return this.zetronDeviceField;
            }
            set {
                this.zetronDeviceField = value;
            }
        }
        
        public long TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }
        
        public int JurisID {
            get {
                return this.jurisIDField;
            }
            set {
                this.jurisIDField = value;
            }
        }
        
        public string TerminalName {
            get {
                return this.terminalNameField;
            }
            set {
                this.terminalNameField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        public string DeviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
        
        public string IPAddr {
            get {
                return this.iPAddrField;
            }
            set {
                this.iPAddrField = value;
            }
        }
        
        public int ListenPort {
            get {
                return this.listenPortField;
            }
            set {
                this.listenPortField = value;
            }
        }
        
        public short IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        public System.DateTime InActiveDttm {
            get {
                return this.inActiveDttmField;
            }
            set {
                this.inActiveDttmField = value;
            }
        }
        
        public short IsCad {
            get {
                return this.isCadField;
            }
            set {
                this.isCadField = value;
            }
        }
        
        public short IsPrimary {
            get {
                return this.isPrimaryField;
            }
            set {
                this.isPrimaryField = value;
            }
        }
        
        public string e911Position {
            get {
                return this.e911PositionField;
            }
            set {
                this.e911PositionField = value;
            }
        }

        public string NCICOri {
            get {
                return this.nCICOriField;
            }
            set {
                this.nCICOriField = value;
            }
        }

        public string NCICPSN {
            get {
                return this.nCICPSNField;
            }
            set {
                this.nCICPSNField = value;
            }
        }

        public string NCICWksName {
            get {
                return this.nCICWksNameField;
            }
            set {
                this.nCICWksNameField = value;
            }
        }
        
        public short IsRcvUnSol {
            get {
                return this.isRcvUnSolField;
            }
            set {
                this.isRcvUnSolField = value;
            }
        }
        
        public short IsRcvUndel {
            get {
                return this.isRcvUndelField;
            }
            set {
                this.isRcvUndelField = value;
            }
        }
        
        public short IsPolDispatch {
            get {
                return this.isPolDispatchField;
            }
            set {
                this.isPolDispatchField = value;
            }
        }
        
        public short IsPolRcvCall {
            get {
                return this.isPolRcvCallField;
            }
            set {
                this.isPolRcvCallField = value;
            }
        }
        
        public short IsFireDispatch {
            get {
                return this.isFireDispatchField;
            }
            set {
                this.isFireDispatchField = value;
            }
        }
        
        public short IsFireRcvCall {
            get {
                return this.isFireRcvCallField;
            }
            set {
                this.isFireRcvCallField = value;
            }
        }
        
        public short IsEMSDispatch {
            get {
                return this.isEMSDispatchField;
            }
            set {
                this.isEMSDispatchField = value;
            }
        }
        
        public short IsEMSRcvCall {
            get {
                return this.isEMSRcvCallField;
            }
            set {
                this.isEMSRcvCallField = value;
            }
        }
        
        public long CreatedPFID {
            get {
                return this.createdPFIDField;
            }
            set {
                this.createdPFIDField = value;
            }
        }
        
        public System.DateTime CreatedDttm {
            get {
                return this.createdDttmField;
            }
            set {
                this.createdDttmField = value;
            }
        }
        
        public long ModifiedPFID {
            get {
                return this.modifiedPFIDField;
            }
            set {
                this.modifiedPFIDField = value;
            }
        }
        
        public System.DateTime ModifiedDttm {
            get {
                return this.modifiedDttmField;
            }
            set {
                this.modifiedDttmField = value;
            }
        }
        
        public string Custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }
        
        public string Custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
        
        public string DefaultPrinter {
            get {
                return this.defaultPrinterField;
            }
            set {
                this.defaultPrinterField = value;
            }
        }
        
        public short IsPolACD {
            get {
                return this.isPolACDField;
            }
            set {
                this.isPolACDField = value;
            }
        }
        
        public short IsFireACD {
            get {
                return this.isFireACDField;
            }
            set {
                this.isFireACDField = value;
            }
        }
        
        public short IsEMSACD {
            get {
                return this.isEMSACDField;
            }
            set {
                this.isEMSACDField = value;
            }
        }

        public string BarCodePrinter {
            get {
                return this.barCodePrinterField;
            }
            set {
                this.barCodePrinterField = value;
            }
        }

        public string IdentixLoc {
            get {
                return this.identixLocField;
            }
            set {
                this.identixLocField = value;
            }
        }

        public string ReceiptPrt {
            get {
                return this.receiptPrtField;
            }
            set {
                this.receiptPrtField = value;
            }
        }

        public string ValidPrt {
            get {
                return this.validPrtField;
            }
            set {
                this.validPrtField = value;
            }
        }

        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public short IsFingerprint {
            get {
                return this.isFingerprintField;
            }
            set {
                this.isFingerprintField = value;
            }
        }

        public string POSMaxChar {
            get {
                return this.pOSMaxCharField;
            }
            set {
                this.pOSMaxCharField = value;
            }
        }

        public short IsOtherRcvCall {
            get {
                return this.isOtherRcvCallField;
            }
            set {
                this.isOtherRcvCallField = value;
            }
        }

        public string DefBookmark {
            get {
                return this.defBookmarkField;
            }
            set {
                this.defBookmarkField = value;
            }
        }

        public string CheckPrinterPrt {
            get {
                return this.checkPrinterPrtField;
            }
            set {
                this.checkPrinterPrtField = value;
            }
        }

        public string TerminalType {
            get {
                return this.terminalTypeField;
            }
            set {
                this.terminalTypeField = value;
            }
        }

        public string DeviceType {
            get {
                return this.deviceTypeField;
            }
            set {
                this.deviceTypeField = value;
            }
        }

        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }

        public string SWDANotifyAddr {
            get {
                return this.sWDANotifyAddrField;
            }
            set {
                this.sWDANotifyAddrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class ClientInfo {
        
        private string sVersionField;
        
        private string sDttmField;
        
        private bool isMobileClientField;

        private bool isDeviceClientField;

        private bool isWDAAppField;

        private bool isActiveResponseField;
        
        private string sSessionIDField;
        
        private string sUserNameField;
        
        private string sPwdField;
        
        private string sTempPasswordField;
        
        private int portField;
        
        private string protocolField;
        
        private string clientIPField;
        
        private string sTerminalNameField;
        
        private int iNotificationErrCountField;
        
        private string sRemoteClientURIField;
        
        private object objClientProxyField;
        
        private Terminal objLoggedInTermField;
        
        private int terminalStkReviewIDField;
        
        private System.DateTime logDttmField;

        private System.DateTime lastActionDttmField;
        
        private int msgCountField;
        
        private int nCICMsgCountField;
        
        private int nCICHitCountField;
        
        private int callPriorityField;
        
        private long pFIDField;
        
        private long unitIDField;
        
        private string deviceIDField;
        
        private string cADDBNameField;
        
        private int jurisIDField;
        
        private short receiveNotificationField;
        
        private string dispatchSoundField;
        
        private string clearSoundField;
        
        public string sVersion {
            get {
                return this.sVersionField;
            }
            set {
                this.sVersionField = value;
            }
        }
        
        public string sDttm {
            get {
                return this.sDttmField;
            }
            set {
                this.sDttmField = value;
            }
        }
        
        public bool IsMobileClient {
            get {
                return this.isMobileClientField;
            }
            set {
                this.isMobileClientField = value;
            }
        }

        public bool IsDeviceClient {
            get {
                return this.isDeviceClientField;
            }
            set {
                this.isDeviceClientField = value;
            }
        }

        public bool IsWDAApp {
            get {
                return this.isWDAAppField;
            }
            set {
                this.isWDAAppField = value;
            }
        }

        public bool IsActiveResponse {
            get {
                return this.isActiveResponseField;
            }
            set {
                this.isActiveResponseField = value;
            }
        }
        
        public string sSessionID {
            get {
                return this.sSessionIDField;
            }
            set {
                this.sSessionIDField = value;
            }
        }
        
        public string sUserName {
            get {
                return this.sUserNameField;
            }
            set {
                this.sUserNameField = value;
            }
        }
        
        public string sPwd {
            get {
                return this.sPwdField;
            }
            set {
                this.sPwdField = value;
            }
        }
        
        public string sTempPassword {
            get {
                return this.sTempPasswordField;
            }
            set {
                this.sTempPasswordField = value;
            }
        }
        
        public int port {
            get {
                return this.portField;
            }
            set {
                this.portField = value;
            }
        }
        
        public string protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
        
        public string clientIP {
            get {
                return this.clientIPField;
            }
            set {
                this.clientIPField = value;
            }
        }
        
        public string sTerminalName {
            get {
                return this.sTerminalNameField;
            }
            set {
                this.sTerminalNameField = value;
            }
        }
        
        public int iNotificationErrCount {
            get {
                return this.iNotificationErrCountField;
            }
            set {
                this.iNotificationErrCountField = value;
            }
        }
        
        public string sRemoteClientURI {
            get {
                return this.sRemoteClientURIField;
            }
            set {
                this.sRemoteClientURIField = value;
            }
        }
        
        public object objClientProxy {
            get {
                return this.objClientProxyField;
            }
            set {
                this.objClientProxyField = value;
            }
        }
        
        public Terminal objLoggedInTerm {
            get {
                return this.objLoggedInTermField;
            }
            set {
                this.objLoggedInTermField = value;
            }
        }
        
        public int TerminalStkReviewID {
            get {
                return this.terminalStkReviewIDField;
            }
            set {
                this.terminalStkReviewIDField = value;
            }
        }

        public System.DateTime LogDttm {
            get {
                return this.logDttmField;
            }
            set {
                this.logDttmField = value;
            }
        }

        public System.DateTime LastActionDttm {
            get {
                return this.lastActionDttmField;
            }
            set {
                this.lastActionDttmField = value;
            }
        }
        
        public int MsgCount {
            get {
                return this.msgCountField;
            }
            set {
                this.msgCountField = value;
            }
        }
        
        public int NCICMsgCount {
            get {
                return this.nCICMsgCountField;
            }
            set {
                this.nCICMsgCountField = value;
            }
        }
        
        public int NCICHitCount {
            get {
                return this.nCICHitCountField;
            }
            set {
                this.nCICHitCountField = value;
            }
        }
        
        public int CallPriority {
            get {
                return this.callPriorityField;
            }
            set {
                this.callPriorityField = value;
            }
        }
        
        public long PFID {
            get {
                return this.pFIDField;
            }
            set {
                this.pFIDField = value;
            }
        }
        
        public long UnitID {
            get {
                return this.unitIDField;
            }
            set {
                this.unitIDField = value;
            }
        }
        
        public string DeviceID {
            get {
                return this.deviceIDField;
            }
            set {
                this.deviceIDField = value;
            }
        }
        
        public string CADDBName {
            get {
                return this.cADDBNameField;
            }
            set {
                this.cADDBNameField = value;
            }
        }
        
        public int JurisID {
            get {
                return this.jurisIDField;
            }
            set {
                this.jurisIDField = value;
            }
        }
        
        public short ReceiveNotification {
            get {
                return this.receiveNotificationField;
            }
            set {
                this.receiveNotificationField = value;
            }
        }
        
        public string DispatchSound {
            get {
                return this.dispatchSoundField;
            }
            set {
                this.dispatchSoundField = value;
            }
        }
        
        public string ClearSound {
            get {
                return this.clearSoundField;
            }
            set {
                this.clearSoundField = value;
            }
        }
    }
}

#pragma warning restore 1591
