/*
 * Lets managed code call a Java object that implements the Java DeviceCallback interface through
 * the IDeviceCallback interface, and lets Java calls on that interface reach a managed
 * implementation. The constructor checks that the handle is an instance of the interface and keeps
 * a global reference to the object's runtime class. That class serves both as ThresholdClass and
 * as the place where method IDs are looked up. Each callback runs two ways. Outbound, the public
 * method resolves and caches its Java method ID on first use, packs its arguments into a
 * stack-allocated JValue array and calls CallVoidMethod. Inbound, a static n_ method wraps the raw
 * handles without taking ownership and forwards to the managed IDeviceCallback; its delegate is
 * built on first request by the matching Get…Handler method and cached.
 */
using System;
using Android.Runtime;
using Com.Spirometry.Spirobanksmartsdk;

namespace Com.Spirometry.Spirobanksmartsdk
{
	/// <summary>
	/// Maps this type to the Java name com/spirometry/spirobanksmartsdk/DeviceCallback;
	/// DoNotGenerateAcw=true means no Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/DeviceCallback", DoNotGenerateAcw=true)]
	internal class IDeviceCallbackInvoker : global::Java.Lang.Object, global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback {
		/// <summary>
		/// Static and shared by every instance. It resolves the peer members by the Java interface
		/// name and supplies both java_class_ref and JniPeerMembers.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/spirometry/spirobanksmartsdk/DeviceCallback", typeof (IDeviceCallbackInvoker));
		
		/// <summary>
		/// Refers to the interface class itself, which Validate tests instances against. It is not
		/// the concrete runtime class kept per instance in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Returns the per-instance class_ref, so after Dispose it reads IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance. It
		/// is set in the constructor and released in Dispose, and every GetMethodID call below
		/// resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for handle. transfer tells the runtime whether it takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) call, so a wrong handle is rejected before the base
		/// constructor wraps it. The exception names the handle's real Java class next to the
		/// expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.spirometry.spirobanksmartsdk.DeviceCallback"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref only while it is non-zero and then zeroes it, so a second Dispose
		/// does not delete the global reference twice; the base class then disposes the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the base constructor takes the handle with the given
		/// ownership, and only after that is Handle usable for GetObjectClass.
		/// </summary>
		public IDeviceCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only for the current JNI frame. It
			// is promoted to a global reference so it outlives this call, and the local one is
			// freed at once so it does not hold a slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// Cached delegate for the inbound flowUpdated path; static, so one delegate serves all
		/// instances.
		/// </summary>
		static Delegate cb_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_FlowUpdated on the first request and hands back the same
		/// object afterwards. _JniMarshal_PPLFIZ_V fixes the native shape: two pointers, an object,
		/// a float, an int, a bool, void return.
		/// </summary>
		static Delegate GetFlowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZHandler ()
		{
			if (cb_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ == null)
				cb_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFIZ_V) n_FlowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ);
			return cb_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ;
		}

		/// <summary>
		/// Called from Java. The callback object and the Device arrive as handles and are wrapped
		/// with DoNotTransfer because those references belong to the JNI call, not to the wrapper;
		/// the float, int and bool arrive by value and are forwarded unchanged.
		/// </summary>
		static void n_FlowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, int p2, bool p3)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.FlowUpdated (p0, p1, p2, p3);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID for flowUpdated, zero until the first outbound call fills it. It is kept per
		/// instance because it is resolved against this instance's class_ref.
		/// </summary>
		IntPtr id_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ;
		/// <summary>
		/// The signature (Lcom/spirometry/spirobanksmartsdk/Device;FIZ)V reads as Device, float
		/// (F), int (I), boolean (Z), void return. For example, FlowUpdated(d, 1.5f, 3, true) sends
		/// exactly those four values in that order.
		/// </summary>
		public unsafe void FlowUpdated (global::Com.Spirometry.Spirobanksmartsdk.Device p0, float p1, int p2, bool p3)
		{
			if (id_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ == IntPtr.Zero)
				id_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ = JNIEnv.GetMethodID (class_ref, "flowUpdated", "(Lcom/spirometry/spirobanksmartsdk/Device;FIZ)V");
			// The four slots must follow the Java signature order; a swapped slot would pass a
			// value under the wrong JNI type.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_flowUpdated_Lcom_spirometry_spirobanksmartsdk_Device_FIZ, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound resultsUpdated(ResultsFvc) path.
		/// </summary>
		static Delegate cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
#pragma warning disable 0169
		static Delegate GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler ()
		{
			if (cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ == null)
				cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_);
			return cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		}

		/// <summary>
		/// Called from Java with a ResultsFvc handle. The handle is wrapped without taking
		/// ownership, and the call goes to the ResultsFvc overload of ResultsUpdated.
		/// </summary>
		static void n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResultsUpdated (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Kept apart from the ResultsPefFev1 method ID: both Java methods are named resultsUpdated
		/// and differ only in their signature, so each overload needs its own ID.
		/// </summary>
		IntPtr id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		/// <summary>
		/// Resolves resultsUpdated by its full signature so that the ResultsFvc overload is bound,
		/// not the ResultsPefFev1 one.
		/// </summary>
		public unsafe void ResultsUpdated (global::Com.Spirometry.Spirobanksmartsdk.ResultsFvc p0)
		{
			if (id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ == IntPtr.Zero)
				id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ = JNIEnv.GetMethodID (class_ref, "resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound resultsUpdated(ResultsPefFev1) path. It uses the same
		/// _JniMarshal_PPL_V shape as the ResultsFvc overload.
		/// </summary>
		static Delegate cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
#pragma warning disable 0169
		static Delegate GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler ()
		{
			if (cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ == null)
				cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_);
			return cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		}

		/// <summary>
		/// Called from Java with a ResultsPefFev1 handle, and forwards it to the ResultsPefFev1
		/// overload of ResultsUpdated.
		/// </summary>
		static void n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1 p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResultsUpdated (p0);
		}
#pragma warning restore 0169
		IntPtr id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		/// <summary>
		/// Binds the resultsUpdated(ResultsPefFev1) Java method by its own signature and passes the
		/// result object as the only argument.
		/// </summary>
		public unsafe void ResultsUpdated (global::Com.Spirometry.Spirobanksmartsdk.ResultsPefFev1 p0)
		{
			if (id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ == IntPtr.Zero)
				id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ = JNIEnv.GetMethodID (class_ref, "resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound softwareUpdateProgress path, shaped as float, object,
		/// object, void.
		/// </summary>
		static Delegate cb_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSoftwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ == null)
				cb_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFLL_V) n_SoftwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_);
			return cb_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. The float comes by value; the UpdateStatus handle is wrapped without
		/// ownership; the Java string is copied into a managed string with GetString, and the JNI
		/// reference stays with the caller.
		/// </summary>
		static void n_SoftwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Device.UpdateStatus p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device.UpdateStatus> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SoftwareUpdateProgress (p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_;
		/// <summary>
		/// In the signature, Device$UpdateStatus names the nested UpdateStatus class, and the
		/// trailing String maps to p2.
		/// </summary>
		public unsafe void SoftwareUpdateProgress (float p0, global::Com.Spirometry.Spirobanksmartsdk.Device.UpdateStatus p1, string p2)
		{
			if (id_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ == IntPtr.Zero)
				id_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "softwareUpdateProgress", "(FLcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;Ljava/lang/String;)V");
			// The managed string is turned into a new Java string through a local reference, which
			// is passed in slot 2 and freed once the call returns.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_softwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached delegate for the inbound testRestarted path.
		/// </summary>
		static Delegate cb_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_;
#pragma warning disable 0169
		static Delegate GetTestRestarted_Lcom_spirometry_spirobanksmartsdk_Device_Handler ()
		{
			if (cb_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_ == null)
				cb_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TestRestarted_Lcom_spirometry_spirobanksmartsdk_Device_);
			return cb_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_;
		}

		/// <summary>
		/// Called from Java with a Device handle, which is wrapped without ownership and forwarded
		/// to TestRestarted.
		/// </summary>
		static void n_TestRestarted_Lcom_spirometry_spirobanksmartsdk_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TestRestarted (p0);
		}
#pragma warning restore 0169
		IntPtr id_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_;
		/// <summary>
		/// Outbound call to testRestarted(Device), with the method ID looked up once per instance
		/// against class_ref.
		/// </summary>
		public unsafe void TestRestarted (global::Com.Spirometry.Spirobanksmartsdk.Device p0)
		{
			if (id_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_ == IntPtr.Zero)
				id_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_ = JNIEnv.GetMethodID (class_ref, "testRestarted", "(Lcom/spirometry/spirobanksmartsdk/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_testRestarted_Lcom_spirometry_spirobanksmartsdk_Device_, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound testStarted path.
		/// </summary>
		static Delegate cb_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_;
#pragma warning disable 0169
		static Delegate GetTestStarted_Lcom_spirometry_spirobanksmartsdk_Device_Handler ()
		{
			if (cb_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_ == null)
				cb_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TestStarted_Lcom_spirometry_spirobanksmartsdk_Device_);
			return cb_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_;
		}

		/// <summary>
		/// Called from Java with a Device handle, which is forwarded to TestStarted on the managed
		/// implementation.
		/// </summary>
		static void n_TestStarted_Lcom_spirometry_spirobanksmartsdk_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TestStarted (p0);
		}
#pragma warning restore 0169
		IntPtr id_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_;
		/// <summary>
		/// Outbound call to testStarted(Device). It follows the same lookup-once, one-slot argument
		/// pattern as testRestarted.
		/// </summary>
		public unsafe void TestStarted (global::Com.Spirometry.Spirobanksmartsdk.Device p0)
		{
			if (id_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_ == IntPtr.Zero)
				id_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_ = JNIEnv.GetMethodID (class_ref, "testStarted", "(Lcom/spirometry/spirobanksmartsdk/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_testStarted_Lcom_spirometry_spirobanksmartsdk_Device_, __args);
		}

		/// <summary>
		/// Cached delegate for the inbound testStopped path.
		/// </summary>
		static Delegate cb_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_;
#pragma warning disable 0169
		static Delegate GetTestStopped_Lcom_spirometry_spirobanksmartsdk_Device_Handler ()
		{
			if (cb_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_ == null)
				cb_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TestStopped_Lcom_spirometry_spirobanksmartsdk_Device_);
			return cb_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_;
		}

		/// <summary>
		/// Called from Java with a Device handle, which is wrapped without ownership and forwarded
		/// to TestStopped.
		/// </summary>
		static void n_TestStopped_Lcom_spirometry_spirobanksmartsdk_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.Device p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TestStopped (p0);
		}
#pragma warning restore 0169
		IntPtr id_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_;
		/// <summary>
		/// Outbound call to testStopped(Device), resolved by name and signature on the instance's
		/// concrete class.
		/// </summary>
		public unsafe void TestStopped (global::Com.Spirometry.Spirobanksmartsdk.Device p0)
		{
			if (id_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_ == IntPtr.Zero)
				id_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_ = JNIEnv.GetMethodID (class_ref, "testStopped", "(Lcom/spirometry/spirobanksmartsdk/Device;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_testStopped_Lcom_spirometry_spirobanksmartsdk_Device_, __args);
		}

	}
}
