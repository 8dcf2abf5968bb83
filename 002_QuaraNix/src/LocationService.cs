/*
 * Wraps GPS updates in a bound service. A client binds and gets the binder through
 * LocationServiceConnection, then takes the service from LocationServiceBinder.Service, subscribes
 * to LocationChanged and calls StartLocationUpdates. Each fix that reaches OnLocationChanged is
 * raised as an event until StopLocationUpdates.
 */
using System;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;

namespace QuaraNix
{
	/// <summary>
	/// Bound service that passes the device's GPS fixes on through LocationChanged while updates
	/// are started.
	/// </summary>
	[Service]
	public class LocationService : Service, ILocationListener
	{
		/// <summary>
		/// The empty handler keeps the event non-null, so a fix with no subscriber raises nothing
		/// instead of throwing.
		/// </summary>
		public event EventHandler<LocationChangedEventArgs> LocationChanged = delegate { };

		LocationManager locMgr;
		readonly IBinder binder;

		public LocationService ()
		{
			binder = new LocationServiceBinder (this);
		}

		public override IBinder OnBind (Intent intent)
		{
			return binder;
		}

		public void StartLocationUpdates ()
		{
			locMgr = (LocationManager)GetSystemService (Context.LocationService);
			// Asks the GPS provider for a fix at most every 2000 ms with no minimum distance, so
			// updates come even while the device stands still.
			locMgr.RequestLocationUpdates (LocationManager.GpsProvider, 2000, 0, this);
		}

		public void StopLocationUpdates ()
		{
			// Before StartLocationUpdates the manager is null, and stopping does nothing.
			if (locMgr != null)
				locMgr.RemoveUpdates (this);
		}

		public void OnLocationChanged (Location location)
		{
			LocationChanged (this, new LocationChangedEventArgs (location));
		}

		public void OnProviderDisabled (string provider)
		{
		}

		public void OnProviderEnabled (string provider)
		{
		}

		public void OnStatusChanged (string provider, Availability status, Bundle extras)
		{
		}
	}

	public class LocationServiceBinder : Binder
	{
		public LocationServiceBinder (LocationService service)
		{
			Service = service;
		}

		public LocationService Service { get; private set; }
	}

	/// <summary>
	/// Keeps the binder of the bound LocationService and raises ServiceConnected when it arrives.
	/// </summary>
	public class LocationServiceConnection : Java.Lang.Object, IServiceConnection
	{
		public event EventHandler<ServiceConnectedEventArgs> ServiceConnected = delegate { };

		public LocationServiceBinder Binder { get; private set; }

		public void OnServiceConnected (ComponentName name, IBinder service)
		{
			// A binder of any other type gives null, and then no event is raised.
			Binder = service as LocationServiceBinder;
			if (Binder != null)
				ServiceConnected (this, new ServiceConnectedEventArgs () { Binder = service });
		}

		public void OnServiceDisconnected (ComponentName name)
		{
			Binder = null;
		}
	}
}
