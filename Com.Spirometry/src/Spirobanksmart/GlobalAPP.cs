/*
 * Wraps the Java GlobalAPP class so managed code can fetch its shared instance, read and replace
 * an object array on it, and call its static round method. Each call goes through JNI member
 * lookups held in _members, keyed by "name.signature" strings that must match the Java class
 * exactly. The GetXHandler and n_X pairs work in the other direction: when a managed subclass
 * overrides GetObject or SetObject, calls made from Java arrive in n_X, which finds the managed
 * peer and runs the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart
{
	[Register ("com/spirometry/spirobanksmart/GlobalAPP", DoNotGenerateAcw = true)]
	public class GlobalAPP : Java.Lang.Object
	{
		/// <summary>
		/// Callback delegates stay null until the runtime first asks for their handler, and are
		/// reused after that.
		/// </summary>
		static Delegate cb_getObject;
		static Delegate cb_setObject_arrayLjava_lang_Object_;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlobalAPP (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every read makes a new JNI call to getInstance, because nothing is cached here.
		/// GetObject takes ownership of the returned local reference and maps it to a managed peer.
		/// </summary>
		public static unsafe GlobalAPP Instance {
			[Register ("getInstance", "()Lcom/spirometry/spirobanksmart/GlobalAPP;", "")]
			get {
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/spirometry/spirobanksmart/GlobalAPP;", null);
				return Java.Lang.Object.GetObject<GlobalAPP> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetObject));
			return cb_getObject;
		}

		/// <summary>
		/// The peer is looked up without taking the Java caller's reference, and the managed array
		/// returned by the override is copied into a new Java array, which becomes the JNI result.
		/// </summary>
		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			GlobalAPP __this = Java.Lang.Object.GetObject<GlobalAPP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<Java.Lang.Object> (__this.GetObject ());
		}

		[Register ("getObject", "()[Ljava/lang/Object;", "GetGetObjectHandler")]
		public virtual unsafe Java.Lang.Object[] GetObject ()
		{
			JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.()[Ljava/lang/Object;", this, null);
			return (Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Java.Lang.Object));
		}

		[Register ("round", "(DI)D", "")]
		public static unsafe double Round (double p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeDoubleMethod ("round.(DI)D", __args);
		}

		static Delegate GetSetObject_arrayLjava_lang_Object_Handler ()
		{
			if (cb_setObject_arrayLjava_lang_Object_ == null)
				cb_setObject_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetObject_arrayLjava_lang_Object_));
			return cb_setObject_arrayLjava_lang_Object_;
		}

		static void n_SetObject_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GlobalAPP __this = Java.Lang.Object.GetObject<GlobalAPP> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object[] p0 = (Java.Lang.Object[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			__this.SetObject (p0);
			// The managed override may change elements, so they are written back into the caller's
			// Java array and both sides end with the same contents.
			if (p0 != null)
				JNIEnv.CopyArray<Java.Lang.Object> (p0, native_p0);
		}

		[Register ("setObject", "([Ljava/lang/Object;)V", "GetSetObject_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void SetObject (Java.Lang.Object[] p0)
		{
			// The managed array is copied into a new Java array for the call. Java code may
			// replace its elements, so the finally block copies them back before freeing the local
			// reference.
			IntPtr native_p0 = JNIEnv.NewArray<Java.Lang.Object> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setObject.([Ljava/lang/Object;)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray<Java.Lang.Object> (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Every lookup in this class, class_ref included, is resolved against the Java class named
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/GlobalAPP", typeof (GlobalAPP));
	}
}
