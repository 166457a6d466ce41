// Stand-in of MvvmCross 3 (portable part: Cirrious.CrossCore, Cirrious.MvvmCross.ViewModels/Views), written
// from the calls Fire Live makes; not the library's code. View models notify property changes on the main
// thread, navigate by handing a request to the registered IMvxViewDispatcher, and the app start shows the
// view model given to RegisterAppStart. The platform (Droid/ part, or a test) registers the dispatcher.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Threading;
using System.Windows.Input;
using Cirrious.CrossCore;
using Cirrious.CrossCore.IoC;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.CrossCore.IoC
{
    /// <summary>Singleton registry behind Mvx: one instance per service type; null removes it.</summary>
    public class MvxSimpleIoCContainer
    {
        private readonly Dictionary<Type, object> _items = new Dictionary<Type, object>();

        public void RegisterSingleton(Type type, object service) { lock (_items) _items[type] = service; }

        public bool TryResolve(Type type, out object service)
        {
            lock (_items) return _items.TryGetValue(type, out service) && service != null;
        }
    }
}

namespace Cirrious.CrossCore
{
    public static class Mvx
    {
        private static readonly MvxSimpleIoCContainer Container = new MvxSimpleIoCContainer();

        public static void RegisterSingleton<T>(T service) { Container.RegisterSingleton(typeof(T), service); }

        public static T Resolve<T>()
        {
            if (TryResolve(out T service)) return service;
            throw new InvalidOperationException("Nothing registered for " + typeof(T).FullName);
        }

        public static bool TryResolve<T>(out T service)
        {
            bool found = Container.TryResolve(typeof(T), out object o);
            service = found ? (T)o : default(T);
            return found;
        }
    }
}

namespace Cirrious.CrossCore.Core
{
    public static class MvxAsyncDispatcher
    {
        public static void BeginAsync(Action action) { ThreadPool.QueueUserWorkItem(ignored => action()); }
    }
}

namespace Cirrious.MvvmCross.Views
{
    /// <summary>The platform's presenter and UI thread, as the view models and app start reach them.</summary>
    public interface IMvxViewDispatcher
    {
        bool ShowViewModel(MvxViewModelRequest request);
        bool RequestMainThreadAction(Action action);
    }
}

namespace Cirrious.MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest(Type viewModelType) { ViewModelType = viewModelType; }
        public Type ViewModelType { get; set; }
    }

    public interface IMvxViewModel { }

    public abstract class MvxViewModel : IMvxViewModel, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raises PropertyChanged for the property the lambda names, on the main thread.</summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> property)
        {
            Expression body = property.Body is UnaryExpression u ? u.Operand : property.Body;
            var args = new PropertyChangedEventArgs(((MemberExpression)body).Member.Name);
            InvokeOnMainThread(() => PropertyChanged?.Invoke(this, args));
        }

        protected bool ShowViewModel<TViewModel>() where TViewModel : IMvxViewModel
        {
            return Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(new MvxViewModelRequest(typeof(TViewModel)));
        }

        /// <summary>Runs the action on the dispatcher's main thread, or inline when no dispatcher is registered.</summary>
        protected void InvokeOnMainThread(Action action)
        {
            if (Mvx.TryResolve(out IMvxViewDispatcher dispatcher)) dispatcher.RequestMainThreadAction(action);
            else action();
        }
    }

    public class MvxNullViewModel : MvxViewModel { }

    public interface IMvxApplication { }

    public interface IMvxAppStart
    {
        void Start(object hint = null);
    }

    public class MvxAppStart<TViewModel> : IMvxAppStart where TViewModel : IMvxViewModel
    {
        public void Start(object hint = null)
        {
            Mvx.Resolve<IMvxViewDispatcher>().ShowViewModel(new MvxViewModelRequest(typeof(TViewModel)));
        }
    }

    public abstract class MvxApplication : IMvxApplication
    {
        protected void RegisterAppStart<TViewModel>() where TViewModel : IMvxViewModel
        {
            Mvx.RegisterSingleton<IMvxAppStart>(new MvxAppStart<TViewModel>());
        }
    }

    public interface IMvxCommand : ICommand
    {
        void Execute();
        bool CanExecute();
    }

    public class MvxCommand : IMvxCommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute) { _execute = execute; }

        public event EventHandler CanExecuteChanged { add { } remove { } }
        public bool CanExecute() { return true; }
        public bool CanExecute(object parameter) { return CanExecute(); }
        public void Execute() { _execute(); }
        public void Execute(object parameter) { Execute(); }
    }
}
