/*
 * Backs the incident map screen. When someone is logged on, the constructor pulls the current
 * incident from AppGlobal, publishes its formatted CAD number and coordinates, and records its id
 * for RespondToCallViewModel. Three commands navigate from here: directions opens the call-status
 * screen, while back and grid both open the response grid. A navigation failure is reported
 * through NotityErrorToUI, which raises evtCallStatusErrorAlert and leaves the text in
 * NavagationErrorMsg.
 */
using System;
using static Belrinia.Global.Device.State;
using Cirrious.MvvmCross.ViewModels;
using manager = ActiveResponse.WSInterface;
using Cirrious.CrossCore.Core;
using ZENDATRO.Global;

using ActiveResponse.WSInterface;
using ActiveResponse.Objects;

namespace ActiveResponse.VM
{
    public class MapViewModel : MvxViewModel
    {
        private string _CallNbr;

        #region DataSubmitEvents

        public event ErrorAlert evtLoadCallStatusFinished;

        public event ErrorAlert evtLoadCallStatusStarted;

        #endregion

        #region Alert Events

        public event ErrorAlert evtCallStatusErrorAlert;
        #endregion

        #region Private Properties
        private string _deptName;
        private string _pfName;

        #endregion

        #region  Public Properties

        public string CallNbr
        {
            get
            {
                return this._CallNbr;
            }
            set
            {
                this._CallNbr = value;
                RaisePropertyChanged(() => this.CallNbr);
            }
        }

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
        private decimal _IncLat;
        private decimal _IncLon;
        /// <summary>
        /// Written by NotityErrorToUI before the alert event fires; the event carries no argument,
        /// so handlers read the text from here.
        /// </summary>
        public string NavagationErrorMsg="";
        /// <summary>
        /// No change notification is raised for the coordinates, so they keep the values set by the
        /// constructor. They stay 0 when there is no logged-on user or no current incident.
        /// </summary>
        public decimal IncLat
        {
            get
            {
                return this._IncLat;
            }
            set
            {
                this._IncLat = value;
            }
        }


        public decimal IncLon
        {
            get
            {

                return this._IncLon;
            }
            set
            {

                this._IncLon = value;
            }
        }
        #endregion

        public MapViewModel(){
            try
            {
                if (AppGlobal.objCurLogOn != null)
                {
                    if (AppGlobal.objCADInc != null)
                    {
                        // Stored in RespondToCallViewModel's static field before any grid command
                        // runs, since those commands pass no id when they navigate.
                        RespondToCallViewModel.TemporaryIncID = AppGlobal.objCADInc.IncidentID;
                        // A CADNo of 0 or less yields an empty string. For a positive CADNo, the
                        // text comes from Counter.GetFormattedNo with CounterType.CADNo.
                        this.CallNbr = AppGlobal.objCADInc.CADNo>0 ? Counter.GetFormattedNo(CounterType.CADNo, AppGlobal.objCADInc.CADNo):"";
                        this.IncLat = AppGlobal.objCADInc.Latitude;
                        this.IncLon = AppGlobal.objCADInc.Longitude;
                    }
                }
                if(AppGlobal.objCurPhoneInfo != null){
                    PFName = AppGlobal.objCurPhoneInfo.PFFullName;
                }
                // The same IsFire rule as the other screens picks entry 1 or entry 0. Any
                // exception in this constructor is dropped, leaving the remaining properties
                // unset.
                if (AppGlobal.DeptName != null)
                {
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

            }
        }

        public IMvxCommand cmdShowGridClicked
        {
            get
            {
                return new MvxCommand(DoShowGrid);
            }
        }
        public IMvxCommand cmdBackClicked
        {
            get
            {
                return new MvxCommand(DoBack);
            }
        }
        public IMvxCommand cmdShowDirections
        {
            get
            {
                return new MvxCommand(DoShowDirectionsMap);
            }
        }

        public void DoShowDirectionsMap()
        {
            try
            {
                this.ShowViewModel<CallStatusViewModel>();
            }
            catch (Exception ex)
            {
                this.NotityErrorToUI(ex.Message);
            }


        }
        private void DoShowGrid()
        {
            try
            {
                this.ShowViewModel<RespondToCallViewModel>();
            }
            catch (Exception ex)
            {
                this.NotityErrorToUI(ex.Message);
            }

        }
        /// <summary>
        /// Back and the grid command both open RespondToCallViewModel; they differ only in which
        /// command property the view binds.
        /// </summary>
        private void DoBack()
        {
            try
            {
                this.ShowViewModel<RespondToCallViewModel>();
            }
            catch (Exception ex)
            {
                this.NotityErrorToUI(ex.Message);
            }
        }


        /// <summary>
        /// Stores the text, then raises the alert on the main thread. An exception thrown while
        /// scheduling is logged rather than rethrown.
        /// </summary>
        public void NotityErrorToUI(string Msg)
        {
            try
            {
                this.NavagationErrorMsg = Msg;
                InvokeOnMainThread(() =>
                {
                    if (this.evtCallStatusErrorAlert != null)
                    {
                        this.evtCallStatusErrorAlert();
                    }
                });
            }
            catch (Exception ex)
            {
                ZENDATROLog.Error(ex);
            }
        }
    }
}
