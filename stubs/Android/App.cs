// Stand-in of the Android device for running the app on Mono, written from the app's calls: Android.App
// (activities, services, dialogs, notifications, fragments, the manifest attributes). The lifecycles are run
// by Android.Host.Device on its UI thread.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    public class Application : ContextWrapper
    {
        /// <summary>Posts to the UI thread; it is SynchronizationContext.Current there.</summary>
        public static SynchronizationContext SynchronizationContext { get { return Device.Current.UiContext; } }
        public static Context Context { get { return Device.Current.Application; } }
    }

    public class Activity : ContextWrapper
    {
        private FragmentManager _fragments;
        internal View Content;
        internal bool Resumed, Finishing;

        public Intent Intent { get; set; }
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        public FragmentManager FragmentManager { get { return _fragments = _fragments ?? new FragmentManager(); } }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnDestroy() { }
        /// <summary>
        /// Always passes a null bundle, so activities never get saved state here, unlike Android,
        /// which hands it back when it recreates an activity.
        /// </summary>
        internal void Create() { OnCreate(null); }
        internal void Resume() { Resumed = true; OnResume(); }
        internal void Pause() { Resumed = false; OnPause(); }
        internal void Destroy() { OnDestroy(); }

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode != Keycode.Back) return false;
            OnBackPressed();
            return true;
        }

        public virtual void OnBackPressed() { Finish(); }

        public virtual void SetContentView(int layoutResID) { SetContentView(LayoutInflater.From(this).Inflate(layoutResID, null)); }
        public virtual void SetContentView(View view) { Content = view; }
        public View FindViewById(int id) { return Content?.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }

        public void Finish() { Device.Current.Finish(this); }
        public bool MoveTaskToBack(bool nonRoot) { Device.Current.MoveTaskToBack(); return true; }

        /// <summary>Runs now when called on the UI thread, else queues it there.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Device.Current.OnUiThread) action(); else Device.Current.Post(action);
        }

        /// <summary>
        /// Always false here, whereas Android can return true once the user has denied the
        /// permission.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) { return false; }
        /// <summary>
        /// Only records the request; no permission is granted and no result callback ever follows,
        /// unlike Android, which reports the user's answer to the activity.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) { Device.Current.Event("permissions asked: " + string.Join(", ", permissions)); }

        internal Fragment[] Fragments { get { return _fragments == null ? new Fragment[0] : _fragments.Added.ToArray(); } }
    }

    public enum StartCommandResult { NotSticky = 2, Sticky = 1 }
    [Flags] public enum StartCommandFlags { Redelivery = 1, Retry = 2 }

    public abstract class Service : ContextWrapper
    {
        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) { return StartCommandResult.Sticky; }
        public virtual void OnDestroy() { }
        public abstract IBinder OnBind(Intent intent);
        public virtual bool OnUnbind(Intent intent) { return false; }
        public virtual void OnRebind(Intent intent) { }
        public void StartForeground(int id, Notification notification) { Device.Current.Notify(id, notification); }
        /// <summary>
        /// Does nothing here, so the notification posted by StartForeground stays; on Android this
        /// ends the foreground state and, when asked, removes that notification.
        /// </summary>
        public void StopForeground(bool removeNotification) { }
    }

    public abstract class IntentService : Service
    {
        public override IBinder OnBind(Intent intent) { return null; }
    }

    public class Dialog : Java.Lang.Object
    {
        internal View Content;
        internal string Title;
        internal bool Cancelable = true;

        public Dialog(Context context) { Context = context; Window = new Window(); }

        public Context Context { get; }
        public Window Window { get; }
        public bool IsShowing { get; internal set; }

        public void SetContentView(int layoutResID) { Content = LayoutInflater.From(Context).Inflate(layoutResID, null); }
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public View FindViewById(int id) { return Content?.FindViewById(id); }
        public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }
        public virtual void SetTitle(string title) { Title = title; }
        public void Show() { Device.Current.ShowDialog(this); }
        public void Dismiss() { Device.Current.HideDialog(this); }
        public void Cancel() { Dismiss(); }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public class ProgressDialog : Dialog
    {
        internal string Message;

        public ProgressDialog(Context context) : base(context) { }

        public static ProgressDialog Show(Context context, string title, string message) { return Show(context, title, message, false); }

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var dialog = new ProgressDialog(context) { Title = title, Message = message, Cancelable = false };
            dialog.Show();
            return dialog;
        }

        public void SetProgressStyle(ProgressDialogStyle style) { }
        public void SetMessage(string message) { Message = message; }
    }

    [Flags] public enum NotificationFlags { AutoCancel = 16 }
    public enum NotificationImportance { Default = 3 }
    public enum NotificationVisibility { Private = 0 }
    [Flags] public enum PendingIntentFlags { UpdateCurrent = 134217728 }
    public enum Importance { Foreground = 100 }

    public class Notification : Java.Lang.Object
    {
        internal string Title, Text, Sound;
        internal PendingIntent ContentIntent;

        public Notification(int icon, string tickerText) { Title = tickerText; }
        public Notification(int icon, string tickerText, long when) { Title = tickerText; }

        public static Android.Media.AudioAttributes AudioAttributesDefault { get; } = new Android.Media.AudioAttributes { Usage = Android.Media.AudioUsageKind.Notification };
        public NotificationFlags Flags { get; set; }

        public void SetLatestEventInfo(Context context, string contentTitle, string contentText, PendingIntent contentIntent)
        {
            Title = contentTitle; Text = contentText; ContentIntent = contentIntent;
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance) { Id = id; Name = name; }
        internal string Id, Name;
        public NotificationVisibility LockscreenVisibility { get; set; }
        public int LightColor { get; set; }
        public void EnableLights(bool lights) { }
        public void EnableVibration(bool vibration) { }
        public void SetSound(Android.Net.Uri sound, Android.Media.AudioAttributes audioAttributes) { }
        public void SetVibrationPattern(long[] pattern) { }
    }

    /// <summary>Posted notifications are recorded as device events (Device.Notifications).</summary>
    public class NotificationManager : Java.Lang.Object
    {
        public void CreateNotificationChannel(NotificationChannel channel) { }
        public void Notify(int id, Notification notification) { Device.Current.Notify(id, notification); }
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        internal Intent Intent;
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) { return new PendingIntent { Intent = intent }; }
    }

    /// <summary>One process runs: the app's, in the foreground.</summary>
    public class ActivityManager : Java.Lang.Object
    {
        public IList<RunningAppProcessInfo> RunningAppProcesses
        {
            get { return new List<RunningAppProcessInfo> { new RunningAppProcessInfo() }; }
        }

        /// <summary>
        /// maxNum is ignored and at most one task, topped by the current activity, is returned,
        /// unlike Android, which returns up to maxNum tasks.
        /// </summary>
        public IList<RunningTaskInfo> GetRunningTasks(int maxNum)
        {
            var top = Device.Current.CurrentActivity;
            var tasks = new List<RunningTaskInfo>();
            if (top != null) tasks.Add(new RunningTaskInfo { TopActivity = new ComponentName(Device.Current.Package, top.GetType().FullName) });
            return tasks;
        }

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            public string ProcessName { get { return Device.Current.Package; } }
            public Importance Importance { get { return Importance.Foreground; } }
            public string[] PkgList { get { return new[] { Device.Current.Package }; } }
        }

        public class RunningTaskInfo : Java.Lang.Object
        {
            public ComponentName TopActivity { get; internal set; }
        }
    }

    public class Fragment : Java.Lang.Object
    {
        internal string Tag;
        internal int ContainerId;
    }

    public class FragmentManager : Java.Lang.Object
    {
        internal readonly List<Fragment> Added = new List<Fragment>();
        public Fragment FindFragmentByTag(string tag) { return Added.Find(f => f.Tag == tag); }
        public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }
    }

    public class FragmentTransaction : Java.Lang.Object
    {
        private readonly FragmentManager _manager;
        private readonly List<Fragment> _adds = new List<Fragment>();
        internal FragmentTransaction(FragmentManager manager) { _manager = manager; }

        public FragmentTransaction Add(int containerViewId, Fragment fragment, string tag)
        {
            fragment.ContainerId = containerViewId; fragment.Tag = tag; _adds.Add(fragment);
            return this;
        }

        /// <summary>
        /// Adds the fragments at once and returns 0, whereas Android schedules the commit on the
        /// main thread and returns a back-stack id, or a negative number when addToBackStack was
        /// not called.
        /// </summary>
        public int Commit() { _manager.Added.AddRange(_adds); return 0; }
    }
}

namespace Android.App.Job
{
    public class JobParameters : Java.Lang.Object { }
}
