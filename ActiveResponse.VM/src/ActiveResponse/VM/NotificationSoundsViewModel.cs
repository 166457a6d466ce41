/*
 * Backs a notification-sounds settings screen with three commands. Cancel and transmit each
 * navigate back to SettingsViewModel and discard any navigation exception, and reset calls an
 * empty method. The view model holds no state of its own.
 */
using Cirrious.MvvmCross.ViewModels;
using System;

namespace ActiveResponse.VM
{
    public class NotificationSoundsViewModel : MvxViewModel
    {
        public NotificationSoundsViewModel()
        {
        }

        public IMvxCommand cmdCancelClicked
        {
            get
            {
                return new MvxCommand(DoCancel);
            }
        }
        public IMvxCommand cmdResetClicked
        {
            get
            {
                return new MvxCommand(DoReset);
            }
        }

        public IMvxCommand cmdXmitClicked
        {
            get
            {
                return new MvxCommand(DoSave);
            }
        }

        public void DoCancel()
        {
            try
            {
                this.ShowViewModel<SettingsViewModel>();
            }
            catch (Exception ex)
            {

            }
        }

        public void DoReset()
        {
        }

        /// <summary>
        /// Bound to cmdXmitClicked; like DoCancel, its only action is to open SettingsViewModel.
        /// </summary>
        public void DoSave()
        {
            try
            {
                this.ShowViewModel<SettingsViewModel>();
            }
            catch (Exception ex)
            {

            }
        }
    }
}
