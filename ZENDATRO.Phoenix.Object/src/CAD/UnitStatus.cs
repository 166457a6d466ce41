/*
 * Serializable list of unit states and dispatcher actions, each with an explicit number. The
 * values fall into ranges with gaps between them, such as 13–14 and 28–50, so a new member needs
 * an unused number rather than the next in sequence.
 */
using System;

namespace ZENDATRO.Phoenix.Object.CAD
{

    [Serializable]
	public enum UnitStatus
	{ 
        /// <summary>
        /// Because the list starts at -1, ACDForUnit is the lowest member. ACD, at zero, is the
        /// enum's default value.
        /// </summary>
        ACDForUnit = -1,
		ACD = 0,			
		OnDuty = 1,
		OffDuty = 2,
		Dispatch = 3, 
		Acknowledge =4,
		Enroute =5,
   		Onscene=6,
		OnSceneStaged=7,
   		Returning =8,
		InStation =9,
		Finish =10,
        PreEmptUnit = 11,

        OutWith = 12,
        TrafficStop=15,
        OfficerInitiated=16,
        OnAssignment=17,

		UnitDown	= 25,
		Mechanical	= 26,
		OutofDistrict	= 27,

		Update		= 51,		
		Pursuit		= 52,
		ApplyDisposition = 53,
		AssignFrequency = 54,
        AssignDifferentStation=55,
		ApplyContainmentTime =56,
		FillIn       =57,
        OnRadio      = 58,
		ReRoute      = 59,
		SwitchAssignments =60,
        Exchange = 61,
        MakeAvailable = 62,
		MakeUnAvailable = 63,
        UnManned =64,
        Tow = 65,
        HoldUnit =66,
        QuickTow =67,
        SetTimer=70,
        OKStatus=71,
        ClearTimer =72,
		Notification = 75,
        Logging = 76,
        SendEncode = 77,        
		Review		= 80,
		PersonnelInquiry = 81,
		HazMatLookup = 82,
        PremiseCheck = 83,
        IncidentDetail =84,
        NamesInquiry =85,
        PropertyCheck =86,
        SpecialSkills=87,
        NCICCheck =88,
		ChangeUnitLocation = 89,
        ChangeOfficer = 90,
        PlateCheck=91,
        ChangeFleetNbr=92,
        TextLookup =95,
        CancelCall =100,
        RestackCloseCall=101,
        RequestOtherAgency=102,
        UpgradeAlarm=103,
        HotComments=104,
        Track=105,
        CreateCase=106,
        UpdateFinIncident = 107,
        CoverIncident = 108,
        DispatchEnroute = 110,
        DispatchAlertDAC = 120,
        TimeLog = 121,
        AssignVehicle = 122,
        SendTones = 125,
		/// <summary>
		/// These last members jump to 997 and above, well past the 125 used by SendTones.
		/// NotApplicable here is 999, not zero as in AlertStatus and CallStatus.
		/// </summary>
		StationChange = 997,
        LocationChange = 998,
        NotApplicable = 999,
        RemoveFireStation = 1000,
        RoadClosureUpdate = 1001
	}
}
