/*
 * Exposes the Java DeviceManager class of the spirometry SDK to C# on Android: managed calls are
 * forwarded over JNI, and Java calls are routed back into managed overrides. Outward, each wrapper
 * packs its arguments into a stack buffer of JniArgumentValue and invokes the Java member named by
 * a "name.signature" key through the shared _members table. It then wraps any returned reference
 * and keeps the managed arguments alive until the call returns. Inward, each virtual method has a
 * lazily cached delegate, named in its Register attribute, that finds the managed instance for a
 * JNI handle and calls the C# method, so managed subclass overrides run when Java invokes them.
 * The nested Command type wraps a Java enum whose constants are fetched from static fields on
 * every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmartsdk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/DeviceManager", DoNotGenerateAcw=true)]
	public class DeviceManager : global::Java.Lang.Object {
		/// <summary>
		/// One cached delegate per overridable Java method; each stays null until its Get...Handler
		/// method first runs, and is then reused for every later registration request.
		/// </summary>
		static global::System.Delegate cb_getDeviceConnected;
		static global::System.Delegate cb_connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		static global::System.Delegate cb_disconnect;
		static global::System.Delegate cb_getLastConnectedDeviceInfo_Landroid_content_Context_;
		static global::System.Delegate cb_readBatteryCharacteristic;
		static global::System.Delegate cb_requestCoarseLocationPermission_Landroid_content_Context_I;
		static global::System.Delegate cb_sendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB;
		static global::System.Delegate cb_setDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_;
		static global::System.Delegate cb_startDiscovery_Landroid_content_Context_;
		static global::System.Delegate cb_startSoftwareUpdateProcedure_arrayB;
		static global::System.Delegate cb_stopDiscovery;
		static global::System.Delegate cb_turnOnBluetooth_Landroid_content_Context_;
		/// <summary>
		/// JNI handle of the Java class com/spirometry/spirobanksmartsdk/DeviceManager, taken from
		/// the shared member table so that it and every method lookup refer to the same class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, which resolves every "name.signature" key
		/// used in the wrappers below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this class's Java class handle and
		/// managed type, which it compares with the instance's real type when choosing between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is protected and wraps an existing Java reference; transfer tells
		/// the wrapper whether it now owns that reference. Code outside subclasses gets an instance
		/// from GetInstance.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the native-callable delegate for getDeviceConnected on first request and caches
		/// it in cb_getDeviceConnected; the Register attribute on DeviceConnected names this method
		/// as its connector.
		/// </summary>
		static Delegate GetGetDeviceConnectedHandler ()
		{
			if (cb_getDeviceConnected == null)
				cb_getDeviceConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceConnected);
			return cb_getDeviceConnected;
		}

		/// <summary>
		/// Entry point when Java calls getDeviceConnected on an object backed by a managed
		/// subclass: it maps the JNI this-handle to its managed peer without taking ownership, then
		/// reads the virtual property so any override supplies the value.
		/// </summary>
		static IntPtr n_GetDeviceConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a JNI reference as the return value, so the managed Device is turned
			// into a new local handle for the caller.
			return JNIEnv.ToLocalJniHandle (__this.DeviceConnected);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='getDeviceConnected' and count(parameter)=0]"
		public virtual unsafe global::Com.Spirometry.Spirobanksmartsdk.Device DeviceConnected {
			// The descriptor "()Lcom/spirometry/spirobanksmartsdk/Device;" means no parameters and
			// a Device return. The getter calls Java virtually and wraps the result with
			// TransferLocalRef, so the returned local reference becomes owned by the managed
			// Device wrapper.
			[Register ("getDeviceConnected", "()Lcom/spirometry/spirobanksmartsdk/Device;", "GetGetDeviceConnectedHandler")]
			get {
				const string __id = "getDeviceConnected.()Lcom/spirometry/spirobanksmartsdk/Device;";
				return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='bytesToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("bytesToHex", "([B)Ljava/lang/String;", "")]
		protected static unsafe string BytesToHex (byte[] p0)
		{
			// Copies the managed bytes into a new Java byte array, because JNI cannot pass a
			// managed array directly.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				// A single stack slot holds the one argument; stackalloc avoids a heap allocation
				// for each call and is released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "bytesToHex.([B)Ljava/lang/String;";
				// A static call, so no instance is passed; the key joins the Java name and its
				// descriptor, "([B)Ljava/lang/String;" meaning one byte array in and a String out.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the returned Java string into a managed string and releases the local
				// reference through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into p0, so any change Java made to the bytes is
				// visible to the caller, and then frees the temporary array. Both steps are
				// skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate through which Java reaches a managed override of
		/// connect; the _JniMarshal_PPLL_V shape is env, this, two object references, and a void
		/// return.
		/// </summary>
		static Delegate GetConnect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler ()
		{
			if (cb_connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ == null)
				cb_connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_);
			return cb_connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_;
		}

		/// <summary>
		/// Resolves the managed DeviceManager, Context and DeviceInfo from their JNI handles
		/// without taking ownership, since the references belong to the Java caller, and then
		/// dispatches to the virtual Connect.
		/// </summary>
		static void n_Connect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.DeviceInfo']]"
		[Register ("connect", "(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V", "GetConnect_Landroid_content_Context_Lcom_spirometry_spirobanksmartsdk_DeviceInfo_Handler")]
		public virtual unsafe void Connect (global::Android.Content.Context p0, global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo p1)
		{
			// The descriptor
			// "(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V" means a
			// Context and a DeviceInfo in and nothing returned.
			const string __id = "connect.(Landroid/content/Context;Lcom/spirometry/spirobanksmartsdk/DeviceInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent to Java as a null reference (IntPtr.Zero);
				// otherwise the wrapper's existing handle is passed without copying the object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A virtual call, so an override in a Java subclass of DeviceManager takes effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive so that their handles stay valid until Java returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for disconnect; _JniMarshal_PP_V means only env and this, with no
		/// arguments and no return.
		/// </summary>
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		/// <summary>
		/// Java-to-managed bridge for disconnect, used so that a C# override of Disconnect runs.
		/// </summary>
		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			const string __id = "disconnect.()V";
			// Passes null for the argument buffer because disconnect takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/spirometry/spirobanksmartsdk/DeviceManager;", "")]
		public static unsafe global::Com.Spirometry.Spirobanksmartsdk.DeviceManager GetInstance (global::Android.Content.Context p0)
		{
			// GetInstance is static and takes only a Context; the Java getInstance method decides
			// which DeviceManager object is returned.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "getInstance.(Landroid/content/Context;)Lcom/spirometry/spirobanksmartsdk/DeviceManager;";
				// A static Java call, so it goes through StaticMethods and carries no instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned DeviceManager reference, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for getLastConnectedDeviceInfo; the _JniMarshal_PPL_L shape is one
		/// object argument and an object return.
		/// </summary>
		static Delegate GetGetLastConnectedDeviceInfo_Landroid_content_Context_Handler ()
		{
			if (cb_getLastConnectedDeviceInfo_Landroid_content_Context_ == null)
				cb_getLastConnectedDeviceInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLastConnectedDeviceInfo_Landroid_content_Context_);
			return cb_getLastConnectedDeviceInfo_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps the Java this-handle and the Context to managed objects, calls the virtual
		/// GetLastConnectedDeviceInfo, and returns its DeviceInfo to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_GetLastConnectedDeviceInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLastConnectedDeviceInfo (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='getLastConnectedDeviceInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getLastConnectedDeviceInfo", "(Landroid/content/Context;)Lcom/spirometry/spirobanksmartsdk/DeviceInfo;", "GetGetLastConnectedDeviceInfo_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo GetLastConnectedDeviceInfo (global::Android.Content.Context p0)
		{
			// The descriptor
			// "(Landroid/content/Context;)Lcom/spirometry/spirobanksmartsdk/DeviceInfo;" means a
			// Context in and a DeviceInfo out.
			const string __id = "getLastConnectedDeviceInfo.(Landroid/content/Context;)Lcom/spirometry/spirobanksmartsdk/DeviceInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is handed to a managed DeviceInfo wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for readBatteryCharacteristic, a method with no arguments and no
		/// return value.
		/// </summary>
		static Delegate GetReadBatteryCharacteristicHandler ()
		{
			if (cb_readBatteryCharacteristic == null)
				cb_readBatteryCharacteristic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadBatteryCharacteristic);
			return cb_readBatteryCharacteristic;
		}

		/// <summary>
		/// Bridges Java calls of readBatteryCharacteristic into the managed virtual method, so a
		/// subclass override runs.
		/// </summary>
		static void n_ReadBatteryCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadBatteryCharacteristic ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='readBatteryCharacteristic' and count(parameter)=0]"
		[Register ("readBatteryCharacteristic", "()V", "GetReadBatteryCharacteristicHandler")]
		protected virtual unsafe void ReadBatteryCharacteristic ()
		{
			// The method is protected on both sides, so only DeviceManager subclasses can call it
			// from C#.
			const string __id = "readBatteryCharacteristic.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for requestCoarseLocationPermission; _JniMarshal_PPLI_V is one
		/// object, one int, and void.
		/// </summary>
		static Delegate GetRequestCoarseLocationPermission_Landroid_content_Context_IHandler ()
		{
			if (cb_requestCoarseLocationPermission_Landroid_content_Context_I == null)
				cb_requestCoarseLocationPermission_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RequestCoarseLocationPermission_Landroid_content_Context_I);
			return cb_requestCoarseLocationPermission_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int arrives as a plain value and is forwarded unchanged; only the Context needs
		/// mapping from its handle.
		/// </summary>
		static void n_RequestCoarseLocationPermission_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RequestCoarseLocationPermission (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='requestCoarseLocationPermission' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("requestCoarseLocationPermission", "(Landroid/content/Context;I)V", "GetRequestCoarseLocationPermission_Landroid_content_Context_IHandler")]
		public virtual unsafe void RequestCoarseLocationPermission (global::Android.Content.Context p0, int p1)
		{
			// The descriptor "(Landroid/content/Context;I)V" means a Context and a Java int
			// (32-bit, same range as C# int) in, and nothing returned.
			const string __id = "requestCoarseLocationPermission.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Primitive arguments are stored directly in the slot, with no reference and no
				// KeepAlive needed.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for sendCommand; _JniMarshal_PPLBB_V is one object, two bytes, and
		/// void.
		/// </summary>
		static Delegate GetSendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BBHandler ()
		{
			if (cb_sendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB == null)
				cb_sendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLBB_V) n_SendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB);
			return cb_sendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB;
		}

		/// <summary>
		/// Java bytes are signed, so p1 and p2 arrive as sbyte in the range -128 to 127; for
		/// example, a byte with all bits set arrives as -1.
		/// </summary>
		static void n_SendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, sbyte p1, sbyte p2)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Command enum constant is resolved from its handle without taking ownership, then
			// passed with both bytes to the virtual SendCommand.
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendCommand (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='sendCommand' and count(parameter)=3 and parameter[1][@type='com.spirometry.spirobanksmartsdk.DeviceManager.Command'] and parameter[2][@type='byte'] and parameter[3][@type='byte']]"
		[Register ("sendCommand", "(Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;BB)V", "GetSendCommand_Lcom_spirometry_spirobanksmartsdk_DeviceManager_Command_BBHandler")]
		protected virtual unsafe void SendCommand (global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command p0, sbyte p1, sbyte p2)
		{
			// The descriptor names the nested enum as DeviceManager$Command and uses B for each of
			// the two byte parameters.
			const string __id = "sendCommand.(Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;BB)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// To send a value above 127, cast it to sbyte first; for example, 200 becomes
				// (sbyte)200 = -56, which has the same bit pattern Java receives.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the enum wrapper needs to stay alive; the two bytes were copied into the
				// argument slots.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for setDeviceManagerCallback, which takes one object and returns
		/// nothing.
		/// </summary>
		static Delegate GetSetDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_Handler ()
		{
			if (cb_setDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_ == null)
				cb_setDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_);
			return cb_setDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_;
		}

		/// <summary>
		/// Java's DeviceManagerCallback reaches C# as the IDeviceManagerCallback interface; the
		/// handle is wrapped without taking ownership before the virtual setter is called.
		/// </summary>
		static void n_SetDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceManagerCallback (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='setDeviceManagerCallback' and count(parameter)=1 and parameter[1][@type='com.spirometry.spirobanksmartsdk.DeviceManagerCallback']]"
		[Register ("setDeviceManagerCallback", "(Lcom/spirometry/spirobanksmartsdk/DeviceManagerCallback;)V", "GetSetDeviceManagerCallback_Lcom_spirometry_spirobanksmartsdk_DeviceManagerCallback_Handler")]
		public virtual unsafe void SetDeviceManagerCallback (global::Com.Spirometry.Spirobanksmartsdk.IDeviceManagerCallback p0)
		{
			// The Java parameter type is com/spirometry/spirobanksmartsdk/DeviceManagerCallback,
			// even though the C# parameter is the I-prefixed interface.
			const string __id = "setDeviceManagerCallback.(Lcom/spirometry/spirobanksmartsdk/DeviceManagerCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The callback object's own handle is passed, so Java holds the same object the
				// caller supplied; null becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for startDiscovery, which takes one Context and returns nothing.
		/// </summary>
		static Delegate GetStartDiscovery_Landroid_content_Context_Handler ()
		{
			if (cb_startDiscovery_Landroid_content_Context_ == null)
				cb_startDiscovery_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartDiscovery_Landroid_content_Context_);
			return cb_startDiscovery_Landroid_content_Context_;
		}

		/// <summary>
		/// Bridges Java calls of startDiscovery to the managed virtual method, mapping the Context
		/// handle without taking ownership.
		/// </summary>
		static void n_StartDiscovery_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDiscovery (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='startDiscovery' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startDiscovery", "(Landroid/content/Context;)V", "GetStartDiscovery_Landroid_content_Context_Handler")]
		public virtual unsafe void StartDiscovery (global::Android.Content.Context p0)
		{
			// The descriptor "(Landroid/content/Context;)V" means a Context in and nothing
			// returned.
			const string __id = "startDiscovery.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for startSoftwareUpdateProcedure; the array travels as a single
		/// object reference, so the same _JniMarshal_PPL_V shape applies as for a Context.
		/// </summary>
		static Delegate GetStartSoftwareUpdateProcedure_arrayBHandler ()
		{
			if (cb_startSoftwareUpdateProcedure_arrayB == null)
				cb_startSoftwareUpdateProcedure_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartSoftwareUpdateProcedure_arrayB);
			return cb_startSoftwareUpdateProcedure_arrayB;
		}

		/// <summary>
		/// Java-to-managed bridge for a method that takes a byte array, which needs copying in both
		/// directions.
		/// </summary>
		static void n_StartSoftwareUpdateProcedure_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[]; bits are kept, so a Java byte of -1
			// reads as 255 here.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.StartSoftwareUpdateProcedure (p0);
			// After the override runs, its changes to the bytes are written back into the Java
			// array so that the Java caller sees them; a null array is not copied.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='startSoftwareUpdateProcedure' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("startSoftwareUpdateProcedure", "([B)V", "GetStartSoftwareUpdateProcedure_arrayBHandler")]
		protected virtual unsafe void StartSoftwareUpdateProcedure (byte[] p0)
		{
			// Copies the managed bytes into a new Java byte[] before the call, since Java cannot
			// read the managed array.
			var native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "startSoftwareUpdateProcedure.([B)V";
				// A virtual instance call; Java reads the bytes from the copy made above, not from
				// p0 itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Writes any changes Java made back into p0 and then releases the temporary Java
				// array; both steps are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate for stopDiscovery, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate GetStopDiscoveryHandler ()
		{
			if (cb_stopDiscovery == null)
				cb_stopDiscovery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopDiscovery);
			return cb_stopDiscovery;
		}

		/// <summary>
		/// Bridges Java calls of stopDiscovery to the managed virtual method so that an override
		/// runs.
		/// </summary>
		static void n_StopDiscovery (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopDiscovery ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='stopDiscovery' and count(parameter)=0]"
		[Register ("stopDiscovery", "()V", "GetStopDiscoveryHandler")]
		public virtual unsafe void StopDiscovery ()
		{
			// No parameters, so the argument buffer passed below is null.
			const string __id = "stopDiscovery.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate for turnOnBluetooth, which takes one Context and returns nothing.
		/// </summary>
		static Delegate GetTurnOnBluetooth_Landroid_content_Context_Handler ()
		{
			if (cb_turnOnBluetooth_Landroid_content_Context_ == null)
				cb_turnOnBluetooth_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TurnOnBluetooth_Landroid_content_Context_);
			return cb_turnOnBluetooth_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps the Java this-handle and Context to managed objects without taking ownership, then
		/// calls the virtual TurnOnBluetooth.
		/// </summary>
		static void n_TurnOnBluetooth_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Spirometry.Spirobanksmartsdk.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnBluetooth (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/method[@name='turnOnBluetooth' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("turnOnBluetooth", "(Landroid/content/Context;)V", "GetTurnOnBluetooth_Landroid_content_Context_Handler")]
		public virtual unsafe void TurnOnBluetooth (global::Android.Content.Context p0)
		{
			// The descriptor "(Landroid/content/Context;)V" means a Context in and nothing
			// returned.
			const string __id = "turnOnBluetooth.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager']/field[@name='currentTestType']"
		protected static unsafe global::Com.Spirometry.Spirobanksmartsdk.Device.TestType CurrentTestType {
			// The value is read by calling the static Java method getCurrentTestType rather than
			// by reading the field directly; it takes no instance, so it is shared across all
			// DeviceManager objects.
			[Register ("getCurrentTestType", "()Lcom/spirometry/spirobanksmartsdk/Device$TestType;", "")]
			get {
				const string __id = "getCurrentTestType.()Lcom/spirometry/spirobanksmartsdk/Device$TestType;";
				// Each read wraps the returned Device$TestType reference anew, taking ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Device.TestType> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The shared member table for the Java class DeviceManager, through which every wrapper
		/// above resolves its Java methods and fields. It sits last in the class, but C#
		/// initializes all static fields before any member can use them.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/DeviceManager", typeof (DeviceManager));
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']"
		[global::Android.Runtime.Register ("com/spirometry/spirobanksmartsdk/DeviceManager$Command", DoNotGenerateAcw=true)]
		protected internal sealed class Command : global::Java.Lang.Enum {
			/// <summary>
			/// Command keeps its own member table, keyed by the nested Java name
			/// DeviceManager$Command, so enum calls resolve against that class rather than against
			/// DeviceManager.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmartsdk/DeviceManager$Command", typeof (Command));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Enum values come only from Java, through ValueOf, Values or the static field
			/// getters, so the constructor only wraps an existing reference and is internal.
			/// </summary>
			internal Command (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;", "")]
			public static unsafe global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command ValueOf (string p0)
			{
				// Creates a Java string from p0 so it can be passed to the Java valueOf method.
				var native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;";
					// Java's enum valueOf throws for a name that matches no constant, so an
					// unknown string fails here and does not return null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Always releases the temporary Java string, including when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;", "")]
			public static unsafe global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command[] Values ()
			{
				const string __id = "values.()[Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;";
				// Converts the returned Java array into a new managed Command[] on every call and
				// takes ownership of the local reference.
				return (global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']/field[@name='COD_START_Fvc']"
			[Register ("COD_START_Fvc")]
			public static global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command CODSTARTFvc {
				// Each access reads the Java static field COD_START_Fvc anew and wraps the
				// reference it returns.
				get {
					const string __id = "COD_START_Fvc.Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']/field[@name='COD_START_PefFev1']"
			[Register ("COD_START_PefFev1")]
			public static global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command CODSTARTPefFev1 {
				// Same lookup as above, for the Java constant COD_START_PefFev1; the C# name drops
				// the underscores.
				get {
					const string __id = "COD_START_PefFev1.Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.spirobanksmartsdk']/class[@name='DeviceManager.Command']/field[@name='cod_STOP_TEST']"
			[Register ("cod_STOP_TEST")]
			public static global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command CodSTOPTEST {
				// Reads the constant cod_STOP_TEST; the lower-case prefix in the Java name is kept
				// in the key, because field lookup is case-sensitive.
				get {
					const string __id = "cod_STOP_TEST.Lcom/spirometry/spirobanksmartsdk/DeviceManager$Command;";
					var __ret = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.DeviceManager.Command> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}

	}
}
