// Stand-in of the Android device for running the app on Mono: the device host. It loads the app assembly and
// its AndroidManifest.xml, runs one UI thread (a queue, as Android's main looper), starts the launcher activity,
// runs activity and service lifecycles, shows dialogs, inflates Resources/layout, keeps shared preferences under
// its data folder (default ~/.firelive-device), and lets the device's user (Host/AndroidHost console) or a test
// read the screen, type, tap, go back, and hand the app a push message or a location fix.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Location;
using Android.Locations;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Firebase.Messaging;

namespace Android.Host
{
    public class Device
    {
        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        private static readonly object LogLock = new object();
        private static readonly Dictionary<string, Type> Widgets = typeof(View).Assembly.GetTypes()
            .Where(t => typeof(View).IsAssignableFrom(t) && !t.IsAbstract).ToDictionary(t => t.Name);

        private readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();
        private readonly Thread _ui;
        private int _pending;
        private DateTime _lastWork = DateTime.Now;
        private bool _background;
        private int _startId;
        private readonly List<Activity> _stack = new List<Activity>();
        private readonly List<Dialog> _dialogs = new List<Dialog>();
        private readonly Dictionary<Type, Service> _services = new Dictionary<Type, Service>();
        private readonly Dictionary<Type, Android.OS.IBinder> _binders = new Dictionary<Type, Android.OS.IBinder>();
        private readonly Dictionary<string, ISharedPreferences> _prefs = new Dictionary<string, ISharedPreferences>();
        private readonly Dictionary<string, Dictionary<string, int>> _resources = new Dictionary<string, Dictionary<string, int>>();
        private readonly ISharedPreferences _deviceState;
        private readonly Type[] _appTypes;
        private readonly Type _resourceType;
        private readonly bool _newToken;

        public static Device Current { get; private set; }

        /// <summary>Loads the app (ActiveResponse.MonoAndroid.dll path) with its manifest and Resources folder beside it.</summary>
        public Device(string appPath, string dataDir = null) : this(Assembly.LoadFrom(appPath), dataDir) { }

        public Device(Assembly app, string dataDir = null)
        {
            Current = this;
            App = app;
            AppDir = Path.GetDirectoryName(new Uri(app.CodeBase).LocalPath); // where it was built, not a test runner's shadow copy
            DataDir = dataDir ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".firelive-device");
            Directory.CreateDirectory(DataDir);
            try { _appTypes = app.GetTypes(); }
            catch (ReflectionTypeLoadException e) { _appTypes = e.Types.Where(t => t != null).ToArray(); }
            _resourceType = _appTypes.FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            LauncherType = _appTypes.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);

            string strings = Path.Combine(AppDir, "Resources", "values", "strings.xml");
            if (File.Exists(strings))
                foreach (XElement s in XDocument.Load(strings).Root.Elements("string")) Strings[(string)s.Attribute("name")] = s.Value;
            XElement manifest = XDocument.Load(Path.Combine(AppDir, "AndroidManifest.xml")).Root;
            Package = (string)manifest.Attribute("package");
            VersionName = (string)manifest.Attribute(AndroidNs + "versionName");
            Label = StringValue((string)manifest.Element("application")?.Attribute(AndroidNs + "label"))
                ?? LauncherType?.GetCustomAttribute<ActivityAttribute>().Label;
            Permissions = new HashSet<string>(manifest.Elements("uses-permission").Select(p => (string)p.Attribute(AndroidNs + "name")));

            _deviceState = new SharedPreferences(Path.Combine(DataDir, "device.xml"));
            _newToken = string.IsNullOrEmpty(_deviceState.GetString("fcm_token", ""));
            // The push token is a random local string made once per data folder, not one issued by
            // Firebase; Start hands the app OnTokenRefresh only when the token was made in this
            // run.
            if (_newToken) _deviceState.Edit().PutString("fcm_token", "fcm-" + Guid.NewGuid().ToString("N")).Commit();

            UiContext = new UiSynchronizationContext(this);
            _ui = new Thread(Loop) { IsBackground = true, Name = "main" };
            _ui.Start();
        }

        public Assembly App { get; }
        public string AppDir { get; }
        public string DataDir { get; }
        public string Package { get; }
        public string VersionName { get; }
        public string Label { get; }
        public Type LauncherType { get; }
        public ISet<string> Permissions { get; }
        public Application Application { get; } = new Application();
        public PackageManager PackageManager { get; } = new PackageManager();
        public Resources Resources { get; } = new Resources();
        public IDictionary<string, string> Strings { get; } = new Dictionary<string, string>();
        public SynchronizationContext UiContext { get; }
        public bool OnUiThread { get { return Thread.CurrentThread == _ui; } }
        /// <summary>What the device did that is not on the screen: toasts, notifications, browser, sounds, map, errors.</summary>
        public List<string> Events { get; } = new List<string>();
        public event Action<string> EventRaised;
        public Android.Locations.Location LastFix { get; private set; }
        internal readonly List<LocationCallback> FusedCallbacks = new List<LocationCallback>();
        internal readonly List<ILocationListener> LocationListeners = new List<ILocationListener>();
        internal readonly Dictionary<int, Notification> Notifications = new Dictionary<int, Notification>();
        public string PushToken { get { return _deviceState.GetString("fcm_token", ""); } }
        public string GcmRegistrationId { get { return _deviceState.GetString("gcm_registration_id", ""); } }

        public Activity CurrentActivity { get { lock (_stack) return _stack.LastOrDefault(); } }

        // ---- the device's user (and tests) ----

        /// <summary>Starts the app as the launcher does: its MainLauncher activity, then the push token's first refresh.</summary>
        public void Start()
        {
            StartActivity(new Intent(Application, LauncherType));
            Type iid = _appTypes.FirstOrDefault(t => typeof(Firebase.Iid.FirebaseInstanceIdService).IsAssignableFrom(t));
            if (_newToken && iid != null) Post(() => ((Firebase.Iid.FirebaseInstanceIdService)ServiceFor(iid, true)).OnTokenRefresh());
        }

        /// <summary>Brings the app back to the front (the launcher icon when it is in the background).</summary>
        public void Launch()
        {
            Post(() =>
            {
                _background = false;
                if (CurrentActivity == null) StartActivity(new Intent(Application, LauncherType));
                else if (!CurrentActivity.Resumed) CurrentActivity.Resume();
            });
        }

        /// <summary>The home key: the app goes to the background, its screen paused (Launch brings it back).</summary>
        public void Home() { MoveTaskToBack(); }

        public string Screen() { return Run(PrintScreen); }

        public void TypeText(string id, string text)
        {
            Run(() =>
            {
                if (!(Target(id) is TextView view)) throw new ArgumentException(id + " takes no text");
                view.Text = text;
            });
        }

        public void Tap(string id) { Run(() => Target(id).PerformClick()); }

        public void TapItem(string gridId, int row)
        {
            Run(() =>
            {
                View target = Target(gridId);
                if (target is ViewGroup group && !(target is AdapterView)) // a list built in code: its row-th choice button
                {
                    var choices = Choices(group).ToList();
                    if (row < 0 || row >= choices.Count) throw new ArgumentException(gridId + " has no choice " + row);
                    choices[row].PerformClick();
                    return;
                }
                if (!(target is AdapterView list)) throw new ArgumentException(gridId + " has no rows");
                if (list.Adapter == null || row < 0 || row >= list.Adapter.Count) throw new ArgumentException(gridId + " has no row " + row);
                list.PerformItemClick(list.Adapter.GetView(row, null, list), row);
            });
        }

        private static IEnumerable<CompoundButton> Choices(ViewGroup group)
        {
            return group.Children.SelectMany(c => c is CompoundButton b ? new[] { b } : c is ViewGroup g ? Choices(g) : Enumerable.Empty<CompoundButton>());
        }

        /// <summary>The back key: cancels the top dialog if it can be cancelled, else goes to the activity.</summary>
        public void Back()
        {
            Run(() =>
            {
                Dialog dialog = VisibleDialogs().LastOrDefault();
                if (dialog != null) { if (dialog.Cancelable) dialog.Cancel(); }
                else if (CurrentActivity != null && !_background) CurrentActivity.OnKeyDown(Keycode.Back, new KeyEvent(0, Keycode.Back));
            });
        }

        /// <summary>A Firebase push: the JSON object's members become RemoteMessage.Data (objects as their JSON text),
        /// delivered to the app's FirebaseMessagingService on this (a background) thread, as Firebase does.</summary>
        public void Push(string json)
        {
            var serializer = new JavaScriptSerializer();
            var data = serializer.Deserialize<Dictionary<string, object>>(json)
                .ToDictionary(p => p.Key, p => p.Value == null ? null : p.Value as string ?? serializer.Serialize(p.Value));
            Type type = _appTypes.First(t => typeof(FirebaseMessagingService).IsAssignableFrom(t));
            var service = (FirebaseMessagingService)Run(() => ServiceFor(type, true));
            service.OnMessageReceived(new RemoteMessage(data));
        }

        /// <summary>A location fix, given to the fused-location callbacks and location listeners on the UI thread.</summary>
        public void Fix(double latitude, double longitude)
        {
            var fix = new Android.Locations.Location(LocationManager.GpsProvider) { Latitude = latitude, Longitude = longitude };
            LastFix = fix;
            Post(() =>
            {
                LocationCallback[] callbacks; ILocationListener[] listeners;
                lock (FusedCallbacks) callbacks = FusedCallbacks.ToArray();
                lock (LocationListeners) listeners = LocationListeners.ToArray();
                foreach (var c in callbacks) c.OnLocationResult(new LocationResult { Locations = new List<Android.Locations.Location> { fix } });
                foreach (var l in listeners) l.OnLocationChanged(fix);
            });
        }

        /// <summary>Taps a posted notification: starts the activity of its content intent.</summary>
        public void OpenNotification(int id)
        {
            Notification n;
            lock (Notifications) Notifications.TryGetValue(id, out n);
            if (n?.ContentIntent == null) throw new ArgumentException("no notification " + id + " to open");
            StartActivity(n.ContentIntent.Intent);
        }

        /// <summary>Waits until the UI queue is empty, no progress dialog shows, and the UI thread has been quiet a moment.</summary>
        public bool WaitIdle(int timeoutMs = 30000, int quietMs = 400)
        {
            return WaitFor(() =>
            {
                lock (_dialogs) if (_dialogs.Any(d => d is ProgressDialog)) return false;
                return Volatile.Read(ref _pending) == 0 && (DateTime.Now - _lastWork).TotalMilliseconds >= quietMs;
            }, timeoutMs);
        }

        /// <summary>Waits until the activity of this class name is on top and resumed, then until the app is idle.</summary>
        public bool WaitForActivity(string name, int timeoutMs = 60000)
        {
            return WaitFor(() => CurrentActivity?.GetType().Name == name && CurrentActivity.Resumed, timeoutMs) && WaitIdle(timeoutMs);
        }

        public bool WaitFor(Func<bool> condition, int timeoutMs = 30000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>The view with this Resource.Id name on the top dialog, else on the current activity.</summary>
        public View FindView(string id)
        {
            return Run(() =>
            {
                int n = ResourceId("Id", id);
                Dialog dialog = VisibleDialogs().LastOrDefault();
                View root = dialog != null ? dialog.Content : CurrentActivity?.Content;
                return n == 0 ? null : root?.FindViewById(n);
            });
        }

        public void Stop() { _queue.CompleteAdding(); _ui.Join(5000); }

        // ---- UI thread ----

        public void Post(Action action)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add(action);
        }

        public T Run<T>(Func<T> func)
        {
            if (OnUiThread) return func();
            T result = default(T);
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        public void Run(Action action) { Run<object>(() => { action(); return null; }); }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(UiContext);
            foreach (Action action in _queue.GetConsumingEnumerable())
            {
                // An exception from a queued action is only recorded as a device event and the
                // loop goes on with the next action, whereas on Android an uncaught exception on
                // the main thread ends the app's process.
                try { action(); }
                catch (Exception e) { Event("uncaught exception on the UI thread: " + e); }
                finally { _lastWork = DateTime.Now; Interlocked.Decrement(ref _pending); }
            }
        }

        private sealed class UiSynchronizationContext : SynchronizationContext
        {
            private readonly Device _device;
            public UiSynchronizationContext(Device device) { _device = device; }
            public override void Post(SendOrPostCallback d, object state) { _device.Post(() => d(state)); }
            public override void Send(SendOrPostCallback d, object state) { _device.Run(() => d(state)); }
        }

        // ---- activities, services, dialogs (called by the Android types) ----

        internal void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                // An intent without a component is not resolved against other apps: a VIEW intent
                // is recorded as the browser opening and any other action as unhandled, where
                // Android would start a matching activity or throw ActivityNotFoundException.
                Event(intent.Action == Intent.ActionView ? "browser opened: " + intent.Data : "no activity handles " + intent.Action);
                return;
            }
            Post(() =>
            {
                _background = false;
                if (intent.Action == Intent.ActionMain && CurrentActivity != null)
                {
                    if (!CurrentActivity.Resumed) CurrentActivity.Resume();
                    return;
                }
                var activity = (Activity)Activator.CreateInstance(intent.Component, true);
                activity.Intent = intent;
                Activity previous = CurrentActivity;
                // The covered activity is only paused, never stopped, while Android also stops an
                // activity once another one covers it fully.
                if (previous != null && previous.Resumed) previous.Pause();
                lock (_stack) _stack.Add(activity);
                activity.Create();
                if (!activity.Finishing) activity.Resume();
            });
        }

        internal void Finish(Activity activity)
        {
            activity.Finishing = true;
            Post(() =>
            {
                bool top = CurrentActivity == activity;
                lock (_stack) if (!_stack.Remove(activity)) return;
                if (activity.Resumed) activity.Pause();
                lock (_dialogs) _dialogs.RemoveAll(d => d.Context == activity);
                activity.Destroy();
                if (top && CurrentActivity != null && !_background && !CurrentActivity.Resumed) CurrentActivity.Resume();
            });
        }

        internal void MoveTaskToBack()
        {
            _background = true;
            Event("app moved to the background (launch brings it back)");
            // Only Pause runs here; Android would also stop the activity once the task has gone to
            // the background.
            Post(() => { if (CurrentActivity?.Resumed == true) CurrentActivity.Pause(); });
        }

        private Service ServiceFor(Type type, bool create)
        {
            if (!_services.TryGetValue(type, out Service service) && create)
            {
                _services[type] = service = (Service)Activator.CreateInstance(type, true);
                service.OnCreate();
            }
            return service;
        }

        internal ComponentName StartService(Intent intent)
        {
            Post(() => ServiceFor(intent.Component, true).OnStartCommand(intent, 0, ++_startId));
            return new ComponentName(Package, intent.Component.FullName);
        }

        internal bool StopService(Intent intent)
        {
            Post(() =>
            {
                if (!_binders.ContainsKey(intent.Component) && _services.TryGetValue(intent.Component, out Service service))
                {
                    _services.Remove(intent.Component);
                    service.OnDestroy();
                }
            });
            // True is returned even when no service of that class was running, whereas Android
            // returns false when there was no matching running service to stop.
            return true;
        }

        internal bool BindService(Intent intent, IServiceConnection connection, Bind flags)
        {
            Post(() =>
            {
                Service service = ServiceFor(intent.Component, (flags & Bind.AutoCreate) != 0);
                // Without AutoCreate and with no running service, the connection is dropped for
                // good, while Android keeps the binding and connects it once the service is
                // started.
                if (service == null) return;
                if (!_binders.TryGetValue(intent.Component, out var binder)) _binders[intent.Component] = binder = service.OnBind(intent);
                if (binder != null) connection.OnServiceConnected(new ComponentName(Package, intent.Component.FullName), binder);
            });
            return true;
        }

        internal void ShowDialog(Dialog dialog)
        {
            lock (_dialogs) if (!_dialogs.Contains(dialog)) _dialogs.Add(dialog);
            dialog.IsShowing = true;
        }

        internal void HideDialog(Dialog dialog)
        {
            lock (_dialogs) _dialogs.Remove(dialog);
            dialog.IsShowing = false;
        }

        private List<Dialog> VisibleDialogs()
        {
            Activity top = CurrentActivity;
            lock (_dialogs) return _dialogs.Where(d => d.Context == top || !(d.Context is Activity)).ToList();
        }

        internal void Notify(int id, Notification n)
        {
            lock (Notifications) Notifications[id] = n;
            string sound = n.Sound;
            if (sound != null && int.TryParse(sound.Substring(sound.LastIndexOf('/') + 1), out int raw)) sound += " = raw/" + ResourceName("Raw", raw);
            Event("notification " + id + ": " + n.Title + (n.Text != null ? ": " + n.Text : "") + (sound != null ? " (sound " + sound + ")" : ""));
        }

        internal Java.Lang.Object SystemService(string name)
        {
            switch (name)
            {
                case Context.ActivityService: return new ActivityManager();
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.NotificationService: return new NotificationManager();
                case Context.VibratorService: return new Android.OS.Vibrator();
                case Context.LocationService: return new LocationManager();
                default: return null;
            }
        }

        internal ISharedPreferences Preferences(string name)
        {
            lock (_prefs)
            {
                if (!_prefs.TryGetValue(name, out var prefs))
                    _prefs[name] = prefs = new SharedPreferences(Path.Combine(DataDir, "shared_prefs", name + ".xml"));
                return prefs;
            }
        }

        internal void GcmRegister()
        {
            if (GcmRegistrationId == "") _deviceState.Edit().PutString("gcm_registration_id", "gcm-" + Guid.NewGuid().ToString("N")).Commit();
        }

        public void Event(string text)
        {
            lock (Events) Events.Add(text);
            EventRaised?.Invoke(text);
        }

        internal static void Logcat(string level, string tag, string message)
        {
            Device device = Current;
            if (device == null) return;
            lock (LogLock) File.AppendAllText(Path.Combine(device.DataDir, "logcat.txt"), DateTime.Now.ToString("HH:mm:ss.fff ") + level + "/" + tag + ": " + message + "\n");
        }

        // ---- resources and layouts ----

        private Dictionary<string, int> ResourceTable(string kind)
        {
            lock (_resources)
            {
                if (!_resources.TryGetValue(kind, out var table))
                {
                    table = new Dictionary<string, int>();
                    Type nested = _resourceType?.GetNestedType(kind);
                    if (nested != null)
                        foreach (FieldInfo f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                            table[f.Name] = (int)f.GetValue(null);
                    _resources[kind] = table;
                }
                return table;
            }
        }

        /// <summary>The value of the app's Resource.KIND.NAME constant (0 when it has none).</summary>
        public int ResourceId(string kind, string name)
        {
            var table = ResourceTable(kind);
            return table.TryGetValue(name, out int id) ? id : table.FirstOrDefault(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;
        }

        public string ResourceName(string kind, int id) { return ResourceTable(kind).FirstOrDefault(p => p.Value == id).Key; }

        private string StringValue(string text)
        {
            return text != null && text.StartsWith("@string/") && Strings.TryGetValue(text.Substring(8), out string value) ? value : text;
        }

        /// <summary>Builds the views of Resources/layout/NAME.axml: one view per element by its tag (a widget of this
        /// assembly, else a plain View/ViewGroup), with its id, text, visibility, enabled, checked and all attributes.</summary>
        internal View Inflate(Context context, int layoutId)
        {
            string name = ResourceName("Layout", layoutId);
            string dir = Path.Combine(AppDir, "Resources", "layout");
            string file = name == null || !Directory.Exists(dir) ? null : Directory.GetFiles(dir).FirstOrDefault(f =>
                Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase) && (f.EndsWith(".axml") || f.EndsWith(".xml")));
            if (file == null) throw new Resources.NotFoundException("Layout resource ID #0x" + layoutId.ToString("x") + " (" + name + ")");
            return Build(context, XDocument.Load(file).Root);
        }

        private View Build(Context context, XElement element)
        {
            string tag = element.Name.LocalName.Substring(element.Name.LocalName.LastIndexOf('.') + 1);
            if (!Widgets.TryGetValue(tag, out Type type)) type = element.HasElements ? typeof(ViewGroup) : typeof(View);
            // A tag with no widget class of that name becomes a plain View or ViewGroup instead of
            // failing as Android's inflater does, and include and merge elements are built the
            // same way rather than expanded.
            var view = (View)Activator.CreateInstance(type, context);
            foreach (XAttribute a in element.Attributes().Where(a => !a.IsNamespaceDeclaration)) view.LayoutAttributes[a.Name.LocalName] = a.Value;
            if (view.LayoutAttributes.TryGetValue("id", out string id)) view.Id = ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            if (view.LayoutAttributes.TryGetValue("text", out string text) && view is TextView textView) textView.Text = StringValue(text);
            if (view.LayoutAttributes.TryGetValue("visibility", out string visibility))
                view.Visibility = visibility == "gone" ? ViewStates.Gone : visibility == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
            if (view.LayoutAttributes.TryGetValue("enabled", out string enabled)) view.Enabled = enabled != "false";
            if (view.LayoutAttributes.TryGetValue("checked", out string check) && view is CompoundButton button) button.Checked = check == "true";
            if (view is ViewGroup group)
                foreach (XElement child in element.Elements()) group.AddView(Build(context, child));
            return view;
        }

        // ---- the screen as text ----

        private View Target(string id)
        {
            int n = ResourceId("Id", id);
            if (n == 0) throw new ArgumentException("the app's Resource.Id has no " + id);
            Dialog dialog = VisibleDialogs().LastOrDefault();
            View root = dialog != null ? dialog.Content : CurrentActivity?.Content;
            View view = root?.FindViewById(n);
            if (view == null) throw new ArgumentException("no view " + id + " on the " + (dialog != null ? "dialog on top" : "screen"));
            for (View v = view; v != null; v = v.Parent)
                if (v.Visibility != ViewStates.Visible) throw new InvalidOperationException(id + " is not visible");
            if (!view.Enabled) throw new InvalidOperationException(id + " is disabled");
            return view;
        }

        private string PrintScreen()
        {
            var sb = new StringBuilder();
            Activity activity = CurrentActivity;
            if (activity == null) return "(home screen: the app shows no activity)\n";
            sb.Append("== ").Append(activity.GetType().Name).Append(" \"").Append(activity.GetType().GetCustomAttribute<ActivityAttribute>()?.Label)
              .Append('"').AppendLine(_background ? " (app in the background)" : "");
            PrintView(sb, activity.Content, 1);
            foreach (Fragment f in activity.Fragments)
                sb.Append("  fragment \"").Append(f.Tag).Append("\" ").Append(f.GetType().Name).Append(" in ").AppendLine(ResourceName("Id", f.ContainerId));
            foreach (Dialog d in VisibleDialogs())
            {
                sb.Append("== ").Append(d.GetType().Name);
                if (d.Title != null) sb.Append(" \"").Append(d.Title).Append('"');
                if (d is ProgressDialog p) sb.Append(": ").Append(p.Message);
                sb.AppendLine();
                PrintView(sb, d.Content, 1);
            }
            return sb.ToString();
        }

        private void PrintView(StringBuilder sb, View view, int depth)
        {
            if (view == null) return;
            sb.Append(' ', depth * 2);
            string id = view.Id != 0 ? ResourceName("Id", view.Id) : null;
            if (id != null) sb.Append(id).Append(": ");
            sb.Append(view.GetType().Name);
            if (view is TextView text) sb.Append(" \"").Append(text.Text.Replace("\r", "").Replace("\n", "\\n")).Append('"');
            if (view is CompoundButton button) sb.Append(button.Checked ? " [checked]" : " [unchecked]");
            if (view.Visibility != ViewStates.Visible) sb.Append(" [").Append(view.Visibility.ToString().ToLowerInvariant()).Append(']');
            if (!view.Enabled) sb.Append(" [disabled]");
            if (view is TextView t && t.Error != null) sb.Append(" (error: ").Append(t.Error).Append(')');
            if (view is WebView web) sb.Append(' ').Append(web.Url ?? System.Text.RegularExpressions.Regex.Replace(web.Data ?? "", "<[^>]*>", ""));
            sb.AppendLine();
            if (view is AdapterView list)
            {
                for (int row = 0; list.Adapter != null && row < list.Adapter.Count; row++)
                {
                    var texts = new List<string>();
                    RowTexts(list.Adapter.GetView(row, null, list), texts);
                    sb.Append(' ', depth * 2 + 2).Append("row ").Append(row).Append(": ").AppendLine(string.Join(" | ", texts));
                }
            }
            else if (view is ViewGroup group)
                foreach (View child in group.Children) PrintView(sb, child, depth + 1);
        }

        private static void RowTexts(View view, List<string> texts)
        {
            if (view.Visibility != ViewStates.Visible) return;
            if (view is TextView t && t.Text != "") texts.Add(t.Text);
            if (view is ViewGroup g) foreach (View child in g.Children) RowTexts(child, texts);
        }
    }
}
