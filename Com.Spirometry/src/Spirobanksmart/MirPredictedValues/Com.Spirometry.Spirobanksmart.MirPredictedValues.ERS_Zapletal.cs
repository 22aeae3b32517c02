/*
 * Exposes the Java class com/spirometry/spirobanksmart/mirPredictedValues/ERS_Zapletal to C# as a
 * Java.Lang.Object peer that also implements IPredicted. Each public method has the same shape. It
 * packs a Patient and a SpiroParameter into two JNI argument slots, calls the Java method with the
 * matching signature through the shared _members table and returns nothing. For a managed subclass
 * that overrides one of these methods, calls run the other way: the runtime asks the matching
 * Get…Handler for a cached delegate around a static n_ callback, which turns the raw JNI handles
 * back into managed objects and calls the virtual C# method. The default constructor creates the
 * Java object before any method may be used, while the protected constructor wraps a Java object
 * that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Spirometry.Spirobanksmart.MirPredictedValues {
	// Metadata.xml XPath ...
	//	'/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']
	[Register ("com/spirometry/spirobanksmart/mirPredictedValues/ERS_Zapletal", DoNotGenerateAcw=true)]
	public class ERS_Zapletal : Java.Lang.Object, global::Com.Spirometry.Spirobanksmart.MirPredictedValues.IPredicted
	{
		/// <summary>
		/// There is one member table per class, keyed by the JNI class name and by
		/// typeof(ERS_Zapletal). Every class lookup, constructor call and method lookup in this
		/// class goes through it, so this class name and the one in every Register attribute must
		/// name the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/spirometry/spirobanksmart/mirPredictedValues/ERS_Zapletal", typeof (ERS_Zapletal));

		/// <summary>
		/// Gives the raw JNI handle of the Java class, read from _members. It is internal so other
		/// code in the assembly can use the class reference without doing its own lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The reference belongs to the cached peer type inside _members. Callers only
				// borrow it for as long as the class is loaded and should not release it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base do its own JNI work for this instance through this
		/// class's member table rather than a generic one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type mark this binding's place in the hierarchy. A managed subclass has a runtime type
		/// that differs from this threshold, which is how the runtime tells a subclass instance
		/// apart from a plain wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type stored in _members, which is typeof(ERS_Zapletal) rather than
		/// GetType(), so the value stays the same for every subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, when a handle comes into managed code and no
		/// peer is registered for it yet. transfer says whether this wrapper takes over the JNI
		/// reference it is given or leaves it with the caller.
		/// </summary>
		protected ERS_Zapletal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/constructor[@name='ERS_Zapletal' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ERS_Zapletal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle can already be non-zero when the Java side created the object first and the
			// runtime is now building the managed peer for it. Going on would create a second Java
			// instance and leave the first one unbound, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor with no arguments: an empty parameter list and
			// V for a void result.
			const string __id = "()V";

				// Starts creation for GetType() rather than for ERS_Zapletal, so a managed
				// subclass gets an object of its own Java class. The returned reference is only a
				// local one at this point.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new Java object to this wrapper before construction finishes, so any call
			// the Java constructor makes back into managed overrides can already find this peer.
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// longer-lived reference in its place.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the same signature and null arguments, matching the empty
			// parameter list in __id. It has to come after SetHandle so it works on the handle
			// this wrapper now owns.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of ELA. It stays null until the runtime
		/// first asks for the handler, and being static, one delegate serves every instance and
		/// subclass.
		/// </summary>
		static Delegate cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named as the third argument of the Register attribute on ELA. The
		/// runtime finds it by that string when a managed subclass overrides ELA and the Java eLA
		/// must be routed to managed code. Because members like this are reached only by name, the
		/// unused-member warning is switched off around them.
		/// </summary>
		static Delegate GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Creation takes no lock: two threads racing here may each build a delegate and the
			// later write wins, which does no harm because both wrap the same static method.
			// JNINativeWrapper.CreateDelegate wraps the target so a managed exception is caught at
			// the boundary instead of unwinding through Java frames.
			if (cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			// Later requests get the same delegate object, so the wrapper around n_ELA is built at
			// most once per race.
			return cb_eLA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java enters here for eLA on an object whose managed peer overrides it. jnienv is the
		/// calling thread's JNI environment, native__this is the Java receiver, and the two
		/// remaining handles are the Patient and SpiroParameter arguments, in signature order.
		/// </summary>
		static void n_ELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer of the Java receiver, reusing the registered wrapper when
			// there is one. DoNotTransfer is used because the JNI references are local to this
			// call and remain owned by the Java caller.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null argument arrives as a zero handle and so becomes a null managed
			// reference. The ! only silences the nullability checker and adds no runtime check.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Reuses the wrapper already registered for this SpiroParameter handle, or makes one
			// that leaves the caller's reference alone.
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so it lands in the subclass override. If that override calls
			// base.ELA, control goes back to Java through the managed ELA below.
			__this.ELA (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='eLA' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eLA", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetELA_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ELA (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			// The finally block has to run even when the Java method throws, because the
			// keep-alive calls in it are what protect the argument wrappers for the whole call.
			try {
				// Reserves two JNI argument slots on the stack, one per Java parameter in order.
				// stackalloc memory lasts until this method returns, which is enough because the
				// Java call completes before then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient becomes a zero handle, which Java sees as null. Otherwise the
				// wrapper's existing JNI handle is passed as it is, without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The same rule applies to the SpiroParameter. Slot order must match the order of
				// the types in the signature string: Patient first, then SpiroParameter.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The encoded member is the Java name, a dot, then the JNI signature. Here that is
				// eLA taking one Patient and one SpiroParameter object and returning V, meaning
				// void. The call dispatches virtually for a plain instance, and non-virtually to
				// this class's eLA for a managed subclass, so an override that calls base does not
				// re-enter itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eLA.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// The arguments went to Java as raw handles, which do not keep their wrappers
				// reachable. Without this call the collector could finalize p0 and release its
				// handle while Java is still using it.
				GC.KeepAlive (p0);
				// Gives p1 the same protection. Because it sits in finally, it still holds when
				// the invocation throws.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the ERV callback delegate once it has been created. Nothing in this class clears
		/// it afterwards.
		/// </summary>
		static Delegate cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this getter under the name written in ERV's Register attribute.
		/// Renaming the method without changing that string would leave a subclass override of ERV
		/// unreachable from Java.
		/// </summary>
		static Delegate GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The delegate is built on the first request and reused after that.
			if (cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eRV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// A pass-through from Java's eRV to managed code: it converts the receiver and the two
		/// argument handles and forwards the call, doing no work of its own.
		/// </summary>
		static void n_ERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual ERV, so the most-derived override is the one that runs.
			__this.ERV (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='eRV' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eRV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetERV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void ERV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				// The argument block has two entries, matching the two parameters in the eRV
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls eRV with the (Patient, SpiroParameter) signature and a void return. Since
				// nothing comes back, whatever the Java method does can only be seen through its
				// effects.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eRV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient wrapper reachable up to this point, so its handle stays valid
				// for the whole Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The EVC delegate is filled in lazily and shared by every instance of the class.
		/// </summary>
		static Delegate cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// On the first call this handler for EVC builds the delegate; on later calls it returns
		/// the cached one unchanged.
		/// </summary>
		static Delegate GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The null test means the delegate is normally created once and then reused for every
			// registration request.
			if (cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_eVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Invoked from Java when eVC is called on an object created for a managed subclass that
		/// overrides EVC.
		/// </summary>
		static void n_EVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is resolved through the JNI environment handle because this code runs
			// on whichever thread Java called from.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.EVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='eVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("eVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetEVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void EVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passing IntPtr.Zero for a null argument avoids reading Handle from a null
				// reference, and the Java method receives null for that parameter.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java name is eVC, starting lower-case, while the managed name is EVC. The
				// encoded string has to use the Java spelling or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("eVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Marks p0 as in use until the Java call is over, so the collector cannot reclaim
				// it in between.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the FEF2575 delegate: it is written once by the handler below and read on every
		/// later request.
		/// </summary>
		static Delegate cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this getter up by the name in FEF2575's Register attribute when a
		/// managed type overrides FEF2575 and the Java method must call back into managed code.
		/// </summary>
		static Delegate GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// The parameters run jnienv, receiver, then the two object arguments, following the JNI
		/// calling convention for an instance method with two object parameters.
		/// </summary>
		static void n_FEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed FEF2575, which for a subclass is its override.
			__this.FEF2575 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEF2575' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF2575", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF2575_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF2575 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Zero is JNI's null reference, so a null Patient reaches Java as null instead of
				// failing here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The digits are part of the Java method name fEF2575. After the dot comes the
				// same two-object, void-returning signature that every method in this class uses.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF2575.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// GC.KeepAlive does nothing at run time except count p0 as used up to this point.
				// That stops the JIT from treating p0 as dead as soon as its handle has been read.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// A static field, so it is shared by all instances and subclasses; it holds the FEF25
		/// callback once that callback has been made.
		/// </summary>
		static Delegate cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FEF25 names this getter. The runtime uses the delegate it
		/// returns when it binds the Java method to managed code.
		/// </summary>
		static Delegate GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The first use creates the delegate. The cast fixes the delegate type that JNI calls
			// through, which must match n_FEF25's four IntPtr parameters and void return.
			if (cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Called by Java for fEF25. native_p0 and native_p1 are local references that are valid
		/// only during this call.
		/// </summary>
		static void n_FEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument lookups use the GetObject overload without jnienv; only the receiver
			// lookup passes the environment handle.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Any exception thrown by the override goes to the wrapper made by
			// JNINativeWrapper.CreateDelegate and does not travel straight into Java.
			__this.FEF25 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEF25' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF25", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF25_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF25 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				// Uses stack space rather than a heap array, so a call puts nothing on the managed
				// heap for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Each call resolves the same encoded string for fEF25, and the method lookup is
				// done through _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF25.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient argument alive whether or not the call throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache field for the FEV50 delegate, which only the getter below writes.
		/// </summary>
		static Delegate cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate for FEF50's route from Java to managed code, creating it on
		/// demand.
		/// </summary>
		static Delegate GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java enters here for fEF50 when a managed override is registered. Apart from the final
		/// call it works exactly like the other n_ callbacks.
		/// </summary>
		static void n_FEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Turns the Java receiver into its ERS_Zapletal peer, reusing the existing managed
			// object when one is registered for that handle.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls FEF50 on that peer with the converted arguments, so a C# override receives
			// ordinary managed objects.
			__this.FEF50 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEF50' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF50", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF50_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF50 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Patient wrapper's handle, or zero when the Patient is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fEF50. An exception thrown by the Java method comes out here as a
				// managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF50.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Both arguments stay reachable until the Java call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Keeps the FEF75 delegate between calls so it is not rebuilt each time the runtime asks.
		/// </summary>
		static Delegate cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is matched to FEF75's Register attribute by string, so the compiler does not
		/// check that the two names agree.
		/// </summary>
		static Delegate GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Builds the delegate around n_FEF75 the first time it is requested.
			if (cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// The entry for fEF75 is static because JNI passes the receiver as native__this instead of
		/// calling through a managed instance.
		/// </summary>
		static void n_FEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Makes a virtual call into FEF75 on the resolved peer.
			__this.FEF75 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEF75' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEF75", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEF75_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEF75 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				// Allocates the two argument slots for fEF75 on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls fEF75 with the Patient first and the SpiroParameter second, the order in
				// which the signature lists them.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEF75.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Runs only after the Java call, so the Patient wrapper cannot be finalized while
				// that call is in progress.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate slot for FEV1 callbacks; it is empty until the first handler request.
		/// </summary>
		static Delegate cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the runtime the FEV1 delegate, creating it the first time it is asked for.
		/// </summary>
		static Delegate GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Callback for fEV1 from Java into managed code, used only on the override path.
		/// </summary>
		static void n_FEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Maps native__this back to the ERS_Zapletal peer registered for it.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed FEV1, which a subclass may have replaced.
			__this.FEV1 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV1' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient is passed as zero, and any other Patient as its current handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fEV1 with the (Patient, SpiroParameter) signature; the call returns only
				// once the Java method has finished.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 reachable across the whole fEV1 call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the FEV1_FEV6 delegate; the underscore is part of the Java method name fEV1_FEV6
		/// itself.
		/// </summary>
		static Delegate cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The connector for FEV1_FEV6. Its name must stay exactly as written in that method's
		/// Register attribute.
		/// </summary>
		static Delegate GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Creates the delegate once; a race between threads can only end with an equivalent
			// delegate being stored.
			if (cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java calls this for fEV1_FEV6 on objects whose peer is a managed subclass.
		/// </summary>
		static void n_FEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Patient handle without taking ownership of it, since Java still owns the
			// local reference.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Hands control to the managed FEV1_FEV6 through virtual dispatch.
			__this.FEV1_FEV6 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV1_FEV6' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_FEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The encoded member keeps the underscore in fEV1_FEV6 before the dot; the
				// signature after it is the shared two-object, void form.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_FEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				// Protects p1 for the length of the call, exactly as p0 is protected on the line
				// before.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static storage for the FEV1_FVC callback delegate.
		/// </summary>
		static Delegate cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this method by name to connect Java's fEV1_FVC to a managed
		/// override.
		/// </summary>
		static Delegate GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The first request builds the delegate and later requests skip this branch.
			if (cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Forwards Java's call to fEV1_FVC into managed code for overriding subclasses.
		/// </summary>
		static void n_FEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Patient lookup either returns an existing wrapper or creates a new one around
			// the borrowed handle.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Runs FEV1_FVC on the peer; a subclass override receives the converted arguments.
			__this.FEV1_FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV1_FVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The SpiroParameter handle goes in the second slot, matching its position in the
				// signature.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java call goes through _members, which resolves fEV1_FVC by its encoded name
				// and signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient wrapper alive until the Java call has completed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the FEV1_VC delegate once it has been created.
		/// </summary>
		static Delegate cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the FEV1_VC connector delegate to the runtime.
		/// </summary>
		static Delegate GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// The Java-to-managed entry for fEV1_VC; all four parameters are raw handles.
		/// </summary>
		static void n_FEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is looked up with the thread's JNI environment handle.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so an override of FEV1_VC is the code that runs.
			__this.FEV1_VC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV1_VC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV1_VC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV1_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV1_VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				// Two stack slots, filled in the order of the fEV1_VC parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls fEV1_VC non-virtually when the instance belongs to a managed subclass,
				// which keeps a base call made from an override from looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV1_VC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 alive because the handle read from it is all Java has.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached FEV3 delegate, shared across the whole class.
		/// </summary>
		static Delegate cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for FEV3, created on demand and then reused.
		/// </summary>
		static Delegate GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Receives Java calls to fEV3 when a managed override exists.
		/// </summary>
		static void n_FEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or creates the managed peer for the Java object that received the call.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the converted Patient and SpiroParameter to FEV3.
			__this.FEV3 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV3' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV3", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A zero handle in this slot tells Java the Patient is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// fEV3 is looked up with the same parameter types as every other method here; a
				// wrong type letter or class path in this string would make the lookup fail.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV3.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient wrapper from being collected during the Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for FEV3_FVC.
		/// </summary>
		static Delegate cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FEV3_FVC, matched by the string in its Register attribute.
		/// </summary>
		static Delegate GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Lazy creation; the cast has to match the four-handle, void shape of n_FEV3_FVC.
			if (cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-side entry for fEV3_FVC when a managed type overrides it.
		/// </summary>
		static void n_FEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the Patient handle without taking it over.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls FEV3_FVC on the peer so the most-derived version runs.
			__this.FEV3_FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV3_FVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV3_FVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV3_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV3_FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Patient slot holds zero for null and the wrapper's handle otherwise.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Encoded as fEV3_FVC followed by the two-object, void signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV3_FVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the call has returned, even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Holds the FEV6 delegate after its first creation.
		/// </summary>
		static Delegate cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime fetches the FEV6 delegate here when it links a managed override.
		/// </summary>
		static Delegate GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Called from Java for fEV6; the handles stay valid only for the length of this call.
		/// </summary>
		static void n_FEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the Java receiver to its managed ERS_Zapletal peer.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch into FEV6.
			__this.FEV6 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fEV6' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fEV6", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFEV6_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FEV6 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient turns into Java null by way of the zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fEV6 and returns nothing, like every other bound method here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fEV6.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient alive while Java uses its handle.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static cache for the FIV1 delegate.
		/// </summary>
		static Delegate cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that connects Java's fIV1 to a managed override.
		/// </summary>
		static Delegate GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry point for fIV1 coming from Java.
		/// </summary>
		static void n_FIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the receiver; an already registered wrapper is reused.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Hands the call to FIV1, which may be an override.
			__this.FIV1 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fIV1' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIV1", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Fills the first slot with the Patient handle, or zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java method fIV1 by its encoded name and signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIV1.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Protects p0 across the call so its handle is not released early.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate slot for FIV1_FIVC.
		/// </summary>
		static Delegate cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in FIV1_FIVC's Register attribute; the runtime calls it, not user code.
		/// </summary>
		static Delegate GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// The delegate is made once and kept in the static field.
			if (cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java calls this for fIV1_FIVC when the object's peer is a managed subclass.
		/// </summary>
		static void n_FIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Patient argument handle into a managed wrapper.
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual FIV1_FIVC.
			__this.FIV1_FIVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fIV1_FIVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIV1_FIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIV1_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIV1_FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Patient as zero when it is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Encoded member for fIV1_FIVC; the Java spelling, lower-case first letter and
				// underscore included, must be kept exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIV1_FIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient reachable until the Java method returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached FIVC delegate.
		/// </summary>
		static Delegate cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Creates or returns the FIVC callback delegate for the runtime.
		/// </summary>
		static Delegate GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Managed entry for Java calls to fIVC.
		/// </summary>
		static void n_FIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver handle is borrowed, so DoNotTransfer leaves it with Java.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into FIVC.
			__this.FIVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fIVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fIVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FIVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Reads the Patient's handle only when the Patient is not null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java method fIVC runs synchronously, so the stack-allocated arguments are
				// still valid for its whole length.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fIVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 alive during fIVC.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static cache for the FVC delegate.
		/// </summary>
		static Delegate cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the FVC connector delegate, building it on first use.
		/// </summary>
		static Delegate GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_fVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-to-managed trampoline for fVC.
		/// </summary>
		static void n_FVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the ERS_Zapletal peer of the Java receiver.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to FVC, so a subclass override runs.
			__this.FVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='fVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("fVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetFVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void FVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first slot carries the Patient, or zero when it is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes fVC; a Java exception comes out of this call and the finally block still
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient wrapper alive until fVC has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the GetLocalValue delegate; the field is named after the Java spelling
		/// getLocalValue.
		/// </summary>
		static Delegate cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetLocalValue. Because the method takes two parameters and returns void,
		/// it is bound as a method rather than a property even though its name starts with get.
		/// </summary>
		static Delegate GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			// Builds the delegate on the first request.
			if (cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_getLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java enters here for getLocalValue when a managed override is registered.
		/// </summary>
		static void n_GetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the receiver with the caller's JNI environment.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into GetLocalValue on the peer.
			__this.GetLocalValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='getLocalValue' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("getLocalValue", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetGetLocalValue_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void GetLocalValue (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java method is getLocalValue, with the same two-object, void signature as
				// the other methods despite its get prefix.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getLocalValue.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 reachable across the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for IC; the field uses the Java name iC.
		/// </summary>
		static Delegate cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the IC callback delegate to the runtime.
		/// </summary>
		static Delegate GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's iC into managed code.
		/// </summary>
		static void n_IC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer of the receiver, creating one only if none is registered.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls IC on the peer so an override takes effect.
			__this.IC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='iC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("iC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Puts the Patient handle, or zero, in the first argument slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The encoded name iC differs from the managed IC only in the case of its first
				// letter, but the Java spelling is the one that must be used here.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("iC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient alive until iC returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static cache for the IVC delegate.
		/// </summary>
		static Delegate cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IVC, looked up by the name in its Register attribute.
		/// </summary>
		static Delegate GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_iVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for iVC.
		/// </summary>
		static void n_IVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver is converted with DoNotTransfer because Java still owns that local
			// reference.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the call to the virtual IVC.
			__this.IVC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='iVC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("iVC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetIVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void IVC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient passes as zero, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes iVC through _members with the shared two-object signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("iVC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call ends.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for MVV.
		/// </summary>
		static Delegate cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the MVV delegate, creating it on the first request.
		/// </summary>
		static Delegate GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_mVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java calls this for mVV on objects whose peer overrides MVV.
		/// </summary>
		static void n_MVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Maps the receiver handle to its ERS_Zapletal peer.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into MVV.
			__this.MVV (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='mVV' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("mVV", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetMVV_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void MVV (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Fills the Patient slot with its handle, or zero for null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes mVV, which returns void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mVV.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient wrapper alive through mVV.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static slot for the PEF60 delegate.
		/// </summary>
		static Delegate cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PEF60, whose name must match the string in its Register attribute.
		/// </summary>
		static Delegate GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's pEF60 into managed code.
		/// </summary>
		static void n_PEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the managed receiver, reusing its registered wrapper.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to PEF60, which a subclass may override.
			__this.PEF60 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='pEF60' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pEF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Zero stands for a null Patient in the first argument slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Encoded as pEF60 followed by the two-object, void signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pEF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 alive for the whole Java call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for PEF.
		/// </summary>
		static Delegate cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the PEF delegate. PEF and PEF60 are separate Java methods, each with its own
		/// connector and callback.
		/// </summary>
		static Delegate GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for pEF.
		/// </summary>
		static void n_PEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the receiver to its ERS_Zapletal peer.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into PEF.
			__this.PEF (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='pEF' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pEF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPEF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PEF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Patient handle, or zero when the Patient is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls pEF; unlike pEF60 its Java name has no digits.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pEF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient reachable until pEF returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for PIF60.
		/// </summary>
		static Delegate cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for PIF60, created on demand.
		/// </summary>
		static Delegate GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's pIF60 on an overriding subclass.
		/// </summary>
		static void n_PIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Borrows the receiver handle to find the managed peer.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual PIF60.
			__this.PIF60 (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='pIF60' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pIF60", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF60_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF60 (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient arrives in Java as null through the zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes pIF60 with the same two-object, void signature as the other methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pIF60.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 alive across the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for PIF.
		/// </summary>
		static Delegate cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the PIF callback delegate to the runtime, building it once.
		/// </summary>
		static Delegate GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_pIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Java-to-managed entry for pIF.
		/// </summary>
		static void n_PIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Receiver lookup using the thread's JNI environment.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into PIF.
			__this.PIF (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='pIF' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("pIF", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetPIF_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void PIF (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Patient handle, or zero, goes into slot 0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes the Java method pIF by its encoded member string.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pIF.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps the Patient alive while pIF runs.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cache for the VC delegate, the last of the callback fields in the class.
		/// </summary>
		static Delegate cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for VC, named in its Register attribute and created on first request.
		/// </summary>
		static Delegate GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler ()
		{
			if (cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ == null)
				cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_);
			return cb_vC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_;
		}

		/// <summary>
		/// Entry for Java's vC into managed code when a subclass overrides VC.
		/// </summary>
		static void n_VC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed peer for the Java receiver.
			global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal __this = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmart.MirPredictedValues.ERS_Zapletal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.Patient p0 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.Patient> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1 = global::Java.Lang.Object.GetObject<global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to VC with the converted arguments.
			__this.VC (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.spirometry.spirobanksmart.mirPredictedValues']/class[@name='ERS_Zapletal']/method[@name='vC' and count(parameter)=2 and parameter[1][@type='com.spirometry.spirobanksmartsdk.Patient'] and parameter[2][@type='com.spirometry.spirobanksmartsdk.SpiroParameter']]"
		[Register ("vC", "(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", "GetVC_Lcom_spirometry_spirobanksmartsdk_Patient_Lcom_spirometry_spirobanksmartsdk_SpiroParameter_Handler")]
		public virtual unsafe void VC (global::Com.Spirometry.Spirobanksmartsdk.Patient p0, global::Com.Spirometry.Spirobanksmartsdk.SpiroParameter p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Patient goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Invokes vC; the Java name is lower-case at the front, while the managed name VC
				// is upper-case.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("vC.(Lcom/spirometry/spirobanksmartsdk/Patient;Lcom/spirometry/spirobanksmartsdk/SpiroParameter;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the call has returned.
				GC.KeepAlive (p0);
				// Does the same for p1, so neither wrapper can be finalized while vC is using its
				// handle.
				GC.KeepAlive (p1);
			}
		}

	}
}
