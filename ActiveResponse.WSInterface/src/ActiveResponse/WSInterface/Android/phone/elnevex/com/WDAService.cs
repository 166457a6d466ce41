#pragma warning disable 1591

namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADStackList {
        
        private CADStack[] objCADStackListField;
        
        public CADStack[] objCADStackList {
            get {
                return this.objCADStackListField;
            }
            set {
                this.objCADStackListField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADStack {
        
        private int stkNbrField;
        
        private short stackStatusField;
        
        private int productIDField;
        
        private int sbJurisIDField;
        
        private long incidentIDField;
        
        private long cADNoField;
        
        private short isNewInfoField;
        
        private System.DateTime rptDttmField;
        
        private short dPPriField;
        
        private string cFSCodeField;
        
        private short alarmField;
        
        private short subAlarmField;
        
        private string locationField;
        
        private string cmtField;
        
        private string patrolAreaField;
        
        private string subZoneField;
        
        private decimal latitudeField;
        
        private decimal longitudeField;
        
        private string routeField;
        
        private short alertTmField;
        
        private short alertOKField;
        
        private System.DateTime reminderDttmField;
        
        private short isCancelledField;
        
        private long ctPFIDField;
        
        private long stationIDField;
        
        private short callCntField;
        
        private int nearJurisIDField;
        
        private string nearLocationField;
        
        private string nearGcTypeField;
        
        private long nearStreetIDField;
        
        private long nearIntStreetIDField;
        
        private short nearIntSeqNoField;
        
        private string nearPremiseField;
        
        private string nearAptNoField;
        
        private string dpRouteField;
        
        private short isUnitHeldField;
        
        private string heldUnitsField;
        
        private long rvdPFIDField;
        
        private long ctIDField;
        
        private string cFSDescriptionField;
        
        public int StkNbr {
            get {
                return this.stkNbrField;
            }
            set {
                this.stkNbrField = value;
            }
        }
        
        public short StackStatus {
            get {
                return this.stackStatusField;
            }
            set {
                this.stackStatusField = value;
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
        
        public short IsNewInfo {
            get {
                return this.isNewInfoField;
            }
            set {
                this.isNewInfoField = value;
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
        
        public short DPPri {
            get {
                return this.dPPriField;
            }
            set {
                this.dPPriField = value;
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
        
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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
        
        public string Route {
            get {
                return this.routeField;
            }
            set {
                this.routeField = value;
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
        
        public short IsCancelled {
            get {
                return this.isCancelledField;
            }
            set {
                this.isCancelledField = value;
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

        public long StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        public short CallCnt {
            get {
                return this.callCntField;
            }
            set {
                this.callCntField = value;
            }
        }
        
        public int NearJurisID {
            get {
                return this.nearJurisIDField;
            }
            set {
                this.nearJurisIDField = value;
            }
        }
        
        public string NearLocation {
            get {
                return this.nearLocationField;
            }
            set {
                this.nearLocationField = value;
            }
        }
        
        public string NearGcType {
            get {
                return this.nearGcTypeField;
            }
            set {
                this.nearGcTypeField = value;
            }
        }
        
        public long NearStreetID {
            get {
                return this.nearStreetIDField;
            }
            set {
                this.nearStreetIDField = value;
            }
        }
        
        public long NearIntStreetID {
            get {
                return this.nearIntStreetIDField;
            }
            set {
                this.nearIntStreetIDField = value;
            }
        }
        
        public short NearIntSeqNo {
            get {
                return this.nearIntSeqNoField;
            }
            set {
                this.nearIntSeqNoField = value;
            }
        }
        
        public string NearPremise {
            get {
                return this.nearPremiseField;
            }
            set {
                this.nearPremiseField = value;
            }
        }
        
        public string NearAptNo {
            get {
                return this.nearAptNoField;
            }
            set {
                this.nearAptNoField = value;
            }
        }
        
        public string DpRoute {
            get {
                return this.dpRouteField;
            }
            set {
                this.dpRouteField = value;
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
        
        public string HeldUnits {
            get {
                return this.heldUnitsField;
            }
            set {
                this.heldUnitsField = value;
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
        
        public long CtID {
            get {
                return this.ctIDField;
            }
            set {
                this.ctIDField = value;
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
}
