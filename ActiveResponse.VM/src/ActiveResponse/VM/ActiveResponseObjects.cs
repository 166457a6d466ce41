/*
 * Declares the delegate types that view models use as event signatures, and the integer-backed
 * enumerations for counter formats, counter kinds and name kinds. Four of the delegates take no
 * arguments and one carries an Exception.
 */
using System;

namespace ActiveResponse.VM
{
    public delegate void BelriniaProcessStatusDelegate();
    public delegate void GotoLoginPageHandler(Exception objErr);
    public delegate void PageNavagationAlert();
    /// <summary>
    /// ErrorAlert and LoginNotification pass no data, so a subscriber reads any message from the
    /// object that raised the event. SettingsViewModel works this way, with its NavagationErrorMsg
    /// field.
    /// </summary>
    public delegate void ErrorAlert();
    public delegate void LoginNotification();
}

namespace ZENDATRO.Global
{
    #region Enumerations

    /// <summary>
    /// The members take the default values 0, 1 and 2 in declaration order.
    /// </summary>
    public enum CounterFormat
    {
        Number,
        YYYYNo,
        YYYYMMNo
    }

    public enum CounterType
    {
        /// <summary>
        /// CADNo through CCPCORSNo take the values 0 to 10, and no member has a value from 11 to
        /// 16.
        /// </summary>
        CADNo,
        CaseNo,
        FireCADNo,
        FireCaseNo,
        InspectionNo,
        FINo,
        PayScheduleNo,
        LineupNo,
        CCPServiceNo,
        TaskBatchNo,
        CCPCORSNo,
        /// <summary>
        /// The members after ACENo count up from 17, so SPNNo ends at 95 and TraReciptNo = 96
        /// continues the same run. No member has 97 or 98, and the next explicit value is TraCitNo
        /// = 99.
        /// </summary>
        ACENo = 17,
        AnimalRegNo,
        AnimalLFNo,
        ClassNo,
        InvoiceNo,
        EventNo,
        ActionNo,
        QueryNo,
        JailBookingNo,
        JailChargeNo,
        JailBondReceiptNo,
        JailIncidentNo,
        JailSSAReport,
        JailJMReleaseNo,
        JailRiskAssessNo,
        NotifyRequestNo,
        TransactionNo,
        OrderNo,
        DepositNo,
        CMSBillingNo,
        GunPermitNO,
        CommissaryTransNo,
        CMSBankDepositNo,
        CMSReconcileNo,
        GrpEventNo,
        GrievanceNo,
        TraStudentNo,
        InvenInvoiceNo,
        InvenPartNo,
        InventoryNo,
        PatientCareNo,
        PhotoBookNo,
        VehProfID,
        ParkingNo,
        BookingNo,
        WarrantNo,
        InvestNo,
        ProposalNo,
        CeNo,
        PermitNo,
        PawnNo,
        BicycleRegNo,
        CivilNbr,
        InsPermitNo,
        NfSubBatchNo,
        CRMInvoiceNo,
        JobNo,
        CourtNo,
        CrashNbr,
        NIBRSBatchNo,
        ReceiptNo,
        CitizenNo,
        AuditNo,
        PropertyNo,
        RequestNo,
        ProfileNo,
        LeadNo,
        SWISSBatchNo,
        IncidentNo,
        VehNo,
        JacketNo,
        AlarmNo,
        InvNo,
        BoatNo,
        AccountNo,
        TrackNo,
        KBNo,
        InsRegNo,
        ExpenseNo,
        LocationNo,
        ContainerNo,
        RateCodeNo,
        MgmtRptNo,
        InsRequestNo,
        CustNo,
        VendNo,
        RmsVendNo,
        RmsTrackNbr,
        SPNNo,
        TraReciptNo = 96,
        TraCitNo = 99,
        DocumentNo = 100,
        InstructorNo = 101,
        StorageLocation = 102,
        PartNbr = 103,
        NibrsCaseNo = 104,
        HydrantRegNo = 105,
        CMSCheckNbr = 106,
        AccidentCitNo = 107

    }


    #region Case Entry

    /// <summary>
    /// The explicit values do not follow declaration order. BUSINESS is 2 and CAD is 3 although CAD
    /// is declared first, and EMPLOYER through ANIMAL continue from GEO as 5 to 8. Sorting by value
    /// therefore gives a different order from the declarations.
    /// </summary>
    public enum NameType
    {
        ADULT,
        JUVENILE,
        CAD = 3,
        BUSINESS = 2,
        GEO = 4,
        EMPLOYER,
        FAMILY,
        OTHER,
        ANIMAL
    }

    #endregion

    #endregion

}
