/*
 * Wraps a Java DeviceInfo object for .NET. Reading Name or SerialNumber calls the Java getter
 * through JNI on the wrapped object and turns the returned Java string into a .NET string. The
 * static n_ methods work the other way: they let Java calls to getName or getSerialNumber reach a
 * managed override. The shared _members table serves both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	/// <summary>
	/// A device found in discovery: the name and serial number the app shows, and what
	/// DeviceManager.Connect takes.
	/// </summary>
	[Register ("com/spirometry/spirobanksmartsdk/DeviceInfo", DoNotGenerateAcw = true)]
	public class DeviceInfo : Java.Lang.Object
	{
		/// <summary>
		/// One lookup of the Java class and its method ids, shared by all instances; the class
		/// handle and both property getters go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/DeviceInfo", typeof (DeviceInfo));

		static Delegate cb_getName;
		static Delegate cb_getSerialNumber;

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

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the given
		/// JNI reference.
		/// </summary>
		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate GetGetNameHandler ()
		{
			// Created on first request and then cached, so each handler delegate is built at most
			// once.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}

		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString free the local reference once the text has been
				// copied.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<DeviceInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SerialNumber);
		}

		public virtual unsafe string SerialNumber {
			[Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSerialNumber.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
