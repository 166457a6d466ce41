// Stand-in of the Android device for running the app on Mono, written from the app's calls: the small
// platform types (Java.Lang, Java.Util, Android.OS, Android.Net, Android.Util, Android.Media, Android.Locations,
// Android.Graphics, Android.Manifest ...). Device state lives in Android.Host.Device.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Host;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        /// <summary>
        /// Does nothing in this stub; in Xamarin.Android, Dispose releases the reference to the
        /// Java peer object.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class Class : Object
    {
        private Class(Type type) { Type = type; }
        internal Type Type { get; }
        /// <summary>
        /// Wraps the .NET type as given, unlike Xamarin.Android, which looks up the Java class
        /// bound to that type.
        /// </summary>
        public static Class FromType(Type type) { return new Class(type); }
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        public static Locale Default { get; } = new Locale();
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Internet = "android.permission.INTERNET";
            public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
            public const string ChangeWifiState = "android.permission.CHANGE_WIFI_STATE";
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }
}

namespace Android.Telephony
{
    public class TelephonyManager : Java.Lang.Object { }
}

// Namespaces the app imports without using a type from them.
namespace Android.Provider { public static class Settings { } }
namespace Android.Speech.Tts { public class TextToSpeech : Java.Lang.Object { } }
namespace Xamarin.Android.Net { public class AndroidClientHandler { } }

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();
    }

    public interface IBinder { }

    public class Binder : Java.Lang.Object, IBinder { }

    public sealed class Looper : Java.Lang.Object
    {
        internal static readonly Looper Main = new Looper();
        /// <summary>The main looper on the UI thread, null on other threads (they have no looper).</summary>
        public static Looper MyLooper() { return Device.Current != null && Device.Current.OnUiThread ? Main : null; }
    }

    public enum BuildVersionCodes { M = 23, O = 26, P = 28 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// Fixed at API level 28 in this stub, whatever machine it runs on; on a device this
            /// reports the device's own API level.
            /// </summary>
            public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.P; } }
        }
    }

    public class Vibrator : Java.Lang.Object { }
}

namespace Android.Net
{
    public enum ConnectivityType { Mobile = 0, Wifi = 1 }

    /// <summary>This machine is the device's network: always connected, over Wi-Fi.</summary>
    public class ConnectivityManager : Java.Lang.Object
    {
        private readonly NetworkInfo _wifi = new NetworkInfo(ConnectivityType.Wifi, true);
        public NetworkInfo ActiveNetworkInfo { get { return _wifi; } }
        public bool BackgroundDataSetting { get { return true; } }
        public NetworkInfo GetNetworkInfo(ConnectivityType type) { return type == ConnectivityType.Wifi ? _wifi : new NetworkInfo(type, false); }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected) { Type = type; IsConnected = connected; }
        public bool IsConnected { get; }
        public ConnectivityType Type { get; }
        public int Subtype { get { return 0; } }
        public State GetState() { return IsConnected ? State.Connected : State.Disconnected; }

        public sealed class State : Java.Lang.Object
        {
            /// <summary>
            /// Only two states in this stub; Android's NetworkInfo.State also has connecting,
            /// disconnecting, suspended and unknown.
            /// </summary>
            public static readonly State Connected = new State(), Disconnected = new State();
        }
    }

    public sealed class Uri : Java.Lang.Object
    {
        private readonly string _text;
        private Uri(string text) { _text = text; }
        public static Uri Parse(string uriString) { return new Uri(uriString); }
        public override string ToString() { return _text; }
    }
}

namespace Android.Util
{
    /// <summary>Log lines go to the device's logcat file.</summary>
    public static class Log
    {
        public static void Debug(string tag, string msg) { Device.Logcat("D", tag, msg); }
        public static void Debug(string tag, string format, params object[] args) { Device.Logcat("D", tag, string.Format(format, args)); }
        public static void Verbose(string tag, string msg) { Device.Logcat("V", tag, msg); }
        public static void Info(string tag, string msg) { Device.Logcat("I", tag, msg); }
        public static void Warn(string tag, string msg) { Device.Logcat("W", tag, msg); }
        public static void Error(string tag, string msg) { Device.Logcat("E", tag, msg); }
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        // The stand-in screen: 1080 x 1920 pixels at 420 dpi.
        public int WidthPixels { get; internal set; } = 1080;
        public int HeightPixels { get; internal set; } = 1920;
        public float Xdpi { get; internal set; } = 420f;
        public float Ydpi { get; internal set; } = 420f;
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        private readonly uint _argb;
        private Color(uint argb) { _argb = argb; }
        public static Color YellowGreen { get { return new Color(0xFF9ACD32); } }
        public static Color Red { get { return new Color(0xFFFF0000); } }
        public static Color Yellow { get { return new Color(0xFFFFFF00); } }
        public static Color Gray { get { return new Color(0xFF808080); } }
        public static Color Green { get { return new Color(0xFF008000); } }
        public static Color White { get { return new Color(0xFFFFFFFF); } }
        public static Color Black { get { return new Color(0xFF000000); } }
        public static Color LightGray { get { return new Color(0xFFD3D3D3); } }
        public static Color DarkGreen { get { return new Color(0xFF006400); } }
        public static explicit operator int(Color color) { return unchecked((int)color._argb); }
    }

    public sealed class Typeface : Java.Lang.Object
    {
        public static Typeface SansSerif { get; } = new Typeface();
    }

    public enum TypefaceStyle { Normal = 0 }
}

namespace Android.Media
{
    /// <summary>No audio here: playing a raw resource is recorded as a device event.</summary>
    public class MediaPlayer : Java.Lang.Object
    {
        private string _source;
        public bool IsPlaying { get; private set; }

        public static MediaPlayer Create(Context context, int resid)
        {
            return new MediaPlayer { _source = "raw/" + Device.Current.ResourceName("Raw", resid) };
        }

        /// <summary>
        /// IsPlaying stays true until Stop or Release in this stub, unlike Android, where it turns
        /// false once the sound has played to its end.
        /// </summary>
        public void Start() { IsPlaying = true; Device.Current.Event("sound: " + _source); }
        public void Stop() { IsPlaying = false; }
        public void Release() { IsPlaying = false; }
    }

    public enum AudioUsageKind { Unknown = 0, Notification = 5 }

    public class AudioAttributes : Java.Lang.Object
    {
        public AudioUsageKind Usage { get; internal set; }

        public class Builder : Java.Lang.Object
        {
            private AudioUsageKind _usage;
            public Builder SetUsage(AudioUsageKind usage) { _usage = usage; return this; }
            public AudioAttributes Build() { return new AudioAttributes { Usage = _usage }; }
        }
    }
}

namespace Android.Locations
{
    public enum Accuracy { NoRequirement = 0 }
    public enum Power { NoRequirement = 0 }
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public class Criteria : Java.Lang.Object
    {
        public Accuracy Accuracy { get; set; }
        public Power PowerRequirement { get; set; }
    }

    public class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public string Provider { get; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras);
    }

    /// <summary>Both providers are on; fixes come from the device's user (Device.Fix).</summary>
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        public bool IsProviderEnabled(string provider) { return provider == GpsProvider || provider == NetworkProvider; }
        /// <summary>
        /// Ignores criteria and enabledOnly and always answers gps, unlike Android, which picks a
        /// provider that meets the criteria.
        /// </summary>
        public string GetBestProvider(Criteria criteria, bool enabledOnly) { return GpsProvider; }
        public Location GetLastKnownLocation(string provider) { return provider == null ? null : Device.Current.LastFix; }

        /// <summary>As on Android, a listener already registered is not added twice.</summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            // The provider, minTime and minDistance arguments are ignored in this stub, unlike
            // Android, which uses them to choose the source of updates and limit how often they
            // come.
            lock (Device.Current.LocationListeners) if (!Device.Current.LocationListeners.Contains(listener)) Device.Current.LocationListeners.Add(listener);
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (Device.Current.LocationListeners) Device.Current.LocationListeners.Remove(listener);
        }
    }

    public class Address : Java.Lang.Object
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    /// <summary>No geocoding service here: the query is recorded and nothing is found.</summary>
    public class Geocoder : Java.Lang.Object
    {
        public Geocoder(Context context, Java.Util.Locale locale) { }

        public IList<Address> GetFromLocationName(string locationName, int maxResults)
        {
            Device.Current.Event("geocoder: " + locationName);
            return new List<Address>();
        }
    }
}
