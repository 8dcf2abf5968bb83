/*
 * Event data that carries an Android IBinder, set by whoever raises the event.
 */
using System;
using Android.OS;

namespace QuaraNix
{
    public class ServiceConnectedEventArgs : EventArgs
    {
        public IBinder Binder
        {
            get;
            set;
        }
    }
}
