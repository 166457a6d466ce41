// Stand-in of MvvmCross 3's Android part, written from the calls Fire Live makes; not the library's code.
// The splash screen finds the app's Setup, which creates the App and registers the presenter; the presenter opens
// the activity whose BaseView<TViewModel> matches the requested view model, passing the request in the Intent;
// MvxActivity creates its view model from it in OnCreate; SetContentView/BindingInflate bind `local:MvxBind`
// (Text two-way, Click to a command, Checked two-way) against the view model.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.Binding.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.Droid.Views;
using Cirrious.MvvmCross.ViewModels;
using Cirrious.MvvmCross.Views;

namespace Cirrious.MvvmCross.Binding.BindingContext
{
    public interface IMvxBindingContextOwner
    {
        object DataContext { get; set; }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.BindingContext
{
    public static class MvxBindingContextOwnerExtensions
    {
        /// <summary>Inflates the layout and binds its `MvxBind` attributes to the owner's DataContext.</summary>
        public static View BindingInflate(this IMvxBindingContextOwner owner, int resourceId, ViewGroup viewGroup)
        {
            View view = LayoutInflater.From(owner as Context ?? Application.Context).Inflate(resourceId, null);
            MvxBinder.BindTree(view, owner.DataContext);
            if (viewGroup == null) return view;
            viewGroup.AddView(view);
            return viewGroup;
        }
    }
}

namespace Cirrious.MvvmCross.Binding.Droid.Views
{
    /// <summary>Binds "Target Source; Target Source" descriptions: Text (two-way on editable text), Click, Checked.</summary>
    public static class MvxBinder
    {
        public static void BindTree(View view, object source)
        {
            if (source != null && view.LayoutAttributes.TryGetValue("MvxBind", out string description))
                foreach (string part in description.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
                {
                    string[] words = part.Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
                    // Only the text before the first comma is used as the source path, so a
                    // converter or other options are dropped ("Text Total, Converter=Money" binds
                    // Total with no conversion), while MvvmCross applies them.
                    if (words.Length == 2) Bind(view, words[0], words[1].Split(',')[0].Trim(), source);
                }
            if (view is ViewGroup group && !(view is AdapterView))
                foreach (View child in Children(group)) BindTree(child, source);
        }

        private static IEnumerable<View> Children(ViewGroup group)
        {
            for (int i = 0; i < group.ChildCount; i++) yield return group.GetChildAt(i);
        }

        private static void Bind(View view, string target, string path, object source)
        {
            Type type = source.GetType();
            // The path is looked up as one public member of the source, so a dotted path such as
            // Customer.Name finds nothing and is logged, while MvvmCross follows dotted paths.
            PropertyInfo property = type.GetProperty(path, BindingFlags.Public | BindingFlags.Instance);
            FieldInfo field = property == null ? type.GetField(path, BindingFlags.Public | BindingFlags.Instance) : null;
            if (property == null && field == null)
            {
                Android.Util.Log.Warn("MvxBind", type.Name + " has no " + path);
                return;
            }
            Type valueType = property?.PropertyType ?? field.FieldType;
            Func<object> get = () => property != null ? property.GetValue(source) : field.GetValue(source);
            Action<object> set = v =>
            {
                try
                {
                    object value = Convert.ChangeType(v, Nullable.GetUnderlyingType(valueType) ?? valueType);
                    if (property != null) property.SetValue(source, value); else field.SetValue(source, value);
                }
                catch (FormatException) { }
                catch (OverflowException) { }
            };
            Action update = null;
            // Only Click, Text and Checked are bound here, while MvvmCross binds other view
            // properties and registered custom targets too.
            if (target == "Click")
                view.Click += (s, e) => { if (get() is ICommand command && command.CanExecute(null)) command.Execute(null); };
            else if (target == "Text" && view is TextView text)
            {
                update = () => text.Text = get()?.ToString() ?? "";
                if (view is EditText) text.TextChanged += (s, e) => set(text.Text);
            }
            else if (target == "Checked" && view is CompoundButton button)
            {
                update = () => button.Checked = get() is object v && Convert.ToBoolean(v);
                button.CheckedChange += (s, e) => set(button.Checked);
            }
            else Android.Util.Log.Warn("MvxBind", "no binding " + target + " on " + view.GetType().Name);
            if (update == null) return;
            update();
            if (source is INotifyPropertyChanged notifier)
                notifier.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == path || string.IsNullOrEmpty(e.PropertyName))
                        MvxAndroidViewPresenter.OnMainThread(update);
                };
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Views
{
    public interface IMvxAndroidView : IMvxBindingContextOwner
    {
        IMvxViewModel ViewModel { get; set; }
    }

    public abstract class MvxActivity : Activity, IMvxAndroidView
    {
        /// <summary>
        /// A plain property: setting it after inflation does not rebind the views, while
        /// MvvmCross's binding context updates every binding when its DataContext changes.
        /// </summary>
        public object DataContext { get; set; }

        public IMvxViewModel ViewModel
        {
            get { return DataContext as IMvxViewModel; }
            set { DataContext = value; OnViewModelSet(); }
        }

        protected virtual void OnViewModelSet() { }

        /// <summary>Creates the view model the navigation request named (none: MvxNullViewModel) before OnCreate returns.</summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ViewModel = MvxAndroidViewPresenter.LoadViewModel(Intent);
        }

        public override void SetContentView(int layoutResId) { SetContentView(this.BindingInflate(layoutResId, null)); }
    }

    /// <summary>Shows its layout, runs the app's Setup once per device start on a worker thread, then starts the app.</summary>
    public abstract class MvxSplashScreenActivity : MvxActivity
    {
        private static Android.Host.Device _setupDone;
        private readonly int _resourceId;

        protected MvxSplashScreenActivity(int resourceId) { _resourceId = resourceId; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(LayoutInflater.From(this).Inflate(_resourceId, null));
            Assembly app = GetType().Assembly;
            Context context = ApplicationContext;
            Android.Host.Device device = Android.Host.Device.Current;
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    if (Interlocked.Exchange(ref _setupDone, device) != device) MvxAndroidSetup.CreateFor(app, context).Initialize();
                    Mvx.Resolve<IMvxAppStart>().Start();
                }
                catch (Exception e) { Android.Host.Device.Current.Event("MvvmCross setup failed: " + e); }
            });
        }
    }

    /// <summary>The view dispatcher: shows view models as activities and runs actions on the UI thread.</summary>
    public class MvxAndroidViewPresenter : IMvxViewDispatcher
    {
        private const string ExtraViewModel = "MvxLaunchData";
        private readonly Dictionary<Type, Type> _views;
        private readonly Context _context;

        public MvxAndroidViewPresenter(Assembly viewAssembly, Context context)
        {
            _context = context;
            _views = viewAssembly.GetTypes().Where(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { View = t, ViewModel = ViewModelType(t) }).Where(p => p.ViewModel != null && !p.ViewModel.IsAbstract && !p.ViewModel.IsInterface)
                .GroupBy(p => p.ViewModel).ToDictionary(g => g.Key, g => g.First().View);
        }

        /// <summary>The type of the most derived `ViewModel` property (BaseView&lt;T&gt; declares it as T).</summary>
        private static Type ViewModelType(Type view)
        {
            for (Type t = view; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("ViewModel", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p.PropertyType;
            }
            return null;
        }

        public bool ShowViewModel(MvxViewModelRequest request)
        {
            return RequestMainThreadAction(() =>
            {
                if (!_views.TryGetValue(request.ViewModelType, out Type view))
                    throw new InvalidOperationException("No view for " + request.ViewModelType.FullName);
                var intent = new Intent(_context, view);
                intent.PutExtra(ExtraViewModel, request.ViewModelType.FullName);
                _context.StartActivity(intent);
            });
        }

        public bool RequestMainThreadAction(Action action)
        {
            OnMainThread(action);
            return true;
        }

        internal static void OnMainThread(Action action)
        {
            SynchronizationContext ui = Application.SynchronizationContext;
            if (SynchronizationContext.Current == ui) action();
            else ui.Post(state => action(), null);
        }

        internal static IMvxViewModel LoadViewModel(Intent intent)
        {
            string name = intent?.GetStringExtra(ExtraViewModel);
            Type type = name == null ? typeof(MvxNullViewModel)
                : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(t => t != null);
            // The view model is made by its parameterless constructor, with no navigation
            // parameters and no call to Init or Start, while MvvmCross builds it through its IoC
            // container with its dependencies and then calls Init and Start.
            return (IMvxViewModel)Activator.CreateInstance(type);
        }
    }
}

namespace Cirrious.MvvmCross.Droid.Platform
{
    public abstract class MvxAndroidSetup
    {
        protected MvxAndroidSetup(Context applicationContext) { ApplicationContext = applicationContext; }

        public Context ApplicationContext { get; }

        protected abstract IMvxApplication CreateApp();

        /// <summary>Registers the presenter (views from the Setup's assembly) as the view dispatcher, then creates the App.</summary>
        public virtual void Initialize()
        {
            Mvx.RegisterSingleton<IMvxViewDispatcher>(new MvxAndroidViewPresenter(GetType().Assembly, ApplicationContext));
            // Only the presenter and the App are registered here, while the real setup also
            // initializes the IoC container and plugins and calls the App's Initialize.
            Mvx.RegisterSingleton(CreateApp());
        }

        /// <summary>The app's setup: the MvxAndroidSetup subclass of its assembly (the one named Setup first).</summary>
        internal static MvxAndroidSetup CreateFor(Assembly app, Context applicationContext)
        {
            Type type = app.GetTypes().Where(t => typeof(MvxAndroidSetup).IsAssignableFrom(t) && !t.IsAbstract)
                .OrderBy(t => t.Name == "Setup" ? 0 : 1).First();
            return (MvxAndroidSetup)Activator.CreateInstance(type, applicationContext);
        }
    }
}

namespace Cirrious.MvvmCross.Dialog.Droid
{
    public abstract class MvxAndroidDialogSetup : MvxAndroidSetup
    {
        protected MvxAndroidDialogSetup(Context applicationContext) : base(applicationContext) { }
    }
}
