// Stands in for the Mason platform SDK (Com.Bymason.Platform.Masonplatformandroid): the stand-in
// device is not managed by Mason, so the platform never connects and has no device to give.
using Android.Content;
using Android.Runtime;

namespace Com.Bymason.Platform.Masonplatformandroid
{
    public interface IOnConnectListener : IJavaObject
    {
        void OnConnected();
        void OnDisconnected();
    }

    public interface ICallback : IJavaObject
    {
        void OnResult(Java.Lang.Object p0);
        void OnError(Java.Lang.Throwable p0);
    }

    public class MasonPlatform : Java.Lang.Object
    {
        public MasonPlatform(Context context, IOnConnectListener listener)
        {
        }

        public bool IsConnected => false;

        /// <summary>Not connected, so the callback gets an error.</summary>
        public void GetDevice(ICallback callback)
        {
            callback.OnError(new Java.Lang.IllegalStateException());
        }

        public void Destroy(Context context)
        {
        }
    }
}

namespace Com.Bymason.Platform.Masonplatformandroid.Model
{
    public class Device : Java.Lang.Object
    {
        public string Name { get; set; }
    }
}
