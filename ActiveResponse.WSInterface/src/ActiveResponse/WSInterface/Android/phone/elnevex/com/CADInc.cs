namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADInc {
        
        private bool blnForceCreateCaseField;
        
        private CADAddrList objCADAddrListField;
        
        private bool isRMSCallField;
        
        private System.DateTime ackDttmField;
        
        private System.DateTime enrouteDttmField;
        
        private System.DateTime clearedDttmField;
        
        private long clearPFIDField;
        
        private short isCopiedField;
        
        private string userDefCodeField;
        
        private string incTypeField;
        
        private long runAssignIDField;
        
        private long incidentIDField;
        
        private int jurisIDField;
        
        private long cADNoField;
        
        private long caseNoField;
        
        private string originalCFSField;
        
        private string receiveSourceField;
        
        private string cFSCodeField;
        
        private string cFSClassField;
        
        private string uCRCodeField;
        
        private System.DateTime rptDttmField;
        
        private System.DateTime stkDttmField;
        
        private System.DateTime dpDttmField;
        
        private System.DateTime arDttmField;
        
        private System.DateTime finDttmField;
        
        private long primeUnitIDField;
        
        private string reportCodeField;
        
        private short dPPriField;
        
        private string cADDispositionField;
        
        private string caseDispositionField;
        
        private string ucrDispositionField;
        
        private System.DateTime ucrClearDttmField;
        
        private System.DateTime nibrsDttmField;
        
        private string geoXField;
        
        private string geoYField;
        
        private string patrolAreaField;
        
        private string subZoneField;
        
        private string premiseTypeField;
        
        private short isTrafficField;
        
        private long ctPFIDField;
        
        private long ctStationIDField;
        
        private long dpPFIDField;
        
        private long dpStationIDField;
        
        private long arPFIDField;
        
        private long arStationIDField;
        
        private long finPFIDField;
        
        private long finStationIDField;
        
        private short solvFactorField;
        
        private short callCountField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private int productIDField;

        private System.DateTime conDttmField;

        private long conPFIDField;

        private long conStationIDField;

        private System.DateTime inServDttmField;

        private long inServPFIDField;

        private long inServStationIDField;

        private short alarmField;

        private short subAlarmField;

        private short finalAlarmField;

        private short finalSubAlarmField;

        private string primeShiftField;

        private long captainPFIDField;

        private string fixPropUseField;

        private string frcField;

        private string gcModifierField;

        private string districtField;

        private short totalUnitsField;

        private string officer1Field;

        private string officer2Field;

        private string primeUnitField;

        private string cADRefNbrField;

        private string cFSDescriptionField;
        
        public bool blnForceCreateCase {
            get {
                return this.blnForceCreateCaseField;
            }
            set {
                this.blnForceCreateCaseField = value;
            }
        }
        
        public CADAddrList objCADAddrList {
            get {
                return this.objCADAddrListField;
            }
            set {
                this.objCADAddrListField = value;
            }
        }
        
        public bool IsRMSCall {
            get {
                return this.isRMSCallField;
            }
            set {
                this.isRMSCallField = value;
            }
        }
        
        public System.DateTime AckDttm {
            get {
                return this.ackDttmField;
            }
            set {
                this.ackDttmField = value;
            }
        }
        
        public System.DateTime EnrouteDttm {
            get {
                return this.enrouteDttmField;
            }
            set {
                this.enrouteDttmField = value;
            }
        }
        
        public System.DateTime ClearedDttm {
            get {
                return this.clearedDttmField;
            }
            set {
                this.clearedDttmField = value;
            }
        }
        
        public long ClearPFID {
            get {
                return this.clearPFIDField;
            }
            set {
                this.clearPFIDField = value;
            }
        }
        
        public short IsCopied {
            get {
                return this.isCopiedField;
            }
            set {
                this.isCopiedField = value;
            }
        }
        
        public string UserDefCode {
            get {
                return this.userDefCodeField;
            }
            set {
                this.userDefCodeField = value;
            }
        }
        
        public string IncType {
            get {
                return this.incTypeField;
            }
            set {
                this.incTypeField = value;
            }
        }
        
        public long RunAssignID {
            get {
                return this.runAssignIDField;
            }
            set {
                this.runAssignIDField = value;
            }
        }
        
        public long IncidentID {
            get {
                return this.incidentIDField;
            }
            set {
                this.incidentIDField = value;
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
        
        public long CADNo {
            get {
                return this.cADNoField;
            }
            set {
                this.cADNoField = value;
            }
        }
        
        public long CaseNo {
            get {
                return this.caseNoField;
            }
            set {
                this.caseNoField = value;
            }
        }
        
        public string OriginalCFS {
            get {
                return this.originalCFSField;
            }
            set {
                this.originalCFSField = value;
            }
        }
        
        public string ReceiveSource {
            get {
                return this.receiveSourceField;
            }
            set {
                this.receiveSourceField = value;
            }
        }
        
        public string CFSCode {
            get {
                return this.cFSCodeField;
            }
            set {
                this.cFSCodeField = value;
            }
        }
        
        public string CFSClass {
            get {
                return this.cFSClassField;
            }
            set {
                this.cFSClassField = value;
            }
        }
        
        public string UCRCode {
            get {
                return this.uCRCodeField;
            }
            set {
                this.uCRCodeField = value;
            }
        }
        
        public System.DateTime RptDttm {
            get {
                return this.rptDttmField;
            }
            set {
                this.rptDttmField = value;
            }
        }
        
        public System.DateTime StkDttm {
            get {
                return this.stkDttmField;
            }
            set {
                this.stkDttmField = value;
            }
        }
        
        public System.DateTime DpDttm {
            get {
                return this.dpDttmField;
            }
            set {
                this.dpDttmField = value;
            }
        }
        
        public System.DateTime ArDttm {
            get {
                return this.arDttmField;
            }
            set {
                this.arDttmField = value;
            }
        }
        
        public System.DateTime FinDttm {
            get {
                return this.finDttmField;
            }
            set {
                this.finDttmField = value;
            }
        }
        
        public long PrimeUnitID {
            get {
                return this.primeUnitIDField;
            }
            set {
                this.primeUnitIDField = value;
            }
        }
        
        public string ReportCode {
            get {
                return this.reportCodeField;
            }
            set {
                this.reportCodeField = value;
            }
        }
        
        public short DPPri {
            get {
                return this.dPPriField;
            }
            set {
                this.dPPriField = value;
            }
        }
        
        public string CADDisposition {
            get {
                return this.cADDispositionField;
            }
            set {
                this.cADDispositionField = value;
            }
        }
        
        public string CaseDisposition {
            get {
                return this.caseDispositionField;
            }
            set {
                this.caseDispositionField = value;
            }
        }
        
        public string UcrDisposition {
            get {
                return this.ucrDispositionField;
            }
            set {
                this.ucrDispositionField = value;
            }
        }
        
        public System.DateTime UcrClearDttm {
            get {
                return this.ucrClearDttmField;
            }
            set {
                this.ucrClearDttmField = value;
            }
        }
        
        public System.DateTime NibrsDttm {
            get {
                return this.nibrsDttmField;
            }
            set {
                this.nibrsDttmField = value;
            }
        }
        
        public string GeoX {
            get {
                return this.geoXField;
            }
            set {
                this.geoXField = value;
            }
        }
        
        public string GeoY {
            get {
                return this.geoYField;
            }
            set {
                this.geoYField = value;
            }
        }
        
        public string PatrolArea {
            get {
                return this.patrolAreaField;
            }
            set {
                this.patrolAreaField = value;
            }
        }
        
        public string SubZone {
            get {
                return this.subZoneField;
            }
            set {
                this.subZoneField = value;
            }
        }
        
        public string PremiseType {
            get {
                return this.premiseTypeField;
            }
            set {
                this.premiseTypeField = value;
            }
        }
        
        public short IsTraffic {
            get {
                return this.isTrafficField;
            }
            set {
                this.isTrafficField = value;
            }
        }
        
        public long CtPFID {
            get {
                return this.ctPFIDField;
            }
            set {
                this.ctPFIDField = value;
            }
        }
        
        public long CtStationID {
            get {
                return this.ctStationIDField;
            }
            set {
                this.ctStationIDField = value;
            }
        }
        
        public long DpPFID {
            get {
                return this.dpPFIDField;
            }
            set {
                this.dpPFIDField = value;
            }
        }
        
        public long DpStationID {
            get {
                return this.dpStationIDField;
            }
            set {
                this.dpStationIDField = value;
            }
        }
        
        public long ArPFID {
            get {
                return this.arPFIDField;
            }
            set {
                this.arPFIDField = value;
            }
        }
        
        public long ArStationID {
            get {
                return this.arStationIDField;
            }
            set {
                this.arStationIDField = value;
            }
        }
        
        public long FinPFID {
            get {
                return this.finPFIDField;
            }
            set {
                this.finPFIDField = value;
            }
        }
        
        public long FinStationID {
            get {
                return this.finStationIDField;
            }
            set {
                this.finStationIDField = value;
            }
        }
        
        public short SolvFactor {
            get {
                return this.solvFactorField;
            }
            set {
                this.solvFactorField = value;
            }
        }
        
        public short CallCount {
            get {
                return this.callCountField;
            }
            set {
                this.callCountField = value;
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
        
        public int ProductID {
            get {
                return this.productIDField;
            }
            set {
                this.productIDField = value;
            }
        }
        
        public System.DateTime ConDttm {
            get {
                return this.conDttmField;
            }
            set {
                this.conDttmField = value;
            }
        }
        
        public long ConPFID {
            get {
                return this.conPFIDField;
            }
            set {
                this.conPFIDField = value;
            }
        }
        
        public long ConStationID {
            get {
                return this.conStationIDField;
            }
            set {
                this.conStationIDField = value;
            }
        }
        
        public System.DateTime InServDttm {
            get {
                return this.inServDttmField;
            }
            set {
                this.inServDttmField = value;
            }
        }
        
        public long InServPFID {
            get {
                return this.inServPFIDField;
            }
            set {
                this.inServPFIDField = value;
            }
        }
        
        public long InServStationID {
            get {
                return this.inServStationIDField;
            }
            set {
                this.inServStationIDField = value;
            }
        }
        
        public short Alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        public short SubAlarm {
            get {
                return this.subAlarmField;
            }
            set {
                this.subAlarmField = value;
            }
        }
        
        public short FinalAlarm {
            get {
                return this.finalAlarmField;
            }
            set {
                this.finalAlarmField = value;
            }
        }
        
        public short FinalSubAlarm {
            get {
                return this.finalSubAlarmField;
            }
            set {
                this.finalSubAlarmField = value;
            }
        }
        
        public string PrimeShift {
            get {
                return this.primeShiftField;
            }
            set {
                this.primeShiftField = value;
            }
        }
        
        public long CaptainPFID {
            get {
                return this.captainPFIDField;
            }
            set {
                this.captainPFIDField = value;
            }
        }
        
        public string FixPropUse {
            get {
                return this.fixPropUseField;
            }
            set {
                this.fixPropUseField = value;
            }
        }
        
        public string Frc {
            get {
                return this.frcField;
            }
            set {
                this.frcField = value;
            }
        }
        
        public string GcModifier {
            get {
                return this.gcModifierField;
            }
            set {
                this.gcModifierField = value;
            }
        }
        
        public string District {
            get {
                return this.districtField;
            }
            set {
                this.districtField = value;
            }
        }
        
        public short TotalUnits {
            get {
                return this.totalUnitsField;
            }
            set {
                this.totalUnitsField = value;
            }
        }
        
        public string Officer1 {
            get {
                return this.officer1Field;
            }
            set {
                this.officer1Field = value;
            }
        }
        
        public string Officer2 {
            get {
                return this.officer2Field;
            }
            set {
                this.officer2Field = value;
            }
        }
        
        public string PrimeUnit {
            get {
                return this.primeUnitField;
            }
            set {
                this.primeUnitField = value;
            }
        }
        
        public string CADRefNbr {
            get {
                return this.cADRefNbrField;
            }
            set {
                this.cADRefNbrField = value;
            }
        }
        
        public string CFSDescription {
            get {
                return this.cFSDescriptionField;
            }
            set {
                this.cFSDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADCallJuris {
        
        private int iJurisField;
        
        private int productIDField;
        
        private string sServiceTypeField;
        
        private string sCFSCodeField;
        
        private string sDpPriField;
        
        public int iJuris {
            get {
                return this.iJurisField;
            }
            set {
                this.iJurisField = value;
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
        
        public string sServiceType {
            get {
                return this.sServiceTypeField;
            }
            set {
                this.sServiceTypeField = value;
            }
        }
        
        public string sCFSCode {
            get {
                return this.sCFSCodeField;
            }
            set {
                this.sCFSCodeField = value;
            }
        }
        
        public string sDpPri {
            get {
                return this.sDpPriField;
            }
            set {
                this.sDpPriField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADCallJurisList {
        
        private CADCallJuris[] objCADCallJurisListField;
        
        public CADCallJuris[] objCADCallJurisList {
            get {
                return this.objCADCallJurisListField;
            }
            set {
                this.objCADCallJurisListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADIncVehList {
        
        private CADIncVeh[] objCADIncVehListField;
        
        public CADIncVeh[] objCADIncVehList {
            get {
                return this.objCADIncVehListField;
            }
            set {
                this.objCADIncVehListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADIncVeh {
        
        private char cModeField;
        
        private CADVehHistList objCADVehHistListField;
        
        private CADVehProfile objCADVehProfileField;
        
        private CADVehProfileIL objCADVehProfileILField;
        
        private int iPageNoField;
        
        private int iPageSizeField;
        
        private bool isReleasedField;
        
        private bool isNCICField;
        
        private short shDatesField;
        
        private string dispatchByJurisField;
        
        private long cADVehIDField;
        
        private int jurisIDField;
        
        private long incidentIDField;
        
        private string plateNbrField;
        
        private string stateField;
        
        private string vinNbrField;
        
        private string color1Field;
        
        private string color2Field;
        
        private string makeField;
        
        private string modelField;
        
        private string styleField;
        
        private short vehYearField;
        
        private short expYearField;
        
        private short expMonthField;
        
        private string plateTypeField;
        
        private string cFSCodeField;
        
        private long vehIDField;
        
        private short isCopiedField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private System.DateTime rptFromDttmField;
        
        private System.DateTime rptToDttmField;
        
        private long pFIDField;
        
        private long nCICMsgIDField;
        
        private long nCICUnitIDField;
        
        private string associationField;
        
        private long nameIDField;
        
        private string plateStatusField;
        
        private long parentVehIDField;
        
        private long oldActVehIDField;
        
        private string oldVinNbrField;
        
        private string oldPlateNbrField;
        
        private string oldPlateTypeField;
        
        private string oldMakeField;
        
        private string oldModelField;
        
        private string oldStyleField;
        
        private short oldVehYearField;
        
        private short oldExpYearField;
        
        private short oldExpMonthField;
        
        private string oldVODField;
        
        private string oldColor1Field;

        private string oldColor2Field;

        private short isActiveField;

        private long oldVehNoField;
        
        public char cMode {
            get {
                return this.cModeField;
            }
            set {
                this.cModeField = value;
            }
        }
        
        public CADVehHistList objCADVehHistList {
            get {
                return this.objCADVehHistListField;
            }
            set {
                this.objCADVehHistListField = value;
            }
        }
        
        public CADVehProfile objCADVehProfile {
            get {
                return this.objCADVehProfileField;
            }
            set {
                this.objCADVehProfileField = value;
            }
        }
        
        public CADVehProfileIL objCADVehProfileIL {
            get {
                return this.objCADVehProfileILField;
            }
            set {
                this.objCADVehProfileILField = value;
            }
        }
        
        public int iPageNo {
            get {
                return this.iPageNoField;
            }
            set {
                this.iPageNoField = value;
            }
        }
        
        public int iPageSize {
            get {
                return this.iPageSizeField;
            }
            set {
                this.iPageSizeField = value;
            }
        }
        
        public bool IsReleased {
            get {
                return this.isReleasedField;
            }
            set {
                this.isReleasedField = value;
            }
        }
        
        public bool IsNCIC {
            get {
                return this.isNCICField;
            }
            set {
                this.isNCICField = value;
            }
        }
        
        public short shDates {
            get {
                return this.shDatesField;
            }
            set {
                this.shDatesField = value;
            }
        }
        
        public string DispatchByJuris {
            get {
                return this.dispatchByJurisField;
            }
            set {
                this.dispatchByJurisField = value;
            }
        }
        
        public long CADVehID {
            get {
                return this.cADVehIDField;
            }
            set {
                this.cADVehIDField = value;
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
        
        public long IncidentID {
            get {
                return this.incidentIDField;
            }
            set {
                this.incidentIDField = value;
            }
        }
        
        public string PlateNbr {
            get {
                return this.plateNbrField;
            }
            set {
                this.plateNbrField = value;
            }
        }
        
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public string VinNbr {
            get {
                return this.vinNbrField;
            }
            set {
                this.vinNbrField = value;
            }
        }
        
        public string Color1 {
            get {
                return this.color1Field;
            }
            set {
                this.color1Field = value;
            }
        }
        
        public string Color2 {
            get {
                return this.color2Field;
            }
            set {
                this.color2Field = value;
            }
        }
        
        public string Make {
            get {
                return this.makeField;
            }
            set {
                this.makeField = value;
            }
        }
        
        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string Style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public short VehYear {
            get {
                return this.vehYearField;
            }
            set {
                this.vehYearField = value;
            }
        }
        
        public short ExpYear {
            get {
                return this.expYearField;
            }
            set {
                this.expYearField = value;
            }
        }
        
        public short ExpMonth {
            get {
                return this.expMonthField;
            }
            set {
                this.expMonthField = value;
            }
        }
        
        public string PlateType {
            get {
                return this.plateTypeField;
            }
            set {
                this.plateTypeField = value;
            }
        }
        
        public string CFSCode {
            get {
                return this.cFSCodeField;
            }
            set {
                this.cFSCodeField = value;
            }
        }
        
        public long VehID {
            get {
                return this.vehIDField;
            }
            set {
                this.vehIDField = value;
            }
        }
        
        public short IsCopied {
            get {
                return this.isCopiedField;
            }
            set {
                this.isCopiedField = value;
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
        
        public System.DateTime RptFromDttm {
            get {
                return this.rptFromDttmField;
            }
            set {
                this.rptFromDttmField = value;
            }
        }
        
        public System.DateTime RptToDttm {
            get {
                return this.rptToDttmField;
            }
            set {
                this.rptToDttmField = value;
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
        
        public long NCICMsgID {
            get {
                return this.nCICMsgIDField;
            }
            set {
                this.nCICMsgIDField = value;
            }
        }
        
        public long NCICUnitID {
            get {
                return this.nCICUnitIDField;
            }
            set {
                this.nCICUnitIDField = value;
            }
        }
        
        public string Association {
            get {
                return this.associationField;
            }
            set {
                this.associationField = value;
            }
        }
        
        public long NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
            }
        }
        
        public string PlateStatus {
            get {
                return this.plateStatusField;
            }
            set {
                this.plateStatusField = value;
            }
        }
        
        public long ParentVehID {
            get {
                return this.parentVehIDField;
            }
            set {
                this.parentVehIDField = value;
            }
        }
        
        public long OldActVehID {
            get {
                return this.oldActVehIDField;
            }
            set {
                this.oldActVehIDField = value;
            }
        }
        
        public string OldVinNbr {
            get {
                return this.oldVinNbrField;
            }
            set {
                this.oldVinNbrField = value;
            }
        }
        
        public string OldPlateNbr {
            get {
                return this.oldPlateNbrField;
            }
            set {
                this.oldPlateNbrField = value;
            }
        }
        
        public string OldPlateType {
            get {
                return this.oldPlateTypeField;
            }
            set {
                this.oldPlateTypeField = value;
            }
        }
        
        public string OldMake {
            get {
                return this.oldMakeField;
            }
            set {
                this.oldMakeField = value;
            }
        }
        
        public string OldModel {
            get {
                return this.oldModelField;
            }
            set {
                this.oldModelField = value;
            }
        }
        
        public string OldStyle {
            get {
                return this.oldStyleField;
            }
            set {
                this.oldStyleField = value;
            }
        }
        
        public short OldVehYear {
            get {
                return this.oldVehYearField;
            }
            set {
                this.oldVehYearField = value;
            }
        }
        
        public short OldExpYear {
            get {
                return this.oldExpYearField;
            }
            set {
                this.oldExpYearField = value;
            }
        }
        
        public short OldExpMonth {
            get {
                return this.oldExpMonthField;
            }
            set {
                this.oldExpMonthField = value;
            }
        }
        
        public string OldVOD {
            get {
                return this.oldVODField;
            }
            set {
                this.oldVODField = value;
            }
        }
        
        public string OldColor1 {
            get {
                return this.oldColor1Field;
            }
            set {
                this.oldColor1Field = value;
            }
        }
        
        public string OldColor2 {
            get {
                return this.oldColor2Field;
            }
            set {
                this.oldColor2Field = value;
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
        
        public long OldVehNo {
            get {
                return this.oldVehNoField;
            }
            set {
                this.oldVehNoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADVehHistList {
        
        private CADVehHistory[] objCADVehHistListField;
        
        public CADVehHistory[] objCADVehHistList {
            get {
                return this.objCADVehHistListField;
            }
            set {
                this.objCADVehHistListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADVehHistory {
        
        private long vehHistIDField;
        
        private long vehIDField;
        
        private int jurisIDField;
        
        private string assocTypeField;
        
        private long assocIDField;
        
        private string associationField;
        
        private System.DateTime histDttmField;
        
        private long incidentIDField;
        
        private string cFSCodeField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private short isMainField;
        
        private string nICNbrField;
        
        private string insuranceField;
        
        public long VehHistID {
            get {
                return this.vehHistIDField;
            }
            set {
                this.vehHistIDField = value;
            }
        }
        
        public long VehID {
            get {
                return this.vehIDField;
            }
            set {
                this.vehIDField = value;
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
        
        public string AssocType {
            get {
                return this.assocTypeField;
            }
            set {
                this.assocTypeField = value;
            }
        }
        
        public long AssocID {
            get {
                return this.assocIDField;
            }
            set {
                this.assocIDField = value;
            }
        }
        
        public string Association {
            get {
                return this.associationField;
            }
            set {
                this.associationField = value;
            }
        }
        
        public System.DateTime HistDttm {
            get {
                return this.histDttmField;
            }
            set {
                this.histDttmField = value;
            }
        }
        
        public long IncidentID {
            get {
                return this.incidentIDField;
            }
            set {
                this.incidentIDField = value;
            }
        }
        
        public string CFSCode {
            get {
                return this.cFSCodeField;
            }
            set {
                this.cFSCodeField = value;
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
        
        public short IsMain {
            get {
                return this.isMainField;
            }
            set {
                this.isMainField = value;
            }
        }
        
        public string NICNbr {
            get {
                return this.nICNbrField;
            }
            set {
                this.nICNbrField = value;
            }
        }
        
        public string Insurance {
            get {
                return this.insuranceField;
            }
            set {
                this.insuranceField = value;
            }
        }
    }
}
