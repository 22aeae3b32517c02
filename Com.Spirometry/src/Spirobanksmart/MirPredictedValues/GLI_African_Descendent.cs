/*
 * Exposes a Java class to managed code as a peer type that implements IPredicted. It has
 * twenty-seven void methods, and each takes a Patient and a SpiroParameter. Calls run in both
 * directions. A managed call to a public virtual method packs the two object handles and invokes
 * the Java method with the matching name and signature through the shared _members table. A Java
 * call on a managed subclass enters through a static n_ callback, which rewraps the raw references
 * and dispatches to the virtual method. Each callback delegate is built lazily by a connector
 * named in the method's Register attribute and cached in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='GLI_African_Descendent']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_African_Descendent", DoNotGenerateAcw=true)]
	public class GLI_African_Descendent : global::Java.Lang.Object, global::Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredicted {

		/// <summary>
		/// Each static cb_ field caches the delegate for one Java-to-managed callback. It stays
		/// null until the matching Get...Handler connector first runs, and from then on it holds
		/// the same wrapped delegate. Because the fields are static, one delegate per method serves
		/// every instance. The static reference also keeps the delegate reachable for as long as
		/// native code may call through it. The long suffix repeats the JNI parameter types so that
		/// each field pairs with exactly one connector.
		/// </summary>
		static Delegate cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		/// <summary>
		/// The getLocalValue field keeps the lowercase Java method name in its prefix, while the
		/// managed method is GetLocalValue. The connector that fills it is
		/// GetGetLocalValue_..._Handler, which doubles the Get.
		/// </summary>
		static Delegate cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		static Delegate cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;

		/// <summary>
		/// Returns the JNI class reference of the Java class this type binds, read from _members.
		/// The new modifier hides the inherited static of the same name, so code inside this type
		/// that reads class_ref gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table. Base-class helpers then
		/// resolve class and method IDs against this Java class instead of a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's JNI class handle to the base type. It reads the same handle as
		/// class_ref, so the two can never disagree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is GLI_African_Descendent itself,
		/// not the runtime type of a subclass instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, and transfer states whether this
		/// wrapper takes over the given JNI reference. The runtime needs a constructor with exactly
		/// this parameter list when it must build a managed peer for an object that already exists
		/// on the Java side.
		/// </summary>
		protected GLI_African_Descendent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance through the no-argument Java constructor, whose JNI
		/// signature is ()V. The base call passes IntPtr.Zero with DoNotTransfer, so no handle is
		/// bound until the body assigns one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe GLI_African_Descendent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object was already bound to this peer during base
			// construction. The constructor then returns instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The same "()V" string is passed to both the start and the finish step, so both refer
			// to the same Java constructor.
			const string __id = "()V";
			// Passing GetType() instead of typeof(GLI_African_Descendent) lets a managed subclass
			// have its own Java class instantiated. Java calls on that object can then reach the
			// subclass's overrides through the n_ callbacks.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference returned by StartCreateInstance over to
			// this peer, which then owns it. Because SetHandle runs before FinishCreateInstance,
			// the Java object is already tied to this managed instance when creation completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Connector named as the third argument of the Register attribute on ELA. The runtime
		/// calls it when it registers native methods for a Java class implemented in managed code,
		/// then binds the returned delegate to Java method eLA. The first call builds and stores
		/// the delegate. Later calls skip the build and return the stored one.
		/// </summary>
		static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_ELA method into the delegate
			// handed to native registration. The cast picks the delegate type, and it compiles
			// because n_ELA takes four IntPtr parameters and returns void.
			if (cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			// Returning the field instead of a fresh delegate keeps the one instance that the
			// native side already holds a pointer to.
			return cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry point when Java invokes eLA on an object whose managed peer is this type or a
		/// subclass. jnienv is the calling thread's JNI environment, native__this is the Java
		/// receiver, and native_p0 and native_p1 are the two object arguments as raw references.
		/// </summary>
		static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of these references with the JNI call frame, so the
			// wrappers found or created here do not release them. The receiver lookup returns the
			// registered managed peer, which is how a subclass instance reaches its own override.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The null-forgiving operators on these three lines only silence nullable-analysis
			// warnings and add no runtime check.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call is where dispatch happens: a managed subclass that overrides ELA
			// receives the Java call at this point, with p0 and p1 in Java parameter order.
			__this.ELA (p0, p1);
		}

		/// <summary>
		/// Binds ELA to Java method eLA with the signature
		/// (Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V,
		/// which has two object parameters and a void return. If this method or its connector is
		/// renamed, this attribute must be changed to match, or Java and managed code lose their
		/// link.
		/// </summary>
		[Register ("eLA", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ELA (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// __id joins the Java method name and the JNI signature with a dot: "eLA" plus "."
			// plus "(...)V". _members uses this whole string as the key for the cached method ID,
			// so it must match the Java declaration exactly or the lookup fails when the method is
			// called.
			const string __id = "eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				// stackalloc reserves two JniArgumentValue slots on the stack, one for each Java
				// parameter in signature order: slot 0 holds the Patient and slot 1 the
				// SpiroParameter. The method is declared unsafe because of this pointer, and the
				// slots vanish when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes IntPtr.Zero, which reaches Java as null.
				// Otherwise the wrapper's current Handle is passed without being copied or
				// retained.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Looks up or reuses the method ID for __id and calls it on this object's Java
				// instance with both slots. The void variant matches the trailing V of the
				// signature, and no value comes back to the managed caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive in the finally block keeps p0 and p1 reachable until the Java call has
				// returned or thrown. Without it, the collector could finalize a wrapper while its
				// handle still sits in an argument slot.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method eRV. It follows the ELA pattern, filling cb_eRV_... on first
		/// use and returning the stored delegate afterwards.
		/// </summary>
		static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The null test is the only guard, so the delegate is built on the first request and
			// not again once the field is set.
			if (cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for eRV. jnienv belongs to the calling thread and is used only for
		/// this lookup, never stored.
		/// </summary>
		static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual ERV, so an override in a managed subclass handles calls that
			// Java makes to eRV.
			__this.ERV (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed ERV to Java eRV. Only the first letter's case differs, and the JNI
		/// signature is the same Patient/SpiroParameter void form used by every wrapper in this
		/// type.
		/// </summary>
		[Register ("eRV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ERV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// The key differs from ELA's only in the method name, and _members caches a separate
			// method ID for each distinct key.
			const string __id = "eRV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// The call is made on this object's Java instance, so any Java-side override of
				// eRV runs as well.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method eVC. Its delegate is kept in cb_eVC_... so that native code
		/// can go on calling through it for as long as the registration exists.
		/// </summary>
		static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java eVC. The three GetObject calls are independent: each only finds or
		/// creates a wrapper for one reference.
		/// </summary>
		static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Hands both wrapped arguments to EVC in the order Java passed them.
			__this.EVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// EVC is virtual so that a managed subclass can override it. A Java call to eVC on such a
		/// subclass then lands in the override through n_EVC.
		/// </summary>
		[Register ("eVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void EVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Key for the cached method ID of eVC.
			const string __id = "eVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				// Two slots match the two L-typed entries in the signature. Adding a parameter
				// would require changing the signature, the slot count and the callback together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both KeepAlive calls run even when the Java method throws, because they sit in
				// finally.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEF2575. The cast to _JniMarshal_PPLL_V fixes the native
		/// calling shape of the callback at four pointer-sized arguments and no return value.
		/// </summary>
		static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEF2575. It rebuilds managed wrappers from the raw references before
		/// dispatching, because managed code cannot use JNI references directly.
		/// </summary>
		static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEF2575, which may be overridden.
			__this.FEF2575 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEF2575 to Java fEF2575. The digits are part of the Java name and must be
		/// kept exactly.
		/// </summary>
		[Register ("fEF2575", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF2575 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// For example, this key is "fEF2575." followed by the signature. It cannot collide
			// with the fEF25 key, because the name part is compared whole.
			const string __id = "fEF2575.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Invokes Java fEF2575 with the Patient in slot 0 and the SpiroParameter in slot
				// 1.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEF25. The Register attribute on FEF25 names it, and it fills
		/// cb_fEF25_....
		/// </summary>
		static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEF25. Its delegate is distinct from the one for fEF2575, even though
		/// one name is a prefix of the other.
		/// </summary>
		static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.FEF25 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEF25 to Java fEF25. JNI matches method names in full, so fEF25 and fEF2575
		/// are separate Java methods with separate IDs.
		/// </summary>
		[Register ("fEF25", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF25 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEF25.
			const string __id = "fEF25.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Patient wrapper alive until the Java call finishes, so its handle
				// stays valid for the whole call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEF50, caching into cb_fEF50_....
		/// </summary>
		static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEF50. native__this is resolved with the jnienv overload of GetObject,
		/// while the arguments use the overload without it.
		/// </summary>
		static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatch point for subclass overrides of FEF50.
			__this.FEF50 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEF50 to Java fEF50, with the same two-object void signature.
		/// </summary>
		[Register ("fEF50", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF50 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEF50. A typo here would fail only when FEF50 is first called, not
			// at type load.
			const string __id = "fEF50.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEF50 on the instance behind Handle.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEF75. It returns the cached delegate in cb_fEF75_... once
		/// that delegate exists.
		/// </summary>
		static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEF75.
		/// </summary>
		static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEF75 on the managed peer of the Java receiver.
			__this.FEF75 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEF75 to Java fEF75.
		/// </summary>
		[Register ("fEF75", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF75 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEF75.
			const string __id = "fEF75.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until after the Java method returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV1, caching into cb_fEV1_....
		/// </summary>
		static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV1. It only wraps and forwards, and it adds no handling of its own
		/// for the arguments.
		/// </summary>
		static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Overrides of FEV1 in managed subclasses run here.
			__this.FEV1 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV1 to Java fEV1. The names FEV1_FEV6, FEV1_FVC and FEV1_VC below are
		/// separate methods, not overloads of this one.
		/// </summary>
		[Register ("fEV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV1. It is distinct from the keys of the fEV1_ methods.
			const string __id = "fEV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEV1 with the two handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV1_FEV6. The underscore belongs to the Java name and passes
		/// unchanged into the field and connector names.
		/// </summary>
		static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV1_FEV6.
		/// </summary>
		static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV1_FEV6.
			__this.FEV1_FEV6 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV1_FEV6 to Java fEV1_FEV6. Only the leading letter changes case.
		/// </summary>
		[Register ("fEV1_FEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV1_FEV6, including the underscore.
			const string __id = "fEV1_FEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEV1_FEV6 on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV1_FVC, caching into cb_fEV1_FVC_....
		/// </summary>
		static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV1_FVC.
		/// </summary>
		static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV1_FVC.
			__this.FEV1_FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV1_FVC to Java fEV1_FVC.
		/// </summary>
		[Register ("fEV1_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV1_FVC.
			const string __id = "fEV1_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and p1 reachable until the Java call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV1_VC.
		/// </summary>
		static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV1_VC.
		/// </summary>
		static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV1_VC.
			__this.FEV1_VC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV1_VC to Java fEV1_VC.
		/// </summary>
		[Register ("fEV1_VC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV1_VC.
			const string __id = "fEV1_VC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEV1_VC with slot 0 as the Patient and slot 1 as the SpiroParameter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV3, caching into cb_fEV3_....
		/// </summary>
		static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV3.
		/// </summary>
		static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV3.
			__this.FEV3 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV3 to Java fEV3. FEV3_FVC below is a separate method.
		/// </summary>
		[Register ("fEV3", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV3.
			const string __id = "fEV3.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEV3 on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV3_FVC.
		/// </summary>
		static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV3_FVC.
		/// </summary>
		static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV3_FVC.
			__this.FEV3_FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV3_FVC to Java fEV3_FVC.
		/// </summary>
		[Register ("fEV3_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV3_FVC.
			const string __id = "fEV3_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both KeepAlive calls run in finally, after the Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fEV6, caching into cb_fEV6_....
		/// </summary>
		static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fEV6.
		/// </summary>
		static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FEV6.
			__this.FEV6 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FEV6 to Java fEV6.
		/// </summary>
		[Register ("fEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fEV6.
			const string __id = "fEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fEV6 with the two handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fIV1.
		/// </summary>
		static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fIV1.
		/// </summary>
		static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FIV1.
			__this.FIV1 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FIV1 to Java fIV1. FIV1_FIVC below is a separate method.
		/// </summary>
		[Register ("fIV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fIV1.
			const string __id = "fIV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fIV1 on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fIV1_FIVC, caching into cb_fIV1_FIVC_....
		/// </summary>
		static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fIV1_FIVC.
		/// </summary>
		static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FIV1_FIVC.
			__this.FIV1_FIVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FIV1_FIVC to Java fIV1_FIVC.
		/// </summary>
		[Register ("fIV1_FIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1_FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fIV1_FIVC.
			const string __id = "fIV1_FIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both argument wrappers alive across the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fIVC.
		/// </summary>
		static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fIVC.
		/// </summary>
		static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FIVC.
			__this.FIVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FIVC to Java fIVC.
		/// </summary>
		[Register ("fIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fIVC.
			const string __id = "fIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fIVC with both handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method fVC, caching into cb_fVC_....
		/// </summary>
		static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java fVC.
		/// </summary>
		static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to FVC.
			__this.FVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed FVC to Java fVC. VC near the end of this type maps to the different Java
		/// name vC.
		/// </summary>
		[Register ("fVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for fVC. It differs from the vC key by its leading f.
			const string __id = "fVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java fVC on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method getLocalValue. Its name is Get plus the managed name
		/// GetLocalValue plus the suffix, which is why it begins with GetGet.
		/// </summary>
		static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java getLocalValue. Like the others, it returns void and gives nothing back
		/// to Java.
		/// </summary>
		static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to GetLocalValue. Despite the name, the method returns void, so the
			// caller receives no value from it.
			__this.GetLocalValue (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed GetLocalValue to Java getLocalValue, capitalizing the g. The signature
		/// still ends in V.
		/// </summary>
		[Register ("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void GetLocalValue (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for getLocalValue.
			const string __id = "getLocalValue.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java getLocalValue through the void invoke variant, matching its V return.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method iC.
		/// </summary>
		static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java iC.
		/// </summary>
		static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to IC.
			__this.IC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed IC to Java iC.
		/// </summary>
		[Register ("iC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for iC.
			const string __id = "iC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java iC with both handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method iVC, caching into cb_iVC_....
		/// </summary>
		static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java iVC.
		/// </summary>
		static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to IVC.
			__this.IVC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed IVC to Java iVC.
		/// </summary>
		[Register ("iVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for iVC.
			const string __id = "iVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 and p1 reachable until Java returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method mVV.
		/// </summary>
		static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java mVV.
		/// </summary>
		static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to MVV.
			__this.MVV (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed MVV to Java mVV.
		/// </summary>
		[Register ("mVV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void MVV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for mVV.
			const string __id = "mVV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java mVV on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method pEF60.
		/// </summary>
		static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java pEF60.
		/// </summary>
		static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to PEF60.
			__this.PEF60 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed PEF60 to Java pEF60. PEF below is a separate method whose name is a prefix
		/// of this one.
		/// </summary>
		[Register ("pEF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for pEF60. It is distinct from pEF because the name part is compared
			// whole.
			const string __id = "pEF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java pEF60 with both handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method pEF, caching into cb_pEF_....
		/// </summary>
		static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java pEF.
		/// </summary>
		static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to PEF.
			__this.PEF (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed PEF to Java pEF.
		/// </summary>
		[Register ("pEF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for pEF.
			const string __id = "pEF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call ends.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method pIF60.
		/// </summary>
		static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java pIF60.
		/// </summary>
		static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to PIF60.
			__this.PIF60 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed PIF60 to Java pIF60.
		/// </summary>
		[Register ("pIF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for pIF60.
			const string __id = "pIF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java pIF60 on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method pIF.
		/// </summary>
		static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java pIF.
		/// </summary>
		static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to PIF.
			__this.PIF (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed PIF to Java pIF.
		/// </summary>
		[Register ("pIF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for pIF.
			const string __id = "pIF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java pIF with both handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Java method vC. Its name is GetVC, not GetVC_ with a doubled V, because
		/// the managed method name is VC.
		/// </summary>
		static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for Java vC, the last of the twenty-seven entry points.
		/// </summary>
		static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.GLI_African_Descendent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to VC.
			__this.VC (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps managed VC to Java vC, which is a different method from fVC.
		/// </summary>
		[Register ("vC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// Method-ID key for vC.
			const string __id = "vC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				// Calls Java vC on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive across this final Java call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the JNI lookups for this type: the Java class name in JNI slash form and the
		/// managed type. Every property, constructor and wrapper above goes through it. It is a
		/// static readonly field with an initializer, so it is assigned when the type initializes,
		/// before any static member reads it, even though it is declared last. The cb_ fields have
		/// no initializers, so this placement changes nothing for them.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/GLI_African_Descendent", typeof (GLI_African_Descendent));
	}
}
