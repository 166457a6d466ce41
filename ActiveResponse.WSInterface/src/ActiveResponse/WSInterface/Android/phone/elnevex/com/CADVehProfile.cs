namespace ActiveResponse.WSInterface.Android.phone.elnevex.com {
    using System.Diagnostics;
    using System.Xml;
    using System;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADVehProfile {
        
        private string plateTypeField;
        
        private string plateNbrField;
        
        private string stateField;
        
        private long profileNoField;
        
        private string citationNoField;
        
        private short isCompletedField;
        
        private string residencyField;
        
        private long cADVehProIDField;
        
        private int jurisIDField;
        
        private long cADVehIDField;
        
        private long incidentIDField;
        
        private string locCodeField;
        
        private System.DateTime enteredDttmField;
        
        private long pFIDField;
        
        private string sexField;
        
        private string raceField;
        
        private string raceInfoField;
        
        private int occupantsField;
        
        private string assignStatusField;
        
        private string reasonField;
        
        private int birthYearField;
        
        private string speedField;
        
        private string resultField;
        
        private string durationField;
        
        private string roadClassField;
        
        private string towField;
        
        private string searchField;
        
        private short isConsentField;
        
        private short isCauseField;
        
        private short isSuspicionField;
        
        private short isInventoryField;
        
        private short isSrchIncArrField;
        
        private short isDriverField;
        
        private short isPassengerField;
        
        private short isVehicleField;
        
        private short isNotFoundField;
        
        private short isDrugsField;
        
        private short isAlcoholField;
        
        private short isWeaponsField;
        
        private short isMoneyField;
        
        private short isOtherField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private string custom1Field;
        
        private string custom2Field;

        public string PlateType {
            get {
                return this.plateTypeField;
            }
            set {
                this.plateTypeField = value;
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

        public long ProfileNo {
            get {
                return this.profileNoField;
            }
            set {
                this.profileNoField = value;
            }
        }

        public string CitationNo {
            get {
                return this.citationNoField;
            }
            set {
                this.citationNoField = value;
            }
        }

        public short IsCompleted {
            get {
                return this.isCompletedField;
            }
            set {
                this.isCompletedField = value;
            }
        }

        public string Residency {
            get {
                return this.residencyField;
            }
            set {
                this.residencyField = value;
            }
        }

        public long CADVehProID {
            get {
                return this.cADVehProIDField;
            }
            set {
                this.cADVehProIDField = value;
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

        public long CADVehID {
            get {
                return this.cADVehIDField;
            }
            set {
                this.cADVehIDField = value;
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

        public string LocCode {
            get {
                return this.locCodeField;
            }
            set {
                this.locCodeField = value;
            }
        }

        public System.DateTime EnteredDttm {
            get {
                return this.enteredDttmField;
            }
            set {
                this.enteredDttmField = value;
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

        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }

        public string Race {
            get {
                return this.raceField;
            }
            set {
                this.raceField = value;
            }
        }

        public string RaceInfo {
            get {
                return this.raceInfoField;
            }
            set {
                this.raceInfoField = value;
            }
        }

        public int Occupants {
            get {
                return this.occupantsField;
            }
            set {
                this.occupantsField = value;
            }
        }

        public string AssignStatus {
            get {
                return this.assignStatusField;
            }
            set {
                this.assignStatusField = value;
            }
        }

        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        public int BirthYear {
            get {
                return this.birthYearField;
            }
            set {
                this.birthYearField = value;
            }
        }

        public string Speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }

        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }

        public string RoadClass {
            get {
                return this.roadClassField;
            }
            set {
                this.roadClassField = value;
            }
        }

        public string Tow {
            get {
                return this.towField;
            }
            set {
                this.towField = value;
            }
        }

        public string Search {
            get {
                return this.searchField;
            }
            set {
                this.searchField = value;
            }
        }

        public short IsConsent {
            get {
                return this.isConsentField;
            }
            set {
                this.isConsentField = value;
            }
        }

        public short IsCause {
            get {
                return this.isCauseField;
            }
            set {
                this.isCauseField = value;
            }
        }

        public short IsSuspicion {
            get {
                return this.isSuspicionField;
            }
            set {
                this.isSuspicionField = value;
            }
        }

        public short IsInventory {
            get {
                return this.isInventoryField;
            }
            set {
                this.isInventoryField = value;
            }
        }

        public short IsSrchIncArr {
            get {
                return this.isSrchIncArrField;
            }
            set {
                this.isSrchIncArrField = value;
            }
        }

        public short IsDriver {
            get {
                return this.isDriverField;
            }
            set {
                this.isDriverField = value;
            }
        }

        public short IsPassenger {
            get {
                return this.isPassengerField;
            }
            set {
                this.isPassengerField = value;
            }
        }

        public short IsVehicle {
            get {
                return this.isVehicleField;
            }
            set {
                this.isVehicleField = value;
            }
        }

        public short IsNotFound {
            get {
                return this.isNotFoundField;
            }
            set {
                this.isNotFoundField = value;
            }
        }

        public short IsDrugs {
            get {
                return this.isDrugsField;
            }
            set {
                this.isDrugsField = value;
            }
        }

        public short IsAlcohol {
            get {
                return this.isAlcoholField;
            }
            set {
                this.isAlcoholField = value;
            }
        }

        public short IsWeapons {
            get {
                return this.isWeaponsField;
            }
            set {
                this.isWeaponsField = value;
            }
        }

        public short IsMoney {
            get {
                return this.isMoneyField;
            }
            set {
                this.isMoneyField = value;
            }
        }

        public short IsOther {
            get {
                return this.isOtherField;
            }
            set {
                this.isOtherField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADVehProfileIL {
        
        private string plateTypeField;
        
        private string plateNbrField;
        
        private string pltStateField;
        
        private long cADVehProIDField;
        
        private int jurisIDField;
        
        private long cADVehIDField;
        
        private long profileNoField;
        
        private long incidentIDField;
        
        private System.DateTime stopDttmField;
        
        private string stopMinField;
        
        private long offPFIDField;
        
        private long nameIDField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string fullNameField;
        
        private long streetIDField;
        
        private string premiseField;
        
        private string aptNoField;
        
        private string locationField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string makeField;
        
        private short vehYearField;
        
        private System.DateTime dOBDttmField;
        
        private string sexField;
        
        private string raceField;
        
        private string reasonField;
        
        private string resultField;
        
        private string ceTypeField;
        
        private string beatLocField;
        
        private short isVehConsentField;
        
        private short isNonVehConsentField;
        
        private string vehicleField;
        
        private string driverField;
        
        private string passengerField;
        
        private string cntrbndField;
        
        private string cntrbndTypeField;
        
        private string cntrbndAmtField;
        
        private string vehGrantedField;
        
        private string vehPerformedField;
        
        private string vehCntrbndField;
        
        private string vehCntrbndTypeField;
        
        private string vehCntrbndAmtField;
        
        private short isCompletedField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private long modifiedPFIDField;
        
        private System.DateTime modifiedDttmField;
        
        private string custom1Field;
        
        private string custom2Field;

        public string PlateType {
            get {
                return this.plateTypeField;
            }
            set {
                this.plateTypeField = value;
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

        public string PltState {
            get {
                return this.pltStateField;
            }
            set {
                this.pltStateField = value;
            }
        }

        public long CADVehProID {
            get {
                return this.cADVehProIDField;
            }
            set {
                this.cADVehProIDField = value;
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

        public long CADVehID {
            get {
                return this.cADVehIDField;
            }
            set {
                this.cADVehIDField = value;
            }
        }

        public long ProfileNo {
            get {
                return this.profileNoField;
            }
            set {
                this.profileNoField = value;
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

        public System.DateTime StopDttm {
            get {
                return this.stopDttmField;
            }
            set {
                this.stopDttmField = value;
            }
        }

        public string StopMin {
            get {
                return this.stopMinField;
            }
            set {
                this.stopMinField = value;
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

        public long NameID {
            get {
                return this.nameIDField;
            }
            set {
                this.nameIDField = value;
            }
        }

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }

        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }

        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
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

        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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

        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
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

        public short VehYear {
            get {
                return this.vehYearField;
            }
            set {
                this.vehYearField = value;
            }
        }

        public System.DateTime DOBDttm {
            get {
                return this.dOBDttmField;
            }
            set {
                this.dOBDttmField = value;
            }
        }

        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }

        public string Race {
            get {
                return this.raceField;
            }
            set {
                this.raceField = value;
            }
        }

        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }

        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }

        public string CeType {
            get {
                return this.ceTypeField;
            }
            set {
                this.ceTypeField = value;
            }
        }

        public string BeatLoc {
            get {
                return this.beatLocField;
            }
            set {
                this.beatLocField = value;
            }
        }

        public short IsVehConsent {
            get {
                return this.isVehConsentField;
            }
            set {
                this.isVehConsentField = value;
            }
        }

        public short IsNonVehConsent {
            get {
                return this.isNonVehConsentField;
            }
            set {
                this.isNonVehConsentField = value;
            }
        }

        public string Vehicle {
            get {
                return this.vehicleField;
            }
            set {
                this.vehicleField = value;
            }
        }

        public string Driver {
            get {
                return this.driverField;
            }
            set {
                this.driverField = value;
            }
        }

        public string Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }

        public string Cntrbnd {
            get {
                return this.cntrbndField;
            }
            set {
                this.cntrbndField = value;
            }
        }

        public string CntrbndType {
            get {
                return this.cntrbndTypeField;
            }
            set {
                this.cntrbndTypeField = value;
            }
        }

        public string CntrbndAmt {
            get {
                return this.cntrbndAmtField;
            }
            set {
                this.cntrbndAmtField = value;
            }
        }

        public string VehGranted {
            get {
                return this.vehGrantedField;
            }
            set {
                this.vehGrantedField = value;
            }
        }

        public string VehPerformed {
            get {
                return this.vehPerformedField;
            }
            set {
                this.vehPerformedField = value;
            }
        }

        public string VehCntrbnd {
            get {
                return this.vehCntrbndField;
            }
            set {
                this.vehCntrbndField = value;
            }
        }

        public string VehCntrbndType {
            get {
                return this.vehCntrbndTypeField;
            }
            set {
                this.vehCntrbndTypeField = value;
            }
        }

        public string VehCntrbndAmt {
            get {
                return this.vehCntrbndAmtField;
            }
            set {
                this.vehCntrbndAmtField = value;
            }
        }

        public short IsCompleted {
            get {
                return this.isCompletedField;
            }
            set {
                this.isCompletedField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADNameList {
        
        private global::ActiveResponse.WSInterface.Android.phone.elnevex.com.CADName[] objCADNameListField;

        public global::ActiveResponse.WSInterface.Android.phone.elnevex.com.CADName[] objCADNameList {
            get {
                return this.objCADNameListField;
            }
            set {
                this.objCADNameListField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="SmartWDASvc.org")]
    public class CADName {
        
        private char cModeField;
        
        private bool isNCICField;
        
        private long cADNameIDField;
        
        private long incidentIDField;
        
        private string firstNameField;
        
        private string middleNameField;
        
        private string lastNameField;
        
        private string fullNameField;
        
        private long streetIDField;
        
        private string premiseField;
        
        private string aptNoField;
        
        private string locationField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string phoneTypeField;
        
        private string phoneNbrField;
        
        private string phoneType2Field;
        
        private string phoneNbr2Field;
        
        private System.DateTime dOBDttmField;
        
        private string activity1Field;
        
        private string activity2Field;
        
        private long nameIDField;
        
        private long assocIDField;
        
        private long createdPFIDField;
        
        private System.DateTime createdDttmField;
        
        private string sexField;
        
        private string raceField;
        
        private string ethnicField;
        
        private int heightField;
        
        private int weightField;
        
        private string eyeColorField;
        
        private string hairColorField;
        
        private string skinField;
        
        private string buildField;
        
        private string conditionField;
        
        private string handyField;
        
        private long nCICMsgIDField;
        
        private long nCICUnitIDField;
        
        private string sSNoField;
        
        private string dLNoField;
        
        private string dLTypeField;
        
        private System.DateTime dLExpDttmField;
        
        private byte[] imageDataField;
        
        private long imageIDField;
        
        private int jurisIDField;
        
        private string nameTypeField;
        
        private string dLStateField;
        
        private string nameSuffixField;
        
        private string oldNameTypeField;

        public char cMode {
            get {
                return this.cModeField;
            }
            set {
                this.cModeField = value;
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

        public long CADNameID {
            get {
                return this.cADNameIDField;
            }
            set {
                this.cADNameIDField = value;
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

        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }

        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }

        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }

        public string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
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

        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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

        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }

        public string PhoneType {
            get {
                return this.phoneTypeField;
            }
            set {
                this.phoneTypeField = value;
            }
        }

        public string PhoneNbr {
            get {
                return this.phoneNbrField;
            }
            set {
                this.phoneNbrField = value;
            }
        }

        public string PhoneType2 {
            get {
                return this.phoneType2Field;
            }
            set {
                this.phoneType2Field = value;
            }
        }

        public string PhoneNbr2 {
            get {
                return this.phoneNbr2Field;
            }
            set {
                this.phoneNbr2Field = value;
            }
        }

        public System.DateTime DOBDttm {
            get {
                return this.dOBDttmField;
            }
            set {
                this.dOBDttmField = value;
            }
        }

        public string Activity1 {
            get {
                return this.activity1Field;
            }
            set {
                this.activity1Field = value;
            }
        }

        public string Activity2 {
            get {
                return this.activity2Field;
            }
            set {
                this.activity2Field = value;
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

        public long AssocID {
            get {
                return this.assocIDField;
            }
            set {
                this.assocIDField = value;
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

        public string Sex {
            get {
                return this.sexField;
            }
            set {
                this.sexField = value;
            }
        }

        public string Race {
            get {
                return this.raceField;
            }
            set {
                this.raceField = value;
            }
        }

        public string Ethnic {
            get {
                return this.ethnicField;
            }
            set {
                this.ethnicField = value;
            }
        }

        public int Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }

        public int Weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        public string EyeColor {
            get {
                return this.eyeColorField;
            }
            set {
                this.eyeColorField = value;
            }
        }

        public string HairColor {
            get {
                return this.hairColorField;
            }
            set {
                this.hairColorField = value;
            }
        }

        public string Skin {
            get {
                return this.skinField;
            }
            set {
                this.skinField = value;
            }
        }

        public string Build {
            get {
                return this.buildField;
            }
            set {
                this.buildField = value;
            }
        }

        public string Condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }

        public string Handy {
            get {
                return this.handyField;
            }
            set {
                this.handyField = value;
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

        public string SSNo {
            get {
                return this.sSNoField;
            }
            set {
                this.sSNoField = value;
            }
        }

        public string DLNo {
            get {
                return this.dLNoField;
            }
            set {
                this.dLNoField = value;
            }
        }

        public string DLType {
            get {
                return this.dLTypeField;
            }
            set {
                this.dLTypeField = value;
            }
        }

        public System.DateTime DLExpDttm {
            get {
                return this.dLExpDttmField;
            }
            set {
                this.dLExpDttmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImageData {
            get {
                return this.imageDataField;
            }
            set {
                this.imageDataField = value;
            }
        }

        public long ImageID {
            get {
                return this.imageIDField;
            }
            set {
                this.imageIDField = value;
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

        public string NameType {
            get {
                return this.nameTypeField;
            }
            set {
                this.nameTypeField = value;
            }
        }

        public string DLState {
            get {
                return this.dLStateField;
            }
            set {
                this.dLStateField = value;
            }
        }

        public string NameSuffix {
            get {
                return this.nameSuffixField;
            }
            set {
                this.nameSuffixField = value;
            }
        }

        public string OldNameType {
            get {
                return this.oldNameTypeField;
            }
            set {
                this.oldNameTypeField = value;
            }
        }
    }
}
