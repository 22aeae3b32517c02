/*
 * Wraps a Java class so managed code can call its Java methods, and so Java calls on the same
 * object can reach managed overrides. One static member table resolves the Java class, the
 * singleton1 instance field and 27 void methods, each taking a Patient and a SpiroParameter. Each
 * managed method packs its two arguments into a JNI argument buffer and invokes the Java method by
 * a name-and-signature key. In the other direction, each method has a lazily cached delegate,
 * returned by the handler named in its Register attribute, whose static callback rebuilds the
 * managed peer and arguments from raw references and calls the virtual managed method. The public
 * constructor creates the Java instance and attaches its handle, and every later field or method
 * call relies on that handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']"
	[global::Android.Runtime.Register ("com/spirometry/spirobanksmart/mirPredictedValues/Knudson", DoNotGenerateAcw=true)]
	public class Knudson : global::Java.Lang.Object, IPredicted {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table. The new modifier
		/// hides the base class_ref, so lookups made through this type resolve this Java class
		/// rather than the base Java object class.
		/// </summary>
		internal static new IntPtr class_ref
		{
			// The handle belongs to the member table's JniType peer; callers only borrow it and
			// must not delete it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this class's member table, so field and method
		/// IDs are resolved against this Java class and cached once for all instances.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from the same member table, so they always
		/// name the same class for the runtime's dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members. Comparing an instance's runtime type with it is how
		/// calls tell an exact instance of this class apart from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example one returned
		/// from Java or arriving in a callback. The transfer value says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected Knudson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class, shared by every instance. The first string is the JNI class name,
		/// and typeof ties it to this managed type. IDs looked up through the table are cached, so
		/// each field or method key is resolved only on its first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/Knudson", typeof (Knudson));
		// Metadata.xml XPath field reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/field[@name='singleton1']"
		[Register ("singleton1")]
		public  global::Com.Spirometry.Spirobanksmart.GlobalAPP Singleton1 {
			// Reads the Java field on every access. Nothing is cached on the managed side, so a
			// value that Java code stores in singleton1 is seen on the next read.
			get {
				// The key splits at its first dot into the field name singleton1 and the GlobalAPP
				// type descriptor. GetObjectValue returns a local reference, and TransferLocalRef
				// makes GetObject release it whether it builds a new wrapper or reuses an existing
				// peer. A null field gives a zero handle and so a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.GlobalAPP> (_members.InstanceFields.GetObjectValue ("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a new local reference for the value, or zero when value is null, so
				// assigning null clears the Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference only carries the raw handle into SetValue. The
					// finally block below deletes it, not SetValue.
					_members.InstanceFields.SetValue ("singleton1.Lcom/spirometry/spirobanksmart/GlobalAPP;", this, new global::Java.Interop.JniObjectReference (local_value));
				} finally {
					// Runs even when SetValue throws, so a failed write does not leave a local
					// reference taking up a slot in the thread's limited local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/constructor[@name='Knudson' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Knudson () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the managed peer is being built for a Java object that
			// already exists and is already attached. In that case no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java counterpart, so Java-side calls can reach its overrides. The
				// "()V" signature selects the Java constructor with no arguments.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must come between the start and finish steps, because
				// FinishCreateInstance works on this object's handle. TransferLocalRef turns the
				// local reference into one that this wrapper owns.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Uses the same "()V" signature as the start step; the two strings must match.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// One cached delegate per Java method, each null until its handler first runs. Because the
		/// fields are static, a delegate is built on first request and then shared by every
		/// instance and subclass.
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
		/// The field keeps the lower-case get of the Java name getLocalValue, while the handler and
		/// callback capitalise it.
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
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers as the native body of Java eLA when binding a
		/// managed subclass's Java counterpart. The Register attribute on ELA names this method as
		/// a string, so renaming it breaks that lookup.
		/// </summary>
		static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
			// thrown inside it is handled by the runtime instead of unwinding into Java frames.
			if (cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			// The static field keeps the delegate referenced for as long as native code may call
			// it.
			return cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry point when Java calls eLA on an object whose managed peer supplies it. jnienv is
		/// the calling thread's environment, native__this the Java receiver, and native_p0 and
		/// native_p1 the two arguments, all as raw references.
		/// </summary>
		static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame,
			// which frees them after the call. The trailing ! asserts that the receiver of an
			// instance call is never null.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null arrives as a zero handle and becomes a null p0, so an override must
			// accept null.
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of ELA runs here with the arguments exactly as
			// Java passed them.
			__this.ELA (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='eLA' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eLA", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ELA (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			// The try exists for its finally: the KeepAlive calls must run on both normal return
			// and exception. ELA returns nothing, so any outcome of eLA stays on the Java side.
			try {
				// Two argument slots on the stack, index 0 for the Patient and index 1 for the
				// SpiroParameter. The buffer lives until ELA returns, which is long enough because
				// the Java call is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null p0 is sent as a zero handle, which Java receives as null. Otherwise the
				// wrapper's existing handle is borrowed, and no new JNI reference is made.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key splits at its first dot into the name eLA and a signature with two
				// object parameters and a void return. An exact instance of this class gets a
				// virtual call. A managed subclass gets a non-virtual one, so an override that
				// calls base.ELA reaches the Java body instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// The buffer holds only raw handles, which do not keep the wrappers alive.
				// KeepAlive stops p0 and p1 from being collected, and their handles released,
				// while Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for eRV, found by the name in the Register attribute on ERV. It is needed only
		/// when Java must call into managed code, never when ERV is called from managed code.
		/// </summary>
		static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Same shape as the eLA callback: the receiver and both arguments arrive as raw references
		/// and are mapped to their managed wrappers before dispatch.
		/// </summary>
		static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Worked case: a managed subclass overrides ERV and calls base.ERV. Java calls eRV,
			// this line runs the override, the base call reaches the non-virtual Java call in ERV,
			// the Java body runs once, and control returns.
			__this.ERV (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='eRV' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eRV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ERV (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			// The guarded block holds only the argument packing and the call; the finally block is
			// reached on every exit.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: name eRV, then the two-argument void signature. A Java exception thrown by
				// eRV comes out of this call as a managed exception, and the finally block still
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eRV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for eVC. The cast inside selects _JniMarshal_PPLL_V, whose shape matches the
		/// callback: two IntPtr values for environment and receiver, two for the object arguments,
		/// and no return value.
		/// </summary>
		static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// The n_ prefix plus the managed name and parameter types forms this name, and the handler
		/// above refers to it directly.
		/// </summary>
		static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver lookup passes jnienv, which ties it to the calling thread's
			// environment. The two argument lookups use the overload without it.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.EVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='eVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void EVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing this lets the member table use this object's handle as the receiver and
				// compare its runtime type with the recorded managed type to choose virtual or
				// non-virtual dispatch.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Java name fEF2575 becomes FEF2575 by capitalising only its first letter. The
		/// handler's name adds a Get prefix and the JNI parameter types, and must match the string
		/// in the Register attribute exactly.
		/// </summary>
		static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to FEF2575 on the managed peer, so a subclass override receives both
			// arguments as Java passed them, nulls included.
			__this.FEF2575 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEF2575' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF2575", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF2575 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// JNI descriptors use slashes rather than dots, so the first dot is the only split
				// point. The key divides once, into fEF2575 and the two-argument void signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF2575.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEF25. The runtime asks for it only when Java must call a managed override,
		/// so calling FEF25 from managed code never touches it.
		/// </summary>
		static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback checks nothing itself: a null p1 from Java reaches FEF25 as null, and
			// from there goes back to Java as a zero handle.
			__this.FEF25 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEF25' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF25", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF25 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				// stackalloc is why the method is marked unsafe. The buffer is released
				// automatically when FEF25 returns, so no cleanup for it appears in the finally
				// block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF25.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The delegate is created only while its field is still null. Later requests return
			// the same object.
			if (cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// n_FEF50 is the target wrapped by that delegate. Its four IntPtr parameters line up with
		/// the JNI calling convention for an instance method with two object arguments.
		/// </summary>
		static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The SpiroParameter is mapped the same way as the Patient; a zero handle yields null.
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF50 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEF50' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF50", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF50 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fEF50 on the Java object. If that method throws, the Java exception
				// surfaces here as a managed exception, and the KeepAlive guards still run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF50.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEF75, reached by name from the Register attribute. It takes no parameters
		/// and returns a Delegate, so the runtime can register it as a native method body.
		/// </summary>
		static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// If no managed peer exists yet for native__this, GetObject builds one through the
			// protected handle constructor. GetObject is asked for this class, so the receiver is
			// this class or a managed subclass of it.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEF75 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEF75' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF75", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF75 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key for fEF75: the method name, a dot, then the descriptor with a Patient and a
				// SpiroParameter parameter and V for void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF75.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV1. Like every handler in this class, it builds a callback with the same
		/// two-argument void shape.
		/// </summary>
		static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Trace for a managed subclass that overrides FEV1 and calls base.FEV1. Java calls
			// fEV1 and this line runs the override. The base call reaches InvokeVirtualVoidMethod,
			// which calls Java fEV1 non-virtually because the runtime type differs from this
			// class. The Java body runs once.
			__this.FEV1 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV1' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// For a plain instance of this class the runtime type equals the recorded type, so
				// the call is virtual and any Java subclass override of fEV1 runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Both arguments are guarded; either may be null, and KeepAlive accepts null.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV1_FEV6. The underscore in the Java name is kept unchanged in the managed
		/// name FEV1_FEV6 and in every identifier built from it.
		/// </summary>
		static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Receiver and both arguments are looked up with DoNotTransfer. Deleting these
			// references here would free references still owned by the Java caller's frame.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1_FEV6 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV1_FEV6' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_FEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The key splits into the name fEV1_FEV6 and its signature. The underscore is part
				// of the name and plays no part in the split, which happens at the first dot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_FEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV1_FVC, using the same lazy pattern as the others. Its field stays null if
		/// Java never asks for the managed callback.
		/// </summary>
		static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback returns nothing to Java, matching the void signature of fEV1_FVC.
			__this.FEV1_FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV1_FVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls Java fEV1_FVC with the Patient in slot 0 and the SpiroParameter in slot 1;
				// the slot order must match the parameter order in the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV1_VC. The string in the Register attribute and this method's name must
		/// stay identical, because the runtime finds the handler by that string.
		/// </summary>
		static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for fEV1_VC. It is static because Java reaches it through a registered function
		/// pointer, and it finds the instance through native__this.
		/// </summary>
		static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV1_VC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV1_VC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_VC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_VC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast reaches the Handle property defined on Java.Lang.Object. The handle is
				// borrowed, so no JNI reference is created or freed here.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_VC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV3. The delegate it returns wraps n_FEV3, so a managed exception from the
		/// callback goes through the runtime's handler.
		/// </summary>
		static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs FEV3 on the peer found for native__this; the arguments pass through unchanged.
			__this.FEV3 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV3' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV3", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Nothing is read back after fEV3 returns, so the method's only effects are those
				// made on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV3.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV3_FVC. Each handler writes only its own field, so callbacks of different
		/// methods never share a delegate.
		/// </summary>
		static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Maps the receiver to its managed peer. If the peer is a subclass instance, the call
			// below dispatches to its override of FEV3_FVC.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FEV3_FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV3_FVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV3_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: fEV3_FVC, then the two-argument void descriptor. The member table resolves
				// the method ID on first use and reuses it afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV3_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fEV6, named in the Register attribute above FEV6.
		/// </summary>
		static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards to FEV6 with the arguments exactly as Java passed them.
			__this.FEV6 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fEV6' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				// Slot 0 holds the Patient handle and slot 1 the SpiroParameter handle, matching
				// the order in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// KeepAlive only marks the wrappers as reachable up to this point; it does not pin
				// or copy them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fIV1. It returns the cached delegate and creates it only on the first call.
		/// </summary>
		static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The jnienv overload ties the receiver lookup to the thread that made the Java call.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FIV1 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fIV1' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: fIV1 plus the two-argument void signature. Exact-type instances call it
				// virtually, and managed subclass instances call it non-virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fIV1_FIVC; underscores and digits are kept as in the Java name.
		/// </summary>
		static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls FIV1_FIVC on the peer. A managed override runs here with both arguments, and
			// either may be null.
			__this.FIV1_FIVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fIV1_FIVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIV1_FIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1_FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fIV1_FIVC. The signature part of the key must match the Java declaration
				// exactly, or the method lookup fails at this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIV1_FIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fIVC. It is static, so the delegate outlives any single instance.
		/// </summary>
		static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// This lookup runs on every call from Java; for an object already seen, GetObject
			// returns its existing managed wrapper.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.FIVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fIVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fIVC on the Java object behind this; the call blocks until the Java
				// method returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fVC. The managed method FVC carries the same handler name in its Register
		/// attribute, which is how the runtime pairs them.
		/// </summary>
		static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls FVC on the managed peer; any exception it throws is handled by the delegate
			// wrapper built in the handler above.
			__this.FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='fVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// p0 and p1 are independent. A Patient passed with a null SpiroParameter sends a
				// real handle in slot 0 and zero in slot 1.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getLocalValue. Get appears twice in its name because the Get prefix is added
		/// to the already capitalised method name GetLocalValue.
		/// </summary>
		static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls GetLocalValue on the peer. Despite its name it is a void method with two
			// parameters, so nothing is returned to Java.
			__this.GetLocalValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='getLocalValue' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void GetLocalValue (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: getLocalValue with a lower-case g, as Java declares it; the managed name
				// differs only in that first letter.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getLocalValue.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for iC, returning the delegate built around n_IC.
		/// </summary>
		static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls IC on the peer with both mapped arguments.
			__this.IC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='iC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("iC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: iC, then the two-argument void descriptor. The Java name is case-sensitive,
				// so the key must keep the lower-case i.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("iC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for iVC, asked for by name when the runtime registers native methods.
		/// </summary>
		static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls IVC on the peer with the arguments as Java passed them.
			__this.IVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='iVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("iVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IVC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes iVC. When it returns, the KeepAlive calls in the finally block end the
				// time the arguments must stay alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("iVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for mVV, following the same create-once pattern.
		/// </summary>
		static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls MVV on the peer; a null argument from Java stays null.
			__this.MVV (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='mVV' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("mVV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void MVV (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes mVV on this object's Java instance with the two handles from the stack
				// buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mVV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for pEF60. pEF60 and pEF are separate Java methods with separate handlers,
		/// fields and keys.
		/// </summary>
		static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls PEF60 on the peer with the mapped Patient and SpiroParameter.
			__this.PEF60 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='pEF60' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pEF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: pEF60. The member table treats it as a different method from pEF, so each
				// gets its own cached method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pEF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for pEF, distinct from the pEF60 handler above.
		/// </summary>
		static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls PEF on the peer; an override receives both arguments unchanged.
			__this.PEF (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='pEF' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pEF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes pEF with the Patient and SpiroParameter handles in signature order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pEF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for pIF60, separate from the pIF handler that follows.
		/// </summary>
		static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls PIF60 on the peer with the mapped arguments.
			__this.PIF60 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='pIF60' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pIF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Key: pIF60, then the two-argument void descriptor; its method ID is cached apart
				// from pIF.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pIF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for pIF, returning its own cached delegate.
		/// </summary>
		static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls PIF on the peer; either argument may be null.
			__this.PIF (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='pIF' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pIF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes pIF on the Java instance; a Java exception surfaces here as a managed
				// one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pIF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for vC, built and cached like every other handler in this class.
		/// </summary>
		static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.Knudson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient? p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls VC on the peer found for native__this.
			__this.VC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='Knudson']/method[@name='vC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("vC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void VC (global::Com.Spirometry.Spirobanksmartsdk.Patient? p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes vC. Like every wrapped method here it takes a Patient and a
				// SpiroParameter and returns nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("vC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until vC has returned or thrown.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
