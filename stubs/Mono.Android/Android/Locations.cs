// Stand-in of Android.Locations: the device reports one set position (the branch office) through the "network" and "gps"
// providers, right after updates are requested.
using System;
using System.Collections.Generic;
using Android.OS;
using StandIn;

namespace Android.Locations
{
    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public interface ILocationListener : Android.Runtime.IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public partial class Location : Java.Lang.Object
    {
        public Location(string provider) { Provider = provider; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Provider { get; }
    }

    public partial class LocationManager : Java.Lang.Object
    {
        public const string NetworkProvider = "network";
        public const string GpsProvider = "gps";
        public const double SetLatitude = 27.7172, SetLongitude = 85.324;
        public IList<string> AllProviders => new List<string> { NetworkProvider, GpsProvider };
        public bool IsProviderEnabled(string provider) => provider == NetworkProvider || provider == GpsProvider;
        public Location GetLastKnownLocation(string provider) => new Location(provider) { Latitude = SetLatitude, Longitude = SetLongitude };
        /// <summary>
        /// minTime and minDistance are ignored, and the fixed location is posted to the device
        /// once, where Android keeps sending updates until RemoveUpdates is called.
        /// </summary>
        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
            => Device.Current.Post(() => listener.OnLocationChanged(GetLastKnownLocation(provider)));
        public void RemoveUpdates(ILocationListener listener) { }
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}
