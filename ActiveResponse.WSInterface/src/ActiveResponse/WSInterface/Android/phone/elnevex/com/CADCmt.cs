namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADCmt {
        
        private bool isWDAField;
        
        private char cModeField;
        
        private long cmtIDField;
        
        private long incidentIDField;
        
        private int jurisIDField;
        
        private System.DateTime dttmField;
        
        private long pFIDField;
        
        private long unitIDField;
        
        private string cmtField;
        
        private short isSystemField;
        
        private short isCriticalField;
        
        private long criticalViewPFIDField;
        
        private System.DateTime criticalViewDttmField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private long ctUpdIDField;
        
        public bool IsWDA {
            get {
                return this.isWDAField;
            }
            set {
                this.isWDAField = value;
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
        
        public long CmtID {
            get {
                return this.cmtIDField;
            }
            set {
                this.cmtIDField = value;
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
        
        public System.DateTime Dttm {
            get {
                return this.dttmField;
            }
            set {
                this.dttmField = value;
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
        
        public string Cmt {
            get {
                return this.cmtField;
            }
            set {
                this.cmtField = value;
            }
        }
        
        public short IsSystem {
            get {
                return this.isSystemField;
            }
            set {
                this.isSystemField = value;
            }
        }
        
        public short IsCritical {
            get {
                return this.isCriticalField;
            }
            set {
                this.isCriticalField = value;
            }
        }
        
        public long CriticalViewPFID {
            get {
                return this.criticalViewPFIDField;
            }
            set {
                this.criticalViewPFIDField = value;
            }
        }
        
        public System.DateTime CriticalViewDttm {
            get {
                return this.criticalViewDttmField;
            }
            set {
                this.criticalViewDttmField = value;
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
        
        public long CtUpdID {
            get {
                return this.ctUpdIDField;
            }
            set {
                this.ctUpdIDField = value;
            }
        }
    }
}
