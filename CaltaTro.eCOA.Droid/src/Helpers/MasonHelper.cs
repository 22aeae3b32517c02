/*
 * Adapters that turn callbacks from the device platform library into .NET events. The connect
 * listener raises OnSuccess when a connection is made and only logs on disconnect. The result
 * callback casts its result to a Device and passes it to OnSuccess.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Java.Lang;
using IllegalStateException = Java.Lang.IllegalStateException;
using JSONException = Org.Json.JSONException;

namespace CaltaTro.eCOA.Droid.Helpers
{
    public class MasonHelper
    {
        public MasonHelper()
        {
        }
    }

    public class OnConnectListener : Java.Lang.Object, Com.Bymason.Platform.Masonplatformandroid.IOnConnectListener 
    {
		public delegate void SuccessHandler();        
        public event SuccessHandler OnSuccess;

        public void OnConnected()
        {
            // OnSuccess is raised before the connection is logged, so handlers run first.
            OnSuccess();
            Android.Util.Log.Info("caltatro", "Connected to Mason Platform");
        }

        public void OnDisconnected()
        {
            Android.Util.Log.Info("caltatro", "Disconnected from Mason Platform");
        }
    }

    public class MasonCallback<T> : Java.Lang.Object, Com.Bymason.Platform.Masonplatformandroid.ICallback
    {
		public delegate void SuccessHandler(Com.Bymason.Platform.Masonplatformandroid.Model.Device device);        
        public event SuccessHandler OnSuccess;

        public void OnError(Throwable p0)
        {
            
        }

        public void OnResult(Java.Lang.Object p0)
        {
            // The cast throws if the library returns anything other than a Device.
            var device = (Com.Bymason.Platform.Masonplatformandroid.Model.Device)p0;
            OnSuccess(device);
        }
    }
}
