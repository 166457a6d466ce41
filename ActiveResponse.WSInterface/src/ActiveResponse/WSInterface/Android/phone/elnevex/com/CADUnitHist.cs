namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADUnitHist {
        
        private int iPageSizeField;
        
        private int iPageNbrField;
        
        private string dispatchByJurisField;
        
        private char cModeField;
        
        private long vehIDField;
        
        private long offPF2IDField;
        
        private long historyIDField;
        
        private long incidentIDField;
        
        private int jurisIDField;
        
        private long unitIDField;
        
        private long offPFIDField;
        
        private System.DateTime actDttmField;
        
        private short sysCCField;
        
        private string userCCField;
        
        private string dispositionField;
        
        private long oprPFIDField;
        
        private long stationIDField;
        
        private string kShiftField;
        
        private System.DateTime kShiftDttmField;
        
        private string unitStatusField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private string custom2Field;
        
        private string custom1Field;
        
        private string cmtField;
        
        private System.DateTime actDttmFromField;
        
        private System.DateTime actDttmToField;
        
        private string unitTypeField;
        
        private string unitRefField;

        private decimal latitudeField;

        private decimal longitudeField;

        public int iPageSize {
            get {
                return this.iPageSizeField;
            }
            set {
                this.iPageSizeField = value;
            }
        }
        
        public int iPageNbr {
            get {
                return this.iPageNbrField;
            }
            set {
                this.iPageNbrField = value;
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
        
        public char cMode {
            get {
                return this.cModeField;
            }
            set {
                this.cModeField = value;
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
        
        public long OffPF2ID {
            get {
                return this.offPF2IDField;
            }
            set {
                this.offPF2IDField = value;
            }
        }

        public long HistoryID {
            get {
                return this.historyIDField;
            }
            set {
                this.historyIDField = value;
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
        
        public long UnitID {
            get {
                return this.unitIDField;
            }
            set {
                this.unitIDField = value;
            }
        }
        
        public long OffPFID {
            get {
                return this.offPFIDField;
            }
            set {
                this.offPFIDField = value;
            }
        }
        
        public System.DateTime ActDttm {
            get {
                return this.actDttmField;
            }
            set {
                this.actDttmField = value;
            }
        }
        
        public short SysCC {
            get {
                return this.sysCCField;
            }
            set {
                this.sysCCField = value;
            }
        }
        
        public string UserCC {
            get {
                return this.userCCField;
            }
            set {
                this.userCCField = value;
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
        
        public long OprPFID {
            get {
                return this.oprPFIDField;
            }
            set {
                this.oprPFIDField = value;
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
        
        public string KShift {
            get {
                return this.kShiftField;
            }
            set {
                this.kShiftField = value;
            }
        }
        
        public System.DateTime KShiftDttm {
            get {
                return this.kShiftDttmField;
            }
            set {
                this.kShiftDttmField = value;
            }
        }
        
        public string UnitStatus {
            get {
                return this.unitStatusField;
            }
            set {
                this.unitStatusField = value;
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
        
        public string Custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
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
        
        public string Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
            }
        }
        
        public System.DateTime ActDttmFrom {
            get {
                return this.actDttmFromField;
            }
            set {
                this.actDttmFromField = value;
            }
        }
        
        public System.DateTime ActDttmTo {
            get {
                return this.actDttmToField;
            }
            set {
                this.actDttmToField = value;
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
        
        public string UnitRef {
            get {
                return this.unitRefField;
            }
            set {
                this.unitRefField = value;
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
    }
}
