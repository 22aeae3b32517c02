/*
 * Binds a Java Device class to C# in two directions. Managed calls on the public and protected
 * members forward to Java through virtual JNI invocations on the shared _members table. Along the
 * way they convert strings, arrays and wrapper objects into JNI arguments and release temporary
 * references in finally blocks. In the other direction, each overridable member has a connector
 * that builds and caches a delegate to its n_ method, which the runtime registers as the Java
 * method's native implementation for managed subclasses. That n_ method wraps the raw JNI
 * arguments and calls the C# virtual member, so an override sees Java's call.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	[Register ("com/spirometry/spirobanksmartsdk/Device", DoNotGenerateAcw = true)]
	public partial class Device : Java.Lang.Object
	{
		/// <summary>
		/// Shared by every member below. It holds the Java class and caches method IDs, keyed by
		/// the name-plus-signature string passed to each Invoke call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/Device", typeof (Device));

		/// <summary>
		/// Each cb_ field caches one marshalling delegate, filled on first request by its connector
		/// method and reused afterwards. The field names encode the Java parameter signature, which
		/// is how the overloads of resultsUpdated and startTest get separate entries.
		/// </summary>
		static Delegate cb_getBluetoothVersion;
		static Delegate cb_getDeviceInfo;
		static Delegate cb_getSoftwareVersion;
		static Delegate cb_getVolumeStep;
		static Delegate cb_currentTestType;
		static Delegate cb_flowUpdated_F;
		static Delegate cb_getBatteryLevel_Landroid_content_Context_;
		static Delegate cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		static Delegate cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		static Delegate cb_setBatteryLevel_I;
		static Delegate cb_setDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_;
		static Delegate cb_sofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_;
		static Delegate cb_startSoftwareUpdateProcedure_Landroid_content_Context_arrayB;
		static Delegate cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_;
		static Delegate cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B;
		static Delegate cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_;
		static Delegate cb_stopTest_Landroid_content_Context_;
		static Delegate cb_testRestarted;
		static Delegate cb_testStarted;
		static Delegate cb_testStopped;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// These overrides report Device's Java class and managed type to the base
			// Java.Lang.Object support code.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Device without creating one, and transfer decides whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;ILjava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe Device (DeviceInfo p0, int p1, string p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/spirometry/spirobanksmartsdk/DeviceInfo;ILjava/lang/String;Ljava/lang/String;)V";

			// A non-zero Handle means the runtime has already bound this object to a Java
			// instance, so the constructor stops rather than create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are copied into Java strings up front. Their local references are
			// deleted in finally, after construction has finished or thrown.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				args [1] = new JniArgumentValue (p1);
				args [2] = new JniArgumentValue (native_p2);
				args [3] = new JniArgumentValue (native_p3);
				// Creation is split into two steps. StartCreateInstance yields the Java reference,
				// SetHandle binds it to this peer and takes over the local reference, and only
				// then does FinishCreateInstance run with the same signature and arguments. Keep
				// this order, since the finish step is given this and works on the bound instance.
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps p0 reachable until Java has finished with its handle, so the wrapper
				// cannot be collected during the call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of BluetoothVersion. It creates the delegate
		/// once and returns the cached instance on later calls.
		/// </summary>
		static Delegate GetGetBluetoothVersionHandler ()
		{
			if (cb_getBluetoothVersion == null)
				cb_getBluetoothVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBluetoothVersion);
			return cb_getBluetoothVersion;
		}

		/// <summary>
		/// Java-to-managed path: the C# property, possibly overridden, supplies the value, and
		/// NewString hands a fresh Java string back as the return value.
		/// </summary>
		static IntPtr n_GetBluetoothVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer wraps Java's this without taking the reference, which Java still owns.
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.BluetoothVersion);
		}

		public virtual unsafe string BluetoothVersion {
			[Register ("getBluetoothVersion", "()Ljava/lang/String;", "GetGetBluetoothVersionHandler")]
			get {
				// This is a virtual JNI call, so a Java subclass override of getBluetoothVersion
				// runs. GetString converts the result and frees its local reference.
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBluetoothVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetDeviceInfoHandler ()
		{
			if (cb_getDeviceInfo == null)
				cb_getDeviceInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeviceInfo);
			return cb_getDeviceInfo;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the DeviceInfo's Java object and
		/// leaves the wrapper's own handle untouched.
		/// </summary>
		static IntPtr n_GetDeviceInfo (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.DeviceInfo);
		}

		public virtual unsafe DeviceInfo DeviceInfo {
			[Register ("getDeviceInfo", "()Lcom/spirometry/spirobanksmartsdk/DeviceInfo;", "GetGetDeviceInfoHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeviceInfo.()Lcom/spirometry/spirobanksmartsdk/DeviceInfo;", this, null);
				// The returned reference is handed to the DeviceInfo wrapper with
				// TransferLocalRef, so it is not deleted here.
				return GetObject<DeviceInfo> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetSoftwareVersionHandler ()
		{
			if (cb_getSoftwareVersion == null)
				cb_getSoftwareVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoftwareVersion);
			return cb_getSoftwareVersion;
		}

		/// <summary>
		/// Same marshalling as n_GetBluetoothVersion: the managed string becomes a new Java string
		/// returned to the caller.
		/// </summary>
		static IntPtr n_GetSoftwareVersion (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.SoftwareVersion);
		}

		public virtual unsafe string SoftwareVersion {
			[Register ("getSoftwareVersion", "()Ljava/lang/String;", "GetGetSoftwareVersionHandler")]
			get {
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSoftwareVersion.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetVolumeStepHandler ()
		{
			if (cb_getVolumeStep == null)
				cb_getVolumeStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVolumeStep);
			return cb_getVolumeStep;
		}

		/// <summary>
		/// Primitive int return, so there are no references to create or release, and the value
		/// goes straight back to Java.
		/// </summary>
		static int n_GetVolumeStep (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.VolumeStep;
		}

		/// <summary>
		/// A plain int result, and the virtual call still lets a Java subclass supply the value.
		/// </summary>
		public virtual unsafe int VolumeStep {
			[Register ("getVolumeStep", "()I", "GetGetVolumeStepHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getVolumeStep.()I", this, null);
			}
		}

		static Delegate GetCurrentTestTypeHandler ()
		{
			if (cb_currentTestType == null)
				cb_currentTestType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CurrentTestType);
			return cb_currentTestType;
		}

		/// <summary>
		/// Returns a new local reference to the enum constant's Java object, which the Java caller
		/// then owns.
		/// </summary>
		static IntPtr n_CurrentTestType (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (self.CurrentTestType ());
		}

		/// <summary>
		/// Protected and virtual, so managed subclasses can override it, and Java calls reach the
		/// override through n_CurrentTestType.
		/// </summary>
		[Register ("currentTestType", "()Lcom/spirometry/spirobanksmartsdk/Device$TestType;", "GetCurrentTestTypeHandler")]
		protected virtual unsafe TestType CurrentTestType ()
		{
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod ("currentTestType.()Lcom/spirometry/spirobanksmartsdk/Device$TestType;", this, null);
			return GetObject<TestType> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetFlowUpdated_FHandler ()
		{
			if (cb_flowUpdated_F == null)
				cb_flowUpdated_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_FlowUpdated_F);
			return cb_flowUpdated_F;
		}

		/// <summary>
		/// The float arrives by value, so only Java's this needs wrapping before the override runs.
		/// </summary>
		static void n_FlowUpdated_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.FlowUpdated (p0);
		}

		[Register ("flowUpdated", "(F)V", "GetFlowUpdated_FHandler")]
		protected virtual unsafe void FlowUpdated (float p0)
		{
			// The float is packed into a one-slot stack buffer, and nothing is allocated that
			// would need cleanup.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("flowUpdated.(F)V", this, args);
		}

		static Delegate GetGetBatteryLevel_Landroid_content_Context_Handler ()
		{
			if (cb_getBatteryLevel_Landroid_content_Context_ == null)
				cb_getBatteryLevel_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBatteryLevel_Landroid_content_Context_);
			return cb_getBatteryLevel_Landroid_content_Context_;
		}

		static int n_GetBatteryLevel_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context wrapper is made without ownership because the reference belongs to
			// Java's call.
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return self.GetBatteryLevel (context);
		}

		[Register ("getBatteryLevel", "(Landroid/content/Context;)I", "GetGetBatteryLevel_Landroid_content_Context_Handler")]
		public virtual unsafe int GetBatteryLevel (Context p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null Context is passed as a Java null, and the Java method decides what that
				// means.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getBatteryLevel.(Landroid/content/Context;)I", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Java has two resultsUpdated overloads, and each needs its own connector and cached
		/// delegate. C# picks the managed overload by the argument's static type, ResultsFvc here.
		/// </summary>
		static Delegate GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler ()
		{
			if (cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ == null)
				cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_);
			return cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_;
		}

		static void n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java passes a ResultsFvc reference it still owns, so the wrapper is made with
			// DoNotTransfer.
			ResultsFvc results = GetObject<ResultsFvc> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.ResultsUpdated (results);
		}

		[Register ("resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)V", "GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsFvc_Handler")]
		protected virtual unsafe void ResultsUpdated (ResultsFvc p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resultsUpdated.(Lcom/spirometry/spirobanksmartsdk/ResultsFvc;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler ()
		{
			if (cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ == null)
				cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_);
			return cb_resultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_;
		}

		static void n_ResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as the ResultsFvc variant, but here the wrapper type is ResultsPefFev1,
			// and so is the override that gets chosen.
			ResultsPefFev1 results = GetObject<ResultsPefFev1> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.ResultsUpdated (results);
		}

		[Register ("resultsUpdated", "(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)V", "GetResultsUpdated_Lcom_spirometry_spirobanksmartsdk_ResultsPefFev1_Handler")]
		protected virtual unsafe void ResultsUpdated (ResultsPefFev1 p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resultsUpdated.(Lcom/spirometry/spirobanksmartsdk/ResultsPefFev1;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSetBatteryLevel_IHandler ()
		{
			if (cb_setBatteryLevel_I == null)
				cb_setBatteryLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBatteryLevel_I);
			return cb_setBatteryLevel_I;
		}

		/// <summary>
		/// Java's int maps directly to C# int, so the level reaches SetBatteryLevel unchanged.
		/// </summary>
		static void n_SetBatteryLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.SetBatteryLevel (p0);
		}

		[Register ("setBatteryLevel", "(I)V", "GetSetBatteryLevel_IHandler")]
		protected virtual unsafe void SetBatteryLevel (int p0)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBatteryLevel.(I)V", this, args);
		}

		static Delegate GetSetDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_Handler ()
		{
			if (cb_setDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_ == null)
				cb_setDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_);
			return cb_setDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_;
		}

		static void n_SetDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The callback is wrapped as the IDeviceCallback interface type without taking
			// ownership of Java's reference.
			IDeviceCallback callback = GetObject<IDeviceCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.SetDeviceCallback (callback);
		}

		/// <summary>
		/// Forwards the callback object to Java's setDeviceCallback. A null p0 is sent as a Java
		/// null.
		/// </summary>
		[Register ("setDeviceCallback", "(Lcom/spirometry/spirobanksmartsdk/DeviceCallback;)V", "GetSetDeviceCallback_Lcom_spirometry_spirobanksmartsdk_DeviceCallback_Handler")]
		public virtual unsafe void SetDeviceCallback (IDeviceCallback p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// The explicit cast requires the IDeviceCallback implementation to be a
				// Java.Lang.Object. Any other implementing class throws InvalidCastException here,
				// before Java is called.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceCallback.(Lcom/spirometry/spirobanksmartsdk/DeviceCallback;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetSofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_Handler ()
		{
			if (cb_sofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ == null)
				cb_sofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_SofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_);
			return cb_sofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_;
		}

		static void n_SofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1, IntPtr native_p2)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status constant and the message are both taken without ownership, and GetString
			// copies the message into a managed string.
			UpdateStatus status = GetObject<UpdateStatus> (native_p1, JniHandleOwnership.DoNotTransfer);
			string message = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The float progress value is passed through unchanged, alongside the wrapped status
			// and message.
			self.SofwareUpdateProgress (p0, status, message);
		}

		[Register ("sofwareUpdateProgress", "(FLcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;Ljava/lang/String;)V", "GetSofwareUpdateProgress_FLcom_spirometry_spirobanksmartsdk_Device_UpdateStatus_Ljava_lang_String_Handler")]
		protected virtual unsafe void SofwareUpdateProgress (float p0, UpdateStatus p1, string p2)
		{
			// Only the message needs a new Java object: the float goes by value and the status
			// already has a Java handle, which is why only p1 is kept alive below.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				args [2] = new JniArgumentValue (native_p2);
				// The arguments follow the Java signature order: float, then UpdateStatus, then
				// String.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sofwareUpdateProgress.(FLcom/spirometry/spirobanksmartsdk/Device$UpdateStatus;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetStartSoftwareUpdateProcedure_Landroid_content_Context_arrayBHandler ()
		{
			if (cb_startSoftwareUpdateProcedure_Landroid_content_Context_arrayB == null)
				cb_startSoftwareUpdateProcedure_Landroid_content_Context_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartSoftwareUpdateProcedure_Landroid_content_Context_arrayB);
			return cb_startSoftwareUpdateProcedure_Landroid_content_Context_arrayB;
		}

		static void n_StartSoftwareUpdateProcedure_Landroid_content_Context_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java's byte array is copied into a managed byte[]. After the override runs, the
			// contents are copied back, so changes the override made to firmware reach the Java
			// caller.
			byte[] firmware = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			self.StartSoftwareUpdateProcedure (context, firmware);
			// The copy-back is skipped when no managed array was made.
			if (firmware != null)
				JNIEnv.CopyArray (firmware, native_p1);
		}

		[Register ("startSoftwareUpdateProcedure", "(Landroid/content/Context;[B)V", "GetStartSoftwareUpdateProcedure_Landroid_content_Context_arrayBHandler")]
		public virtual unsafe void StartSoftwareUpdateProcedure (Context p0, byte[] p1)
		{
			// p1 is copied into a new Java byte array, and after the call the contents are copied
			// back into p1, so the caller sees any change Java made. A 4096-byte image, for
			// example, crosses in full both ways.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startSoftwareUpdateProcedure.(Landroid/content/Context;[B)V", this, args);
			} finally {
				// The copy-back and the delete run only for a non-null p1, and they run even if
				// the Java call threw.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// First of three startTest overloads, which differ only in their trailing parameters. Each
		/// Java overload has its own connector, cb field and n_ method.
		/// </summary>
		static Delegate GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_Handler ()
		{
			if (cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_ == null)
				cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_);
			return cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_;
		}

		static void n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The TestType arrives as a Java enum constant and is wrapped as the matching TestType
			// peer.
			TestType testType = GetObject<TestType> (native_p1, JniHandleOwnership.DoNotTransfer);
			self.StartTest (context, testType);
		}

		[Register ("startTest", "(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;)V", "GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_Handler")]
		public virtual unsafe void StartTest (Context p0, TestType p1)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTest.(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BHandler ()
		{
			if (cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B == null)
				cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, sbyte>) n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B);
			return cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B;
		}

		/// <summary>
		/// The Java byte arrives as a C# sbyte by value, so only the object arguments need
		/// wrapping.
		/// </summary>
		static void n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_B (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, sbyte p2)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			TestType testType = GetObject<TestType> (native_p1, JniHandleOwnership.DoNotTransfer);
			self.StartTest (context, testType, p2);
		}

		[Register ("startTest", "(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;B)V", "GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BHandler")]
		public virtual unsafe void StartTest (Context p0, TestType p1, sbyte p2)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [3];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				// The sbyte covers Java's byte range of -128 to 127. It is a value, so unlike p0
				// and p1 it needs no KeepAlive.
				args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTest.(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;B)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_Handler ()
		{
			if (cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_ == null)
				cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, sbyte, IntPtr>) n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_);
			return cb_startTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_;
		}

		/// <summary>
		/// native_p3 follows the by-value sbyte in the argument list, matching the Java signature
		/// order: Context, TestType, byte, TurbineType.
		/// </summary>
		static void n_StartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, sbyte p2, IntPtr native_p3)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			TestType testType = GetObject<TestType> (native_p1, JniHandleOwnership.DoNotTransfer);
			TurbineType turbineType = GetObject<TurbineType> (native_p3, JniHandleOwnership.DoNotTransfer);
			self.StartTest (context, testType, p2, turbineType);
		}

		[Register ("startTest", "(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;BLcom/spirometry/spirobanksmartsdk/Device$TurbineType;)V", "GetStartTest_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_Device_TestType_BLcom_spirometry_spirobanksmartsdk_Device_TurbineType_Handler")]
		public virtual unsafe void StartTest (Context p0, TestType p1, sbyte p2, TurbineType p3)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [4];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
				args [2] = new JniArgumentValue (p2);
				// TurbineType is sent by its handle, so p3 is kept alive with the other objects.
				args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTest.(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/Device$TestType;BLcom/spirometry/spirobanksmartsdk/Device$TurbineType;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

		static Delegate GetStopTest_Landroid_content_Context_Handler ()
		{
			if (cb_stopTest_Landroid_content_Context_ == null)
				cb_stopTest_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StopTest_Landroid_content_Context_);
			return cb_stopTest_Landroid_content_Context_;
		}

		static void n_StopTest_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// StopTest takes only a Context, which is wrapped without ownership before the
			// override is called.
			Context context = GetObject<Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.StopTest (context);
		}

		[Register ("stopTest", "(Landroid/content/Context;)V", "GetStopTest_Landroid_content_Context_Handler")]
		public virtual unsafe void StopTest (Context p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopTest.(Landroid/content/Context;)V", this, args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The three remaining hooks take no arguments, so their marshallers only wrap Java's this
		/// and forward the call.
		/// </summary>
		static Delegate GetTestRestartedHandler ()
		{
			if (cb_testRestarted == null)
				cb_testRestarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestRestarted);
			return cb_testRestarted;
		}

		static void n_TestRestarted (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.TestRestarted ();
		}

		[Register ("testRestarted", "()V", "GetTestRestartedHandler")]
		protected virtual unsafe void TestRestarted ()
		{
			// A virtual void call with no argument buffer, where null stands for an empty argument
			// list.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("testRestarted.()V", this, null);
		}

		static Delegate GetTestStartedHandler ()
		{
			if (cb_testStarted == null)
				cb_testStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestStarted);
			return cb_testStarted;
		}

		static void n_TestStarted (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.TestStarted ();
		}

		[Register ("testStarted", "()V", "GetTestStartedHandler")]
		protected virtual unsafe void TestStarted ()
		{
			// Same shape as TestRestarted: a no-argument virtual call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("testStarted.()V", this, null);
		}

		static Delegate GetTestStoppedHandler ()
		{
			if (cb_testStopped == null)
				cb_testStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TestStopped);
			return cb_testStopped;
		}

		static void n_TestStopped (IntPtr jnienv, IntPtr native__this)
		{
			Device self = GetObject<Device> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.TestStopped ();
		}

		/// <summary>
		/// Protected like TestStarted and TestRestarted, so only subclasses can call or override it
		/// from managed code.
		/// </summary>
		[Register ("testStopped", "()V", "GetTestStoppedHandler")]
		protected virtual unsafe void TestStopped ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("testStopped.()V", this, null);
		}
	}
}
