/*
 * Holds one vehicle record tied to an incident as a flat set of properties, each string, number or
 * date paired with an IsNull getter that tells an unset value from a set one. Unset numbers and
 * dates hold their type's MinValue, and unset strings are null. The constructor puts every
 * property into that state, and each IsNull getter tests for exactly that marker; for strings, an
 * empty value also counts as unset. Old-prefixed properties hold a second set of vehicle values
 * beside the current ones under the same rules. Public fields at the top carry mode and paging
 * values and three linked objects that the constructor leaves null.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{
    /// <summary>
    /// Setters store any value without checks, including the markers, so assigning Int64.MinValue
    /// to an ID or null to a string is how a caller marks it unset again.
    /// </summary>
    public class CADIncVeh
    {
        /// <summary>
        /// Not created by the constructor, so it stays null until a caller assigns it; check it
        /// before reading through it.
        /// </summary>
        public CADVehHistList objCADVehHistList;       

        /// <summary>
        /// Also never initialized here, so a fresh instance has this as null.
        /// </summary>
        public CADVehProfile objCADVehProfile;

        /// <summary>
        /// The third linked object is likewise null on a fresh instance, and none of the IsNull
        /// getters look at these three.
        /// </summary>
        public CADVehProfileIL objCADVehProfileIL;

        /// <summary>
        /// These initializers run before the constructor body, which does not touch them: cMode
        /// starts at 'C', iPageNo at 1, iPageSize at the int default of 0, and shDates at
        /// Int16.MinValue, the same unset marker the Int16 properties use, though shDates has no
        /// IsNull getter.
        /// </summary>
        public char cMode = 'C';        
        //declare a variable for storing the current mode
        public int iPageNo = 1;         
        //page No in the list
        public int iPageSize;
        //size of the page in the list
        public Int16 shDates = Int16.MinValue;

        /// <summary>
        /// The numeric assignments here matter: left at the default of 0, CADVehID would make
        /// CADVehIDIsNull false on a record nobody filled in. DateTime fields already default to
        /// DateTime.MinValue and strings to null, so those lines restate the defaults.
        /// </summary>
        public CADIncVeh()
        {
                _CADVehID = Int64.MinValue;
            
            // JurisID is Int32, so its marker is Int32.MinValue (-2147483648), not the Int64 value
            // used for the other IDs.
            _JurisID = Int32.MinValue;
            
            _IncidentID = Int64.MinValue;
            
                // Strings start null, which their IsNull getters treat the same as an empty
                // string.
                _PlateNbr = null;
            
                _State = null;
            
                _VinNbr = null;
            
                _Color1 = null;
            
                _Color2 = null;
            
                _Make = null;
            
                _Model = null;
            
                _Style = null;
            
                // Int16.MinValue is -32768, so a fresh VehYear reads -32768; any other value, even
                // 0, makes VehYearIsNull false.
                _VehYear = Int16.MinValue;
            
                _ExpYear = Int16.MinValue;
            
                _ExpMonth = Int16.MinValue;
            
                _PlateType = null;
            
                _CFSCode = null;
            
            _VehID = Int64.MinValue;
            
                // IsCopied is an Int16 rather than a bool, which gives it an unset state at
                // Int16.MinValue besides whatever values callers store.
                _IsCopied = Int16.MinValue;
            
            _CreatedPFID = Int64.MinValue;
            
                // DateTime.MinValue marks every unset date here; a value even one tick later
                // counts as set.
                _CreatedDttm = DateTime.MinValue;
            
            _ModifiedPFID = Int64.MinValue;
            
                _ModifiedDttm = DateTime.MinValue;
            
                // The two Rpt bounds are reset separately and nothing here ties them together, so
                // one can be set while the other stays unset.
                _RptFromDttm = DateTime.MinValue;
            
                _RptToDttm = DateTime.MinValue;
            
                _PFID = Int64.MinValue;

            _NCICMsgID = Int64.MinValue;
            
            _NCICUnitID = Int64.MinValue;
            
                _Association = null;
            
            _NameID = Int64.MinValue;
            
                _PlateStatus = null;
            
            _ParentVehID = Int64.MinValue;
            
            // The Old-prefixed fields from here on get the same markers as their current
            // counterparts, so every Old...IsNull getter starts true.
            _OldActVehID = Int64.MinValue;
            
                _OldVinNbr = null;
            
                _OldPlateNbr = null;
            
                _OldMake = null;
            
                _OldModel = null;
            
                _OldStyle = null;
            
                _OldPlateType = null;
            
                // OldVehYear, OldExpMonth and OldExpYear are Int16 and get Int16.MinValue,
                // matching the current year and expiry fields.
                _OldVehYear = Int16.MinValue;
            
                _OldVOD = null;
            
                _OldColor1 = null;
            
                _OldColor2 = null;
            
                // IsActive, like IsCopied, is an Int16 whose Int16.MinValue means no value has
                // been assigned yet.
                _IsActive = Int16.MinValue;
            
            _OldVehNo = Int64.MinValue;
            
                _OldExpMonth = Int16.MinValue;
            
                _OldExpYear = Int16.MinValue;

            
        }


        //CADVehID
            
            private Int64 _CADVehID;
            
            /// <summary>
            /// Plain pass-through with no validation, so 0 or negative IDs are stored as given.
            /// </summary>
            public Int64 CADVehID
            {
                get { return _CADVehID; }
                set { _CADVehID = value; }
            }
            
            public bool CADVehIDIsNull
            {
                // True only for Int64.MinValue (-9223372036854775808); 0 and -1 both count as real
                // IDs.
                get { return _CADVehID == Int64.MinValue; }

                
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
                // Compares with Int32.MinValue to match the field's Int32 type.
                get { return _JurisID == Int32.MinValue; }

                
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
            
        //PlateNbr
            
            private String _PlateNbr;
            
            public String PlateNbr
            {
                get { return _PlateNbr; }
                set { _PlateNbr = value; }
            }
            
            public bool PlateNbrIsNull
            {
                // For strings, unset means null or length 0, so "" reads the same as never
                // assigned. The || short-circuits, so Length is read only after null is ruled out
                // and cannot throw.
                get { return ((_PlateNbr == null)||(_PlateNbr == null)||(_PlateNbr.Length == 0)); }

                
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
                // No trimming is done: a single space has length 1, so " " makes StateIsNull
                // false.
                get { return ((_State == null)||(_State == null)||(_State.Length == 0)); }

                
            }
            
        //VinNbr
            
            private String _VinNbr;
            
            public String VinNbr
            {
                get { return _VinNbr; }
                set { _VinNbr = value; }
            }
            
            public bool VinNbrIsNull
            {
                // Only length is checked, not content or format, so any non-empty VinNbr reads as
                // present.
                get { return ((_VinNbr == null)||(_VinNbr == null)||(_VinNbr.Length == 0)); }

                
            }
            
        //Color1
            
            private String _Color1;
            
            public String Color1
            {
                get { return _Color1; }
                set { _Color1 = value; }
            }
            
            public bool Color1IsNull
            {
                // Color1 and Color2 are tested apart, so Color2 can be set while Color1 is still
                // unset.
                get { return ((_Color1 == null)||(_Color1 == null)||(_Color1.Length == 0)); }

                
            }
            
        //Color2
            
            private String _Color2;
            
            public String Color2
            {
                get { return _Color2; }
                set { _Color2 = value; }
            }
            
            public bool Color2IsNull
            {
                get { return ((_Color2 == null)||(_Color2 == null)||(_Color2.Length == 0)); }

                
            }
            
        //Make
            
            private String _Make;
            
            public String Make
            {
                get { return _Make; }
                set { _Make = value; }
            }
            
            public bool MakeIsNull
            {
                // MakeIsNull and ModelIsNull are tested separately, so a record can carry a Make
                // with no Model.
                get { return ((_Make == null)||(_Make == null)||(_Make.Length == 0)); }

                
            }
            
        //Model
            
            private String _Model;
            
            public String Model
            {
                get { return _Model; }
                set { _Model = value; }
            }
            
            public bool ModelIsNull
            {
                get { return ((_Model == null)||(_Model == null)||(_Model.Length == 0)); }

                
            }
            
        //Style
            
            private String _Style;
            
            public String Style
            {
                get { return _Style; }
                set { _Style = value; }
            }
            
            public bool StyleIsNull
            {
                get { return ((_Style == null)||(_Style == null)||(_Style.Length == 0)); }

                
            }
            
        //VehYear
            
            private Int16 _VehYear;
            
            public Int16 VehYear
            {
                get { return _VehYear; }
                set { _VehYear = value; }
            }
            
            public bool VehYearIsNull
            {
                get { return _VehYear == Int16.MinValue; }

                
            }
            
        //ExpYear
            
            private Int16 _ExpYear;
            
            public Int16 ExpYear
            {
                get { return _ExpYear; }
                set { _ExpYear = value; }
            }
            
            public bool ExpYearIsNull
            {
                get { return _ExpYear == Int16.MinValue; }

                
            }
            
        //ExpMonth
            
            private Int16 _ExpMonth;
            
            public Int16 ExpMonth
            {
                get { return _ExpMonth; }
                // There is no range check: ExpYear and ExpMonth accept any Int16, so a month of 13
                // is stored and ExpMonthIsNull reports it as set.
                set { _ExpMonth = value; }
            }
            
            public bool ExpMonthIsNull
            {
                // This is independent of ExpYearIsNull, so a record can hold a month with no year,
                // or the reverse.
                get { return _ExpMonth == Int16.MinValue; }

                
            }
            
        //PlateType
            
            private String _PlateType;
            
            public String PlateType
            {
                get { return _PlateType; }
                set { _PlateType = value; }
            }
            
            public bool PlateTypeIsNull
            {
                // Follows the same null-or-empty rule as the other strings, so clearing PlateType
                // to "" also marks it unset.
                get { return ((_PlateType == null)||(_PlateType == null)||(_PlateType.Length == 0)); }

                
            }
            
        //CFSCode
            
            private String _CFSCode;
            
            public String CFSCode
            {
                get { return _CFSCode; }
                set { _CFSCode = value; }
            }
            
            public bool CFSCodeIsNull
            {
                // CFSCode is stored as given; nothing in this class checks it against any list of
                // codes.
                get { return ((_CFSCode == null)||(_CFSCode == null)||(_CFSCode.Length == 0)); }

                
            }
            
        //VehID
            
            private Int64 _VehID;
            
            public Int64 VehID
            {
                get { return _VehID; }
                set { _VehID = value; }
            }
            
            public bool VehIDIsNull
            {
                // VehID and CADVehID have their own fields and markers, so either can be unset
                // while the other holds a value.
                get { return _VehID == Int64.MinValue; }

                
            }
            
        //IsCopied
            
            private Int16 _IsCopied;
            
            public Int16 IsCopied
            {
                get { return _IsCopied; }
                set { _IsCopied = value; }
            }
            
            public bool IsCopiedIsNull
            {
                // Only Int16.MinValue is unset; 0 and 1 are both ordinary stored values.
                get { return _IsCopied == Int16.MinValue; }

                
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
                // Uses the same Int64 marker as the other IDs, so a fresh record has no
                // CreatedPFID until one is set.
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
                // Compares for exact equality with DateTime.MinValue, so the Kind of the stored
                // value does not affect this check.
                get { return _CreatedDttm == DateTime.MinValue; }

                
            }
            
        //ModifiedPFID
            
            private Int64 _ModifiedPFID;
            
            public Int64 ModifiedPFID
            {
                get { return _ModifiedPFID; }
                set { _ModifiedPFID = value; }
            }
            
            public bool ModifiedPFIDIsNull
            {
                get { return _ModifiedPFID == Int64.MinValue; }

                
            }
            
        //ModifiedDttm
            
            private DateTime _ModifiedDttm;
            
            public DateTime ModifiedDttm
            {
                get { return _ModifiedDttm; }
                set { _ModifiedDttm = value; }
            }
            
            public bool ModifiedDttmIsNull
            {
                // ModifiedDttm is separate from CreatedDttm, so one may be set while the other is
                // unset.
                get { return _ModifiedDttm == DateTime.MinValue; }

                
            }

        //RptFromDttm

        private DateTime _RptFromDttm;

        public DateTime RptFromDttm
        {
            get { return _RptFromDttm; }
            set { _RptFromDttm = value; }
        }

        public bool RptFromDttmIsNull
        {
            // The comparison is exact: any assigned moment other than DateTime.MinValue, however
            // early, makes this false.
            get { return _RptFromDttm == DateTime.MinValue; }


        }

        //RptToDttm

        private DateTime _RptToDttm;

        public DateTime RptToDttm
        {
            get { return _RptToDttm; }
            set { _RptToDttm = value; }
        }

        public bool RptToDttmIsNull
        {
            get { return _RptToDttm == DateTime.MinValue; }


        }
        
        //PFID
            
            private Int64 _PFID;
            
            public Int64 PFID
            {
                get { return _PFID; }
                set { _PFID = value; }
            }
            
            public bool PFIDIsNull
            {
                // PFID is unset only at Int64.MinValue; it is distinct from CreatedPFID and
                // ModifiedPFID, which have their own checks.
                get { return _PFID == Int64.MinValue; }

                
            }
            
        //IsReleased
            
            public bool IsReleased;
            
        //IsNCIC
            
            public bool IsNCIC;
            
        //NCICMsgID
            
            private Int64 _NCICMsgID;
            
            /// <summary>
            /// Unlike IsReleased and IsNCIC just above, which are plain bools that start false and
            /// have no unset state, the NCIC IDs use the Int64.MinValue marker.
            /// </summary>
            public Int64 NCICMsgID
            {
                get { return _NCICMsgID; }
                set { _NCICMsgID = value; }
            }
            
            public bool NCICMsgIDIsNull
            {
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
                // NCICUnitID and NCICMsgID are tested apart, so either may be unset.
                get { return _NCICUnitID == Int64.MinValue; }

                
            }
            
        //Association
            
            private String _Association;
            
            public String Association
            {
                get { return _Association; }
                set { _Association = value; }
            }
            
            public bool AssociationIsNull
            {
                // Association follows the string rule: null or "" reads as unset.
                get { return ((_Association == null)||(_Association == null)||(_Association.Length == 0)); }

                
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
                // 0 is a stored NameID, not an unset one.
                get { return _NameID == Int64.MinValue; }

                
            }
            
        //PlateStatus
            
            private String _PlateStatus;
            
            public String PlateStatus
            {
                get { return _PlateStatus; }
                set { _PlateStatus = value; }
            }
            
            public bool PlateStatusIsNull
            {
                // PlateStatus is free text here; only null or "" counts as unset.
                get { return ((_PlateStatus == null)||(_PlateStatus == null)||(_PlateStatus.Length == 0)); }

                
            }
            
        //ParentVehID
            
            private Int64 _ParentVehID;
            
            public Int64 ParentVehID
            {
                get { return _ParentVehID; }
                set { _ParentVehID = value; }
            }
            
            public bool ParentVehIDIsNull
            {
                // ParentVehID is unset at Int64.MinValue like VehID, so each can be tested on its
                // own.
                get { return _ParentVehID == Int64.MinValue; }

                
            }
            
        //OldActVehID
            
            private Int64 _OldActVehID;
            
            public Int64 OldActVehID
            {
                get { return _OldActVehID; }
                set { _OldActVehID = value; }
            }
            
            public bool OldActVehIDIsNull
            {
                // OldActVehID has its own marker; changes to VehID or CADVehID neither clear nor
                // set it.
                get { return _OldActVehID == Int64.MinValue; }

                
            }
            
        //OldVinNbr
            
            private String _OldVinNbr;
            
            public String OldVinNbr
            {
                get { return _OldVinNbr; }
                set { _OldVinNbr = value; }
            }
            
            public bool OldVinNbrIsNull
            {
                // Old string fields keep the null-or-empty rule, so setting OldVinNbr to "" makes
                // OldVinNbrIsNull true.
                get { return ((_OldVinNbr == null)||(_OldVinNbr == null)||(_OldVinNbr.Length == 0)); }

                
            }
            
        //OldPlateNbr
            
            private String _OldPlateNbr;
            
            public String OldPlateNbr
            {
                get { return _OldPlateNbr; }
                set { _OldPlateNbr = value; }
            }
            
            public bool OldPlateNbrIsNull
            {
                get { return ((_OldPlateNbr == null)||(_OldPlateNbr == null)||(_OldPlateNbr.Length == 0)); }

                
            }

        //OldPlateType

        private String _OldPlateType;

        public String OldPlateType
        {
            get { return _OldPlateType; }
            set { _OldPlateType = value; }
        }

        public bool OldPlateTypeIsNull
        {
            // OldPlateType follows the same rule as PlateType but is stored apart from it.
            get { return ((_OldPlateType == null) || (_OldPlateType == null) || (_OldPlateType.Length == 0)); }


        }

        //OldMake
            
            private String _OldMake;
            
            public String OldMake
            {
                get { return _OldMake; }
                set { _OldMake = value; }
            }
            
            public bool OldMakeIsNull
            {
                get { return ((_OldMake == null)||(_OldMake == null)||(_OldMake.Length == 0)); }

                
            }
            
        //OldModel
            
            private String _OldModel;
            
            public String OldModel
            {
                get { return _OldModel; }
                set { _OldModel = value; }
            }
            
            public bool OldModelIsNull
            {
                get { return ((_OldModel == null)||(_OldModel == null)||(_OldModel.Length == 0)); }

                
            }
            
        //OldStyle
            
            private String _OldStyle;
            
            public String OldStyle
            {
                get { return _OldStyle; }
                set { _OldStyle = value; }
            }
            
            public bool OldStyleIsNull
            {
                get { return ((_OldStyle == null)||(_OldStyle == null)||(_OldStyle.Length == 0)); }

                
            }
            
        //OldVehYear
            
            private Int16 _OldVehYear;
            
            public Int16 OldVehYear
            {
                get { return _OldVehYear; }
                set { _OldVehYear = value; }
            }
            
            public bool OldVehYearIsNull
            {
                // OldVehYear uses Int16.MinValue (-32768) like VehYear, so 0 here still counts as
                // set.
                get { return _OldVehYear == Int16.MinValue; }

                
            }

            //OldExpYear

            private Int16 _OldExpYear;

            public Int16 OldExpYear
            {
                get { return _OldExpYear; }
                set { _OldExpYear = value; }
            }

            public bool OldExpYearIsNull
            {
                // OldExpYear and OldExpMonth are tested apart, as ExpYear and ExpMonth are.
                get { return _OldExpYear == Int16.MinValue; }


            }
        //OldExpMonth

            private Int16 _OldExpMonth;

            public Int16 OldExpMonth
            {
                get { return _OldExpMonth; }
                set { _OldExpMonth = value; }
            }

            public bool OldExpMonthIsNull
            {
                get { return _OldExpMonth == Int16.MinValue; }


            }
        //OldVOD
            
            private String _OldVOD;
            
            public String OldVOD
            {
                get { return _OldVOD; }
                set { _OldVOD = value; }
            }
            
            public bool OldVODIsNull
            {
                // OldVOD is treated like the other strings: null or length 0 means unset.
                get { return ((_OldVOD == null)||(_OldVOD == null)||(_OldVOD.Length == 0)); }

                
            }
            
        //OldColor1
            
            private String _OldColor1;
            
            public String OldColor1
            {
                get { return _OldColor1; }
                set { _OldColor1 = value; }
            }
            
            public bool OldColor1IsNull
            {
                get { return ((_OldColor1 == null)||(_OldColor1 == null)||(_OldColor1.Length == 0)); }

                
            }
            
        //OldColor2
            
            private String _OldColor2;
            
            public String OldColor2
            {
                get { return _OldColor2; }
                set { _OldColor2 = value; }
            }
            
            public bool OldColor2IsNull
            {
                // Like Color1 and Color2, the old colors are checked one at a time.
                get { return ((_OldColor2 == null)||(_OldColor2 == null)||(_OldColor2.Length == 0)); }

                
            }
            
        //IsActive
            
            private Int16 _IsActive;
            
            public Int16 IsActive
            {
                get { return _IsActive; }
                set { _IsActive = value; }
            }
            
            public bool IsActiveIsNull
            {
                // True only for Int16.MinValue; any other Int16 is stored and reported as set.
                get { return _IsActive == Int16.MinValue; }

                
            }
            
        //OldVehNo
            
            private Int64 _OldVehNo;
            
            public Int64 OldVehNo
            {
                get { return _OldVehNo; }
                set { _OldVehNo = value; }
            }
            
            public bool OldVehNoIsNull
            {
                // OldVehNo is an Int64 with the usual Int64.MinValue marker, separate from VehID.
                get { return _OldVehNo == Int64.MinValue; }

                
            }

        }
    }
