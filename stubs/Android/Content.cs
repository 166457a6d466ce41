// Stand-in of the Android device for running the app on Mono, written from the app's calls: Android.Content
// (Context, Intent, shared preferences kept in a file), Android.Content.PM (package data from the app's
// AndroidManifest.xml), Android.Content.Res and Android.Preferences. Device state lives in Android.Host.Device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.OS;

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public const string ActivityService = "activity";
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";
        public const string VibratorService = "vibrator";
        public const string LocationService = "location";

        public virtual string PackageName { get { return Device.Current.Package; } }
        public virtual PackageManager PackageManager { get { return Device.Current.PackageManager; } }
        public virtual Context ApplicationContext { get { return Device.Current.Application; } }
        public virtual Resources Resources { get { return Device.Current.Resources; } }

        public virtual Java.Lang.Object GetSystemService(string name) { return Device.Current.SystemService(name); }
        public virtual void StartActivity(Intent intent) { Device.Current.StartActivity(intent); }
        public virtual ComponentName StartService(Intent service) { return Device.Current.StartService(service); }
        public virtual bool StopService(Intent name) { return Device.Current.StopService(name); }
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) { return Device.Current.BindService(service, conn, flags); }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) { return Device.Current.Preferences(name); }

        /// <summary>The device grants what the app's manifest asks for.</summary>
        public virtual Permission CheckSelfPermission(string permission)
        {
            // Any permission the manifest lists counts as granted, with no runtime grant step; on
            // Android 6 and later a dangerous permission stays denied until the user grants it at
            // runtime.
            return Device.Current.Permissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }
    }

    public class ContextWrapper : Context { }

    public class BroadcastReceiver : Java.Lang.Object { }

    public enum Bind { AutoCreate = 1 }
    public enum FileCreationMode { Private = 0 }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    public interface IServiceConnection
    {
        void OnServiceConnected(ComponentName name, IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        private Bundle _extras;

        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(Context packageContext, Java.Lang.Class type) : this(packageContext, type.Type) { }

        public string Action { get; }
        public Android.Net.Uri Data { get; }
        /// <summary>The activity or service class the intent names.</summary>
        public Type Component { get; internal set; }
        public Bundle Extras { get { return _extras; } }

        public Intent PutExtra(string name, string value) { (_extras = _extras ?? new Bundle()).Values[name] = value; return this; }

        public string GetStringExtra(string name)
        {
            return _extras != null && _extras.Values.TryGetValue(name, out string value) ? value : null;
        }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        bool GetBoolean(string key, bool defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }

    /// <summary>A preferences file as Android keeps it: shared_prefs/NAME.xml, a map of typed entries.</summary>
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly string _file;
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        internal SharedPreferences(string file)
        {
            _file = file;
            if (!File.Exists(file)) return;
            // Only string, int and boolean entries are read; long, float and string-set entries,
            // which Android also keeps in this file, are skipped here.
            foreach (XElement e in XDocument.Load(file).Root.Elements())
            {
                string key = (string)e.Attribute("name");
                if (e.Name == "string") _values[key] = e.Value;
                else if (e.Name == "int") _values[key] = (int)e.Attribute("value");
                else if (e.Name == "boolean") _values[key] = (bool)e.Attribute("value");
            }
        }

        private T Get<T>(string key, T defValue)
        {
            // A stored value of another type gives defValue here, where Android's typed getters
            // throw ClassCastException.
            lock (_values) return _values.TryGetValue(key, out object v) && v is T t ? t : defValue;
        }

        public string GetString(string key, string defValue) { return Get(key, defValue); }
        public int GetInt(string key, int defValue) { return Get(key, defValue); }
        public bool GetBoolean(string key, bool defValue) { return Get(key, defValue); }
        public ISharedPreferencesEditor Edit() { return new Editor(this); }

        private void Apply(Dictionary<string, object> changes)
        {
            lock (_values)
            {
                foreach (var c in changes) _values[c.Key] = c.Value;
                var map = new XElement("map", _values.Select(v => v.Value is string s
                    ? new XElement("string", new XAttribute("name", v.Key), s)
                    : new XElement(v.Value is int ? "int" : "boolean", new XAttribute("name", v.Key), new XAttribute("value", v.Value.ToString().ToLowerInvariant()))));
                Directory.CreateDirectory(Path.GetDirectoryName(_file));
                new XDocument(map).Save(_file);
            }
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _owner;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            internal Editor(SharedPreferences owner) { _owner = owner; }
            /// <summary>
            /// A null value is stored as an empty string, whereas Android's putString with null
            /// removes the key.
            /// </summary>
            public ISharedPreferencesEditor PutString(string key, string value) { _changes[key] = value ?? ""; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { _changes[key] = value; return this; }
            /// <summary>
            /// Commit merges and writes the file at once and returns true; a failed write comes out
            /// as an exception from XDocument.Save rather than Android's false result.
            /// </summary>
            public bool Commit() { _owner.Apply(_changes); return true; }
        }
    }
}

namespace Android.Content.PM
{
    public enum Permission { Denied = -1, Granted = 0 }
    public enum PackageInfoFlags { Activities = 1 }
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
        public string VersionName { get; internal set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; internal set; }
    }

    /// <summary>Knows one package: the app the device runs, as its manifest describes it.</summary>
    public class PackageManager : Java.Lang.Object
    {
        private static Device D { get { return Device.Current; } }

        private static void Check(string packageName)
        {
            if (packageName != D.Package) throw new NameNotFoundException(packageName);
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            Check(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = D.VersionName };
        }

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            Check(packageName);
            return new ApplicationInfo { PackageName = packageName };
        }

        public string GetApplicationLabel(ApplicationInfo info) { return D.Label; }

        public Intent GetLaunchIntentForPackage(string packageName)
        {
            return packageName == D.Package ? new Intent(Intent.ActionMain) { Component = D.LauncherType } : null;
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>The string of Resources/values/strings.xml named as the app's Resource.String constant.</summary>
        public string GetString(int id)
        {
            string name = Device.Current.ResourceName("String", id);
            if (name != null && Device.Current.Strings.TryGetValue(name, out string value)) return value;
            throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}

namespace Android.Preferences
{
    using Android.Content;

    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return Device.Current.Preferences(Device.Current.Package + "_preferences");
        }
    }
}
