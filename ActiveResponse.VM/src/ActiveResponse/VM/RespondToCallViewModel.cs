/*
 * Backs the screen where a firefighter answers a dispatched call. The constructor fills the header
 * from the incident already cached in AppGlobal. LoadIncData then fetches the full incident from
 * the web service, and its completion handler refreshes the header, the list of dispatched
 * stations and units, and the comments. GetStationList uses the ExcludeList built during that
 * refresh to query stations not yet dispatched. DoRespondToCall sends the chosen station and
 * status through the web-service client that LoadIncData creates, so a load has to run before a
 * response is sent. Every outcome reaches the view through argument-less events, and the view
 * reads ErrorMsg for the text.
 */
using System;
using System.Linq;
using Cirrious.MvvmCross.ViewModels;
using System.IO;
using ActiveResponse.WSInterface;
using ZENDATRO.Phoenix.Object.Global;
using ZENDATRO.Phoenix.Object;
using ActiveResponse.Objects;
using static Belrinia.Global.Device.State;
using ActiveResponse.BL;
using Cirrious.CrossCore.Core;
using ZENDATRO.Phoenix.Object.CAD;
using ZENDATRO.Global;
//#ShortcutAddressValidation... START
//#ShortcutAddressValidation... END

namespace ActiveResponse.VM
{
    /// <summary>
    /// MvvmCross view model. The ErrorAlert events carry no arguments, so a subscriber reads
    /// ErrorMsg, and the bound properties, after each one fires.
    /// </summary>
    public class RespondToCallViewModel : MvxViewModel
    {

        #region Constructor

        /// <summary>
        /// Any exception in here is swallowed, so a failure partway leaves the remaining fields at
        /// their defaults without telling the view.
        /// </summary>
        public RespondToCallViewModel()
        {
            try
            {
                // Records this screen in shared state. A successful response later changes it to
                // 4.
                AppGlobal.FromScreen = 2;
                AppGlobal.IsInCallNotificationLog = false;
                if (AppGlobal.objCurUnitInfo != null)
                {
                    UnitRef = AppGlobal.objCurUnitInfo.UnitRef;
                    Location = AppGlobal.objCurUnitInfo.Location;
                }
                if (AppGlobal.objCurPhoneInfo != null)
                {
                    PFName = AppGlobal.objCurPhoneInfo.PFFullName;
                }
                if (AppGlobal.DeptName != null)
                {
                    // When IsFire is set, DeptName needs at least two entries, because index 1 is
                    // read; otherwise index 0 is used.
                    if (AppGlobal.IsFire)
                        DeptName = AppGlobal.DeptName[1];
                    else
                        DeptName = AppGlobal.DeptName[0];
                }
                // Int64.MinValue is the "no incident" sentinel throughout this class. For example,
                // if a caller set TemporaryIncID to 12345 before navigating, _IncidentID becomes
                // 12345 and the static is reset, so a later instance does not pick up a stale id.
                if (TemporaryIncID != Int64.MinValue)
                    _IncidentID = TemporaryIncID;
                TemporaryIncID = Int64.MinValue;
                // Passes the same id on to the call status screen through its own static handoff
                // field.
                CallStatusViewModel.TemporaryIncID = _IncidentID;
                // Fills the header from the cached incident right away, before any web-service
                // round trip.
                SetCADInc();
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Constants, Events and Variable object declaration
        /// <summary>
        /// Assigned both by GetStationList (stations not yet dispatched) and by SetCallHeader (the
        /// dispatched stations themselves), so it holds whichever of the two ran last.
        /// </summary>
        public FireStationList objFireStationList;
        /// <summary>
        /// GetStationList replaces this and sets it back to null after each query.
        /// </summary>
        public FireStationBL objFireStationBL = new FireStationBL();
        /// <summary>
        /// Created only in LoadIncData. DoRespondToCall uses this same instance to send the
        /// response and the location update.
        /// </summary>
        private ActiveResponse_WSInt objActiveResponse_WSInt;
        /// <summary>
        /// Holds the text the view shows after an event: errors, the "Responding to station..."
        /// progress text, and the success or failure message of a response.
        /// </summary>
        public string ErrorMsg;
        private CADInc objCADInc;
        /// <summary>
        /// Static handoff slot. Whoever opens this screen sets it, and the constructor consumes it
        /// once.
        /// </summary>
        public static long TemporaryIncID = Int64.MinValue;
        public long _IncidentID = Int64.MinValue;
        /// <summary>
        /// The last successful RetrieveCADInc result, which SetCallHeader reads.
        /// </summary>
        public CADIncInfoList objCADIncInfoList = null;
        private CADCmtList objCADCmtList = null;
        /// <summary>
        /// Set to true when the service reports an invalid incident id or the cached incident has a
        /// finish time. Nothing in this class sets it back to false.
        /// </summary>
        public Boolean CallAlreadyClosed = false;
        private string _StationName;
        private long _StationID;
        /// <summary>
        /// Status code picked by the view. getStatus shows the codes it names: 0 to 5, and 8.
        /// </summary>
        private int _ResponseStatus;
        private string _deptName;
        private string _pfName;
        private string _unitRef;
        private string _CallNbr; //CADNo
        private string _CallDttm; //Rpt date and time
        private string _xxxxCallDttm; //Rpt date and time
        private string _CFS;
        private string _Location; //From CAD Location field if available or CAD Address.Loction otherwise
        private string _Location1; //CAD Location
        private string _Location2; //CAD Address.Location
        private string _xxLocation2; //CAD Address.Location FOR Store and proceed
        private string _Priority; //Dispatch priority 
        private string _CallerName; //From CAD Address.Location
        private string _PhNbr; //From CAD Address.Location
        private string _Nature; //Nature code + text
        private string _Dispatched; //Dispatched
        private decimal _IncLat;
        private decimal _IncLon;
        private string _CommonName;
        private string _CADReference;
        private string _CADReference2;
        private string _Alarm;
        private string _AreaSubArea;
        private string _AlarmSubAlarm;
        private string _Cmts;

        private Boolean _blnDataError;
        private string _ErrorString;
        private string _PhoneNbr;

        /// <summary>
        /// Comma-separated FireStationIDs of the stations already on the call.
        /// </summary>
        private string _ExcludeList;
        // Object declaration
        CADRespondingFFBL objCADRespondingFFBL;
        CADRespondingFF objCADRespondingFF;
      

        #endregion

        #region Events handler

        //Handler for load incident
        public event ErrorAlert evtRespondIncLoadStarted;
        /// <summary>
        /// Raised on the main thread after a successful load has refreshed the header.
        /// </summary>
        public event ErrorAlert evtRespondIncLoadFinished;

        //Handler for respond to
        public event ErrorAlert evtRespondToCallStarted;
        /// <summary>
        /// Raised after the response service answers successfully, including when it returns false.
        /// </summary>
        public event ErrorAlert evtRespondToCallFinished;
        /// <summary>
        /// Raised by NotityErrorToUI for every failure path in this class.
        /// </summary>
        public event ErrorAlert evtRespondIncErrorAlert;
        /// <summary>
        /// Raised once GetStationList has filled objFireStationList, so the view can show the
        /// station picker.
        /// </summary>
        public event ErrorAlert evtRespondCodedList;

        #endregion

        #region View Model Object binding(Getter and Setter)

        //Region For  getter and setter declarations
        public string StationName
        {
            get { return _StationName; }
            set { _StationName = value; RaisePropertyChanged(() => StationName); }
        }
        /// <summary>
        /// Written by the view after a station is picked. It raises no change notification, so
        /// bindings don't refresh from it.
        /// </summary>
        public long StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }
        /// <summary>
        /// Sent to the service as a string, such as "2". Codes 2 and 8 also send the device
        /// location first.
        /// </summary>
        public Int32 ResponseStatus
        {
            get { return _ResponseStatus; }
            set { _ResponseStatus = value; }
        }
        public string DeptName
        {
            get { return _deptName; }
            set { _deptName = value; RaisePropertyChanged(() => DeptName); }
        }
        public string PFName
        {
            get { return _pfName; }
            set { _pfName = value; RaisePropertyChanged(() => PFName); }
        }
        public string UnitRef
        {
            get { return _unitRef; }
            set { _unitRef = value; }
        }
        public string CallNbr
        {
            get { return _CallNbr; }
            set { _CallNbr = value; RaisePropertyChanged(() => CallNbr); }
        }
        public string CallDttm
        {
            get { return _CallDttm; }
            set { _CallDttm = value; RaisePropertyChanged(() => CallDttm); }
        }
        public string xxxCallDttm
        {
            get { return _xxxxCallDttm; }
            set { _xxxxCallDttm = value; RaisePropertyChanged(() => xxxCallDttm); }
        }

        public string CFS
        {
            get { return _CFS; }
            set { _CFS = value; RaisePropertyChanged(() => CFS); }
        }
        public string Location
        {
            get { return _Location; }
            set { _Location = value; RaisePropertyChanged(() => Location); }
        }
        public string Location1
        {
            get { return _Location1; }
            set { _Location1 = value; RaisePropertyChanged(() => Location1); }
        }
        public string Location2
        {
            get { return _Location2; }
            set { _Location2 = value; RaisePropertyChanged(() => Location2); }
        }
        public string xxLocation2
        {
            get { return _xxLocation2; }
            set { _xxLocation2 = value; RaisePropertyChanged(() => xxLocation2); }
        }

        public string Priority
        {
            get { return _Priority; }
            set { _Priority = value; RaisePropertyChanged(() => Priority); }
        }
        public string CallerName
        {
            get { return _CallerName; }
            set { _CallerName = value; RaisePropertyChanged(() => CallerName); }
        }
        public string PhNbr
        {
            get { return _PhNbr; }
            set { _PhNbr = value; RaisePropertyChanged(() => PhNbr); }
        }
        public string Nature
        {
            get { return _Nature; }
            set { _Nature = value; RaisePropertyChanged(() => Nature); }
        }
        public string Dispatched
        {
            get { return _Dispatched; }
            set { _Dispatched = value; RaisePropertyChanged(() => Dispatched); }
        }
        /// <summary>
        /// Taken from the first CAD address in SetCallHeader and sent as the response destination.
        /// It stays 0 on a fresh instance when no address came back.
        /// </summary>
        public decimal IncLat
        {
            get { return _IncLat; }
            set { _IncLat = value; }
        }
        public decimal IncLon
        {
            get { return _IncLon; }
            set { _IncLon = value; }
        }
        public string CommonName
        {
            get { return _CommonName; }
            set { _CommonName = value; RaisePropertyChanged(() => CommonName); }
        }
        public string CADReference
        {
            get { return _CADReference; }
            set { _CADReference = value; RaisePropertyChanged(() => CADReference); }
        }
        public string CADReference2
        {
            get { return _CADReference2; }
            set { _CADReference2 = value; RaisePropertyChanged(() => CADReference2); }
        }
        public string Alarm
        {
            get { return _Alarm; }
            set { _Alarm = value; RaisePropertyChanged(() => Alarm); }
        }
        public string AreaSubArea
        {
            get { return _AreaSubArea; }
            set { _AreaSubArea = value; RaisePropertyChanged(() => AreaSubArea); }
        }
        public string AlarmSubAlarm
        {
            get { return _AlarmSubAlarm; }
            set { _AlarmSubAlarm = value; RaisePropertyChanged(() => AlarmSubAlarm); }
        }
        public string Cmts
        {
            get { return _Cmts; }
            set { _Cmts = value; RaisePropertyChanged(() => Cmts); }
        }

        public Boolean blnDataError
        {
            get { return _blnDataError; }
            set { _blnDataError = value; }
        }
        public string ErrorString
        {
            get { return _ErrorString; }
            set { _ErrorString = value; }
        }
        public string PhoneNbr
        {
            get { return _PhoneNbr; }
            set { _PhoneNbr = value; RaisePropertyChanged(() => PhoneNbr); }
        }
        /// <summary>
        /// Built by SetCallHeader, for example "101,102", and passed to SelectFireStations so
        /// already-dispatched stations are left out.
        /// </summary>
        public string ExcludeList
        {
            get { return _ExcludeList; }
            set { _ExcludeList = value; }
        }

        #endregion

        #region COMMAND BINDINGS
        /* For command handler*/
        //Command binding for load incidents
        public IMvxCommand cmdLoadIncDataClicked
        {
            // Every read of a command property creates a new MvxCommand wrapping the handler
            // method.
            get
            {
                return new MvxCommand(LoadIncData);
            }
        }
        //Command binding for details
        public IMvxCommand cmdLoadDetailsClicked
        {
            get
            {
                // Queries the stations the user can respond to.
                return new MvxCommand(GetStationList);
            }
        }
        //Command binding for showing calldetails
        public IMvxCommand cmdShowCallDetailsClicked
        {
            get
            {
                return new MvxCommand(ShowCallDetails);
            }
        }
        //Command binding run by the view once the station picker is shown
        public IMvxCommand cmdCodedLookupCallClicked
        {
            get
            {
                return new MvxCommand(ShowCallDetails);
            }
        }

        public IMvxCommand cmdRespondToCallClicked
        {
            get
            {
                // Sends the selected station and status for this incident.
                return new MvxCommand(DoRespondToCall);
            }
        }

        public IMvxCommand cmdShowInMapClicked
        {
            get
            {
                return new MvxCommand(DoShowMap);
            }
        }
        //Command handler for back button
        public IMvxCommand cmdDoBackClicked
        {
            get
            {
                // Clears the incident id and returns to the call notification log.
                return new MvxCommand(DoBack);
            }
        }

        #endregion

        #region LOAD INCIDENT DETAILS
        private void ShowCallDetails()
        {
        }

        /// <summary>
        /// Each call builds a new client and subscribes the completion handler to it, so one
        /// request gets exactly one handler. The request carries _IncidentID, which may still be
        /// Int64.MinValue if nothing was handed over.
        /// </summary>
        private void LoadIncData()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable)
                {
                    // Raised on the caller's thread before the request, so the view can show a
                    // busy state.
                    NotifyLoadIncStarted();
                    objActiveResponse_WSInt = new ActiveResponse_WSInt(AppGlobal.BelriniaFireRMSWebService);
                    objActiveResponse_WSInt.arsRetrieveCADIncCompleted += HandleswsRetrieveCADIncCompleted;
                    objActiveResponse_WSInt.RetrieveCADInc(AppGlobal.objDeviceClientInfo, _IncidentID);
                }
                else
                {
                    NotityErrorToUI(AppAlertMessage.NETWORK_ERROR);
                }

            }
            catch (Exception ex)
            {
                NotityErrorToUI(ex.Message);
            }

        }
        /// <summary>
        /// The tuple carries a success flag, an exception and a payload. Unsubscribing first keeps
        /// the handler from running again if this client raises the event a second time.
        /// </summary>
        private void HandleswsRetrieveCADIncCompleted(Tuple<Boolean, Exception, object> args)
        {
            objActiveResponse_WSInt.arsRetrieveCADIncCompleted -= HandleswsRetrieveCADIncCompleted;
            try
            {
                // A result counts as a failure when the flag is false or an exception is present,
                // even if the flag reads true.
                if (!args.Item1 || args.Item2 != null)
                {
                    {
                        // The match ignores case through ToUpper. A message such as "Invalid
                        // incident id 42" marks the call as closed instead of showing the raw
                        // error.
                        if (args.Item2 != null && args.Item2.Message.ToUpper().Contains("INVALID INCIDENT ID"))
                        {
                            CallAlreadyClosed = true;
                            NotityErrorToUI("Call already closed.");
                        }
                        else
                        {
                            NotityErrorToUI(args.Item2 != null ? args.Item2.Message : "Error loding incident details.");
                        }
                    }
                }
                else
                {
                    // The cast throws if the payload is of another type. The outer catch then logs
                    // the exception and reports its message.
                    objCADIncInfoList = (CADIncInfoList)args.Item3;
                    try
                    {
                        if (objCADIncInfoList != null)
                        {
                            // The header refresh runs through the MvvmCross async dispatcher. The
                            // completion event marshals itself back to the main thread.
                            MvxAsyncDispatcher.BeginAsync(() =>
                            {
                                if (objCADIncInfoList.objCADInc != null)
                                {
                                    // Stores the fresh incident both locally and in AppGlobal.
                                    // DoRespondToCall's closed check and SetCallHeader's
                                    // write-back then work on the reloaded record.
                                    objCADInc = objCADIncInfoList.objCADInc;
                                    if (objCADIncInfoList.objCADInc != null)
                                        AppGlobal.objCADInc = objCADIncInfoList.objCADInc;
                                }
                                SetCallHeader();
                                NotifyLoadIncCompletion();
                            });
                        }
                        else
                        {
                            NotityErrorToUI("Error loding incident details.");
                        }
                    }
                    catch (Exception ex)
                    {
                        ZENDATROLog.Error(ex);
                        NotityErrorToUI(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);

                NotityErrorToUI(ex.Message);
            }

        }

        #endregion

        #region Responding Station
        /// <summary>
        /// The outer try covers only the scheduling of the block. Failures inside the block are
        /// caught by the inner try, which reports the same message.
        /// </summary>
        public void GetStationList()
        {
            //Loads the station
            try
            {
                // Reuses the load-started event, so the view shows its busy state while stations
                // are queried.
                NotifyLoadIncStarted();
                MvxAsyncDispatcher.BeginAsync(() =>
                {
                    try
                    {
                        // Takes the incident id from the shared CAD stack rather than from the
                        // value the constructor handed over.
                        _IncidentID = AppGlobal.curCADStack.IncidentID;
                        objFireStationBL = new FireStationBL();
                        // Queries by the logged-on jurisdiction, leaving out the stations listed
                        // in ExcludeList. A null ExcludeList is passed as it stands.
                        objFireStationList = objFireStationBL.SelectFireStations(AppGlobal.objCurLogOn.iJurisID, ExcludeList);
                        objFireStationBL = null;
                        NotifyRespondCodedList();
                    }
                    catch (Exception)
                    {
                        NotityErrorToUI("Error loading stations");
                    }
                });
            }
            catch (Exception ex)
            {
                NotityErrorToUI("Error loading stations");
            }

        }

        /// <summary>
        /// Checks in this order: the call is still open, the network is reachable, then a station
        /// is set. Only the last check runs inside the async block.
        /// </summary>
        public void DoRespondToCall()
        {
            //Respond to call
            try
            {
                // A null finish time on the cached incident means the call is still open.
                // Otherwise the user is told it is closed and nothing is sent.
                if (AppGlobal.objCADInc.FinDttmIsNull)
                {
                    if (AppGlobal.IsNetworkReachable)
                    {
                        MvxAsyncDispatcher.BeginAsync(() =>
                        {
                            NotifyRespondingStarted();
                            // A negative StationID is treated as "no station picked".
                            if (StationID >= 0)
                            {
                                objCADRespondingFF = CreateResponseObj();
                                // The response object is built off the main thread, but the
                                // web-service calls and the handler subscription run on the main
                                // thread.
                                InvokeOnMainThread(() =>
                                {
                                    // Only "RespondingNow" (2) and "To Scene" (8) push the
                                    // device's current position. That update is issued before the
                                    // response insert.
                                    if (ResponseStatus == 2 || ResponseStatus == 8)
                                    {
                                        objActiveResponse_WSInt.UpdateTerminalDeviceLocation(AppGlobal.objDeviceClientInfo, AppGlobal.GetUserLatitude, AppGlobal.GetUserLongitude);
                                    }
                                    objActiveResponse_WSInt.arsInsertCADRespondingFFCompleted += HandlearsInsertCADRespondingFFCompleted;
                                    objActiveResponse_WSInt.InsertCADRespondingFF(AppGlobal.objDeviceClientInfo, objCADRespondingFF);
                                });
                            }
                            else
                            {
                                NotityErrorToUI("Select a station to respond");
                            }
                        });
                    }
                    else
                    {
                        NotityErrorToUI(AppAlertMessage.NETWORK_ERROR);
                    }
                }
                else
                {
                    CallAlreadyClosed = true;
                    NotityErrorToUI("Call already closed.");
                }


            }
            catch (Exception ex)
            {
                NotityErrorToUI(ex.Message);
            }

        }
        /// <summary>
        /// When the service reports a failure, only the error alert fires and the finished event is
        /// not raised. A service answer of true or false is followed by the finished event.
        /// </summary>
        private void HandlearsInsertCADRespondingFFCompleted(Tuple<Boolean, Exception, object> args)
        {
            try
            {
                objActiveResponse_WSInt.arsInsertCADRespondingFFCompleted -= HandlearsInsertCADRespondingFFCompleted;
                if (!args.Item1 || args.Item2 != null)
                {
                    // The message is cut to start at "Personnel", and a sign-out hint is added.
                    // For example, "Error: Personnel already working on unit E1" becomes
                    // "Personnel already working on unit E1" followed by a new line and "Signout
                    // from the unit and try again".
                    if (args.Item2 != null && args.Item2.Message.Contains("Personnel already working on unit"))
                    {
                        NotityErrorToUI(args.Item2.Message.Substring(args.Item2.Message.IndexOf("Personnel")) + "\nSignout from the unit and try again");
                    }
                    else
                    {
                        NotityErrorToUI(args.Item2 != null ? args.Item2.Message : "Failed to respond to the station");
                    }
                }
                else
                {
                    // The payload must be a Boolean. Any other type makes the cast throw into the
                    // outer catch.
                    if ((Boolean)args.Item3)
                    {
                        AppGlobal.FromScreen = 4;
                        // Stores the sent response locally too. If that fails, an error alert is
                        // raised, but the success message and navigation still follow.
                        try
                        {
                            objCADRespondingFFBL = new CADRespondingFFBL();
                            if (objCADRespondingFF != null)
                            {
                                objCADRespondingFFBL.Insert(objCADRespondingFF);
                            }
                        }
                        catch (Exception ex)
                        {
                            NotityErrorToUI(ex.Message);
                        }
                        // For example, status 2 gives the text "Responded to the station
                        // sucessfully", a new line, then 'RespondingNow' in quotes. Codes that
                        // getStatus does not name, such as 6, show as empty quotes.
                        ErrorMsg = "Responded to the station sucessfully\n'" + getStatus(ResponseStatus) + "'";
                        ShowViewModel<CallNotificationLogViewModel>();
                    }
                    else
                    {
                        ErrorMsg = "Failed to respond to the station";
                    }
                    NotifyRespondingCompletion();
                }
            }
            catch (Exception ex)
            {
                NotityErrorToUI(ex.Message);
            }

        }

        /*
         * Translate selecting value with appropriate text
         */
        public string getStatus(Int32 ResponseStatus)
        {
            try
            {
                if (ResponseStatus == 0)
                    return "NotAvailable";
                if (ResponseStatus == 1)
                    return "Available";
                if (ResponseStatus == 2)
                    return "RespondingNow";
                if (ResponseStatus == 3)
                    return "RespondingDelayed";
                if (ResponseStatus == 4)
                    return "AtStation";
                if (ResponseStatus == 5)
                    return "RemoveStation";
                if (ResponseStatus == 8)
                    return "To Scene";

                return null;

            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /*
         * Creates response object
         * 
         */
        public CADRespondingFF CreateResponseObj()
        {
            try
            {
                CADRespondingFF objCADRespondingFF = new CADRespondingFF();

                // Int64.MinValue marks that no response id exists yet, the same sentinel
                // convention used for incident ids here.
                objCADRespondingFF.RespondID = Int64.MinValue;
                objCADRespondingFF.JurisID = AppGlobal.objCurLogOn.iJurisID;
                objCADRespondingFF.PFID = AppGlobal.objCurLogOn.PFID;
                objCADRespondingFF.RespondDttm = System.DateTime.Now;
                // Double.MinValue from AppGlobal means no position is known. It maps to
                // Decimal.MinValue instead of being converted, because
                // Convert.ToDecimal(Double.MinValue) would throw an OverflowException.
                objCADRespondingFF.RespondLat = AppGlobal.GetUserLatitude != Double.MinValue ? Convert.ToDecimal(AppGlobal.GetUserLatitude) : Decimal.MinValue;
                objCADRespondingFF.RespondLong = AppGlobal.GetUserLongitude != Double.MinValue ? Convert.ToDecimal(AppGlobal.GetUserLongitude) : Decimal.MinValue;
                objCADRespondingFF.StationID = StationID;
                objCADRespondingFF.IncidentID = _IncidentID;
                // Sends whatever Location shows at that moment: the constructor's value, or the
                // refreshed value if a load has already completed.
                objCADRespondingFF.Location = Location;
                objCADRespondingFF.DestinationLat = IncLat;
                objCADRespondingFF.DestinationLong = IncLon;
                objCADRespondingFF.EstArvialDttm = objCADRespondingFF.EstArvialDttm;
                objCADRespondingFF.PFFullName = null;
                objCADRespondingFF.PFCode = null;
                objCADRespondingFF.RespondStatus = ResponseStatus.ToString();
                objCADRespondingFF.TerminalID = AppGlobal.objCurLogOn.objTerminal.TerminalID;
                Console.WriteLine(ResponseStatus);

                return objCADRespondingFF;
            }
            catch (Exception ex)
            {
                NotityErrorToUI(ex.Message);
                return null;
            }
        }
        #endregion

        #region Private Methods
        /*
         *  Set the CAD from the response selected CAD incident
         */
        public void SetCADInc()
        {
            try
            {
                if (AppGlobal.objCADInc != null)
                {
                    CFS = AppGlobal.objCADInc.CFSCode.Trim() + " - " + AppGlobal.objCADInc.CFSDescription;
                    Priority = AppGlobal.objCADInc.DPPri.ToString();
                    CallNbr = Counter.GetFormattedNo(CounterType.CADNo, AppGlobal.objCADInc.CADNo);
                    // A location on the shared CAD stack takes precedence over the cached
                    // incident's location.
                    if (AppGlobal.curCADStack != null && (AppGlobal.curCADStack.Location != null))
                    {
                        Location = AppGlobal.curCADStack.Location;
                    }
                    else
                        Location = AppGlobal.objCADInc.Location;
                    // For example, SubZone "N3" with PatrolArea "P7" gives "N3/P7". A null SubZone
                    // gives a single space followed by the patrol area, as in " P7".
                    AreaSubArea = (AppGlobal.objCADInc.SubZone != null ? AppGlobal.objCADInc.SubZone + "/" : " ") + AppGlobal.objCADInc.PatrolArea;
                    // Only the time of day is shown, as in "14:05:09". A null report time shows as
                    // an empty string.
                    CallDttm = (!AppGlobal.objCADInc.RptDttmIsNull) ? AppGlobal.objCADInc.RptDttm.ToString("HH:mm:ss") : "";

                }
            }
            catch (Exception ex)
            {

            }
        }
        /*
         * TO set the CAD details from objCADIncInfoList to UI
         * 
         */
        private void SetCallHeader()
        {
            try
            {
                if (objCADIncInfoList != null)
                {
                    if (objCADIncInfoList.objCADInc != null)
                    {
                        CFS = objCADIncInfoList.objCADInc.CFSCode.Trim() + " - " + objCADIncInfoList.objCADInc.CFSDescription;
                        Priority = objCADIncInfoList.objCADInc.DPPri.ToString();
                        CallNbr = Counter.GetFormattedNo(CounterType.CADNo, objCADIncInfoList.objCADInc.CADNo);
                        AreaSubArea = (objCADIncInfoList.objCADInc.SubZone != null ? objCADIncInfoList.objCADInc.SubZone + "/" : " ") + objCADIncInfoList.objCADInc.PatrolArea;
                        CallDttm = (objCADIncInfoList.objCADInc.RptDttm).ToString("HH:mm:ss");
                    }

                    if (objCADIncInfoList.objCADAddrList != null && objCADIncInfoList.objCADAddrList.Count > 0)
                    {
                        // Only the first address entry supplies the incident coordinates.
                        IncLat = objCADIncInfoList.objCADAddrList[0].Latitude;
                        IncLon = objCADIncInfoList.objCADAddrList[0].Longitude;
                        // The address replaces Location only when the cached incident has no
                        // location of its own.
                        if (AppGlobal.objCADInc == null || string.IsNullOrEmpty(AppGlobal.objCADInc.Location))
                        {
                            if (objCADIncInfoList.objCADAddrList != null && objCADIncInfoList.objCADAddrList.Count > 0)
                            {
                                // When an alternate location exists, it comes first, separated by
                                // a semicolon, as in "Mall;100 Main St". Otherwise only the main
                                // location is used.
                                Location = !string.IsNullOrEmpty(objCADIncInfoList.objCADAddrList[0].LocationAlt) ? (objCADIncInfoList.objCADAddrList[0].LocationAlt + ";" + objCADIncInfoList.objCADAddrList[0].Location) : (objCADIncInfoList.objCADAddrList[0].Location);
                            }
                            else
                                Location = AppGlobal.objCADInc.Location;
                        }
                    }
                    //#ShortcutAddressValidation... START
                    // Setting the manuall enter lat/long for shortcut address in the AppGlobal obj...
                    if (AppGlobal.objCADInc != null)
                    {
                        // These writes run even when no address entry was found. In that case they
                        // copy whatever IncLat and IncLon already held, which is 0 on a fresh
                        // instance.
                        AppGlobal.objCADInc.Latitude = IncLat;
                        AppGlobal.objCADInc.Longitude = IncLon;
                        AppGlobal.objCADInc.Location = Location;
                    }
                    //#ShortcutAddressValidation... END
                    if (AppGlobal.objCADInc != null && (AppGlobal.objCADInc.LatitudeIsNull && AppGlobal.objCADInc.LongitudeIsNull || AppGlobal.objCADInc.LocationIsNull))
                    {
                        // Uses the call record's NearLocation if it has one, otherwise its
                        // Location. Anything from the first ';' onward is dropped, so "12 Main
                        // St;Apt 4" becomes "12 Main St".
                        if (objCADIncInfoList.objCADCall != null)
                        {
                            if (AppGlobal.objCADInc != null)
                            {
                                if (!objCADIncInfoList.objCADCall.NearLocationIsNull)
                                    AppGlobal.objCADInc.NearLocation = objCADIncInfoList.objCADCall.NearLocation;
                                else
                                    AppGlobal.objCADInc.NearLocation = objCADIncInfoList.objCADCall.Location;
                                if (!AppGlobal.objCADInc.NearLocationIsNull)
                                {
                                    if (AppGlobal.objCADInc.NearLocation.Contains(";"))
                                        AppGlobal.objCADInc.NearLocation = AppGlobal.objCADInc.NearLocation.Substring(0, AppGlobal.objCADInc.NearLocation.IndexOf(";"));
                                    else
                                        AppGlobal.objCADInc.NearLocation = AppGlobal.objCADInc.NearLocation;
                                }
                            }
                        }
                    }
                    // Caller name and phone number come from the first name entry only.
                    if (objCADIncInfoList.objCADNames != null && objCADIncInfoList.objCADNames.Count > 0)
                    {
                        PhNbr = objCADIncInfoList.objCADNames[0].PhoneNbr;
                        CallerName = objCADIncInfoList.objCADNames[0].FullName;
                    }
                    // Dispatched, ExcludeList and Cmts are cleared before rebuilding, so a reload
                    // starts them fresh.
                    Dispatched = null;
                    ExcludeList = null;
                    Cmts = null;
                    // The station list is rebuilt only when the result holds dispatched stations.
                    // Otherwise objFireStationList keeps its earlier contents.
                    if (objCADIncInfoList.objCADFireStationList != null && objCADIncInfoList.objCADFireStationList.Count > 0)
                    {
                        objFireStationList = new FireStationList();
                        for (int iCount = 0; iCount < objCADIncInfoList.objCADFireStationList.Count; iCount++)
                        {
                            if (objCADIncInfoList.objCADFireStationList[iCount].FireStationRef != null)
                            {
                                // Station refs are trimmed and joined with commas. Unit refs are
                                // appended after them below, so stations "S1" and "S2" with unit
                                // "E5" give "S1,S2,E5".
                                Dispatched = (!String.IsNullOrEmpty(Dispatched)) ? Dispatched + ',' + objCADIncInfoList.objCADFireStationList[iCount].FireStationRef.Trim() : objCADIncInfoList.objCADFireStationList[iCount].FireStationRef.Trim();
                            }
                            // Every station entry adds its FireStationID, even one with a null
                            // ref.
                            ExcludeList = (!String.IsNullOrEmpty(ExcludeList)) ? ExcludeList + ',' + objCADIncInfoList.objCADFireStationList[iCount].FireStationID.ToString() : objCADIncInfoList.objCADFireStationList[iCount].FireStationID.ToString();
                            //Populating the fire station list with the station names
                            if (CreateFireStation(objCADIncInfoList.objCADFireStationList[iCount]) != null)
                                objFireStationList.Add(CreateFireStation(objCADIncInfoList.objCADFireStationList[iCount]));
                        }
                    }
                    if (objCADIncInfoList.objCADUnitList != null && objCADIncInfoList.objCADUnitList.Count > 0)
                    {
                        for (int iCount = 0; iCount < objCADIncInfoList.objCADUnitList.Count; iCount++)
                        {
                            if (objCADIncInfoList.objCADUnitList[iCount].UnitRef != null)
                            {
                                Dispatched = (!String.IsNullOrEmpty(Dispatched)) ? Dispatched + ',' + objCADIncInfoList.objCADUnitList[iCount].UnitRef.Trim() : objCADIncInfoList.objCADUnitList[iCount].UnitRef.Trim();
                            }
                        }
                    }
                    // System comments (IsSystem == 1) are skipped. Each kept comment gets a
                    // leading new line, so comments "a" and "b" give a new line, "a", another new
                    // line, then "b", because Cmts starts as null.
                    if (objCADIncInfoList.objCADCmtList != null && objCADIncInfoList.objCADCmtList.Count > 0)
                    {
                        for (int iCount = 0; iCount < objCADIncInfoList.objCADCmtList.Count; iCount++)
                        {
                            if (objCADIncInfoList.objCADCmtList[iCount].IsSystem != 1)
                                Cmts = Cmts + "\n" + objCADIncInfoList.objCADCmtList[iCount].Cmt;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                NotityErrorToUI(ex.Message);
            }
        }

        //Creating fire station with the CAD fire station to display the name in the screen
        private FireStation CreateFireStation(CADFireStation objCADFireStation)
        {
            FireStation objFireStation = null;
            try
            {
                if (objCADFireStation != null)
                {
                    objFireStation = new FireStation();
                    objFireStation.FireStationID = objCADFireStation.FireStationID;
                    objFireStation.FireStationRef = objCADFireStation.FireStationRef;
                    objFireStation.StationName = objCADFireStation.StationName;
                }
            }
            catch (Exception ex)
            {
            }
            return objFireStation;
        }

        #endregion

        #region To Notify UI
        //To send notification that the station list is loaded
        public void NotifyRespondCodedList()
        {
            try
            {
                InvokeOnMainThread(() =>
                {
                    if (evtRespondCodedList != null)
                    {
                        evtRespondCodedList();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        //To send a notification that start loading
        public void NotifyLoadIncStarted()
        {
            try
            {
                if (evtRespondIncLoadStarted != null)
                {
                    evtRespondIncLoadStarted();
                }
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        //To send notification that loading is complete
        public void NotifyLoadIncCompletion()
        {
            try
            {
                InvokeOnMainThread(() =>
                {
                    if (evtRespondIncLoadFinished != null)
                    {
                        evtRespondIncLoadFinished();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        //To send notification that respond started
        public void NotifyRespondingStarted()
        {
            try
            {
                ErrorMsg = "Responding to station...";
                InvokeOnMainThread(() =>
                {
                    if (evtRespondToCallStarted != null)
                    {
                        evtRespondToCallStarted();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        //To send notification that respond is completed
        public void NotifyRespondingCompletion()
        {
            try
            {
                InvokeOnMainThread(() =>
                {
                    if (evtRespondToCallFinished != null)
                    {
                        evtRespondToCallFinished();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        //To notify in case of any error in main screen
        public void NotityErrorToUI(string Msg)
        {
            try
            {
                ErrorMsg = Msg;
                InvokeOnMainThread(() =>
                {
                    if (evtRespondIncErrorAlert != null)
                    {
                        evtRespondIncErrorAlert();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
        #endregion

        #region REGION FOR ON DO CLICKS PROCESSING

        /// <summary>
        /// Resets the incident id before leaving, so this instance no longer refers to the call.
        /// Exceptions are swallowed.
        /// </summary>
        public void DoBack()
        {
            try
            {
                _IncidentID = Int64.MinValue;
                ShowViewModel<CallNotificationLogViewModel>();

            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the map screen without passing parameters. Exceptions are swallowed.
        /// </summary>
        public void DoShowMap()
        {
            try
            {
                ShowViewModel<MapViewModel>();
            }
            catch (Exception ex)
            {

            }
        }

        #endregion
    }
}
