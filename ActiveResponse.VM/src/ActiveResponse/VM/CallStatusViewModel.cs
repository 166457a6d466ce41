/*
 * Backs a call-status screen that shows the current incident's coordinates with the responder's
 * name and department, all read once from AppGlobal in the constructor. Its two commands navigate
 * back to MapViewModel or on to RespondToCallViewModel; the second hands over the incident id
 * through a static field first.
 */
using Cirrious.MvvmCross.ViewModels;
using System;

namespace ActiveResponse.VM
{
    public class CallStatusViewModel : MvxViewModel
    {
        private string _deptName;
        private string _pfName;
        /// <summary>
        /// Static handoff slot. long.MinValue is the value this code uses for "no incident", as
        /// DoShowGrid does for RespondToCallViewModel's matching field.
        /// </summary>
        public static long TemporaryIncID=long.MinValue;

        public string NavagationErrorMsg="";
        private decimal _IncLat;
        private decimal _IncLon;

        public CallStatusViewModel()
        {
            try
            {
                // Coordinates are read only while someone is logged on and an incident is current;
                // otherwise they stay 0. Any exception in this constructor is dropped, and later
                // properties keep their defaults.
                if (AppGlobal.objCurLogOn != null && AppGlobal.objCADInc != null)
                {

                    this.IncLat = AppGlobal.objCADInc.Latitude;
                    this.IncLon = AppGlobal.objCADInc.Longitude;
                }
                if(AppGlobal.objCurPhoneInfo != null){
                    PFName = AppGlobal.objCurPhoneInfo.PFFullName;
                }
                if (AppGlobal.DeptName != null)
                {
                    if (AppGlobal.IsFire)
                    {
                        // Entry 1 is used when IsFire is set and entry 0 otherwise. An array too
                        // short for that index throws inside the try and leaves DeptName null.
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
        #region Public Properties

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
        /// These setters raise no change notification, so the coordinates a view sees are the ones
        /// set during construction.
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
        public IMvxCommand cmdBackClicked
        {
            get
            {
                return new MvxCommand(DoBack);
            }
        }
        public IMvxCommand cmdShowGridClicked
        {
            get
            {
                return new MvxCommand(DoShowGrid);
            }
        }
        /// <summary>
        /// Navigation exceptions are discarded, so a failure leaves the screen unchanged with no
        /// alert.
        /// </summary>
        private void DoBack(){
            try
            {
                this.ShowViewModel<MapViewModel>();
            }
            catch (Exception ex)
            {

            }
        }

        private void DoShowGrid()
        {
            try
            {
                // The id comes from the global current incident, not from this class's
                // TemporaryIncID. When there is no current incident, long.MinValue is passed on.
                RespondToCallViewModel.TemporaryIncID = AppGlobal.objCADInc != null?AppGlobal.objCADInc.IncidentID:long.MinValue;
                this.ShowViewModel<RespondToCallViewModel>();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
