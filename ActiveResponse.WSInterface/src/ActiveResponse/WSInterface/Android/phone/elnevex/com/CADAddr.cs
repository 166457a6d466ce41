namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADAddr {

        private long incidentIDField;
        
        private short addrSeqNoField;
        
        private int jurisIDField;
        
        private long streetIDField;
        
        private long intStreetIDField;
        
        private short intSeqNoField;
        
        private string premiseField;
        
        private string aptNoField;

        private int locJurisIDField;

        private string locationField;

        private string gcTypeField;

        private decimal latitudeField;

        private decimal longitudeField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private string locationAltField;
        
        private string cADTxtTypeField;
        
        public long IncidentID {
            get {
                return this.incidentIDField;
            }
            set {
                this.incidentIDField = value;
            }
        }
        
        public short AddrSeqNo {
            get {
                return this.addrSeqNoField;
            }
            set {
                this.addrSeqNoField = value;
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
        
        public long StreetID {
            get {
                return this.streetIDField;
            }
            set {
                this.streetIDField = value;
            }
        }
        
        public long IntStreetID {
            get {
                return this.intStreetIDField;
            }
            set {
                this.intStreetIDField = value;
            }
        }
        
        public short IntSeqNo {
            get {
                return this.intSeqNoField;
            }
            set {
                this.intSeqNoField = value;
            }
        }
        
        public string Premise {
            get {
                return this.premiseField;
            }
            set {
                this.premiseField = value;
            }
        }
        
        public string AptNo {
            get {
                return this.aptNoField;
            }
            set {
                this.aptNoField = value;
            }
        }
        
        public int LocJurisID {
            get {
                return this.locJurisIDField;
            }
            set {
                this.locJurisIDField = value;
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
        
        public string GcType {
            get {
                return this.gcTypeField;
            }
            set {
                this.gcTypeField = value;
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
        
        public string LocationAlt {
            get {
                return this.locationAltField;
            }
            set {
                this.locationAltField = value;
            }
        }
        
        public string CADTxtType {
            get {
                return this.cADTxtTypeField;
            }
            set {
                this.cADTxtTypeField = value;
            }
        }
    }
}
