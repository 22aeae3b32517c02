/*
 * Wraps a Java object that implements the device manager callback interface, so managed code can
 * call it and calls from Java can reach a managed implementation. Calls from managed code look up
 * each Java method ID on first use. The lookup runs against the object's own runtime class, which
 * is held as a global reference in class_ref, and the method is then invoked through JNI on
 * Handle. Calls from Java enter through the static n_ methods. These find the managed peer for the
 * Java this pointer, wrap any object argument and call the matching interface member. The class
 * reference lasts from construction until Dispose, and the cached method IDs are only meaningful
 * while it does.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk {
	/// <summary>
	/// Binds this type to the Java interface name. Because the Java side supplies the object,
	/// DoNotGenerateAcw means no Java callable wrapper is made for this managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/DeviceManagerCallback", DoNotGenerateAcw=true)]
	internal class IDeviceManagerCallbackInvoker : global::Java.Lang.Object, global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is taken in the
		/// constructor, released in Dispose and is zero afterwards. Every method ID below is looked
		/// up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle. Transfer decides whether the caller's
		/// reference is taken over or left alone.
		/// </summary>
		public static new global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A Java object that does not
		/// implement the callback interface therefore throws InvalidCastException naming its actual
		/// class, and no wrapper is built whose calls would fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.spirometry.spirobanksmartsdk.DeviceManagerCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then zeroes the field,
		/// so a repeated Dispose does not delete it twice. The base class then drops the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDeviceManagerCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref =  global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Describes the interface's Java type. java_class_ref, JniPeerMembers and ThresholdType
		/// all read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/DeviceManagerCallback", typeof (IDeviceManagerCallbackInvoker));

		/// <summary>
		/// Class handle of the interface itself, shared by all instances, which Validate uses for
		/// the instance-of check. class_ref instead holds each object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's concrete class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The delegate is static, so its native wrapper is built once and shared. The method ID is
		/// per instance because it is resolved against that instance's class_ref.
		/// </summary>
		static Delegate cb_accessCoarseLocationPermissionRequired;
		IntPtr id_accessCoarseLocationPermissionRequired;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate for n_AccessCoarseLocationPermissionRequired on the
		/// first request and returns the same one on every later request.
		/// </summary>
		static Delegate GetAccessCoarseLocationPermissionRequiredHandler ()
		{
			if (cb_accessCoarseLocationPermissionRequired == null)
				cb_accessCoarseLocationPermissionRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AccessCoarseLocationPermissionRequired);
			return cb_accessCoarseLocationPermissionRequired;
		}

		/// <summary>
		/// Entry from Java. It maps the Java this pointer to its managed peer without taking
		/// ownership of the reference, then forwards the call.
		/// </summary>
		static void n_AccessCoarseLocationPermissionRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AccessCoarseLocationPermissionRequired ();
		}
#pragma warning restore 0169

		public void AccessCoarseLocationPermissionRequired ()
		{
			// Resolves the no-argument void method by name and signature ()V on the first call
			// only. Later calls reuse the cached ID and go straight to CallVoidMethod.
			if (id_accessCoarseLocationPermissionRequired == IntPtr.Zero)
				id_accessCoarseLocationPermissionRequired = JNIEnv.GetMethodID (class_ref, "accessCoarseLocationPermissionRequired", "()V");

			JNIEnv.CallVoidMethod (Handle, id_accessCoarseLocationPermissionRequired);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as above; cb_bluetoothIsPoweredOFF is declared further down, which
		/// C# allows.
		/// </summary>
		static Delegate GetBluetoothIsPoweredOFFHandler ()
		{
			if (cb_bluetoothIsPoweredOFF == null)
				cb_bluetoothIsPoweredOFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BluetoothIsPoweredOFF);
			return cb_bluetoothIsPoweredOFF;
		}

		static void n_BluetoothIsPoweredOFF (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BluetoothIsPoweredOFF ();
		}
#pragma warning restore 0169

		static Delegate cb_bluetoothIsPoweredOFF;
		IntPtr id_bluetoothIsPoweredOFF;

		/// <summary>
		/// Looks up bluetoothIsPoweredOFF()V once per instance, then calls it on the wrapped Java
		/// object.
		/// </summary>
		public void BluetoothIsPoweredOFF ()
		{
			if (id_bluetoothIsPoweredOFF == IntPtr.Zero)
				id_bluetoothIsPoweredOFF = JNIEnv.GetMethodID (class_ref, "bluetoothIsPoweredOFF", "()V");

			JNIEnv.CallVoidMethod (Handle, id_bluetoothIsPoweredOFF);
		}

		static Delegate cb_bluetoothLowEnergieIsNotSupported;
		IntPtr id_bluetoothLowEnergieIsNotSupported;
#pragma warning disable 0169
		static Delegate GetBluetoothLowEnergieIsNotSupportedHandler ()
		{
			if (cb_bluetoothLowEnergieIsNotSupported == null)
				cb_bluetoothLowEnergieIsNotSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BluetoothLowEnergieIsNotSupported);
			return cb_bluetoothLowEnergieIsNotSupported;
		}

		static void n_BluetoothLowEnergieIsNotSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BluetoothLowEnergieIsNotSupported ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up bluetoothLowEnergieIsNotSupported()V once per instance, then calls it on the
		/// wrapped Java object.
		/// </summary>
		public void BluetoothLowEnergieIsNotSupported ()
		{
			if (id_bluetoothLowEnergieIsNotSupported == IntPtr.Zero)
				id_bluetoothLowEnergieIsNotSupported = JNIEnv.GetMethodID (class_ref, "bluetoothLowEnergieIsNotSupported", "()V");

			JNIEnv.CallVoidMethod (Handle, id_bluetoothLowEnergieIsNotSupported);
		}

		static Delegate cb_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_;
		IntPtr id_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_;
#pragma warning disable 0169
		/// <summary>
		/// Callbacks with one object argument use the _JniMarshal_PPL_V shape, in which the extra
		/// IntPtr carries the Java reference to the Device.
		/// </summary>
		static Delegate GetDeviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_Handler ()
		{
			if (cb_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_ == null)
				cb_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_);
			return cb_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_;
		}

		static void n_DeviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Device argument with DoNotTransfer because the reference belongs to the
			// Java caller's frame. The managed Device must not release it.
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnected (p0);
		}
#pragma warning restore 0169

		static Delegate cb_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		IntPtr id_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler ()
		{
			if (cb_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ == null)
				cb_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_);
			return cb_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		}

		static void n_DeviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same wrapping as above but for a DeviceInfo; the reference stays owned by the Java
			// caller.
			global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceConnectionFailed (p0);
		}
#pragma warning restore 0169

		static Delegate cb_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_;
		IntPtr id_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_;
#pragma warning disable 0169
		static Delegate GetDeviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_Handler ()
		{
			if (cb_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_ == null)
				cb_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_);
			return cb_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_;
		}

		static void n_DeviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Device passed to a disconnect is wrapped the same way before it is forwarded.
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDisconnected (p0);
		}
#pragma warning restore 0169

		static Delegate cb_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		IntPtr id_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
#pragma warning disable 0169
		static Delegate GetDeviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler ()
		{
			if (cb_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ == null)
				cb_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DeviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_);
			return cb_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		}

		static void n_DeviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The discovered DeviceInfo is wrapped without taking ownership, then handed to the
			// managed implementation.
			global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceDiscovered (p0);
		}
#pragma warning restore 0169

		public unsafe void DeviceConnected (global::Com.Spirometry.Spirobanksmartsdk.Device p0)
		{
			// The signature string must match the Java method exactly, including the fully
			// qualified Device class, or GetMethodID finds nothing.
			if (id_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_ == IntPtr.Zero)
				id_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_ = JNIEnv.GetMethodID (class_ref, "deviceConnected", "(Lcom/spirometry/spirobanksmartsdk/Device;)V");

			// The one-element argument array lives on the stack and ends with the call, so it
			// needs no freeing. JValue(p0) carries p0's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceConnected_Lcom_spirometry_spirobanksmartsdk_Device_, __args);
		}

		public unsafe void DeviceConnectionFailed (global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0)
		{
			// The signature differs from deviceConnected only in taking a DeviceInfo rather than a
			// Device, and both must match the Java declaration.
			if (id_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ == IntPtr.Zero)
				id_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceConnectionFailed", "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceConnectionFailed_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_, __args);
		}

		public unsafe void DeviceDisconnected (global::Com.Spirometry.Spirobanksmartsdk.Device p0)
		{
			// Resolved once per instance against class_ref, like the other callbacks.
			if (id_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_ == IntPtr.Zero)
				id_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_ = JNIEnv.GetMethodID (class_ref, "deviceDisconnected", "(Lcom/spirometry/spirobanksmartsdk/Device;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceDisconnected_Lcom_spirometry_spirobanksmartsdk_Device_, __args);
		}

		public unsafe void DeviceDiscovered (global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p0)
		{
			// The last callback follows the same pattern: a lazy method-ID lookup, one stack
			// argument and a void call on Handle.
			if (id_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ == IntPtr.Zero)
				id_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ = JNIEnv.GetMethodID (class_ref, "deviceDiscovered", "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_deviceDiscovered_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_, __args);
		}

	}

}
