/*
 * Holds one person record for an incident: name parts, address, phones, physical description,
 * license and image data, most paired with an IsNull getter. Unset numbers and dates hold their
 * type's MinValue, and unset strings and the image bytes are null, so on a fresh record every
 * IsNull getter returns true. Each getter checks for that marker; strings also treat an empty
 * value as unset, while the image bytes count as unset only when null. Setters store any value
 * without checks.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    public class CADName
    {
        /// <summary>
        /// Starts as 'C' on every new instance; the constructor does not change it.
        /// </summary>
        public char cMode = 'C';

        /// <summary>
        /// The numeric assignments matter: left at the default 0, Height would make HeightIsNul
        /// false on a record nobody filled in. DateTime fields already default to DateTime.MinValue
        /// and strings to null, so those lines restate the defaults.
        /// </summary>
        public CADName()
        {
            _CADNameID = Int64.MinValue;

            _IncidentID = Int64.MinValue;

            // Name parts start null, which their IsNull getters treat like an empty string.
            _FirstName = null;

            _MiddleName = null;

            _LastName = null;

            _FullName = null;

            // StreetID is the one numeric address field, so it needs Int64.MinValue instead of
            // null.
            _StreetID = Int64.MinValue;

            _Premise = null;

            _AptNo = null;

            _Location = null;

            _City = null;

            _State = null;

            _Zip = null;

            _PhoneType = null;

            _PhoneNbr = null;

            _PhoneType2 = null;

            _PhoneNbr2 = null;

            // DOBDttm starts at DateTime.MinValue, which DOBDttmIsNull treats as having no value.
            _DOBDttm = DateTime.MinValue;

            _Activity1 = null;

            _Activity2 = null;

            // NameID and CreatedPFID get Int64.MinValue so they read as unset rather than as ID 0.
            _NameID = Int64.MinValue;

            _CreatedPFID = Int64.MinValue;

            _CreatedDttm = DateTime.MinValue;

            _Sex = null;

            _Race = null;

            // Int32.MinValue is -2147483648; Height and Weight use it as unset, so a stored 0
            // counts as a value.
            _Height = Int32.MinValue;

            _Weight = Int32.MinValue;

            _EyeColor = null;

            _HairColor = null;

            _Skin = null;

            _Build = null;

            _Condition = null;

            _Handy = null;

            _SSNo = null;

            _DLType = null;

            _DLExpDttm = DateTime.MinValue;

            // Null is the only unset state for the image bytes; arrays have no MinValue marker.
            _ImageData = null;


            _ImageID = Int64.MinValue;

            // JurisID is Int32 and uses Int32.MinValue, unlike the Int64 IDs around it.
            _JurisID = Int32.MinValue;


            _NCICMsgID = Int64.MinValue;

            _NCICUnitID = Int64.MinValue;

            _NameType = null;

            // The order of these assignments has no effect, since none of them reads another
            // field.
            _AssocID = Int64.MinValue;

            _DLState = null;

            _NameSuffix = null;

        }


        //CADNameID

        private Int64 _CADNameID;

        public Int64 CADNameID
        {
            get { return _CADNameID; }
            set { _CADNameID = value; }
        }

        public bool CADNameIDIsNull
        {
            // True only for Int64.MinValue (-9223372036854775808); 0 is a stored ID.
            get { return _CADNameID == Int64.MinValue; }


        }

        //IncidentID

        private Int64 _IncidentID;

        public Int64 IncidentID
        {
            get { return _IncidentID; }
            set { _IncidentID = value; }
        }

        public bool IncidentIDIsNull
        {
            get { return _IncidentID == Int64.MinValue; }


        }

        //FirstName

        private String _FirstName;

        public String FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        public bool FirstNameIsNull
        {
            // Unset means null or length 0. The || short-circuits, so Length is read only on a
            // non-null string.
            get { return ((_FirstName == null) || (_FirstName == null) || (_FirstName.Length == 0)); }


        }

        //MiddleName

        private String _MiddleName;

        public String MiddleName
        {
            get { return _MiddleName; }
            set { _MiddleName = value; }
        }

        public bool MiddleNameIsNull
        {
            get { return ((_MiddleName == null) || (_MiddleName == null) || (_MiddleName.Length == 0)); }


        }

        //LastName

        private String _LastName;

        public String LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public bool LastNameIsNull
        {
            get { return ((_LastName == null) || (_LastName == null) || (_LastName.Length == 0)); }


        }

        //FullName

        private String _FullName;

        public String FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        public bool FullNameIsNull
        {
            // FullName is stored on its own; nothing here builds it from the first, middle and
            // last names, so it can differ from them.
            get { return ((_FullName == null) || (_FullName == null) || (_FullName.Length == 0)); }


        }

        //StreetID

        private Int64 _StreetID;

        public Int64 StreetID
        {
            get { return _StreetID; }
            set { _StreetID = value; }
        }

        public bool StreetIDIsNull
        {
            // StreetID is a number, while Premise, AptNo and Location are strings with the
            // null-or-empty rule; each is tested alone.
            get { return _StreetID == Int64.MinValue; }


        }

        //Premise

        private String _Premise;

        public String Premise
        {
            get { return _Premise; }
            set { _Premise = value; }
        }

        public bool PremiseIsNull
        {
            get { return ((_Premise == null) || (_Premise == null) || (_Premise.Length == 0)); }


        }

        //AptNo

        private String _AptNo;

        public String AptNo
        {
            get { return _AptNo; }
            set { _AptNo = value; }
        }

        public bool AptNoIsNull
        {
            get { return ((_AptNo == null) || (_AptNo == null) || (_AptNo.Length == 0)); }


        }

        //Location

        private String _Location;

        public String Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        public bool LocationIsNull
        {
            get { return ((_Location == null) || (_Location == null) || (_Location.Length == 0)); }


        }

        //City

        private String _City;

        public String City
        {
            get { return _City; }
            set { _City = value; }
        }

        public bool CityIsNull
        {
            get { return ((_City == null) || (_City == null) || (_City.Length == 0)); }


        }

        //State

        private String _State;

        public String State
        {
            get { return _State; }
            set { _State = value; }
        }

        public bool StateIsNull
        {
            get { return ((_State == null) || (_State == null) || (_State.Length == 0)); }


        }

        //Zip

        private String _Zip;

        public String Zip
        {
            get { return _Zip; }
            set { _Zip = value; }
        }

        public bool ZipIsNull
        {
            // Zip is text, so leading zeros are kept; only null or "" reads as unset.
            get { return ((_Zip == null) || (_Zip == null) || (_Zip.Length == 0)); }


        }

        //PhoneType

        private String _PhoneType;

        public String PhoneType
        {
            get { return _PhoneType; }
            set { _PhoneType = value; }
        }

        public bool PhoneTypeIsNull
        {
            // PhoneTypeIsNull and PhoneNbrIsNull are separate, so a type can be stored with no
            // number.
            get { return ((_PhoneType == null) || (_PhoneType == null) || (_PhoneType.Length == 0)); }


        }

        //PhoneNbr

        private String _PhoneNbr;

        public String PhoneNbr
        {
            get { return _PhoneNbr; }
            set { _PhoneNbr = value; }
        }

        public bool PhoneNbrIsNull
        {
            get { return ((_PhoneNbr == null) || (_PhoneNbr == null) || (_PhoneNbr.Length == 0)); }


        }

        //PhoneType2

        private String _PhoneType2;

        public String PhoneType2
        {
            get { return _PhoneType2; }
            set { _PhoneType2 = value; }
        }

        public bool PhoneType2IsNull
        {
            // The second phone pair is tested apart from the first, so PhoneNbr2 may be set while
            // PhoneNbr is empty.
            get { return ((_PhoneType2 == null) || (_PhoneType2 == null) || (_PhoneType2.Length == 0)); }


        }

        //PhoneNbr2

        private String _PhoneNbr2;

        public String PhoneNbr2
        {
            get { return _PhoneNbr2; }
            set { _PhoneNbr2 = value; }
        }

        public bool PhoneNbr2IsNull
        {
            get { return ((_PhoneNbr2 == null) || (_PhoneNbr2 == null) || (_PhoneNbr2.Length == 0)); }


        }

        //DOBDttm

        private DateTime _DOBDttm;

        public DateTime DOBDttm
        {
            get { return _DOBDttm; }
            set { _DOBDttm = value; }
        }

        public bool DOBDttmIsNull
        {
            // The comparison with DateTime.MinValue is exact, so any other date, however early,
            // counts as set.
            get { return _DOBDttm == DateTime.MinValue; }


        }

        //Activity1

        private String _Activity1;

        public String Activity1
        {
            get { return _Activity1; }
            set { _Activity1 = value; }
        }

        public bool Activity1IsNull
        {
            // Activity1 and Activity2 are independent strings, so either may be unset.
            get { return ((_Activity1 == null) || (_Activity1 == null) || (_Activity1.Length == 0)); }


        }

        //Activity2

        private String _Activity2;

        public String Activity2
        {
            get { return _Activity2; }
            set { _Activity2 = value; }
        }

        public bool Activity2IsNull
        {
            get { return ((_Activity2 == null) || (_Activity2 == null) || (_Activity2.Length == 0)); }


        }

        //NameID

        private Int64 _NameID;

        public Int64 NameID
        {
            get { return _NameID; }
            set { _NameID = value; }
        }

        public bool NameIDIsNull
        {
            // NameID has its own Int64 marker apart from CADNameID, so one can be unset while the
            // other holds a value.
            get { return _NameID == Int64.MinValue; }


        }

        //AssocID

        private Int64 _AssocID;

        public Int64 AssocID
        {
            get { return _AssocID; }
            set { _AssocID = value; }
        }

        public bool AssocIDIsNull
        {
            // AssocID follows the Int64.MinValue rule, so 0 reads as set.
            get { return _AssocID == Int64.MinValue; }


        }

        //CreatedPFID

        private Int64 _CreatedPFID;

        public Int64 CreatedPFID
        {
            get { return _CreatedPFID; }
            set { _CreatedPFID = value; }
        }

        public bool CreatedPFIDIsNull
        {
            // CreatedPFID is unset only at Int64.MinValue and is tested apart from CreatedDttm.
            get { return _CreatedPFID == Int64.MinValue; }


        }

        //CreatedDttm

        private DateTime _CreatedDttm;

        public DateTime CreatedDttm
        {
            get { return _CreatedDttm; }
            set { _CreatedDttm = value; }
        }

        public bool CreatedDttmIsNull
        {
            get { return _CreatedDttm == DateTime.MinValue; }


        }

        //Sex

        private String _Sex;

        public String Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public bool SexIsNull
        {
            // Sex and Race are stored as given text; only null or "" counts as unset.
            get { return ((_Sex == null) || (_Sex == null) || (_Sex.Length == 0)); }


        }

        //Race

        private String _Race;

        public String Race
        {
            get { return _Race; }
            set { _Race = value; }
        }

        public bool RaceIsNull
        {
            get { return ((_Race == null) || (_Race == null) || (_Race.Length == 0)); }


        }

        //Ethnic

        private String _Ethnic;

        public String Ethnic
        {
            get { return _Ethnic; }
            set { _Ethnic = value; }
        }

        public bool EthnicIsNull
        {
            // Ethnic is not assigned in the constructor but starts null as a string default, so
            // this is true on a fresh record.
            get { return ((_Ethnic == null) || (_Ethnic == null) || (_Ethnic.Length == 0)); }


        }

        //Height

        private Int32 _Height;

        public Int32 Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        public bool HeightIsNul
        {
            // Callers test Height through HeightIsNul, which is true only for Int32.MinValue.
            get { return _Height == Int32.MinValue; }


        }

        //Weight

        private Int32 _Weight;

        public Int32 Weight
        {
            get { return _Weight; }
            set { _Weight = value; }
        }

        public bool WeightIsNull
        {
            // Weight has no range check, so negative values other than Int32.MinValue are stored
            // and read as set.
            get { return _Weight == Int32.MinValue; }


        }

        //EyeColor

        private String _EyeColor;

        public String EyeColor
        {
            get { return _EyeColor; }
            set { _EyeColor = value; }
        }

        public bool EyeColorIsNull
        {
            // Each description string, from EyeColor through Handy, is checked alone with the same
            // null-or-empty rule.
            get { return ((_EyeColor == null) || (_EyeColor == null) || (_EyeColor.Length == 0)); }


        }

        //HairColor

        private String _HairColor;

        public String HairColor
        {
            get { return _HairColor; }
            set { _HairColor = value; }
        }

        public bool HairColorIsNull
        {
            get { return ((_HairColor == null) || (_HairColor == null) || (_HairColor.Length == 0)); }


        }

        //Skin

        private String _Skin;

        public String Skin
        {
            get { return _Skin; }
            set { _Skin = value; }
        }

        public bool SkinIsNull
        {
            get { return ((_Skin == null) || (_Skin == null) || (_Skin.Length == 0)); }


        }

        //Build

        private String _Build;

        public String Build
        {
            get { return _Build; }
            set { _Build = value; }
        }

        public bool BuildIsNull
        {
            get { return ((_Build == null) || (_Build == null) || (_Build.Length == 0)); }


        }

        //Condition

        private String _Condition;

        public String Condition
        {
            get { return _Condition; }
            set { _Condition = value; }
        }

        public bool ConditionIsNull
        {
            get { return ((_Condition == null) || (_Condition == null) || (_Condition.Length == 0)); }


        }

        //Handy

        private String _Handy;

        public String Handy
        {
            get { return _Handy; }
            set { _Handy = value; }
        }

        public bool HandyIsNull
        {
            get { return ((_Handy == null) || (_Handy == null) || (_Handy.Length == 0)); }


        }

        //IsNCIC

        public bool IsNCIC;

        //NCICMsgID

        private Int64 _NCICMsgID;

        /// <summary>
        /// IsNCIC just above is a plain bool that starts false with no unset state; the NCIC IDs
        /// use Int64.MinValue instead.
        /// </summary>
        public Int64 NCICMsgID
        {
            get { return _NCICMsgID; }
            set { _NCICMsgID = value; }
        }

        public bool NCICMsgIDIsNull
        {
            // NCICMsgID and NCICUnitID are tested apart, so either can be unset.
            get { return _NCICMsgID == Int64.MinValue; }


        }

        //NCICUnitID

        private Int64 _NCICUnitID;

        public Int64 NCICUnitID
        {
            get { return _NCICUnitID; }
            set { _NCICUnitID = value; }
        }

        public bool NCICUnitIDIsNull
        {
            get { return _NCICUnitID == Int64.MinValue; }


        }

        //SSNo

        private String _SSNo;

        public String SSNo
        {
            get { return _SSNo; }
            set { _SSNo = value; }
        }

        public bool SSNoIsNull
        {
            // Only length is checked, not format, so any non-empty SSNo reads as present.
            get { return ((_SSNo == null) || (_SSNo == null) || (_SSNo.Length == 0)); }


        }

        //DLNo

        private String _DLNo;

        public String DLNo
        {
            get { return _DLNo; }
            set { _DLNo = value; }
        }

        public bool DLNoIsNull
        {
            // DLNo, like Ethnic, gets no constructor assignment yet starts null, so DLNoIsNull
            // starts true.
            get { return ((_DLNo == null) || (_DLNo == null) || (_DLNo.Length == 0)); }


        }

        //DLType

        private String _DLType;

        public String DLType
        {
            get { return _DLType; }
            set { _DLType = value; }
        }

        public bool DLTypeIsNull
        {
            // DLType, DLNo, DLState and DLExpDttm are independent, so any mix of them may be set.
            get { return ((_DLType == null) || (_DLType == null) || (_DLType.Length == 0)); }


        }

        //DLExpDttm

        private DateTime _DLExpDttm;

        public DateTime DLExpDttm
        {
            get { return _DLExpDttm; }
            set { _DLExpDttm = value; }
        }

        public bool DLExpDttmIsNull
        {
            // DLExpDttm uses the DateTime.MinValue marker like DOBDttm.
            get { return _DLExpDttm == DateTime.MinValue; }


        }

        //ImageData

        private byte[] _ImageData;

        public byte[] ImageData
        {
            get { return _ImageData; }
            set { _ImageData = value; }
        }

        public bool ImageDataIsNull
        {
            // Only null counts as unset, so new byte[0] makes this false, unlike strings, where ""
            // reads as unset. It reads through the ImageData property, which returns the field as
            // stored.
            get { return ImageData == null; }


        }

        //ImageID

        private Int64 _ImageID;

        public Int64 ImageID
        {
            get { return _ImageID; }
            set { _ImageID = value; }
        }

        public bool ImageIDIsNull
        {
            // ImageID is tracked apart from ImageData, so an ID may be set with no bytes loaded,
            // or the reverse.
            get { return _ImageID == Int64.MinValue; }


        }
        //JurisID

        private Int32 _JurisID;

        public Int32 JurisID
        {
            get { return _JurisID; }
            set { _JurisID = value; }
        }

        public bool JurisIDIsNull
        {
            // Compares with Int32.MinValue to match JurisID's Int32 type.
            get { return _JurisID == Int32.MinValue; }


        }

        //NameType

        private String _NameType;

        public String NameType
        {
            get { return _NameType; }
            set { _NameType = value; }
        }

        public bool NameTypeIsNull
        {
            // NameType is free text here; only null or "" reads as unset.
            get { return ((_NameType == null) || (_NameType == null) || (_NameType.Length == 0)); }


        }

        //DLState

        private String _DLState;

        public String DLState
        {
            get { return _DLState; }
            set { _DLState = value; }
        }

        public bool DLStateIsNull
        {
            // DLState is separate from State, the address field, and each has its own check.
            get { return ((_DLState == null) || (_DLState == null) || (_DLState.Length == 0)); }


        }

        //NameSuffix

        private String _NameSuffix;

        public String NameSuffix
        {
            get { return _NameSuffix; }
            set { _NameSuffix = value; }
        }

        public bool NameSuffixIsNull
        {
            // NameSuffix follows the same rule: a suffix of " " has length 1 and reads as set.
            get { return ((_NameSuffix == null) || (_NameSuffix == null) || (_NameSuffix.Length == 0)); }


        }
    }
}
