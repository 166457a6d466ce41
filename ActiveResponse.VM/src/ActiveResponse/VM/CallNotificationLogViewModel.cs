/*
 * Drives the call-notification log screen. It fetches stacked CAD calls from the web service,
 * stores them through CADStackBL, reads them back into allStackCalls, and tells the view through
 * argument-less events when loading starts, finishes or fails. The constructor wires the service
 * completion handlers and starts a ten-minute timer that repeats the refresh while this screen is
 * current. A refresh goes from DoRefresh to the service call to
 * HandleswsRetrieveStackCallsCompleted, which inserts and reselects on a background dispatcher
 * before raising the finished event. RemoveWSEvents must run before leaving the screen to detach
 * the handlers and stop the timer.
 */
using Cirrious.CrossCore.Core;
using Cirrious.MvvmCross.ViewModels;
using ZENDATRO.Phoenix.Object.CAD;
using static Belrinia.Global.Device.State;
using Belrinia.Global.DeviceDB.Droid;
using System;
using System.Timers;
using ActiveResponse.WSInterface;
using ActiveResponse.BL;
using manager = ActiveResponse.WSInterface;
using ActiveResponse.Objects;
using ZENDATRO.Global;

namespace ActiveResponse.VM
{
    public class CallNotificationLogViewModel : MvxViewModel
    {
        /// <summary>
        /// Set to DateTime.Now only after a successful service reply whose payload is not null,
        /// before the insert is attempted.
        /// </summary>
        public DateTime LastDBUpdttm;
        /// <summary>
        /// Replaced on every load; the view reads it after evtLoadCallNotificatinFinished fires. It
        /// can be null while a background load runs, because the completion handler clears it
        /// first.
        /// </summary>
        public CADStackList allStackCalls;
        /// <summary>
        /// Set by the view before cmdShowCallDetails runs; DoShowCallDtls passes it to the next
        /// screens through their static TemporaryIncID fields.
        /// </summary>
        public long SelectedIncidentID;
        
        /// <summary>
        /// Public and created in InitializeWSEvents. RemoveWSEvents and the finalizer stop, dispose
        /// and null it, so any code that touches it must allow for null.
        /// </summary>
        public Timer timer;

        /// <summary>
        /// Static, so every instance shares it; this class only ever clears it, which happens when
        /// a refresh reply reports failure.
        /// </summary>
        public static bool IsUpdateCalled;

        #region DataSubmitEvents

        /// <summary>
        /// None of these events pass data, so handlers read allStackCalls or NavagationErrorMsg
        /// from the view model when they fire.
        /// </summary>
        public event ErrorAlert evtLoadCallNotificatinFinished;

        public event ErrorAlert evtLoadCallNotificatinStarted;

        public event ErrorAlert evtLoadUIFinished;
        #endregion

        #region Alert Events

        public event ErrorAlert evtCallNotificatioErrorAlert;
        #endregion

        #region WebServices
        private ActiveResponse_WSInt objActiveResponse_WSInt;
         #endregion
        #region Private Properties

        private string _deptName;
        private string _pfName;

        #endregion

        #region  Public Properties

        public string DeptName
        {
            get
            {
                return this._deptName;
            }
            set
            {
                this._deptName = value;
                RaisePropertyChanged(() => this.DeptName);
            }
        }

       

        public string PFName
        {
            get
            {
                return this._pfName;
            }
            set
            {
                this._pfName = value;
                RaisePropertyChanged(() => this.PFName);
            }
        }

        /// <summary>
        /// Message text for the view. The load notifiers overwrite it with a status string and
        /// CallNotificationErrorAlert with the error text, each before raising its event.
        /// </summary>
        public string NavagationErrorMsg="";

        #endregion

        public CallNotificationLogViewModel()
        {
            InitializeWSEvents();
        }
        public void InitializeWSEvents()
        {
            // Each view model gets a new service client. The handlers attached below belong to it
            // and are detached from the same instance in RemoveWSEvents. The global flag lets the
            // timer callback tell whether this screen is current.
            objActiveResponse_WSInt = new ActiveResponse_WSInt(AppGlobal.BelriniaFireRMSWebService);
            AppGlobal.IsInCallNotificationLog = true;
            objActiveResponse_WSInt.swsRetrieveStackCallsCompleted += HandleswsRetrieveStackCallsCompleted;
            objActiveResponse_WSInt.arsLogOffCompleted += HandleswsLogOffPhoneCompleted;
            
            // A fresh instance has no timer, so one is created here; it is reused if this method
            // runs again while the timer still exists.
            if (timer == null)
            {
                this.timer = new Timer();
            }
            this.timer.Elapsed += HandleElapsed;
            // 600000 ms = 600 s = 10 minutes between automatic refreshes. Start begins the first
            // interval, so no refresh happens at construction.
            this.timer.Interval = 600000;
            this.timer.Start();
            
            try
            {
                if (AppGlobal.objCurPhoneInfo != null)
                {
                    PFName = AppGlobal.objCurPhoneInfo.PFFullName;
                }
                if (AppGlobal.DeptName != null)
                {
                    // Entry 1 of DeptName is used when IsFire is set and entry 0 otherwise. An
                    // array too short for the chosen index throws into the catch below, which logs
                    // the exception and raises an error alert.
                    if (AppGlobal.IsFire)
                    {
                        DeptName = AppGlobal.DeptName[1];
                    }
                    else
                    {
                        DeptName = AppGlobal.DeptName[0];
                    }
                }
            }

            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                CallNotificationErrorAlert(ex.Message);
            }
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the refresh is marshalled
        /// to the main thread. It is skipped when the log screen is not current or
        /// IsFromNotification is set.
        /// </summary>
        void HandleElapsed(object sender, ElapsedEventArgs e)
        {
            System.Console.WriteLine("Timer Invoked" + DateTime.Now.ToString());
            if (AppGlobal.IsInCallNotificationLog && AppGlobal.IsFromNotification == false)
            {
                InvokeOnMainThread(() =>
                {
                    this.DoRefresh();
                    System.Console.WriteLine("Timer Invoked Refresh " + DateTime.Now.ToString());
                });
            }
        }
        private void TimerOnTick(object obj, EventArgs ea)
        {

            if (AppGlobal.IsInCallNotificationLog && AppGlobal.IsFromNotification == false)
            {
                InvokeOnMainThread(() => this.DoRefresh());
            }
        }
        /// <summary>
        /// Repeats the cleanup in RemoveWSEvents but runs only when the garbage collector finalizes
        /// the instance. Until then the timer keeps firing unless RemoveWSEvents has already run.
        /// </summary>
        ~CallNotificationLogViewModel()
        {
            RemoveWSEvents();

            if (timer != null)
            {
                timer.Elapsed -= HandleElapsed;
                timer.Stop();
                timer.Dispose();
                timer = null;
            }
        }

        /// <summary>
        /// Can run repeatedly, because removing a handler that is no longer attached does nothing
        /// and the timer block is skipped once timer is null. After it runs, this instance receives
        /// no more service replies or timer refreshes.
        /// </summary>
        public void RemoveWSEvents()
        {
            objActiveResponse_WSInt.swsRetrieveStackCallsCompleted -= HandleswsRetrieveStackCallsCompleted;
            objActiveResponse_WSInt.arsLogOffCompleted -= HandleswsLogOffPhoneCompleted;

            if (timer != null)
            {
                timer.Elapsed -= HandleElapsed;
                timer.Stop();
                timer.Dispose();
                timer = null;
            }

        }
        #region Commands

        public IMvxCommand cmdDoRefreshClicked
        {
            get
            {
                return new MvxCommand(DoRefresh);
            }
        }

        public IMvxCommand cmdDoBackClicked
        {
            get
            {
                return new MvxCommand(DoBack);
            }
        }

        public IMvxCommand cmdRetriveStackCallsFromDB
        {
            get
            {
                return new MvxCommand(RetriveStackCallsFromDB);
            }
        }

        public IMvxCommand cmdShowCallDetails
        {
            get
            {
                return new MvxCommand(DoShowCallDtls);
            }
        }
        #endregion

        #region Command Methods 
        /// <summary>
        /// Handlers are detached before navigating, so the timer and service replies stop driving
        /// this instance once the login screen is shown.
        /// </summary>
        private void DoBack()
        {
            try
            {
                RemoveWSEvents();
                this.ShowViewModel<AppLoginViewModel>();
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                CallNotificationErrorAlert(ex.Message);
            }
        }

        /// <summary>
        /// The incident id reaches the next screens through static fields rather than navigation
        /// parameters, so both fields are set before ShowViewModel runs. This method has no
        /// try/catch, so a navigation exception propagates to the command caller.
        /// </summary>
        private void DoShowCallDtls(){
            RespondToCallViewModel.TemporaryIncID = this.SelectedIncidentID;
            CallStatusViewModel.TemporaryIncID = this.SelectedIncidentID;
            RemoveWSEvents();
            this.ShowViewModel<RespondToCallViewModel>();
        }

        /// <summary>
        /// Only starts the request; the result arrives later in
        /// HandleswsRetrieveStackCallsCompleted. The start event is raised first so the view can
        /// show its loading state during the call.
        /// </summary>
        public void DoRefresh()
         {
            try
            {
                NotifyUIOnLoadStart();      
                objActiveResponse_WSInt.RetrieveStackCalls(AppGlobal.objDeviceClientInfo);
                System.Console.WriteLine("Calling Refresh web method");
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                CallNotificationErrorAlert(ex.Message);
                
            }
        }

        private void HandleswsRetrieveStackCallsCompleted(Tuple<bool, Exception, System.Object> args)
        {
            try
            {
                System.Console.WriteLine("Refresh web method Handler");
                // A reply counts as a failure when the success flag is false or an exception came
                // back. The alert text is the exception's ToString, or an empty string when only
                // the flag is false. This branch does not raise the finished event.
                if (!args.Item1 || args.Item2 != null)
                {
                    this.CallNotificationErrorAlert(args.Item2 != null ? args.Item2.ToString() : "");
                    CallNotificationLogViewModel.IsUpdateCalled = false;
                    System.Console.WriteLine("Refresh web method Handler errror" + (args.Item2 != null ? args.Item2.ToString() : ""));
                }
                else
                {
                    // The previous list is dropped immediately, so readers of allStackCalls see
                    // null until the background block assigns the reply.
                    this.allStackCalls = null;
                    Cirrious.CrossCore.Core.MvxAsyncDispatcher.BeginAsync(() =>
                    {
                        this.allStackCalls = (CADStackList)args.Item3;
                        System.Console.WriteLine("Refresh web method Handler Success");
                        if (this.allStackCalls != null)
                        {
                            System.Console.WriteLine("Refresh web method Handler Success.... Inside If +and count =====> ");
                            try
                            {
                                this.LastDBUpdttm = DateTime.Now;
                                
                                CADStackBL objCADStackBL = new CADStackBL();
                                // Insert and reselect have separate catches. An insert failure
                                // raises an error alert but the reselect still runs, so the view
                                // shows whatever is stored locally.
                                try
                                {
                                    objCADStackBL.Insert(this.allStackCalls);
                                    System.Console.WriteLine("Refresh web method Handler Success.... Inside insert method =====> ");
                                }
                                catch (Exception exce)
                                {
                                    System.Console.WriteLine("Refresh web method Handler Success.... Inside If and insert method + Error =====> ");
                                    CallNotificationErrorAlert(exce.Message);
                                }
                                try
                                {
                                    System.Console.WriteLine("Refresh web method Handler Success.... Inside select method start =====> " );
                                    // The list the view receives is whatever SelectAll(2) returns
                                    // from local storage, not the service payload itself.
                                    this.allStackCalls = objCADStackBL.SelectAll(2);
                                    System.Console.WriteLine("Refresh web method Handler Success.... Inside select method finish =====> ");
                                    // UpdateGPS follows the reloaded list: it is true only when
                                    // the list is not null and IsResponding is true, and false in
                                    // every other case, including a null list.
                                    if (this.allStackCalls != null && this.allStackCalls.IsResponding == true)
                                    {
                                        AppGlobal.UpdateGPS = true;
                                    }
                                    else
                                    {
                                        AppGlobal.UpdateGPS = false;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    System.Console.WriteLine("Refresh web method Handler Success.... Inside If and select method + Error =====> ");
                                    CallNotificationErrorAlert(ex.Message);
                                }

                            }
                            catch (Exception ex)
                            {
                                CallNotificationErrorAlert(ex.Message);

                            }

                        }
                        // Raised whether or not the payload was null, so the view is told the load
                        // ended after each successful reply.
                        this.NotifyUIOnLoadFinished();
                    });
                }
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
                CallNotificationErrorAlert(ex.Message);
            }
        }


        /// <summary>
        /// On success the four session objects in AppGlobal are cleared before the login screen is
        /// shown, so later screens find no logged-on user. On failure the user stays here and gets
        /// a "Logout Failure" alert.
        /// </summary>
        private void HandleswsLogOffPhoneCompleted(Tuple<bool, Exception, System.Object> e)
        {
            try
            {
                if (e.Item1)
                {
                    AppGlobal.objCurLogOn = null;
                    AppGlobal.objCurPhoneInfo = null;
                    AppGlobal.objCurUnitInfo = null;
                    AppGlobal.objDeviceClientInfo = null;
                    this.ShowViewModel<AppLoginViewModel>();
                }
                else
                {
                    CallNotificationErrorAlert("Logout Failure");
                }
            }
            catch (Exception ex)
            {
                CallNotificationErrorAlert(ex.Message);
            }
        }

        /// <summary>
        /// Reloads from local storage only, without calling the service. The result handling
        /// matches the reselect step of the refresh handler, including the UpdateGPS rule and the
        /// finished event.
        /// </summary>
        public void RetriveStackCallsFromDB()
        {
            try
            {
                NotifyUIOnLoadStart();  
                CADStackBL objCADStackBL =  new CADStackBL();
                Cirrious.CrossCore.Core.MvxAsyncDispatcher.BeginAsync(() =>
                {
                    try
                    {
                        this.allStackCalls = objCADStackBL.SelectAll(2);
                        if (this.allStackCalls != null && this.allStackCalls.IsResponding == true)
                        {
                            AppGlobal.UpdateGPS = true;
                        }
                        else
                        {
                            AppGlobal.UpdateGPS = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        this.CallNotificationErrorAlert(ex.Message);
                    }
                    // Reached even after a caught load error, so the view leaves its loading state
                    // after the error alert as well.
                    this.NotifyUIOnLoadFinished();
                });

            }
            catch (Exception ex)
            {
                CallNotificationErrorAlert(ex.Message);
            }
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// The status text is set first so it is already in place when the started event's handler
        /// reads NavagationErrorMsg on the main thread.
        /// </summary>
        public void NotifyUIOnLoadStart()
        {
            this.NavagationErrorMsg = "Loading new call Notification...";
            try
            {
                InvokeOnMainThread(() =>
                {
                    if (evtLoadCallNotificatinStarted != null)
                    {
                        evtLoadCallNotificatinStarted();
                    }
                });
            }
            catch (Exception ex)
            {
                
            }


        }
        
        public void NotifyUIOnLoadFinished()
        {
            this.NavagationErrorMsg = "Loading new call Notification Finished...";
            try
            {
                System.Console.WriteLine("Refresh web method Handler Success.... CAlling UI to refresh =====> ");
                InvokeOnMainThread(() =>
                {
                    if (evtLoadCallNotificatinFinished != null)
                    {
                        System.Console.WriteLine("Refresh web method Handler Success.... CAlling UI to refresh inside event =====> ");
                        evtLoadCallNotificatinFinished();
                    }
                    else
                    {
                        System.Console.WriteLine("Refresh web method Handler Success.... CAlling UI to refresh ===== event is null=====> ");
                    }
                });
            }
            catch (Exception ex)
            {
                
            }


        }

        /// <summary>
        /// Unlike the other notifiers, this one raises evtLoadUIFinished on the caller's thread and
        /// leaves NavagationErrorMsg unchanged.
        /// </summary>
        public void NotifyUIOnGridRefresh()
        {
            try
            {
                System.Console.WriteLine("Refresh web method Handler Success.... CAlling UI to refresh =====> ");
                
                    if (evtLoadUIFinished != null)
                    {
                        evtLoadUIFinished();
                    }
                
            }
            catch (Exception ex)
            {
                
            }


        }
        
        /// <summary>
        /// The error paths in the load and navigation methods end here. The text is logged at debug
        /// level, stored for the view and signalled on the main thread, and any failure while
        /// raising the event is ignored.
        /// </summary>
        public void CallNotificationErrorAlert(string Message)
        {
            this.NavagationErrorMsg = Message;
            ZENDATROLog.Debug(Message);
            try
            {
                
                InvokeOnMainThread(() =>
                {
                    if (evtCallNotificatioErrorAlert != null)
                    {
                        evtCallNotificatioErrorAlert();
                    }
                });
            }
            catch (Exception ex)
            {
            }
        }
        #endregion
    }
}
