// Stand-in of the Android device for running the app on Mono, written from the app's calls: Google Play
// Services (Android.Gms.*: availability, fused location, maps), Firebase (instance id, messaging), Android
// Support (NotificationCompat, ContextCompat, LocalBroadcastManager) and PushSharp.Client. Location fixes and
// push messages come from the device's user through Android.Host.Device; the map records what it is given.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Host;
using Android.OS;

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0;
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();
        /// <summary>
        /// Always Success in this stub, while the real call checks the device and can report Play
        /// Services as missing, disabled or out of date.
        /// </summary>
        public int IsGooglePlayServicesAvailable(Context context) { return ConnectionResult.Success; }
        /// <summary>
        /// True for any code other than Success here, while Google's call is true only for codes a
        /// user can resolve, such as a missing or outdated Play Services.
        /// </summary>
        public bool IsUserResolvableError(int errorCode) { return errorCode != ConnectionResult.Success; }
        /// <summary>
        /// Every failing code gives UNKNOWN_ERROR_CODE in this stub, while the real call names each
        /// known code.
        /// </summary>
        public string GetErrorString(int errorCode) { return errorCode == ConnectionResult.Success ? "SUCCESS" : "UNKNOWN_ERROR_CODE"; }
    }
}

namespace Android.Gms.Common.Apis { public class GoogleApiClient : Java.Lang.Object { } }
namespace Android.Gms.Extensions { public static class TasksExtensions { } }

namespace Android.Gms.Tasks
{
    public class Task : Java.Lang.Object { }
}

namespace Android.Gms.Location
{
    using Android.Gms.Tasks;

    public class LocationAvailability : Java.Lang.Object
    {
        public bool IsLocationAvailable { get; internal set; }
    }

    public class LocationResult : Java.Lang.Object
    {
        public IList<global::Android.Locations.Location> Locations { get; internal set; }
    }

    public class LocationCallback : Java.Lang.Object
    {
        public virtual void OnLocationAvailability(LocationAvailability locationAvailability) { }
        public virtual void OnLocationResult(LocationResult result) { }
    }

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        /// <summary>
        /// These three setters ignore their values in this stub, so priority and intervals change
        /// nothing, while the real request keeps them and the fused provider paces its updates by
        /// them.
        /// </summary>
        public LocationRequest SetPriority(int priority) { return this; }
        public LocationRequest SetInterval(long millis) { return this; }
        public LocationRequest SetFastestInterval(long millis) { return this; }
    }

    public static class LocationServices
    {
        public static FusedLocationProviderClient GetFusedLocationProviderClient(Context context) { return new FusedLocationProviderClient(); }
    }

    /// <summary>Registers callbacks with the device; each fix the user gives (Device.Fix) goes to them on the UI thread.</summary>
    public class FusedLocationProviderClient : Java.Lang.Object
    {
        public Task RequestLocationUpdates(LocationRequest request, LocationCallback callback, Looper looper)
        {
            lock (Device.Current.FusedCallbacks) if (!Device.Current.FusedCallbacks.Contains(callback)) Device.Current.FusedCallbacks.Add(callback);
            Device.Current.Post(() => callback.OnLocationAvailability(new LocationAvailability { IsLocationAvailable = true }));
            return new Task();
        }

        public Task RemoveLocationUpdates(LocationCallback callback)
        {
            lock (Device.Current.FusedCallbacks) Device.Current.FusedCallbacks.Remove(callback);
            return new Task();
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() { return Latitude + "," + Longitude; }
    }

    public class BitmapDescriptor : Java.Lang.Object { }

    public static class BitmapDescriptorFactory
    {
        /// <summary>
        /// The resource id is ignored and no bitmap is loaded, unlike the real factory.
        /// </summary>
        public static BitmapDescriptor FromResource(int resourceId) { return new BitmapDescriptor(); }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        internal LatLng Position;
        public MarkerOptions SetPosition(LatLng latlng) { Position = latlng; return this; }
        public MarkerOptions InvokeIcon(BitmapDescriptor icon) { return this; }
        public MarkerOptions Draggable(bool draggable) { return this; }
    }

    public class Marker : Java.Lang.Object
    {
        internal LatLng Position;
        public string Title { get; set; }
        public string Snippet { get; set; }
        public void ShowInfoWindow() { Device.Current.Event("map marker " + Position + ": " + Title + " / " + Snippet); }
    }
}

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public class CameraUpdate : Java.Lang.Object
    {
        internal string Text;
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) { return new CameraUpdate { Text = latLng + " zoom " + zoom }; }
    }

    public class GoogleMapOptions : Java.Lang.Object
    {
        internal int MapType;
        public GoogleMapOptions InvokeMapType(int mapType) { MapType = mapType; return this; }
        public GoogleMapOptions InvokeZoomControlsEnabled(bool enabled) { return this; }
        public GoogleMapOptions InvokeTiltGesturesEnabled(bool enabled) { return this; }
        public GoogleMapOptions InvokeCompassEnabled(bool enabled) { return this; }
    }

    public class MapFragment : Fragment
    {
        internal GoogleMapOptions Options;
        public static MapFragment NewInstance(GoogleMapOptions options) { return new MapFragment { Options = options }; }
        public GoogleMap Map { get; } = new GoogleMap();
    }

    /// <summary>No map tiles: markers and camera moves are recorded as device events.</summary>
    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNormal = 1;
        /// <summary>
        /// Nothing in this stub raises MarkerClick, while the real map raises it when a marker is
        /// tapped.
        /// </summary>
        public event EventHandler<MarkerClickEventArgs> MarkerClick;

        public Marker AddMarker(MarkerOptions options)
        {
            Device.Current.Event("map marker at " + options.Position);
            return new Marker { Position = options.Position };
        }

        public void AnimateCamera(CameraUpdate update) { Device.Current.Event("map camera " + update.Text); }
        public void Clear() { Device.Current.Event("map cleared"); }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker marker) { Marker = marker; }
            public Marker Marker { get; }
        }
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }
        public override IBinder OnBind(Intent intent) { return null; }
    }

    /// <summary>The device's push token, made on first use and kept in the device's data folder.</summary>
    public class FirebaseInstanceId : Java.Lang.Object
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();
        public string Token { get { return Device.Current.PushToken; } }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message) { }
        public override IBinder OnBind(Intent intent) { return null; }
    }

    public class RemoteMessage : Java.Lang.Object
    {
        public RemoteMessage(IDictionary<string, string> data) { Data = data; }
        public IDictionary<string, string> Data { get; }
    }
}

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public class Builder : Java.Lang.Object
        {
            /// <summary>
            /// Build returns this one Notification every time, so setters called after Build change
            /// a notification already built, while the support library's Build makes a new
            /// Notification on each call. The icon, ongoing, auto-cancel and vibrate setters ignore
            /// their values here.
            /// </summary>
            private readonly Notification _n = new Notification(0, null);
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { }
            public Builder SetContentTitle(string title) { _n.Title = title; return this; }
            public Builder SetContentText(string text) { _n.Text = text; return this; }
            public Builder SetSmallIcon(int icon) { return this; }
            public Builder SetOngoing(bool ongoing) { return this; }
            public Builder SetContentIntent(PendingIntent intent) { _n.ContentIntent = intent; return this; }
            public Builder SetSound(Android.Net.Uri sound) { _n.Sound = sound?.ToString(); return this; }
            public Builder SetAutoCancel(bool autoCancel) { return this; }
            public Builder SetVibrate(long[] pattern) { return this; }
            public Notification Build() { return _n; }
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static Permission CheckSelfPermission(Context context, string permission) { return context.CheckSelfPermission(permission); }
    }

    /// <summary>Nothing in the app registers a local receiver: a broadcast is recorded and reaches no one.</summary>
    public class LocalBroadcastManager : Java.Lang.Object
    {
        public static LocalBroadcastManager GetInstance(Context context) { return new LocalBroadcastManager(); }
        public bool SendBroadcast(Intent intent) { Device.Current.Event("local broadcast: " + intent.Action); return false; }
    }
}

namespace PushSharp.Client
{
    /// <summary>GCM registration: the device makes a registration id once and keeps it.</summary>
    public static class PushClient
    {
        public static void CheckDevice(Context context) { }

        public static void CheckManifest(Context context)
        {
            if (Device.Current.Package == null) throw new InvalidOperationException("The manifest names no package.");
        }

        public static void Register(Context context, params string[] senderIds) { Device.Current.GcmRegister(); }
        public static string GetRegistrationId(Context context) { return Device.Current.GcmRegistrationId; }
    }

    public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase { }

    public abstract class PushHandlerServiceBase : IntentService
    {
        protected PushHandlerServiceBase(params string[] senderIds) { }
        protected abstract void OnRegistered(Context context, string registrationId);
        protected abstract void OnUnRegistered(Context context, string registrationId);
        protected abstract void OnMessage(Context context, Intent intent);
        protected abstract void OnError(Context context, string errorId);
        protected virtual bool OnRecoverableError(Context context, string errorId) { return true; }
    }
}
