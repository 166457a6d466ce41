using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace ActiveResponse.WSInterface.Android.phone.elnevex.com
{
    [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "SmartWDASvc.org")]
    public class CADCall
    {

        private long unitIDField;

        private string userCCField;

        private CADIncVeh objCADIncVehField;

        private CADName objCADNameField;

        private CADNameList objCADNameListField;

        private CADIncVehList objCADIncVehListField;

        private bool blnCreateCaseField;

        private bool blnIsOldCallField;

        private CADCallJurisList arrIncJurisField;

        private string callBackInfoField;

        private short isCriticalField;

        private long runAssignIDField;

        private long dpPFIDField;

        private long arPFIDField;

        private long finPFIDField;

        private long conPFIDField;

        private long clearPFIDField;

        private long cADNoField;

        private long caseNoField;

        private string originalCFSField;

        private System.DateTime ackDttmField;

        private System.DateTime enrouteDttmField;

        private System.DateTime contDttmField;

        private System.DateTime clearedDttmField;

        private long primeUnitIDField;

        private short intalarmField;

        private short intsubalarmField;

        private short finalalarmField;

        private short finalsubalarmField;

        private string summaryField;

        private long nameIDField;

        private long nearLocRangeIDField;

        private int nearLocJurisIDField;

        private int locJurisIDField;

        private long ctIDField;

        private int ctJurisIDField;

        private long ctPFIDField;

        private short holdNbrField;

        private System.DateTime rptDttmField;

        private System.DateTime stkDttmField;

        private System.DateTime dpDttmField;

        private System.DateTime arDttmField;

        private System.DateTime finDttmField;

        private string cFSCodeField;

        private string fireCFSCodeField;

        private string emsCFSCodeField;

        private string cmtField;

        private string receiveSourceField;

        private short dPPriField;

        private short fireDPPriField;

        private short eMSDPPriField;

        private string locationField;

        private long streetIDField;

        private long intStreetIDField;

        private short intSeqNoField;

        private string premiseField;

        private string aptNoField;

        private string gcTypeField;

        private string geoXField;

        private string geoYField;

        private string patrolAreaField;

        private string subZoneField;

        private short isFinishedField;

        private decimal latitudeField;

        private decimal longitudeField;

        private string firstNameField;

        private string middleNameField;

        private string lastNameField;

        private string fullNameField;

        private string phoneTypeField;

        private string phoneNbrField;

        private string phoneType2Field;

        private string phoneNbr2Field;

        private System.DateTime dOBDttmField;

        private string activity1Field;

        private string activity2Field;

        private string nameLocationField;

        private long nameStreetIDField;

        private string nameAptNoField;

        private string namePremiseField;

        private string nameCityField;

        private string nameStateField;

        private string nameZipField;

        private int nearJurisIDField;

        private string nearGcTypeField;

        private string nearLocationField;

        private long nearStreetIDField;

        private long nearIntStreetIDField;

        private short nearIntSeqNoField;

        private string nearPremiseField;

        private string nearAptNoField;

        private short isCTHandledField;

        private string cADDispositionField;

        private string closeCmtField;

        private long createdPFIDField;

        private System.DateTime createdDttmField;

        private long modifiedPFIDField;

        private System.DateTime modifiedDttmField;

        private string custom1Field;

        private string custom2Field;

        private string realAddrANDcmnNameField;

        private string userDefCodeField;

        private string plateNbrField;

        private string stateField;

        private string vinNbrField;

        private string color1Field;

        private string color2Field;

        private string makeField;

        private string modelField;

        private string styleField;

        private short vehYearField;

        private short expMonthField;

        private short expYearField;

        private string plateTypeField;

        private long vehIDField;

        private string nameSexField;

        private string nameRaceField;

        private string nameEthnicField;

        private int nameHeightField;

        private int nameWeightField;

        private string nameEyeColorField;

        private string nameHairColorField;

        private string nameSkinField;

        private string nameBuildField;

        private string nameConditionField;

        private string nameSSNoField;

        private string nameDLNoField;

        private string nameDLTypeField;

        private System.DateTime nameDLExpDttmField;

        private string nameDLStateField;

        private string nameSuffixField;

        private byte[] nameImageDataField;

        private long nameImageIDField;

        private string caller911LocField;

        private string locationAltField;

        private string nameTypeField;

        private string otherCFSField;

        private short otherDpPriField;

        private bool updateOtherAgencyField;

        private bool createCallFromXMLField;

        public long UnitID
        {
            get
            {
                return this.unitIDField;
            }
            set
            {
                this.unitIDField = value;
            }
        }

        public string UserCC
        {
            get
            {
                return this.userCCField;
            }
            set
            {
                this.userCCField = value;
            }
        }

        public CADIncVeh objCADIncVeh
        {
            get
            {
                return this.objCADIncVehField;
            }
            set
            {
                this.objCADIncVehField = value;
            }
        }

        public CADName objCADName
        {
            get
            {
                return this.objCADNameField;
            }
            set
            {
                this.objCADNameField = value;
            }
        }

        public CADNameList objCADNameList
        {
            get
            {
                return this.objCADNameListField;
            }
            set
            {
                this.objCADNameListField = value;
            }
        }

        public CADIncVehList objCADIncVehList
        {
            get
            {
                return this.objCADIncVehListField;
            }
            set
            {
                this.objCADIncVehListField = value;
            }
        }

        public bool blnCreateCase
        {
            get
            {
                return this.blnCreateCaseField;
            }
            set
            {
                this.blnCreateCaseField = value;
            }
        }

        public bool blnIsOldCall
        {
            get
            {
                return this.blnIsOldCallField;
            }
            set
            {
                this.blnIsOldCallField = value;
            }
        }

        public CADCallJurisList arrIncJuris
        {
            get
            {
                return this.arrIncJurisField;
            }
            set
            {
                this.arrIncJurisField = value;
            }
        }

        public string CallBackInfo
        {
            get
            {
                return this.callBackInfoField;
            }
            set
            {
                this.callBackInfoField = value;
            }
        }

        public short IsCritical
        {
            get
            {
                return this.isCriticalField;
            }
            set
            {
                this.isCriticalField = value;
            }
        }

        public long RunAssignID
        {
            get
            {
                return this.runAssignIDField;
            }
            set
            {
                this.runAssignIDField = value;
            }
        }

        public long DpPFID
        {
            get
            {
                return this.dpPFIDField;
            }
            set
            {
                this.dpPFIDField = value;
            }
        }

        public long ArPFID
        {
            get
            {
                return this.arPFIDField;
            }
            set
            {
                this.arPFIDField = value;
            }
        }

        public long FinPFID
        {
            get
            {
                return this.finPFIDField;
            }
            set
            {
                this.finPFIDField = value;
            }
        }

        public long ConPFID
        {
            get
            {
                return this.conPFIDField;
            }
            set
            {
                this.conPFIDField = value;
            }
        }

        public long ClearPFID
        {
            get
            {
                return this.clearPFIDField;
            }
            set
            {
                this.clearPFIDField = value;
            }
        }

        public long CADNo
        {
            get
            {
                return this.cADNoField;
            }
            set
            {
                this.cADNoField = value;
            }
        }

        public long CaseNo
        {
            get
            {
                return this.caseNoField;
            }
            set
            {
                this.caseNoField = value;
            }
        }

        public string OriginalCFS
        {
            get
            {
                return this.originalCFSField;
            }
            set
            {
                this.originalCFSField = value;
            }
        }

        public System.DateTime AckDttm
        {
            get
            {
                return this.ackDttmField;
            }
            set
            {
                this.ackDttmField = value;
            }
        }

        public System.DateTime EnrouteDttm
        {
            get
            {
                return this.enrouteDttmField;
            }
            set
            {
                this.enrouteDttmField = value;
            }
        }

        public System.DateTime ContDttm
        {
            get
            {
                return this.contDttmField;
            }
            set
            {
                this.contDttmField = value;
            }
        }

        public System.DateTime ClearedDttm
        {
            get
            {
                return this.clearedDttmField;
            }
            set
            {
                this.clearedDttmField = value;
            }
        }

        public long PrimeUnitID
        {
            get
            {
                return this.primeUnitIDField;
            }
            set
            {
                this.primeUnitIDField = value;
            }
        }

        public short Intalarm
        {
            get
            {
                return this.intalarmField;
            }
            set
            {
                this.intalarmField = value;
            }
        }

        public short Intsubalarm
        {
            get
            {
                return this.intsubalarmField;
            }
            set
            {
                this.intsubalarmField = value;
            }
        }

        public short Finalalarm
        {
            get
            {
                return this.finalalarmField;
            }
            set
            {
                this.finalalarmField = value;
            }
        }

        public short Finalsubalarm
        {
            get
            {
                return this.finalsubalarmField;
            }
            set
            {
                this.finalsubalarmField = value;
            }
        }

        public string Summary
        {
            get
            {
                return this.summaryField;
            }
            set
            {
                this.summaryField = value;
            }
        }

        public long NameID
        {
            get
            {
                return this.nameIDField;
            }
            set
            {
                this.nameIDField = value;
            }
        }

        public long NearLocRangeID
        {
            get
            {
                return this.nearLocRangeIDField;
            }
            set
            {
                this.nearLocRangeIDField = value;
            }
        }

        public int NearLocJurisID
        {
            get
            {
                return this.nearLocJurisIDField;
            }
            set
            {
                this.nearLocJurisIDField = value;
            }
        }

        public int LocJurisID
        {
            get
            {
                return this.locJurisIDField;
            }
            set
            {
                this.locJurisIDField = value;
            }
        }

        public long CtID
        {
            get
            {
                return this.ctIDField;
            }
            set
            {
                this.ctIDField = value;
            }
        }

        public int CtJurisID
        {
            get
            {
                return this.ctJurisIDField;
            }
            set
            {
                this.ctJurisIDField = value;
            }
        }

        public long CtPFID
        {
            get
            {
                return this.ctPFIDField;
            }
            set
            {
                this.ctPFIDField = value;
            }
        }

        public short HoldNbr
        {
            get
            {
                return this.holdNbrField;
            }
            set
            {
                this.holdNbrField = value;
            }
        }

        public System.DateTime RptDttm
        {
            get
            {
                return this.rptDttmField;
            }
            set
            {
                this.rptDttmField = value;
            }
        }

        public System.DateTime StkDttm
        {
            get
            {
                return this.stkDttmField;
            }
            set
            {
                this.stkDttmField = value;
            }
        }

        public System.DateTime DpDttm
        {
            get
            {
                return this.dpDttmField;
            }
            set
            {
                this.dpDttmField = value;
            }
        }

        public System.DateTime ArDttm
        {
            get
            {
                return this.arDttmField;
            }
            set
            {
                this.arDttmField = value;
            }
        }

        public System.DateTime FinDttm
        {
            get
            {
                return this.finDttmField;
            }
            set
            {
                this.finDttmField = value;
            }
        }

        public string CFSCode
        {
            get
            {
                return this.cFSCodeField;
            }
            set
            {
                this.cFSCodeField = value;
            }
        }

        public string FireCFSCode
        {
            get
            {
                return this.fireCFSCodeField;
            }
            set
            {
                this.fireCFSCodeField = value;
            }
        }

        public string EmsCFSCode
        {
            get
            {
                return this.emsCFSCodeField;
            }
            set
            {
                this.emsCFSCodeField = value;
            }
        }

        public string Cmt
        {
            get
            {
                return this.cmtField;
            }
            set
            {
                this.cmtField = value;
            }
        }

        public string ReceiveSource
        {
            get
            {
                return this.receiveSourceField;
            }
            set
            {
                this.receiveSourceField = value;
            }
        }

        public short DPPri
        {
            get
            {
                return this.dPPriField;
            }
            set
            {
                this.dPPriField = value;
            }
        }

        public short FireDPPri
        {
            get
            {
                return this.fireDPPriField;
            }
            set
            {
                this.fireDPPriField = value;
            }
        }

        public short EMSDPPri
        {
            get
            {
                return this.eMSDPPriField;
            }
            set
            {
                this.eMSDPPriField = value;
            }
        }

        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public long StreetID
        {
            get
            {
                return this.streetIDField;
            }
            set
            {
                this.streetIDField = value;
            }
        }

        public long IntStreetID
        {
            get
            {
                return this.intStreetIDField;
            }
            set
            {
                this.intStreetIDField = value;
            }
        }

        public short IntSeqNo
        {
            get
            {
                return this.intSeqNoField;
            }
            set
            {
                this.intSeqNoField = value;
            }
        }

        public string Premise
        {
            get
            {
                return this.premiseField;
            }
            set
            {
                this.premiseField = value;
            }
        }

        public string AptNo
        {
            get
            {
                return this.aptNoField;
            }
            set
            {
                this.aptNoField = value;
            }
        }

        public string GcType
        {
            get
            {
                return this.gcTypeField;
            }
            set
            {
                this.gcTypeField = value;
            }
        }

        public string GeoX
        {
            get
            {
                return this.geoXField;
            }
            set
            {
                this.geoXField = value;
            }
        }

        public string GeoY
        {
            get
            {
                return this.geoYField;
            }
            set
            {
                this.geoYField = value;
            }
        }

        public string PatrolArea
        {
            get
            {
                return this.patrolAreaField;
            }
            set
            {
                this.patrolAreaField = value;
            }
        }

        public string SubZone
        {
            get
            {
                return this.subZoneField;
            }
            set
            {
                this.subZoneField = value;
            }
        }

        public short IsFinished
        {
            get
            {
                return this.isFinishedField;
            }
            set
            {
                this.isFinishedField = value;
            }
        }

        public decimal Latitude
        {
            get
            {
                return this.latitudeField;
            }
            set
            {
                this.latitudeField = value;
            }
        }

        public decimal Longitude
        {
            get
            {
                return this.longitudeField;
            }
            set
            {
                this.longitudeField = value;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }

        public string MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }

        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }

        public string FullName
        {
            get
            {
                return this.fullNameField;
            }
            set
            {
                this.fullNameField = value;
            }
        }

        public string PhoneType
        {
            get
            {
                return this.phoneTypeField;
            }
            set
            {
                this.phoneTypeField = value;
            }
        }

        public string PhoneNbr
        {
            get
            {
                return this.phoneNbrField;
            }
            set
            {
                this.phoneNbrField = value;
            }
        }

        public string PhoneType2
        {
            get
            {
                return this.phoneType2Field;
            }
            set
            {
                this.phoneType2Field = value;
            }
        }

        public string PhoneNbr2
        {
            get
            {
                return this.phoneNbr2Field;
            }
            set
            {
                this.phoneNbr2Field = value;
            }
        }

        public System.DateTime DOBDttm
        {
            get
            {
                return this.dOBDttmField;
            }
            set
            {
                this.dOBDttmField = value;
            }
        }

        public string Activity1
        {
            get
            {
                return this.activity1Field;
            }
            set
            {
                this.activity1Field = value;
            }
        }

        public string Activity2
        {
            get
            {
                return this.activity2Field;
            }
            set
            {
                this.activity2Field = value;
            }
        }

        public string NameLocation
        {
            get
            {
                return this.nameLocationField;
            }
            set
            {
                this.nameLocationField = value;
            }
        }

        public long NameStreetID
        {
            get
            {
                return this.nameStreetIDField;
            }
            set
            {
                this.nameStreetIDField = value;
            }
        }

        public string NameAptNo
        {
            get
            {
                return this.nameAptNoField;
            }
            set
            {
                this.nameAptNoField = value;
            }
        }

        public string NamePremise
        {
            get
            {
                return this.namePremiseField;
            }
            set
            {
                this.namePremiseField = value;
            }
        }

        public string NameCity
        {
            get
            {
                return this.nameCityField;
            }
            set
            {
                this.nameCityField = value;
            }
        }

        public string NameState
        {
            get
            {
                return this.nameStateField;
            }
            set
            {
                this.nameStateField = value;
            }
        }

        public string NameZip
        {
            get
            {
                return this.nameZipField;
            }
            set
            {
                this.nameZipField = value;
            }
        }

        public int NearJurisID
        {
            get
            {
                return this.nearJurisIDField;
            }
            set
            {
                this.nearJurisIDField = value;
            }
        }

        public string NearGcType
        {
            get
            {
                return this.nearGcTypeField;
            }
            set
            {
                this.nearGcTypeField = value;
            }
        }

        public string NearLocation
        {
            get
            {
                return this.nearLocationField;
            }
            set
            {
                this.nearLocationField = value;
            }
        }

        public long NearStreetID
        {
            get
            {
                return this.nearStreetIDField;
            }
            set
            {
                this.nearStreetIDField = value;
            }
        }

        public long NearIntStreetID
        {
            get
            {
                return this.nearIntStreetIDField;
            }
            set
            {
                this.nearIntStreetIDField = value;
            }
        }

        public short NearIntSeqNo
        {
            get
            {
                return this.nearIntSeqNoField;
            }
            set
            {
                this.nearIntSeqNoField = value;
            }
        }

        public string NearPremise
        {
            get
            {
                return this.nearPremiseField;
            }
            set
            {
                this.nearPremiseField = value;
            }
        }

        public string NearAptNo
        {
            get
            {
                return this.nearAptNoField;
            }
            set
            {
                this.nearAptNoField = value;
            }
        }

        public short IsCTHandled
        {
            get
            {
                return this.isCTHandledField;
            }
            set
            {
                this.isCTHandledField = value;
            }
        }

        public string CADDisposition
        {
            get
            {
                return this.cADDispositionField;
            }
            set
            {
                this.cADDispositionField = value;
            }
        }

        public string CloseCmt
        {
            get
            {
                return this.closeCmtField;
            }
            set
            {
                this.closeCmtField = value;
            }
        }

        public long CreatedPFID
        {
            get
            {
                return this.createdPFIDField;
            }
            set
            {
                this.createdPFIDField = value;
            }
        }

        public System.DateTime CreatedDttm
        {
            get
            {
                return this.createdDttmField;
            }
            set
            {
                this.createdDttmField = value;
            }
        }

        public long ModifiedPFID
        {
            get
            {
                return this.modifiedPFIDField;
            }
            set
            {
                this.modifiedPFIDField = value;
            }
        }

        public System.DateTime ModifiedDttm
        {
            get
            {
                return this.modifiedDttmField;
            }
            set
            {
                this.modifiedDttmField = value;
            }
        }

        public string Custom1
        {
            get
            {
                return this.custom1Field;
            }
            set
            {
                this.custom1Field = value;
            }
        }

        public string Custom2
        {
            get
            {
                return this.custom2Field;
            }
            set
            {
                this.custom2Field = value;
            }
        }

        public string RealAddrANDcmnName
        {
            get
            {
                return this.realAddrANDcmnNameField;
            }
            set
            {
                this.realAddrANDcmnNameField = value;
            }
        }

        public string UserDefCode
        {
            get
            {
                return this.userDefCodeField;
            }
            set
            {
                this.userDefCodeField = value;
            }
        }

        public string PlateNbr
        {
            get
            {
                return this.plateNbrField;
            }
            set
            {
                this.plateNbrField = value;
            }
        }

        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }

        public string VinNbr
        {
            get
            {
                return this.vinNbrField;
            }
            set
            {
                this.vinNbrField = value;
            }
        }

        public string Color1
        {
            get
            {
                return this.color1Field;
            }
            set
            {
                this.color1Field = value;
            }
        }

        public string Color2
        {
            get
            {
                return this.color2Field;
            }
            set
            {
                this.color2Field = value;
            }
        }

        public string Make
        {
            get
            {
                return this.makeField;
            }
            set
            {
                this.makeField = value;
            }
        }

        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        public string Style
        {
            get
            {
                return this.styleField;
            }
            set
            {
                this.styleField = value;
            }
        }

        public short VehYear
        {
            get
            {
                return this.vehYearField;
            }
            set
            {
                this.vehYearField = value;
            }
        }

        public short ExpMonth
        {
            get
            {
                return this.expMonthField;
            }
            set
            {
                this.expMonthField = value;
            }
        }

        public short ExpYear
        {
            get
            {
                return this.expYearField;
            }
            set
            {
                this.expYearField = value;
            }
        }

        public string PlateType
        {
            get
            {
                return this.plateTypeField;
            }
            set
            {
                this.plateTypeField = value;
            }
        }

        public long VehID
        {
            get
            {
                return this.vehIDField;
            }
            set
            {
                this.vehIDField = value;
            }
        }

        public string NameSex
        {
            get
            {
                return this.nameSexField;
            }
            set
            {
                this.nameSexField = value;
            }
        }

        public string NameRace
        {
            get
            {
                return this.nameRaceField;
            }
            set
            {
                this.nameRaceField = value;
            }
        }

        public string NameEthnic
        {
            get
            {
                return this.nameEthnicField;
            }
            set
            {
                this.nameEthnicField = value;
            }
        }

        public int NameHeight
        {
            get
            {
                return this.nameHeightField;
            }
            set
            {
                this.nameHeightField = value;
            }
        }

        public int NameWeight
        {
            get
            {
                return this.nameWeightField;
            }
            set
            {
                this.nameWeightField = value;
            }
        }

        public string NameEyeColor
        {
            get
            {
                return this.nameEyeColorField;
            }
            set
            {
                this.nameEyeColorField = value;
            }
        }

        public string NameHairColor
        {
            get
            {
                return this.nameHairColorField;
            }
            set
            {
                this.nameHairColorField = value;
            }
        }

        public string NameSkin
        {
            get
            {
                return this.nameSkinField;
            }
            set
            {
                this.nameSkinField = value;
            }
        }

        public string NameBuild
        {
            get
            {
                return this.nameBuildField;
            }
            set
            {
                this.nameBuildField = value;
            }
        }

        public string NameCondition
        {
            get
            {
                return this.nameConditionField;
            }
            set
            {
                this.nameConditionField = value;
            }
        }

        public string NameSSNo
        {
            get
            {
                return this.nameSSNoField;
            }
            set
            {
                this.nameSSNoField = value;
            }
        }

        public string NameDLNo
        {
            get
            {
                return this.nameDLNoField;
            }
            set
            {
                this.nameDLNoField = value;
            }
        }

        public string NameDLType
        {
            get
            {
                return this.nameDLTypeField;
            }
            set
            {
                this.nameDLTypeField = value;
            }
        }

        public System.DateTime NameDLExpDttm
        {
            get
            {
                return this.nameDLExpDttmField;
            }
            set
            {
                this.nameDLExpDttmField = value;
            }
        }

        public string NameDLState
        {
            get
            {
                return this.nameDLStateField;
            }
            set
            {
                this.nameDLStateField = value;
            }
        }

        public string NameSuffix
        {
            get
            {
                return this.nameSuffixField;
            }
            set
            {
                this.nameSuffixField = value;
            }
        }

        [XmlElementAttribute(DataType = "base64Binary")]
        public byte[] NameImageData
        {
            get
            {
                return this.nameImageDataField;
            }
            set
            {
                this.nameImageDataField = value;
            }
        }

        public long NameImageID
        {
            get
            {
                return this.nameImageIDField;
            }
            set
            {
                this.nameImageIDField = value;
            }
        }

        public string Caller911Loc
        {
            get
            {
                return this.caller911LocField;
            }
            set
            {
                this.caller911LocField = value;
            }
        }

        public string LocationAlt
        {
            get
            {
                return this.locationAltField;
            }
            set
            {
                this.locationAltField = value;
            }
        }

        public string NameType
        {
            get
            {
                return this.nameTypeField;
            }
            set
            {
                this.nameTypeField = value;
            }
        }

        public string OtherCFS
        {
            get
            {
                return this.otherCFSField;
            }
            set
            {
                this.otherCFSField = value;
            }
        }

        public short OtherDpPri
        {
            get
            {
                return this.otherDpPriField;
            }
            set
            {
                this.otherDpPriField = value;
            }
        }

        public bool UpdateOtherAgency
        {
            get
            {
                return this.updateOtherAgencyField;
            }
            set
            {
                this.updateOtherAgencyField = value;
            }
        }

        public bool CreateCallFromXML
        {
            get
            {
                return this.createCallFromXMLField;
            }
            set
            {
                this.createCallFromXMLField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "SmartWDASvc.org")]
    public class CADIncInfoList
    {

        private CADCall objCADCallField;

        private CADInc objCADIncField;

        private CADNameList objCADNamesField;

        private CADAddrList objCADAddrListField;

        private CADCmtList objCADCmtListField;

        private CADUnitHistList objCADUnitHistListField;

        private CADFireStationList objCADFireStationListField;

        private CADUnitList objCADUnitListField;


        public CADCall objCADCall
        {
            get
            {
                return this.objCADCallField;
            }
            set
            {
                this.objCADCallField = value;
            }
        }


        public CADInc objCADInc
        {
            get
            {
                return this.objCADIncField;
            }
            set
            {
                this.objCADIncField = value;
            }
        }

        public CADNameList objCADNames
        {
            get
            {
                return this.objCADNamesField;
            }
            set
            {
                this.objCADNamesField = value;
            }
        }

        public CADAddrList objCADAddrList
        {
            get
            {
                return this.objCADAddrListField;
            }
            set
            {
                this.objCADAddrListField = value;
            }
        }

        public CADCmtList objCADCmtList
        {
            get
            {
                return this.objCADCmtListField;
            }
            set
            {
                this.objCADCmtListField = value;
            }
        }

        public CADUnitHistList objCADUnitHistList
        {
            get
            {
                return this.objCADUnitHistListField;
            }
            set
            {
                this.objCADUnitHistListField = value;
            }
        }

        public CADFireStationList objCADFireStationList
        {
            get
            {
                return this.objCADFireStationListField;
            }
            set
            {
                this.objCADFireStationListField = value;
            }
        }

        public CADUnitList objCADUnitList
        {
            get
            {
                return this.objCADUnitListField;
            }
            set
            {
                this.objCADUnitListField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "SmartWDASvc.org")]
    public class CADRespondingFF
    {

        private long respondIDField;

        private int jurisIDField;

        private long pFIDField;

        private System.DateTime respondDttmField;

        private decimal respondLatField;

        private decimal respondLongField;

        private long stationIDField;

        private long incidentIDField;

        private string locationField;

        private decimal destinationLatField;

        private decimal destinationLongField;

        private System.DateTime estArvialDttmField;

        private string pFFullNameField;

        private string pFCodeField;

        private string respondStatusField;

        private long terminalIDField;

        public long RespondID
        {
            get
            {
                return this.respondIDField;
            }
            set
            {
                this.respondIDField = value;
            }
        }

        public int JurisID
        {
            get
            {
                return this.jurisIDField;
            }
            set
            {
                this.jurisIDField = value;
            }
        }

        public long PFID
        {
            get
            {
                return this.pFIDField;
            }
            set
            {
                this.pFIDField = value;
            }
        }

        public System.DateTime RespondDttm
        {
            get
            {
                return this.respondDttmField;
            }
            set
            {
                this.respondDttmField = value;
            }
        }

        public decimal RespondLat
        {
            get
            {
                return this.respondLatField;
            }
            set
            {
                this.respondLatField = value;
            }
        }

        public decimal RespondLong
        {
            get
            {
                return this.respondLongField;
            }
            set
            {
                this.respondLongField = value;
            }
        }

        public long StationID
        {
            get
            {
                return this.stationIDField;
            }
            set
            {
                this.stationIDField = value;
            }
        }

        public long IncidentID
        {
            get
            {
                return this.incidentIDField;
            }
            set
            {
                this.incidentIDField = value;
            }
        }

        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        public decimal DestinationLat
        {
            get
            {
                return this.destinationLatField;
            }
            set
            {
                this.destinationLatField = value;
            }
        }

        public decimal DestinationLong
        {
            get
            {
                return this.destinationLongField;
            }
            set
            {
                this.destinationLongField = value;
            }
        }

        public System.DateTime EstArvialDttm
        {
            get
            {
                return this.estArvialDttmField;
            }
            set
            {
                this.estArvialDttmField = value;
            }
        }

        public string PFFullName
        {
            get
            {
                return this.pFFullNameField;
            }
            set
            {
                this.pFFullNameField = value;
            }
        }

        public string PFCode
        {
            get
            {
                return this.pFCodeField;
            }
            set
            {
                this.pFCodeField = value;
            }
        }

        public string RespondStatus
        {
            get
            {
                return this.respondStatusField;
            }
            set
            {
                this.respondStatusField = value;
            }
        }

        public long TerminalID
        {
            get
            {
                return this.terminalIDField;
            }
            set
            {
                this.terminalIDField = value;
            }
        }
    }
}
