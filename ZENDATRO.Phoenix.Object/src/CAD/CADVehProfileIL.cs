namespace ZENDATRO.Phoenix.Object.CAD
{
    using System;
    using System.Collections.Generic;

	/// <summary>
	/// This class will hold properties of the CADVehProfileIL
	/// </summary>
	public class CADVehProfileIL
    {
    	/// <summary>
    	/// This record uses the same unset markers as CADVehProfile: MinValue for numbers and
    	/// dates, and null or empty for strings.
    	/// </summary>
    	private long _CADVehProID;
        private int _JurisID;
        private long _CADVehID;
        private long _ProfileNo;
        private long _IncidentID;
        /// <summary>
        /// StopDttm is unset at DateTime.MinValue, while StopMin is a separate string with the
        /// null-or-empty rule. The two are checked independently.
        /// </summary>
        private DateTime _StopDttm;
        private string _StopMin;
        private long _OffPFID;
        private long _NameID;
        private string _FirstName;
        private string _MiddleName;
        private string _LastName;
        private string _FullName;
        private long _StreetID;
        private string _Premise;
        private string _AptNo;
        private string _Location;
        private string _City;
        private string _State;
        private string _Zip;
        private string _Make;
        /// <summary>
        /// VehYear is a short. It is unset only at Int16.MinValue, and any other year, including 0,
        /// counts as set.
        /// </summary>
        private short _VehYear;
        /// <summary>
        /// DOBDttm is a full DateTime and is unset only at DateTime.MinValue.
        /// </summary>
        private DateTime _DOBDttm;
        private string _Sex;
        private string _Race;
        private string _Reason;
        private string _Result;
        private string _CeType;
        private string _BeatLoc;
        /// <summary>
        /// IsVehConsent and IsNonVehConsent are separate shorts, each unset only at Int16.MinValue.
        /// Setting one does not change the other.
        /// </summary>
        private short _IsVehConsent;
        private short _IsNonVehConsent;
        private string _Vehicle;
        private string _Driver;
        private string _Passenger;
        private string _Cntrbnd;
        private string _CntrbndType;
        private string _CntrbndAmt;
        private string _VehGranted;
        private string _VehPerformed;
        private string _VehCntrbnd;
        private string _VehCntrbndType;
        private string _VehCntrbndAmt;
        private short _IsCompleted;
        private long _CreatedPFID;
        private DateTime _CreatedDttm;
        private long _ModifiedPFID;
        private DateTime _ModifiedDttm;
        private string _Custom1;
        private string _Custom2;
        private string _PlateNbr;
        /// <summary>
        /// PltState and State are independent fields with separate IsNull checks. Assigning one
        /// never fills in the other.
        /// </summary>
        private string _PltState;
        private string _PlateType;

        /// <summary>
        /// Default constructor
        /// </summary>
        public CADVehProfileIL()
        {
            // Every field starts unset, so every IsNull property reads true on a new instance.
            _CADVehProID = long.MinValue;
            _JurisID = int.MinValue;
            _CADVehID = long.MinValue;
            _ProfileNo = long.MinValue;
            _IncidentID = long.MinValue;
            _StopDttm = DateTime.MinValue;
            _StopMin = null;
            _OffPFID = long.MinValue;
            _NameID = long.MinValue;
            _FirstName = null;
            _MiddleName = null;
            _LastName = null;
            _FullName = null;
            _StreetID = long.MinValue;
            _Premise = null;
            _AptNo = null;
            _Location = null;
            _City = null;
            _State = null;
            _Zip = null;
            _Make = null;
            _VehYear = Int16.MinValue;
            _DOBDttm = DateTime.MinValue;
            _Sex = null;
            _Race = null;
            _Reason = null;
            _Result = null;
            _CeType = null;
            _BeatLoc = null;
            _IsVehConsent = Int16.MinValue;
            _IsNonVehConsent = Int16.MinValue;
            _Vehicle = null;
            _Driver = null;
            _Passenger = null;
            _Cntrbnd = null;
            _CntrbndType = null;
            _CntrbndAmt = null;
            _VehGranted = null;
            _VehPerformed = null;
            _VehCntrbnd = null;
            _VehCntrbndType = null;
            _VehCntrbndAmt = null;
            _IsCompleted = Int16.MinValue;
            _CreatedPFID = long.MinValue;
            _CreatedDttm = DateTime.MinValue;
            _ModifiedPFID = long.MinValue;
            _ModifiedDttm = DateTime.MinValue;
            _Custom1 = null;
            _Custom2 = null;
            _PlateNbr = null;
            _PltState = null;
            _PlateType = null;
        }

        /// <summary>
        /// PlateType, PlateNbr and PltState are strings. Null and empty both read as unset.
        /// </summary>
        public string PlateType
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
                // A value of only spaces has a nonzero length, so it counts as set.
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
        /// Property for PltState
        /// </summary>
        public String PltState
        {
            get
            {
                return _PltState;
            }

            set
            {
                _PltState = value;
            }
        }

        /// <summary>
        /// Return true if PltState is null; Else false
        /// </summary>
        public bool PltStateIsNull
        {
            get
            {
                if (_PltState == null || ((_PltState != null) && (_PltState.Length <= 0)))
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
        public  bool ProfileNoIsNull
        {
            get
            {
                if (_ProfileNo == long.MinValue)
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
        /// Property for StopDttm
        /// </summary>
        public DateTime StopDttm
        {
            get
            {
                return _StopDttm;
            }
		
            set
            {
                _StopDttm = value;
            }
        }
		
        /// <summary>
        /// Return true if StopDttm is null; Else false
        /// </summary>
        public  bool StopDttmIsNull
        {
            get
            {
                if (_StopDttm == DateTime.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for StopMin
        /// </summary>
        public string StopMin
        {
            get
            {
                return _StopMin;
            }
		
            set
            {
                _StopMin = value;
            }
        }
		
        /// <summary>
        /// Return true if StopMin is null; Else false
        /// </summary>
        public  bool StopMinIsNull
        {
            get
            {
                // StopMin is kept as text and is not parsed. Any non-empty string counts as set.
                if ( _StopMin == null || ((_StopMin != null) && (_StopMin.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for OffPFID
        /// </summary>
        public long OffPFID
        {
            get
            {
                return _OffPFID;
            }
		
            set
            {
                _OffPFID = value;
            }
        }
		
        /// <summary>
        /// Return true if OffPFID is null; Else false
        /// </summary>
        public  bool OffPFIDIsNull
        {
            get
            {
                if (_OffPFID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for NameID
        /// </summary>
        public long NameID
        {
            get
            {
                return _NameID;
            }
		
            set
            {
                _NameID = value;
            }
        }
		
        /// <summary>
        /// Return true if NameID is null; Else false
        /// </summary>
        public  bool NameIDIsNull
        {
            get
            {
                if (_NameID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for FirstName
        /// </summary>
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
		
            set
            {
                _FirstName = value;
            }
        }
		
        /// <summary>
        /// Return true if FirstName is null; Else false
        /// </summary>
        public  bool FirstNameIsNull
        {
            get
            {
                // Each name part has its own unset check. FullName is stored separately and is not
                // built from FirstName, MiddleName and LastName here.
                if ( _FirstName == null || ((_FirstName != null) && (_FirstName.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for MiddleName
        /// </summary>
        public string MiddleName
        {
            get
            {
                return _MiddleName;
            }
		
            set
            {
                _MiddleName = value;
            }
        }
		
        /// <summary>
        /// Return true if MiddleName is null; Else false
        /// </summary>
        public  bool MiddleNameIsNull
        {
            get
            {
                if ( _MiddleName == null || ((_MiddleName != null) && (_MiddleName.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for LastName
        /// </summary>
        public string LastName
        {
            get
            {
                return _LastName;
            }
		
            set
            {
                _LastName = value;
            }
        }
		
        /// <summary>
        /// Return true if LastName is null; Else false
        /// </summary>
        public  bool LastNameIsNull
        {
            get
            {
                if ( _LastName == null || ((_LastName != null) && (_LastName.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for FullName
        /// </summary>
        public string FullName
        {
            get
            {
                return _FullName;
            }
		
            set
            {
                _FullName = value;
            }
        }
		
        /// <summary>
        /// Return true if FullName is null; Else false
        /// </summary>
        public  bool FullNameIsNull
        {
            get
            {
                if ( _FullName == null || ((_FullName != null) && (_FullName.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for StreetID
        /// </summary>
        public long StreetID
        {
            get
            {
                return _StreetID;
            }
		
            set
            {
                _StreetID = value;
            }
        }
		
        /// <summary>
        /// Return true if StreetID is null; Else false
        /// </summary>
        public  bool StreetIDIsNull
        {
            get
            {
                // StreetID is unset only at long.MinValue, independent of the Premise, AptNo and
                // Location strings.
                if (_StreetID == long.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Premise
        /// </summary>
        public string Premise
        {
            get
            {
                return _Premise;
            }
		
            set
            {
                _Premise = value;
            }
        }
		
        /// <summary>
        /// Return true if Premise is null; Else false
        /// </summary>
        public  bool PremiseIsNull
        {
            get
            {
                if ( _Premise == null || ((_Premise != null) && (_Premise.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for AptNo
        /// </summary>
        public string AptNo
        {
            get
            {
                return _AptNo;
            }
		
            set
            {
                _AptNo = value;
            }
        }
		
        /// <summary>
        /// Return true if AptNo is null; Else false
        /// </summary>
        public  bool AptNoIsNull
        {
            get
            {
                if ( _AptNo == null || ((_AptNo != null) && (_AptNo.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Location
        /// </summary>
        public string Location
        {
            get
            {
                return _Location;
            }
		
            set
            {
                _Location = value;
            }
        }
		
        /// <summary>
        /// Return true if Location is null; Else false
        /// </summary>
        public  bool LocationIsNull
        {
            get
            {
                if ( _Location == null || ((_Location != null) && (_Location.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for City
        /// </summary>
        public string City
        {
            get
            {
                return _City;
            }
		
            set
            {
                _City = value;
            }
        }
		
        /// <summary>
        /// Return true if City is null; Else false
        /// </summary>
        public  bool CityIsNull
        {
            get
            {
                if ( _City == null || ((_City != null) && (_City.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for State
        /// </summary>
        public string State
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
        public  bool StateIsNull
        {
            get
            {
                if ( _State == null || ((_State != null) && (_State.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Zip
        /// </summary>
        public string Zip
        {
            get
            {
                return _Zip;
            }
		
            set
            {
                _Zip = value;
            }
        }
		
        /// <summary>
        /// Return true if Zip is null; Else false
        /// </summary>
        public  bool ZipIsNull
        {
            get
            {
                if ( _Zip == null || ((_Zip != null) && (_Zip.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Make
        /// </summary>
        public string Make
        {
            get
            {
                return _Make;
            }
		
            set
            {
                _Make = value;
            }
        }
		
        /// <summary>
        /// Return true if Make is null; Else false
        /// </summary>
        public  bool MakeIsNull
        {
            get
            {
                if ( _Make == null || ((_Make != null) && (_Make.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehYear
        /// </summary>
        public short VehYear
        {
            get
            {
                return _VehYear;
            }
		
            set
            {
                _VehYear = value;
            }
        }
		
        /// <summary>
        /// Return true if VehYear is null; Else false
        /// </summary>
        public  bool VehYearIsNull
        {
            get
            {
                // Int16.MinValue is the only unset value, so negative years other than that value
                // count as set.
                if (_VehYear == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for DOBDttm
        /// </summary>
        public DateTime DOBDttm
        {
            get
            {
                return _DOBDttm;
            }
		
            set
            {
                _DOBDttm = value;
            }
        }
		
        /// <summary>
        /// Return true if DOBDttm is null; Else false
        /// </summary>
        public  bool DOBDttmIsNull
        {
            get
            {
                if (_DOBDttm == DateTime.MinValue)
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
        /// Property for CeType
        /// </summary>
        public string CeType
        {
            get
            {
                return _CeType;
            }
		
            set
            {
                _CeType = value;
            }
        }
		
        /// <summary>
        /// Return true if CeType is null; Else false
        /// </summary>
        public  bool CeTypeIsNull
        {
            get
            {
                if ( _CeType == null || ((_CeType != null) && (_CeType.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for BeatLoc
        /// </summary>
        public string BeatLoc
        {
            get
            {
                return _BeatLoc;
            }
		
            set
            {
                _BeatLoc = value;
            }
        }
		
        /// <summary>
        /// Return true if BeatLoc is null; Else false
        /// </summary>
        public  bool BeatLocIsNull
        {
            get
            {
                if ( _BeatLoc == null || ((_BeatLoc != null) && (_BeatLoc.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsVehConsent
        /// </summary>
        public short IsVehConsent
        {
            get
            {
                return _IsVehConsent;
            }
		
            set
            {
                _IsVehConsent = value;
            }
        }
		
        /// <summary>
        /// Return true if IsVehConsent is null; Else false
        /// </summary>
        public  bool IsVehConsentIsNull
        {
            get
            {
                if (_IsVehConsent == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for IsNonVehConsent
        /// </summary>
        public short IsNonVehConsent
        {
            get
            {
                return _IsNonVehConsent;
            }
		
            set
            {
                _IsNonVehConsent = value;
            }
        }
		
        /// <summary>
        /// Return true if IsNonVehConsent is null; Else false
        /// </summary>
        public  bool IsNonVehConsentIsNull
        {
            get
            {
                if (_IsNonVehConsent == Int16.MinValue)
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Vehicle
        /// </summary>
        public string Vehicle
        {
            get
            {
                return _Vehicle;
            }
		
            set
            {
                _Vehicle = value;
            }
        }
		
        /// <summary>
        /// Return true if Vehicle is null; Else false
        /// </summary>
        public  bool VehicleIsNull
        {
            get
            {
                if ( _Vehicle == null || ((_Vehicle != null) && (_Vehicle.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Driver
        /// </summary>
        public string Driver
        {
            get
            {
                return _Driver;
            }
		
            set
            {
                _Driver = value;
            }
        }
		
        /// <summary>
        /// Return true if Driver is null; Else false
        /// </summary>
        public  bool DriverIsNull
        {
            get
            {
                if ( _Driver == null || ((_Driver != null) && (_Driver.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Passenger
        /// </summary>
        public string Passenger
        {
            get
            {
                return _Passenger;
            }
		
            set
            {
                _Passenger = value;
            }
        }
		
        /// <summary>
        /// Return true if Passenger is null; Else false
        /// </summary>
        public  bool PassengerIsNull
        {
            get
            {
                if ( _Passenger == null || ((_Passenger != null) && (_Passenger.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for Cntrbnd
        /// </summary>
        public string Cntrbnd
        {
            get
            {
                return _Cntrbnd;
            }
		
            set
            {
                _Cntrbnd = value;
            }
        }
		
        /// <summary>
        /// Return true if Cntrbnd is null; Else false
        /// </summary>
        public  bool CntrbndIsNull
        {
            get
            {
                if ( _Cntrbnd == null || ((_Cntrbnd != null) && (_Cntrbnd.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for CntrbndType
        /// </summary>
        public string CntrbndType
        {
            get
            {
                return _CntrbndType;
            }
		
            set
            {
                _CntrbndType = value;
            }
        }
		
        /// <summary>
        /// Return true if CntrbndType is null; Else false
        /// </summary>
        public  bool CntrbndTypeIsNull
        {
            get
            {
                if ( _CntrbndType == null || ((_CntrbndType != null) && (_CntrbndType.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for CntrbndAmt
        /// </summary>
        public string CntrbndAmt
        {
            get
            {
                return _CntrbndAmt;
            }
		
            set
            {
                _CntrbndAmt = value;
            }
        }
		
        /// <summary>
        /// Return true if CntrbndAmt is null; Else false
        /// </summary>
        public  bool CntrbndAmtIsNull
        {
            get
            {
                // Amounts are held as strings and are not parsed. Any non-empty text, numeric or
                // not, counts as set.
                if ( _CntrbndAmt == null || ((_CntrbndAmt != null) && (_CntrbndAmt.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehGranted
        /// </summary>
        public string VehGranted
        {
            get
            {
                return _VehGranted;
            }
		
            set
            {
                _VehGranted = value;
            }
        }
		
        /// <summary>
        /// Return true if VehGranted is null; Else false
        /// </summary>
        public  bool VehGrantedIsNull
        {
            get
            {
                if ( _VehGranted == null || ((_VehGranted != null) && (_VehGranted.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehPerformed
        /// </summary>
        public string VehPerformed
        {
            get
            {
                return _VehPerformed;
            }
		
            set
            {
                _VehPerformed = value;
            }
        }
		
        /// <summary>
        /// Return true if VehPerformed is null; Else false
        /// </summary>
        public  bool VehPerformedIsNull
        {
            get
            {
                if ( _VehPerformed == null || ((_VehPerformed != null) && (_VehPerformed.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehCntrbnd
        /// </summary>
        public string VehCntrbnd
        {
            get
            {
                return _VehCntrbnd;
            }
		
            set
            {
                _VehCntrbnd = value;
            }
        }
		
        /// <summary>
        /// Return true if VehCntrbnd is null; Else false
        /// </summary>
        public  bool VehCntrbndIsNull
        {
            get
            {
                if ( _VehCntrbnd == null || ((_VehCntrbnd != null) && (_VehCntrbnd.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehCntrbndType
        /// </summary>
        public string VehCntrbndType
        {
            get
            {
                return _VehCntrbndType;
            }
		
            set
            {
                _VehCntrbndType = value;
            }
        }
		
        /// <summary>
        /// Return true if VehCntrbndType is null; Else false
        /// </summary>
        public  bool VehCntrbndTypeIsNull
        {
            get
            {
                if ( _VehCntrbndType == null || ((_VehCntrbndType != null) && (_VehCntrbndType.Length <= 0)))
                {
                    return true;
                }

                return false;
            }
        }
		
        /// <summary>
        /// Property for VehCntrbndAmt
        /// </summary>
        public string VehCntrbndAmt
        {
            get
            {
                return _VehCntrbndAmt;
            }
		
            set
            {
                _VehCntrbndAmt = value;
            }
        }
		
        /// <summary>
        /// Return true if VehCntrbndAmt is null; Else false
        /// </summary>
        public  bool VehCntrbndAmtIsNull
        {
            get
            {
                if ( _VehCntrbndAmt == null || ((_VehCntrbndAmt != null) && (_VehCntrbndAmt.Length <= 0)))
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
        public  bool IsCompletedIsNull
        {
            get
            {
                // IsCompleted is unset only at Int16.MinValue, so an explicit 0 counts as set.
                if (_IsCompleted == Int16.MinValue)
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
	/// This class contains the list of objCADVehProfileIL
	/// </summary>
	public class CADVehProfileILList
	{
		/// <summary>
		/// Records are kept in insertion order, and duplicates are allowed because Add does not
		/// compare IDs.
		/// </summary>
		private List<CADVehProfileIL> objCADVehProfileILList;

        /// <summary>
        /// Default constructor
        /// </summary>
		public CADVehProfileILList()
		{
			objCADVehProfileILList = new List<CADVehProfileIL>();
		}
		
        /// <summary>
        /// Count of CADVehProfileILList
        /// </summary>
		public int Count
		{
			get
			{
				return objCADVehProfileILList.Count;
			}
		}
		
        /// <summary>
        /// Adds an object to CADVehProfileILList
        /// </summary>
        /// <param name="objCADVehProfileIL">CADVehProfileIL object to be added</param>
		public void Add(CADVehProfileIL objCADVehProfileIL)
		{
			try
			{
				// Null records are skipped without any error, so Count grows only for non-null
				// arguments.
				if(objCADVehProfileIL != null)
				{
					objCADVehProfileILList.Add(objCADVehProfileIL);
				}
			}
			catch (Exception)
			{
						
			}
		}
		
        /// <summary>
        /// Returns the CADVehProfileIL based on the index from CADVehProfileILList
        /// </summary>
        /// <param name="index">Index of CADVehProfileIL</param>
        /// <returns>CADVehProfileIL</returns>
		public CADVehProfileIL this[int index]
		{
			get
			{
				// An index outside 0..Count-1 returns null and does not throw. For example, with 2
				// items, index 2 returns null.
				if(Count == -1 || index < 0 || index >= objCADVehProfileILList.Count)
				{
					return null;
				}
				else
				{
					return objCADVehProfileILList[index];
				}
			}
		
            set
            {
                // The setter writes straight to the List. An out-of-range index throws
                // ArgumentOutOfRangeException, and a null value is stored as given.
                objCADVehProfileILList[index] = value;
            }
		}
	}
}
