/*
 * A generic MvvmCross activity base that re-exposes the inherited ViewModel as the concrete
 * view-model type: it casts on get and stores the value unchanged on set.
 */
using Android.OS;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;

namespace ActiveResponse.MonoAndroid
{
    public abstract class BaseView<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {


        public new TViewModel ViewModel
        {
            get
            {
                return (TViewModel)base.ViewModel;
            }

            set
            {
                base.ViewModel = value;
            }
        }


    }
}
