/*
 * Turns incoming notifications into screen changes and background updates in an MvvmCross app. A
 * notification arrives either as an XML string in the static objStrMessage or as a
 * NotificationInfo object in the static objMessage, so the caller must set it before running the
 * matching command. XmlCreation or FireLiveXmlCreation copies its fields into this view model and
 * into static IDs, and when an incident ID is present ShowCallDetails opens the call-response
 * screen. Other commands handle a logoff notice, refresh the call notification log through
 * evtDBRefreshed or navigation, and send the static Latitude and Longitude to the web service. The
 * stack-call completion handler wired in the constructor saves the results locally and raises the
 * same refresh event.
 */
using System;
using System.Xml;

using Cirrious.MvvmCross.ViewModels;






using ActiveResponse.BL;
using ActiveResponse.WSInterface;
using ZENDATRO.Phoenix.Object.CAD;
using ZENDATRO.Phoenix.Object.FCM;

namespace ActiveResponse.VM
{
    public class NotificationViewModel : MvxViewModel
    {
        /// <summary>
        /// Web-service wrapper created in the constructor, used for GPS updates and for its
        /// stack-call completion event.
        /// </summary>
        ActiveResponse_WSInt objActiveResponse_WSInt;
        #region Public Properties

        /// <summary>
        /// Incident to open. long.MinValue means none, and ShowCallDetails puts it back to that
        /// after navigating, so a later notification without an ID does not reopen the previous
        /// call.
        /// </summary>
        public long pLoadExternalIncidentID = long.MinValue;
        /// <summary>
        /// Set from outside this class. double.MinValue means no fix yet, and DoUpdateGPS sends
        /// nothing until both coordinates differ from it.
        /// </summary>
        public static double Latitude = double.MinValue;
        public static double Longitude = double.MinValue;
        /// <summary>
        /// Compared in DoUpdateStackCalls with the incident currently held in AppGlobal, and reset
        /// to long.MinValue once the call log has been opened for it.
        /// </summary>
        public static long   NotificationIncidentID = long.MinValue;
        /// <summary>
        /// Set only when a notification carries a non-empty UnitID, and not cleared here, so it
        /// keeps the last such unit.
        /// </summary>
        public static long pLoadExternalUnitID = long.MinValue;
        public string NotificationType = string.Empty;
        private string ProductID = string.Empty;
        private string CFSCode = string.Empty;
        private string Location = string.Empty;
        private string CADNo = string.Empty;
        /// <summary>
        /// Input for FireLiveXmlCreation. It is not cleared after handling, so running the command
        /// again reprocesses the same notification.
        /// </summary>
        public static NotificationInfo objMessage =null;
        /// <summary>
        /// Input for XmlCreation, parsed as XML. Like objMessage, it stays set after handling.
        /// </summary>
        public static string objStrMessage = string.Empty;

        //Added for New Notification
        private XmlDocument objdocument;
        #endregion


        #region Constructor
        public NotificationViewModel()
        {
            // The handler removes itself on its first call, so each instance handles at most one
            // stack-call result.
            objActiveResponse_WSInt = new ActiveResponse_WSInt(AppGlobal.BelriniaFireRMSWebService);
            objActiveResponse_WSInt.swsRetrieveStackCallsCompleted += HandleswsRetrieveStackCallsCompleted;
        }
        #endregion

        #region Command Properties
        /// <summary>
        /// Each get builds a new MvxCommand around the method, so no state lives in the command
        /// itself.
        /// </summary>
        public IMvxCommand cmdxmlCreationClicked
        {
            get
            {
                return new MvxCommand(this.XmlCreation);
            }
        }

        public IMvxCommand cmdFireLivexmlCreationClicked
        {
            get
            {
                return new MvxCommand(this.FireLiveXmlCreation);
            }
        }

        public IMvxCommand cmdUpdateGPSClicked
        {
            get
            {
                return new MvxCommand(this.DoUpdateGPS);
            }
        }
        public IMvxCommand cmdShowLogin
        {
            get
            {
                return new MvxCommand(this.DoShowLogin);
            }
        }
        public IMvxCommand cmdUpdateStackCalls
        {
            get
            {
                return new MvxCommand(this.DoUpdateStackCalls);
            }
        }
        #endregion


        #region Click Events

        /// <summary>
        /// Expects a root Notification element whose direct children carry the fields by element
        /// name. Example:
        /// &lt;Notification&gt;&lt;UnitID&gt;7&lt;/UnitID&gt;&lt;IncidentID&gt;42&lt;/IncidentID&gt;&lt;/Notification&gt;
        /// sets pLoadExternalUnitID to 7 and pLoadExternalIncidentID to 42, then opens call
        /// details. Unknown children are ignored, and a repeated name keeps its last value.
        /// </summary>
        public void XmlCreation()
        {
            try
            {
                if (!String.IsNullOrEmpty(objStrMessage))
                {
                    objdocument = new XmlDocument();
                    objdocument.LoadXml(objStrMessage);
                   
                    string Message = string.Empty;
                    string IncidentId = string.Empty;
                    string UnitId = string.Empty;
                    // Without a Notification element SelectSingleNode returns null, the loop
                    // throws, and the catch below ends the method with nothing opened.
                    if (objdocument != null && objdocument.InnerText != "")
                    {
                        foreach (XmlNode childnode in objdocument.SelectSingleNode("Notification").ChildNodes)
                        {
                            if (childnode.Name == "Msg")
                            {
                                Message = childnode.InnerText;
                            }
                            if (childnode.Name == "NotificationType")
                            {
                                NotificationType = childnode.InnerText;
                            }
                            if (childnode.Name == "IncidentID")
                            {
                                IncidentId = childnode.InnerText;
                            }
                            if (childnode.Name == "UnitID")
                            {
                                UnitId = childnode.InnerText;
                                if(!string.IsNullOrEmpty(UnitId))
                                {
                                    // Int64.Parse throws on non-numeric text, so the rest of the
                                    // loop and the navigation are skipped through the catch.
                                    pLoadExternalUnitID = Int64.Parse(UnitId);
                                }
                            }
                            if (childnode.Name == "ProductID")
                            {
                                ProductID = childnode.InnerText;
                            }

                            if (childnode.Name == "CFSCode")
                            {
                                CFSCode = childnode.InnerText;
                            }
                            if (childnode.Name == "Location")
                            {
                                Location = childnode.InnerText;
                            }

                            if (childnode.Name == "CADNo")
                            {
                                CADNo = childnode.InnerText;
                            }
                       
                        }
                        // Navigation waits until every child has been read, so ProductID, CFSCode,
                        // Location and CADNo are set before the next screen opens.
                        if (!String.IsNullOrEmpty(IncidentId))
                        {
                            pLoadExternalIncidentID = Int64.Parse(IncidentId);
                            ShowCallDetails();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Same flow as XmlCreation for an object notification: ID supplies the incident and UnitID
        /// the unit. CFSCode, Location and CADNo are not set on this path.
        /// </summary>
        public void FireLiveXmlCreation()
        {
            try
            {
                if (objMessage != null)
                {
                    NotificationInfo objdocument =objMessage;
                    string Message = string.Empty;
                    string IncidentId = string.Empty;
                    string UnitId = string.Empty;

                    if (objdocument != null)
                    {
                        Message = objdocument.Msg;
                        NotificationType = objdocument.NotificationType;
                        IncidentId = objdocument.ID;
                        UnitId = objdocument.UnitID;
                        if (!string.IsNullOrEmpty(UnitId))
                        {
                            pLoadExternalUnitID = Int64.Parse(UnitId);
                        }
                        ProductID = objdocument.ProductID;

                        if (!String.IsNullOrEmpty(IncidentId))
                        {
                            pLoadExternalIncidentID = Int64.Parse(IncidentId);
                            ShowCallDetails();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Only a positive ID navigates. The incident is passed through the static TemporaryIncID,
        /// and the global flags are set before ShowViewModel so the new screen can read them. The
        /// ID is then reset so the same call is not shown twice.
        /// </summary>
        public void ShowCallDetails()
        {
            try
            {
                if (pLoadExternalIncidentID > 0)
                {
                    RespondToCallViewModel.TemporaryIncID = pLoadExternalIncidentID;
                    AppGlobal.IsFromNotification = true;
                    AppGlobal.IsAppAvailable = true;
                    ShowViewModel<RespondToCallViewModel>();
                    pLoadExternalIncidentID = long.MinValue;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the logon and device info and flags the received logoff before showing the login
        /// screen.
        /// </summary>
        public void DoShowLogin()
        {
            try
            {
                //Added For Logout Receive
                AppGlobal.objCurLogOn = null;
                AppGlobal.objDeviceClientInfo = null;
                AppGlobal.IsLogOffNotifyReceived = true;
                ShowViewModel<AppLoginViewModel>();
            }
            catch (Exception Ex)
            {
            }

        }

        /// <summary>
        /// Static, so any subscriber receives it regardless of which instance raises it. It is
        /// raised only while AppGlobal.IsInCallNotificationLog is true.
        /// </summary>
        public static event ErrorAlert evtDBRefreshed = null;
            
           
        /// <summary>
        /// Does nothing when the network is unreachable. If the log screen is showing and has
        /// subscribed, it is told to reload. Otherwise the log screen opens only when the current
        /// incident equals NotificationIncidentID and FromScreen is above zero, and
        /// IsFromNotification is set either way.
        /// </summary>
        public void DoUpdateStackCalls()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable == true)
                {
                    if ((evtDBRefreshed != null) && AppGlobal.IsInCallNotificationLog)
                    {
                        Console.WriteLine("Inside events");
                        evtDBRefreshed();
                    }
                    else
                    {
                        AppGlobal.IsFromNotification = true;
                        if (AppGlobal.objCADInc != null && AppGlobal.FromScreen > 0 && AppGlobal.objCADInc.IncidentID == NotificationIncidentID )
                        {
                            NotificationIncidentID = long.MinValue;
                            ShowViewModel<CallNotificationLogViewModel>();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in Updated Method " + ex.Message);
            }
        }

        private static bool called;
        public static bool NCICAppFlag = false;
        private CADStackList allStackCalls;
        /// <summary>
        /// Item1 is success, Item2 an error and Item3 the CADStackList payload. The calls are
        /// inserted into the local database before the refresh event is raised, so the log screen
        /// reloads saved data. If the insert throws, the event is not raised.
        /// </summary>
        private void HandleswsRetrieveStackCallsCompleted(Tuple<bool, Exception, object> args)
        {
            try
            {
                objActiveResponse_WSInt.swsRetrieveStackCallsCompleted -= HandleswsRetrieveStackCallsCompleted;
                if (args.Item1 == false || args.Item2 != null)
                {
                    Console.WriteLine("Error========>" + args.Item2);
                }
                else
                {
                    this.allStackCalls = (CADStackList)args.Item3;
                    if (this.allStackCalls != null)
                    {
                        try
                        {
                            #region Saving to Local Database
                            ActiveResponse.BL.CADStackBL objInc = new ActiveResponse.BL.CADStackBL();
                            try
                            {
                                objInc.Insert(allStackCalls);
                                Console.WriteLine("In Call Notification log screen ======> " + AppGlobal.IsInCallNotificationLog.ToString());

                                if ((evtDBRefreshed != null) && AppGlobal.IsInCallNotificationLog)
                                {
                                    Console.WriteLine("Inisde events");
                                    evtDBRefreshed();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            #endregion
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }

        }

        #endregion 

        #region GPS Location Updation

        /// <summary>
        /// Sends the current coordinates with the device info only when the network is reachable
        /// and both values have been set. The result is not handled in this method.
        /// </summary>
        public void DoUpdateGPS()
        {
            try
            {
                if (AppGlobal.IsNetworkReachable == true )
                {
                    if (Latitude != double.MinValue && Longitude!= double.MinValue)
                    {
                        objActiveResponse_WSInt.UpdateTerminalDeviceLocation(AppGlobal.objDeviceClientInfo, Latitude, Longitude);
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("Error in Updated Method " + ex.Message);
            }
        }

        private void HandlearsUpdateTerminalDeviceLocationCompleted(Tuple<bool, Exception, object> args)
        {
        }
        #endregion


    }
}
