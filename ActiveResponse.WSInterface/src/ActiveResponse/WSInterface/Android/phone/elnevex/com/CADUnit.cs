namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADUnit {
        
        private System.DateTime dttmGPSLogField;
        
        private UnitcAreaList objPatrolAreasField;
        
        private CADHeldUnitsList objCADHeldUnitsListField;
        
        private int primeResponseAgencyField;
        
        private string sAppliedUserCCField;
        
        private string agencyField;
        
        private string wDAGroupField;
        
        private short isSupervisorField;
        
        private short isOnRadioField;
        
        private long unitIDField;
        
        private string unitRefField;
        
        private string unitTypeField;
        
        private int productIDField;
        
        private int sbJurisIDField;
        
        private int jurisIDField;
        
        private long off1PFIDField;
        
        private string pFCode1Field;
        
        private long off2PFIDField;
        
        private string pFCode2Field;
        
        private short mpcStatusField;
        
        private short unitStatusField;
        
        private string cmtField;
        
        private string currentLocField;
        
        private short isTrackableField;
        
        private short isOnCallField;
        
        private short isAvailableField;
        
        private short isAcknowledgedField;
        
        private short isPrimeUnitField;
        
        private short isOnsiteField;
        
        private short isAssignmentField;
        
        private string dispositionField;
        
        private short lastSysCCField;
        
        private string lastUserCCField;
        
        private System.DateTime lastTrnDttmField;
        
        private short alertTmField;
        
        private short alertOKField;
        
        private System.DateTime reminderDttmField;
        
        private long incidentIDField;
        
        private long cADNoField;
        
        private int dPJurisIDField;
        
        private System.DateTime dPDttmField;
        
        private string cFSCodeField;
        
        private short dPPriField;
        
        private short showOnStatusField;
        
        private short isNewInfoField;
        
        private short isDispInfoField;
        
        private string currentFreqField;
        
        private string currentRouteField;

        private decimal latitudeField;

        private decimal longitudeField;

        private decimal curLatitudeField;

        private decimal curLongitudeField;
        
        private string vPDField;
        
        private string fireDistrictField;
        
        private long fireStationIDField;
        
        private string fireStationRefField;
        
        private string battalionField;
        
        private string nfirsRptTypeField;
        
        private long fillForUnitIDField;
        
        private long fillByUnitIDField;
        
        private short dispSortOrderField;
        
        private string fillInResposeField;
        
        private string crossManField;
        
        private string crossManFlagField;
        
        private long crossManUnitIDField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private long vehIDField;
        
        private string fleetNbrField;
        
        private string talkieNbrField;
        
        private long heldIncidentIDField;
        
        private short isUnitHeldField;
        
        private short isTriggerField;
        
        private string trigValField;
        
        private long rvdPFIDField;

        private decimal curSpeedField;

        private short recommendField;
        
        private string pF1FullNameField;
        
        private string pF2FullNameField;
        
        private string unitTypeDescField;
        
        private string cFSDescriptionField;
        
        private System.DateTime rptDttmField;
        
        private string commentField;
        
        public System.DateTime dttmGPSLog {
            get {
                return this.dttmGPSLogField;
            }
            set {
                this.dttmGPSLogField = value;
            }
        }
        
        public UnitcAreaList objPatrolAreas {
            get {
                return this.objPatrolAreasField;
            }
            set {
                this.objPatrolAreasField = value;
            }
        }
        
        public CADHeldUnitsList objCADHeldUnitsList {
            get {
                return this.objCADHeldUnitsListField;
            }
            set {
                this.objCADHeldUnitsListField = value;
            }
        }
        
        public int PrimeResponseAgency {
            get {
                return this.primeResponseAgencyField;
            }
            set {
                this.primeResponseAgencyField = value;
            }
        }
        
        public string sAppliedUserCC {
            get {
                return this.sAppliedUserCCField;
            }
            set {
                this.sAppliedUserCCField = value;
            }
        }
        
        public string Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }
        
        public string WDAGroup {
            get {
                return this.wDAGroupField;
            }
            set {
                this.wDAGroupField = value;
            }
        }
        
        public short IsSupervisor {
            get {
                return this.isSupervisorField;
            }
            set {
                this.isSupervisorField = value;
            }
        }
        
        public short IsOnRadio {
            get {
                return this.isOnRadioField;
            }
            set {
                this.isOnRadioField = value;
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
        
        public string UnitRef {
            get {
                return this.unitRefField;
            }
            set {
                this.unitRefField = value;
            }
        }
        
        public string UnitType {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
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
        
        public int SbJurisID {
            get {
                return this.sbJurisIDField;
            }
            set {
                this.sbJurisIDField = value;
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
        
        public long Off1PFID {
            get {
                return this.off1PFIDField;
            }
            set {
                this.off1PFIDField = value;
            }
        }
        
        public string PFCode1 {
            get {
                return this.pFCode1Field;
            }
            set {
                this.pFCode1Field = value;
            }
        }
        
        public long Off2PFID {
            get {
                return this.off2PFIDField;
            }
            set {
                this.off2PFIDField = value;
            }
        }
        
        public string PFCode2 {
            get {
                return this.pFCode2Field;
            }
            set {
                this.pFCode2Field = value;
            }
        }
        
        public short MpcStatus {
            get {
                return this.mpcStatusField;
            }
            set {
                this.mpcStatusField = value;
            }
        }
        
        public short UnitStatus {
            get {
                return this.unitStatusField;
            }
            set {
                this.unitStatusField = value;
            }
        }
        
        public string Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
            }
        }
        
        public string CurrentLoc {
            get {
                return this.currentLocField;
            }
            set {
                this.currentLocField = value;
            }
        }
        
        public short IsTrackable {
            get {
                return this.isTrackableField;
            }
            set {
                this.isTrackableField = value;
            }
        }
        
        public short IsOnCall {
            get {
                return this.isOnCallField;
            }
            set {
                this.isOnCallField = value;
            }
        }
        
        public short IsAvailable {
            get {
                return this.isAvailableField;
            }
            set {
                this.isAvailableField = value;
            }
        }
        
        public short IsAcknowledged {
            get {
                return this.isAcknowledgedField;
            }
            set {
                this.isAcknowledgedField = value;
            }
        }
        
        public short IsPrimeUnit {
            get {
                return this.isPrimeUnitField;
            }
            set {
                this.isPrimeUnitField = value;
            }
        }
        
        public short IsOnsite {
            get {
                return this.isOnsiteField;
            }
            set {
                this.isOnsiteField = value;
            }
        }
        
        public short IsAssignment {
            get {
                return this.isAssignmentField;
            }
            set {
                this.isAssignmentField = value;
            }
        }
        
        public string Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
            }
        }
        
        public short LastSysCC {
            get {
                return this.lastSysCCField;
            }
            set {
                this.lastSysCCField = value;
            }
        }
        
        public string LastUserCC {
            get {
                return this.lastUserCCField;
            }
            set {
                this.lastUserCCField = value;
            }
        }
        
        public System.DateTime LastTrnDttm {
            get {
                return this.lastTrnDttmField;
            }
            set {
                this.lastTrnDttmField = value;
            }
        }
        
        public short AlertTm {
            get {
                return this.alertTmField;
            }
            set {
                this.alertTmField = value;
            }
        }
        
        public short AlertOK {
            get {
                return this.alertOKField;
            }
            set {
                this.alertOKField = value;
            }
        }
        
        public System.DateTime ReminderDttm {
            get {
                return this.reminderDttmField;
            }
            set {
                this.reminderDttmField = value;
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
        
        public long CADNo {
            get {
                return this.cADNoField;
            }
            set {
                this.cADNoField = value;
            }
        }
        
        public int DPJurisID {
            get {
                return this.dPJurisIDField;
            }
            set {
                this.dPJurisIDField = value;
            }
        }
        
        public System.DateTime DPDttm {
            get {
                return this.dPDttmField;
            }
            set {
                this.dPDttmField = value;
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
        
        public short DPPri {
            get {
                return this.dPPriField;
            }
            set {
                this.dPPriField = value;
            }
        }
        
        public short ShowOnStatus {
            get {
                return this.showOnStatusField;
            }
            set {
                this.showOnStatusField = value;
            }
        }
        
        public short IsNewInfo {
            get {
                return this.isNewInfoField;
            }
            set {
                this.isNewInfoField = value;
            }
        }
        
        public short IsDispInfo {
            get {
                return this.isDispInfoField;
            }
            set {
                this.isDispInfoField = value;
            }
        }
        
        public string CurrentFreq {
            get {
                return this.currentFreqField;
            }
            set {
                this.currentFreqField = value;
            }
        }
        
        public string CurrentRoute {
            get {
                return this.currentRouteField;
            }
            set {
                this.currentRouteField = value;
            }
        }
        
        public decimal Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        public decimal Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        public decimal CurLatitude {
            get {
                return this.curLatitudeField;
            }
            set {
                this.curLatitudeField = value;
            }
        }
        
        public decimal CurLongitude {
            get {
                return this.curLongitudeField;
            }
            set {
                this.curLongitudeField = value;
            }
        }
        
        public string VPD {
            get {
                return this.vPDField;
            }
            set {
                this.vPDField = value;
            }
        }
        
        public string FireDistrict {
            get {
                return this.fireDistrictField;
            }
            set {
                this.fireDistrictField = value;
            }
        }
        
        public long FireStationID {
            get {
                return this.fireStationIDField;
            }
            set {
                this.fireStationIDField = value;
            }
        }
        
        public string FireStationRef {
            get {
                return this.fireStationRefField;
            }
            set {
                this.fireStationRefField = value;
            }
        }
        
        public string Battalion {
            get {
                return this.battalionField;
            }
            set {
                this.battalionField = value;
            }
        }
        
        public string NfirsRptType {
            get {
                return this.nfirsRptTypeField;
            }
            set {
                this.nfirsRptTypeField = value;
            }
        }
        
        public long FillForUnitID {
            get {
                return this.fillForUnitIDField;
            }
            set {
                this.fillForUnitIDField = value;
            }
        }
        
        public long FillByUnitID {
            get {
                return this.fillByUnitIDField;
            }
            set {
                this.fillByUnitIDField = value;
            }
        }
        
        public short DispSortOrder {
            get {
                return this.dispSortOrderField;
            }
            set {
                this.dispSortOrderField = value;
            }
        }
        
        public string FillInRespose {
            get {
                return this.fillInResposeField;
            }
            set {
                this.fillInResposeField = value;
            }
        }
        
        public string CrossMan {
            get {
                return this.crossManField;
            }
            set {
                this.crossManField = value;
            }
        }
        
        public string CrossManFlag {
            get {
                return this.crossManFlagField;
            }
            set {
                this.crossManFlagField = value;
            }
        }
        
        public long CrossManUnitID {
            get {
                return this.crossManUnitIDField;
            }
            set {
                this.crossManUnitIDField = value;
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
        
        public long VehID {
            get {
                return this.vehIDField;
            }
            set {
                this.vehIDField = value;
            }
        }
        
        public string FleetNbr {
            get {
                return this.fleetNbrField;
            }
            set {
                this.fleetNbrField = value;
            }
        }
        
        public string TalkieNbr {
            get {
                return this.talkieNbrField;
            }
            set {
                this.talkieNbrField = value;
            }
        }
        
        public long HeldIncidentID {
            get {
                return this.heldIncidentIDField;
            }
            set {
                this.heldIncidentIDField = value;
            }
        }
        
        public short IsUnitHeld {
            get {
                return this.isUnitHeldField;
            }
            set {
                this.isUnitHeldField = value;
            }
        }
        
        public short IsTrigger {
            get {
                return this.isTriggerField;
            }
            set {
                this.isTriggerField = value;
            }
        }
        
        public string TrigVal {
            get {
                return this.trigValField;
            }
            set {
                this.trigValField = value;
            }
        }
        
        public long RvdPFID {
            get {
                return this.rvdPFIDField;
            }
            set {
                this.rvdPFIDField = value;
            }
        }
        
        public decimal CurSpeed {
            get {
                return this.curSpeedField;
            }
            set {
                this.curSpeedField = value;
            }
        }
        
        public short Recommend {
            get {
                return this.recommendField;
            }
            set {
                this.recommendField = value;
            }
        }
        
        public string PF1FullName {
            get {
                return this.pF1FullNameField;
            }
            set {
                this.pF1FullNameField = value;
            }
        }
        
        public string PF2FullName {
            get {
                return this.pF2FullNameField;
            }
            set {
                this.pF2FullNameField = value;
            }
        }
        
        public string UnitTypeDesc {
            get {
                return this.unitTypeDescField;
            }
            set {
                this.unitTypeDescField = value;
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
        
        public System.DateTime RptDttm {
            get {
                return this.rptDttmField;
            }
            set {
                this.rptDttmField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
}
