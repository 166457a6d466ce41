namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADFireStation {
        
        private int primeResponseAgencyField;
        
        private long fireStationIDField;
        
        private string fireStationRefField;

        private int jurisIDField;

        private string fireDistrictField;

        private long incidentIDField;

        private long cADNoField;

        private string cFSCodeField;

        private System.DateTime dpDttmField;

        private short dPPriField;

        private string currentLocField;

        private string dispositionField;

        private string commentField;

        private string cFSDescriptionField;

        private System.DateTime rptDttmField;

        private string cmtField;

        private decimal latitudeField;

        private decimal longitudeField;

        private string addressField;

        private string cityField;
        
        private string stateField;
        
        private string stationNameField;
        
        public int PrimeResponseAgency {
            get {
                return this.primeResponseAgencyField;
            }
            set {
                this.primeResponseAgencyField = value;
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
        
        public int JurisID {
            get {
                return this.jurisIDField;
            }
            set {
                this.jurisIDField = value;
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
        
        public string CFSCode {
            get {
                return this.cFSCodeField;
            }
            set {
                this.cFSCodeField = value;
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
        
        public short DPPri {
            get {
                return this.dPPriField;
            }
            set {
                this.dPPriField = value;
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
        
        public string Disposition {
            get {
                return this.dispositionField;
            }
            set {
                this.dispositionField = value;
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
        
        public string Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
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
        
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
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
        
        public string StationName {
            get {
                return this.stationNameField;
            }
            set {
                this.stationNameField = value;
            }
        }
    }
}
