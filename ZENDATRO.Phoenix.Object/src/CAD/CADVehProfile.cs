namespace ZENDATRO.Phoenix.Object.CAD
{
    using System;
    using System.Collections.Generic;

	/// <summary>
	/// This class will hold properties of the CADVehProfile
	/// </summary>
	public class CADVehProfile
    {
    	/// <summary>
    	/// Each numeric and date field uses its type's MinValue as the marker for "not set", and
    	/// the matching IsNull property tests for exactly that value. A real value equal to
    	/// MinValue therefore reads as unset.
    	/// </summary>
    	private long _CADVehProID;
        private int _JurisID;
        private long _CADVehID;
        private long _IncidentID;
        private string _LocCode;
        private DateTime _EnteredDate;
        private long _PFID;
        /// <summary>
        /// String fields have no sentinel value: null and an empty string both count as unset in
        /// their IsNull checks.
        /// </summary>
        private string _Sex;
        private string _Race;
        private string _RaceInfo;
        private int _Occupants;
        private string _AssgnStatus;
        private string _Reason;
        private int _BirthYear;
        private string _Speed;
        private string _Result;
        private string _Duration;
        private string _RoadClass;
        private string _Tow;
        private string _Search;
        /// <summary>
        /// The short fields below are tested only against Int16.MinValue. Any other value counts as
        /// set, including 0, so a flag that is explicitly 0 is not treated as unset.
        /// </summary>
        private short _Isconsent;
        private short _Iscause;
        private short _IsSuspicion;
        private short _IsInventory;
        private short _IsSrchIncArr;
        private short _IsDriver;
        private short _IsPassenger;
        private short _Isvehicle;
        private short _IsNotFound;
        private short _IsDrugs;
        private short _Isalcohol;
        private short _IsWeapons;
        private short _IsMoney;
        private short _IsOther;
        private long _CreatedPFID;
        private DateTime _CreatedDttm;
        private long _ModifiedPFID;
        private DateTime _ModifiedDttm;
        private string _Custom1;
        private string _Custom2;
        private long _ProfileNo;
        private string _CitationNo;
        private short _IsCompleted;
        private string _Residency;
        private string _PlateNbr;
        private string _State;
        private string _PlateType;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CADVehProfile()
        {
            // Every field starts at its unset marker, so every IsNull property reads true on a new
            // instance until a value is assigned.
            _CADVehProID = long.MinValue;
            _JurisID = int.MinValue;
            _CADVehID = long.MinValue;
            _IncidentID = long.MinValue;
            _LocCode = null;
            // DateTime.MinValue is the unset marker for dates. It is also the value of
            // default(DateTime), so a date copied from an unassigned DateTime also reads as unset.
            _EnteredDate = DateTime.MinValue;
            _PFID = long.MinValue;
            _Sex = null;
            _Race = null;
            _RaceInfo = null;
            _Occupants = Int32.MinValue;
            _AssgnStatus = null;
            _Reason = null;
            _BirthYear = Int32.MinValue;
            _Speed = null;
            _Result = null;
            _Duration = null;
            _RoadClass = null;
            _Tow = null;
            _Search = null;
            _Isconsent = Int16.MinValue;
            _Iscause = Int16.MinValue;
            _IsSuspicion = Int16.MinValue;
            _IsInventory = Int16.MinValue;
            _IsSrchIncArr = Int16.MinValue;
            _IsDriver = Int16.MinValue;
            _IsPassenger = Int16.MinValue;
            _Isvehicle = Int16.MinValue;
            _IsNotFound = Int16.MinValue;
            _IsDrugs = Int16.MinValue;
            _Isalcohol = Int16.MinValue;
            _IsWeapons = Int16.MinValue;
            _IsMoney = Int16.MinValue;
            _IsOther = Int16.MinValue;
            _CreatedPFID = long.MinValue;
            _CreatedDttm = DateTime.MinValue;
            _ModifiedPFID = long.MinValue;
            _ModifiedDttm = DateTime.MinValue;
            _Custom1 = null;
            _Custom2 = null;
            _ProfileNo = long.MinValue;
            _CitationNo = null;
            _IsCompleted = Int16.MinValue;
            _Residency = null;
            _PlateNbr = null;
            _State = null;
            _PlateType = null;
        }

        /// <summary>
        /// Property for PlateType
        /// </summary>
        public String PlateType
        {
            get
            {
                return _PlateType;
            }

            set
            {
                _PlateType = value;
            }
        }

        /// <summary>
        /// Return true if PlateType is null; Else false
        /// </summary>
        public bool PlateTypeIsNull
        {
            get
            {
                // Null and zero-length strings are both treated as unset. A string of spaces has a
                // length above zero, so it counts as set.
                if (_PlateType == null || ((_PlateType != null) && (_PlateType.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }


        /// <summary>
        /// Property for PlateNbr
        /// </summary>
        public String PlateNbr
        {
            get
            {
                return _PlateNbr;
            }

            set
            {
                _PlateNbr = value;
            }
        }

        /// <summary>
        /// Return true if PlateNbr is null; Else false
        /// </summary>
        public bool PlateNbrIsNull
        {
            get
            {
                if (_PlateNbr == null || ((_PlateNbr != null) && (_PlateNbr.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for State
        /// </summary>
        public String State
        {
            get
            {
                return _State;
            }

            set
            {
                _State = value;
            }
        }

        /// <summary>
        /// Return true if State is null; Else false
        /// </summary>
        public bool StateIsNull
        {
            get
            {
                if (_State == null || ((_State != null) && (_State.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }

    	/// <summary>
        /// Property for ProfileNo
        /// </summary>
        public long ProfileNo
        {
            get
            {
                return _ProfileNo;
            }

            set
            {
                _ProfileNo = value;
            }
        }

        /// <summary>
        /// Return true if ProfileNo is null; Else false
        /// </summary>
        public bool ProfileNoIsNull
        {
            get
            {
                // ProfileNo is unset only when it equals long.MinValue. Zero and negative numbers
                // count as set.
                if (_ProfileNo == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for CitationNo
        /// </summary>
        public String CitationNo
        {
            get
            {
                return _CitationNo;
            }

            set
            {
                _CitationNo = value;
            }
        }

        /// <summary>
        /// Return true if CitationNo is null; Else false
        /// </summary>
        public bool CitationNoIsNull
        {
            get
            {
                if (_CitationNo == null || ((_CitationNo != null) && (_CitationNo.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for IsCompleted
        /// </summary>
        public short IsCompleted
        {
            get
            {
                return _IsCompleted;
            }

            set
            {
                _IsCompleted = value;
            }
        }

        /// <summary>
        /// Return true if IsCompleted is null; Else false
        /// </summary>
        public bool IsCompletedIsNull
        {
            get
            {
                // IsCompleted is unset only at Int16.MinValue, so 0 means "set to 0" and not
                // unset.
                if (_IsCompleted == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for Residency
        /// </summary>
        public String Residency
        {
            get
            {
                return _Residency;
            }

            set
            {
                _Residency = value;
            }
        }

        /// <summary>
        /// Return true if Residency is null; Else false
        /// </summary>
        public bool ResidencyIsNull
        {
            get
            {
                if (_Residency == null || ((_Residency != null) && (_Residency.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }



		/// <summary>
        /// Property for CADVehProID
        /// </summary>
        public long CADVehProID
        {
            get
            {
                return _CADVehProID;
            }
		
            set
            {
                _CADVehProID = value;
            }
        }
		
        /// <summary>
        /// Return true if CADVehProID is null; Else false
        /// </summary>
        public  bool CADVehProIDIsNull
        {
            get
            {
                // The list class matches records by this ID. Records whose ID is still
                // long.MinValue all match one another there.
                if (_CADVehProID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for JurisID
        /// </summary>
        public int JurisID
        {
            get
            {
                return _JurisID;
            }
		
            set
            {
                _JurisID = value;
            }
        }
		
        /// <summary>
        /// Return true if JurisID is null; Else false
        /// </summary>
        public  bool JurisIDIsNull
        {
            get
            {
                if (_JurisID == int.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for CADVehID
        /// </summary>
        public long CADVehID
        {
            get
            {
                return _CADVehID;
            }
		
            set
            {
                _CADVehID = value;
            }
        }
		
        /// <summary>
        /// Return true if CADVehID is null; Else false
        /// </summary>
        public  bool CADVehIDIsNull
        {
            get
            {
                if (_CADVehID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IncidentID
        /// </summary>
        public long IncidentID
        {
            get
            {
                return _IncidentID;
            }
		
            set
            {
                _IncidentID = value;
            }
        }
		
        /// <summary>
        /// Return true if IncidentID is null; Else false
        /// </summary>
        public  bool IncidentIDIsNull
        {
            get
            {
                if (_IncidentID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for LocCode
        /// </summary>
        public string LocCode
        {
            get
            {
                return _LocCode;
            }
		
            set
            {
                _LocCode = value;
            }
        }
		
        /// <summary>
        /// Return true if LocCode is null; Else false
        /// </summary>
        public  bool LocCodeIsNull
        {
            get
            {
                if ( _LocCode == null || ((_LocCode != null) && (_LocCode.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for EnteredDttm
        /// </summary>
        public DateTime EnteredDttm
        {
            // The public name is EnteredDttm, but the field and its IsNull check use the name
            // EnteredDate. Rename the property and EnteredDateIsNull together.
            get
            {
                return _EnteredDate;
            }
		
            set
            {
                _EnteredDate = value;
            }
        }
		
        /// <summary>
        /// Return true if EnteredDate is null; Else false
        /// </summary>
        public  bool EnteredDateIsNull
        {
            get
            {
                if (_EnteredDate == DateTime.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for PFID
        /// </summary>
        public long PFID
        {
            get
            {
                return _PFID;
            }
		
            set
            {
                _PFID = value;
            }
        }
		
        /// <summary>
        /// Return true if PFID is null; Else false
        /// </summary>
        public  bool PFIDIsNull
        {
            get
            {
                if (_PFID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Sex
        /// </summary>
        public string Sex
        {
            get
            {
                return _Sex;
            }
		
            set
            {
                _Sex = value;
            }
        }
		
        /// <summary>
        /// Return true if Sex is null; Else false
        /// </summary>
        public  bool SexIsNull
        {
            get
            {
                if ( _Sex == null || ((_Sex != null) && (_Sex.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Race
        /// </summary>
        public string Race
        {
            get
            {
                return _Race;
            }
		
            set
            {
                _Race = value;
            }
        }
		
        /// <summary>
        /// Return true if Race is null; Else false
        /// </summary>
        public  bool RaceIsNull
        {
            get
            {
                if ( _Race == null || ((_Race != null) && (_Race.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for RaceInfo
        /// </summary>
        public string RaceInfo
        {
            get
            {
                return _RaceInfo;
            }
		
            set
            {
                _RaceInfo = value;
            }
        }
		
        /// <summary>
        /// Return true if RaceInfo is null; Else false
        /// </summary>
        public  bool RaceInfoIsNull
        {
            get
            {
                if ( _RaceInfo == null || ((_RaceInfo != null) && (_RaceInfo.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Occupants
        /// </summary>
        public int Occupants
        {
            get
            {
                return _Occupants;
            }
		
            set
            {
                _Occupants = value;
            }
        }
		
        /// <summary>
        /// Return true if Occupants is null; Else false
        /// </summary>
        public  bool OccupantsIsNull
        {
            get
            {
                // Occupants is an int. It is unset only at int.MinValue, so a count of 0 counts as
                // set.
                if (_Occupants == int.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for AssignStatus
        /// </summary>
        public string AssignStatus
        {
            // The public name is AssignStatus, while the field and AssgnStatusIsNull use the
            // shorter spelling. Callers checking for unset must use AssgnStatusIsNull.
            get
            {
                return _AssgnStatus;
            }
		
            set
            {
                _AssgnStatus = value;
            }
        }
		
        /// <summary>
        /// Return true if AssignStatus is null; Else false
        /// </summary>
        public  bool AssgnStatusIsNull
        {
            get
            {
                if ( _AssgnStatus == null || ((_AssgnStatus != null) && (_AssgnStatus.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Reason
        /// </summary>
        public string Reason
        {
            get
            {
                return _Reason;
            }
		
            set
            {
                _Reason = value;
            }
        }
		
        /// <summary>
        /// Return true if Reason is null; Else false
        /// </summary>
        public  bool ReasonIsNull
        {
            get
            {
                if ( _Reason == null || ((_Reason != null) && (_Reason.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for BirthYear
        /// </summary>
        public int BirthYear
        {
            get
            {
                return _BirthYear;
            }
		
            set
            {
                _BirthYear = value;
            }
        }
		
        /// <summary>
        /// Return true if BirthYear is null; Else false
        /// </summary>
        public  bool BirthYearIsNull
        {
            get
            {
                // BirthYear is stored as a plain int year and is not range-checked. Any value
                // other than int.MinValue counts as set.
                if (_BirthYear == int.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Speed
        /// </summary>
        public string Speed
        {
            get
            {
                return _Speed;
            }
		
            set
            {
                _Speed = value;
            }
        }
		
        /// <summary>
        /// Return true if Speed is null; Else false
        /// </summary>
        public  bool SpeedIsNull
        {
            get
            {
                if ( _Speed == null || ((_Speed != null) && (_Speed.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Result
        /// </summary>
        public string Result
        {
            get
            {
                return _Result;
            }
		
            set
            {
                _Result = value;
            }
        }
		
        /// <summary>
        /// Return true if Result is null; Else false
        /// </summary>
        public  bool ResultIsNull
        {
            get
            {
                if ( _Result == null || ((_Result != null) && (_Result.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Duration
        /// </summary>
        public string Duration
        {
            get
            {
                return _Duration;
            }
		
            set
            {
                _Duration = value;
            }
        }
		
        /// <summary>
        /// Return true if Duration is null; Else false
        /// </summary>
        public  bool DurationIsNull
        {
            get
            {
                if ( _Duration == null || ((_Duration != null) && (_Duration.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for RoadClass
        /// </summary>
        public string RoadClass
        {
            get
            {
                return _RoadClass;
            }
		
            set
            {
                _RoadClass = value;
            }
        }
		
        /// <summary>
        /// Return true if RoadClass is null; Else false
        /// </summary>
        public  bool RoadClassIsNull
        {
            get
            {
                if ( _RoadClass == null || ((_RoadClass != null) && (_RoadClass.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Tow
        /// </summary>
        public string Tow
        {
            get
            {
                return _Tow;
            }
		
            set
            {
                _Tow = value;
            }
        }
		
        /// <summary>
        /// Return true if Tow is null; Else false
        /// </summary>
        public  bool TowIsNull
        {
            get
            {
                if ( _Tow == null || ((_Tow != null) && (_Tow.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Search
        /// </summary>
        public string Search
        {
            get
            {
                return _Search;
            }
		
            set
            {
                _Search = value;
            }
        }
		
        /// <summary>
        /// Return true if Search is null; Else false
        /// </summary>
        public  bool SearchIsNull
        {
            get
            {
                if ( _Search == null || ((_Search != null) && (_Search.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsConsent
        /// </summary>
        public short IsConsent
        {
            get
            {
                return _Isconsent;
            }
		
            set
            {
                _Isconsent = value;
            }
        }
		
        /// <summary>
        /// Return true if IsConsent is null; Else false
        /// </summary>
        public  bool IsconsentIsNull
        {
            get
            {
                // The public property is IsConsent, but its IsNull companion keeps the lowercase
                // "consent" spelling of the field.
                if (_Isconsent == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsCause
        /// </summary>
        public short IsCause
        {
            get
            {
                return _Iscause;
            }
		
            set
            {
                _Iscause = value;
            }
        }
		
        /// <summary>
        /// Return true if IsCause is null; Else false
        /// </summary>
        public  bool IscauseIsNull
        {
            get
            {
                if (_Iscause == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsSuspicion
        /// </summary>
        public short IsSuspicion
        {
            get
            {
                return _IsSuspicion;
            }
		
            set
            {
                _IsSuspicion = value;
            }
        }
		
        /// <summary>
        /// Return true if IsSuspicion is null; Else false
        /// </summary>
        public  bool IsSuspicionIsNull
        {
            get
            {
                if (_IsSuspicion == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsInventory
        /// </summary>
        public short IsInventory
        {
            get
            {
                return _IsInventory;
            }
		
            set
            {
                _IsInventory = value;
            }
        }
		
        /// <summary>
        /// Return true if IsInventory is null; Else false
        /// </summary>
        public  bool IsInventoryIsNull
        {
            get
            {
                if (_IsInventory == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsSrchIncArr
        /// </summary>
        public short IsSrchIncArr
        {
            get
            {
                return _IsSrchIncArr;
            }
		
            set
            {
                _IsSrchIncArr = value;
            }
        }
		
        /// <summary>
        /// Return true if IsSrchIncArr is null; Else false
        /// </summary>
        public  bool IsSrchIncArrIsNull
        {
            get
            {
                if (_IsSrchIncArr == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsDriver
        /// </summary>
        public short IsDriver
        {
            get
            {
                return _IsDriver;
            }
		
            set
            {
                _IsDriver = value;
            }
        }
		
        /// <summary>
        /// Return true if IsDriver is null; Else false
        /// </summary>
        public  bool IsDriverIsNull
        {
            get
            {
                if (_IsDriver == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsPassenger
        /// </summary>
        public short IsPassenger
        {
            get
            {
                return _IsPassenger;
            }
		
            set
            {
                _IsPassenger = value;
            }
        }
		
        /// <summary>
        /// Return true if IsPassenger is null; Else false
        /// </summary>
        public  bool IsPassengerIsNull
        {
            get
            {
                if (_IsPassenger == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsVehicle
        /// </summary>
        public short IsVehicle
        {
            get
            {
                return _Isvehicle;
            }
		
            set
            {
                _Isvehicle = value;
            }
        }
		
        /// <summary>
        /// Return true if IsVehicle is null; Else false
        /// </summary>
        public  bool IsvehicleIsNull
        {
            get
            {
                if (_Isvehicle == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsNotFound
        /// </summary>
        public short IsNotFound
        {
            get
            {
                return _IsNotFound;
            }
		
            set
            {
                _IsNotFound = value;
            }
        }
		
        /// <summary>
        /// Return true if IsNotFound is null; Else false
        /// </summary>
        public  bool IsNotFoundIsNull
        {
            get
            {
                if (_IsNotFound == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsDrugs
        /// </summary>
        public short IsDrugs
        {
            get
            {
                return _IsDrugs;
            }
		
            set
            {
                _IsDrugs = value;
            }
        }
		
        /// <summary>
        /// Return true if IsDrugs is null; Else false
        /// </summary>
        public  bool IsDrugsIsNull
        {
            get
            {
                if (_IsDrugs == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsAlcohol
        /// </summary>
        public short IsAlcohol
        {
            get
            {
                return _Isalcohol;
            }
		
            set
            {
                _Isalcohol = value;
            }
        }
		
        /// <summary>
        /// Return true if IsAlcohol is null; Else false
        /// </summary>
        public  bool IsalcoholIsNull
        {
            get
            {
                if (_Isalcohol == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsWeapons
        /// </summary>
        public short IsWeapons
        {
            get
            {
                return _IsWeapons;
            }
		
            set
            {
                _IsWeapons = value;
            }
        }
		
        /// <summary>
        /// Return true if IsWeapons is null; Else false
        /// </summary>
        public  bool IsWeaponsIsNull
        {
            get
            {
                if (_IsWeapons == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsMoney
        /// </summary>
        public short IsMoney
        {
            get
            {
                return _IsMoney;
            }
		
            set
            {
                _IsMoney = value;
            }
        }
		
        /// <summary>
        /// Return true if IsMoney is null; Else false
        /// </summary>
        public  bool IsMoneyIsNull
        {
            get
            {
                if (_IsMoney == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsOther
        /// </summary>
        public short IsOther
        {
            get
            {
                return _IsOther;
            }
		
            set
            {
                _IsOther = value;
            }
        }
		
        /// <summary>
        /// Return true if IsOther is null; Else false
        /// </summary>
        public  bool IsOtherIsNull
        {
            get
            {
                if (_IsOther == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }



        /// <summary>
        /// Property for CreatedPFID
        /// </summary>
        public long CreatedPFID
        {
            get
            {
                return _CreatedPFID;
            }

            set
            {
                _CreatedPFID = value;
            }
        }

        /// <summary>
        /// Return true if CreatedPFID is null; Else false
        /// </summary>
        public bool CreatedPFIDIsNull
        {
            get
            {
                // The audit fields below follow the same sentinel rule: long.MinValue for IDs and
                // DateTime.MinValue for timestamps mean not yet recorded.
                if (_CreatedPFID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for CreatedDttm
        /// </summary>
        public DateTime CreatedDttm
        {
            get
            {
                return _CreatedDttm;
            }

            set
            {
                _CreatedDttm = value;
            }
        }

        /// <summary>
        /// Return true if CreatedDttm is null; Else false
        /// </summary>
        public bool CreatedDttmIsNull
        {
            get
            {
                if (_CreatedDttm == DateTime.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for ModifiedPFID
        /// </summary>
        public long ModifiedPFID
        {
            get
            {
                return _ModifiedPFID;
            }

            set
            {
                _ModifiedPFID = value;
            }
        }

        /// <summary>
        /// Return true if ModifiedPFID is null; Else false
        /// </summary>
        public bool ModifiedPFIDIsNull
        {
            get
            {
                if (_ModifiedPFID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for ModifiedDttm
        /// </summary>
        public DateTime ModifiedDttm
        {
            get
            {
                return _ModifiedDttm;
            }

            set
            {
                _ModifiedDttm = value;
            }
        }

        /// <summary>
        /// Return true if ModifiedDttm is null; Else false
        /// </summary>
        public bool ModifiedDttmIsNull
        {
            get
            {
                if (_ModifiedDttm == DateTime.MinValue)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for Custom1
        /// </summary>
        public string Custom1
        {
            get
            {
                return _Custom1;
            }

            set
            {
                _Custom1 = value;
            }
        }

        /// <summary>
        /// Return true if Custom1 is null; Else false
        /// </summary>
        public bool Custom1IsNull
        {
            get
            {
                // Custom1 and Custom2 are free strings with the same null-or-empty unset rule as
                // the other string fields.
                if (_Custom1 == null || ((_Custom1 != null) && (_Custom1.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Property for Custom2
        /// </summary>
        public string Custom2
        {
            get
            {
                return _Custom2;
            }

            set
            {
                _Custom2 = value;
            }
        }

        /// <summary>
        /// Return true if Custom2 is null; Else false
        /// </summary>
        public bool Custom2IsNull
        {
            get
            {
                if (_Custom2 == null || ((_Custom2 != null) && (_Custom2.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
    }

	/// <summary>
	/// This class contains the list of objCADVehProfile
	/// </summary>
	public class CADVehProfileList
	{
		/// <summary>
		/// Records are kept in insertion order. Add does not check IDs, so the list can hold
		/// duplicates.
		/// </summary>
		private List<CADVehProfile> objCADVehProfileList;

        /// <summary>
        /// Default constructor
        /// </summary>
		public CADVehProfileList()
		{
			objCADVehProfileList = new List<CADVehProfile>();
		}
		
        /// <summary>
        /// Count of CADVehProfileList
        /// </summary>
		public int Count
		{
			get
			{
				return objCADVehProfileList.Count;
			}
		}
		
        /// <summary>
        /// Adds an object to CADVehProfileList
        /// </summary>
        /// <param name="objCADVehProfile">CADVehProfile object to be added</param>
		public void Add(CADVehProfile objCADVehProfile)
		{
			try
			{
				// Null records are skipped without any error, so Count only grows for non-null
				// arguments.
				if(objCADVehProfile != null)
				{
					objCADVehProfileList.Add(objCADVehProfile);
				}
			}
			catch (Exception)
			{
						
			}
		}
		
        /// <summary>
        /// Returns the CADVehProfile based on the index from CADVehProfileList
        /// </summary>
        /// <param name="index">Index of CADVehProfile</param>
        /// <returns>CADVehProfile</returns>
		public CADVehProfile this[int index]
		{
			get
			{
				// An out-of-range index returns null and does not throw. For example, with 3
				// items, index -1 or index 3 returns null. A List<T>.Count is never -1, so the
				// first test never decides the result.
				if(Count == -1 || index < 0 || index >= objCADVehProfileList.Count)
				{
					return null;
				}
				else
				{
					return objCADVehProfileList[index];
				}
			}
		
            set
            {
                // The setter writes straight to the List. An index outside 0..Count-1 throws
                // ArgumentOutOfRangeException from List<T>, and a null value is stored as given.
                objCADVehProfileList[index] = value;
            }
		}
		
        /// <summary>
        /// Check whether a CADVehProfile is present in CADVehProfileList by checking it's ID
        /// </summary>
        /// <param name="CADVehProID">ID of CADVehProfile</param>
        /// <returns>returns true if present else false</returns>
        public bool IsPresent(long CADVehProID)
        {
            // This is a linear scan that stops at the first record with a matching ID. An empty
            // list returns false.
            for (int i = 0; i < objCADVehProfileList.Count; i++)
            {
                // The scan reads through the bounds-checked getter. i is always below Count here,
                // so that getter returns the stored item.
                if (this[i].CADVehProID == CADVehProID)
                {
                    return true;
                }
            }

            return false;
        }

		/// <summary>
        /// Remove an object from the CADVehProfileList based on the ID
        /// </summary>
        /// <param name="CADVehProID">Id of object to be removed</param>
        public void Remove(long CADVehProID)
        {
            // Only the first record with a matching ID is removed. Any later duplicates stay in
            // the list, and an unknown ID leaves the list unchanged.
            for (int i = 0; i < objCADVehProfileList.Count;i++ )
            {
                if (this[i].CADVehProID == CADVehProID)
                {
                    objCADVehProfileList.RemoveAt(i);
                    // The break is needed because RemoveAt shifts later items down one place. If
                    // the loop kept going, i++ would step past the item that moved into slot i.
                    break;
                }
            }
        }

	}
}
